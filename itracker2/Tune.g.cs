namespace itracker2 {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Shapes;
    
    
    public partial class tune : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        /// <summary>
        /// Called once for each connection id while Tune.xaml is loaded into this window. Each call
        /// stores the matching element in its field and, for some ids, subscribes handlers. The ids
        /// follow the order of the named or event-bearing elements in Tune.xaml. Adding, removing
        /// or moving such an element renumbers every later case, so this switch and the markup have
        /// to change together. DebuggerNonUserCode makes the debugger step over this method, and
        /// EditorBrowsable(Never) hides it from IntelliSense. Because it is an explicit interface
        /// member, it can only be called through an IComponentConnector reference.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Each case casts target to the element type declared for that id. If an element's
            // type in Tune.xaml changes and the cast here does not, the cast throws
            // InvalidCastException during load. A derived type still passes the cast, so a Button
            // field accepts any Button subclass.
            switch (connectionId)
            {
            // Id 1 is the window itself. target is this same tune instance, stored in the field
            // named Window. The window-level mouse, lifetime and key handlers are attached to it.
            // Because += adds a new subscription each time it runs, a second Connect call for this
            // id would make every one of these handlers fire twice.
            case 1:
            this.Window = ((itracker2.tune)(target));
            
            #line 13 "..\..\Tune.xaml"
            // These three mouse handlers are on bubbling events at the window. A child that marks
            // the event handled keeps it from reaching them. A Button does this with left button
            // down, so a press that starts on any Button never reaches OnMouseLeftButtonDown.
            this.Window.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnMouseLeftButtonDown);
            
            #line default
            #line hidden
            
            #line 13 "..\..\Tune.xaml"
            this.Window.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.OnMouseLeftButtonUp);
            
            #line default
            #line hidden
            
            #line 13 "..\..\Tune.xaml"
            this.Window.MouseMove += new System.Windows.Input.MouseEventHandler(this.OnMouseMove);
            
            #line default
            #line hidden
            
            #line 13 "..\..\Tune.xaml"
            // Loaded is raised once the element tree, including every field set in this switch, is
            // in place, so OnWindowLoaded can use any of them. Closed is raised after the window
            // has closed and cannot cancel it.
            this.Window.Loaded += new System.Windows.RoutedEventHandler(this.OnWindowLoaded);
            
            #line default
            #line hidden
            
            #line 13 "..\..\Tune.xaml"
            this.Window.Closed += new System.EventHandler(this.OnWindowClosed);
            
            #line default
            #line hidden
            
            #line 13 "..\..\Tune.xaml"
            // PreviewKeyDown tunnels from the window down to the focused element, so this handler
            // runs before the PreviewKeyDown handlers on the hotkey text boxes further down. If it
            // marks the event handled, those handlers and the text box's own key handling do not
            // run.
            this.Window.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnWindow_PreviewKeyDown);
            
            #line default
            #line hidden
            return;
            case 2:
            // Ids 2 to 21 are BeginStoryboard actions. They get fields so code can reach them
            // later, and nothing is subscribed to them here.
            this.manage_in_BeginStoryboard = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 3:
            this.Memory_in_BeginStoryboard1 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 4:
            this.Memory_out_BeginStoryboard = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 5:
            this.manage_out_BeginStoryboard = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 6:
            this.Memory_out_BeginStoryboard1 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 7:
            this.burn_out_BeginStoryboard1 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 8:
            this.save_in_BeginStoryboard = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 9:
            this.save_out_BeginStoryboard = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 10:
            this.manage_out_BeginStoryboard1 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 11:
            this.burn_out_BeginStoryboard = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 12:
            this.burn_out_BeginStoryboard2 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 13:
            // The Profile_Wait names do not run in id order. The id follows where each
            // BeginStoryboard sits in Tune.xaml, not the digit at the end of its name.
            this.Profile_Wait_BeginStoryboard1 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 14:
            this.Profile_Wait_BeginStoryboard2 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 15:
            this.Profile_Wait_BeginStoryboard3 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 16:
            this.Profile_Wait_Disable_BeginStoryboard1 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 17:
            this.Profile_Wait_BeginStoryboard = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 18:
            this.Profile_Wait_BeginStoryboard4 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 19:
            this.Profile_Wait_BeginStoryboard5 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 20:
            this.Profile_Wait_BeginStoryboard6 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 21:
            this.Profile_Wait_BeginStoryboard7 = ((System.Windows.Media.Animation.BeginStoryboard)(target));
            return;
            case 22:
            // From here on most ids are Grid, Image and TextBlock elements that only get a field,
            // with no handler.
            this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 23:
            this.tune1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 24:
            this.bg3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 25:
            this.G6 = ((System.Windows.Controls.Image)(target));
            return;
            case 26:
            this.Y6 = ((System.Windows.Controls.Image)(target));
            return;
            case 27:
            this.B6 = ((System.Windows.Controls.Image)(target));
            return;
            case 28:
            this.R6 = ((System.Windows.Controls.Image)(target));
            return;
            case 29:
            this.GRAY6 = ((System.Windows.Controls.Image)(target));
            return;
            case 30:
            // Im_LostFocus is an Image, which has no Click event, so the raw MouseLeftButtonDown
            // is used. It fires on the press, not on release as a Button click does.
            this.Im_LostFocus = ((System.Windows.Controls.Image)(target));
            
            #line 67 "..\..\Tune.xaml"
            this.Im_LostFocus.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnGetMouseFocus);
            
            #line default
            #line hidden
            return;
            case 31:
            this.Grid_CLOCK_GPU = ((System.Windows.Controls.Grid)(target));
            return;
            case 32:
            this.BK_Clock_GPU = ((System.Windows.Controls.Image)(target));
            return;
            case 33:
            // GotFocus and LostFocus go to the shared OnGotFocus and OnLostFocus. The same pair is
            // wired on TB_Clock_GPU, TB_Clock_Memory, TB_Clock_Shader, TB_Voltage_GPU,
            // TB_Voltage_Memory and TB_Fan_Value, so both handlers must tell the six boxes apart
            // by sender. Both events bubble, so they also arrive when focus moves to or from an
            // element inside a box's template.
            this.TB_Clock_GPU = ((System.Windows.Controls.TextBox)(target));
            
            #line 73 "..\..\Tune.xaml"
            this.TB_Clock_GPU.GotFocus += new System.Windows.RoutedEventHandler(this.OnGotFocus);
            
            #line default
            #line hidden
            
            #line 74 "..\..\Tune.xaml"
            this.TB_Clock_GPU.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus);
            
            #line default
            #line hidden
            return;
            case 34:
            this.Clock_GPU_SliderSet = ((System.Windows.Controls.Grid)(target));
            return;
            case 35:
            this.Slider_Clock_GPU = ((System.Windows.Controls.Image)(target));
            return;
            case 36:
            this.Thumb_Clock_GPU = ((System.Windows.Controls.Button)(target));
            
            #line 83 "..\..\Tune.xaml"
            // Each slider thumb is a Button. On a left press a Button marks MouseLeftButtonDown
            // handled and captures the mouse. Subscribing to the Preview events lets
            // OnThumbMouseDown and OnClock_Thumb_MouseMove run before the Button's own handling,
            // so they still see the press. While the Button holds capture, moves keep arriving
            // here even when the pointer leaves the thumb. The same pair is shared by the GPU
            // clock, memory clock, shader clock, GPU voltage, memory voltage and fan thumbs, so
            // both handlers work out which slider moved from sender.
            this.Thumb_Clock_GPU.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);
            
            #line default
            #line hidden
            
            #line 85 "..\..\Tune.xaml"
            this.Thumb_Clock_GPU.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnThumbMouseDown);
            
            #line default
            #line hidden
            return;
            case 37:
            this.Grid_CLOCK_MEMORY = ((System.Windows.Controls.Grid)(target));
            return;
            case 38:
            this.BK_Clock_Memory = ((System.Windows.Controls.Image)(target));
            return;
            case 39:
            this.Clock_Memory_SliderSet = ((System.Windows.Controls.Grid)(target));
            return;
            case 40:
            this.Slider_Clock_Memory = ((System.Windows.Controls.Image)(target));
            return;
            case 41:
            this.Thumb_Clock_Memory = ((System.Windows.Controls.Button)(target));
            
            #line 141 "..\..\Tune.xaml"
            // The two subscriptions are in the opposite order from the GPU thumb. They are on
            // different events, so the order has no effect.
            this.Thumb_Clock_Memory.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnThumbMouseDown);
            
            #line default
            #line hidden
            
            #line 142 "..\..\Tune.xaml"
            this.Thumb_Clock_Memory.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);
            
            #line default
            #line hidden
            return;
            case 42:
            this.TB_Clock_Memory = ((System.Windows.Controls.TextBox)(target));
            
            #line 148 "..\..\Tune.xaml"
            this.TB_Clock_Memory.GotFocus += new System.Windows.RoutedEventHandler(this.OnGotFocus);
            
            #line default
            #line hidden
            
            #line 149 "..\..\Tune.xaml"
            this.TB_Clock_Memory.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus);
            
            #line default
            #line hidden
            return;
            case 43:
            this.Grid_CLOCK_SHADER = ((System.Windows.Controls.Grid)(target));
            return;
            case 44:
            this.Slider_Clock_Shader = ((System.Windows.Controls.Image)(target));
            return;
            case 45:
            this.BK_Clock_Shader = ((System.Windows.Controls.Image)(target));
            return;
            case 46:
            this.Thumb_Clock_Shader = ((System.Windows.Controls.Button)(target));
            
            #line 157 "..\..\Tune.xaml"
            this.Thumb_Clock_Shader.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnThumbMouseDown);
            
            #line default
            #line hidden
            
            #line 160 "..\..\Tune.xaml"
            this.Thumb_Clock_Shader.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);
            
            #line default
            #line hidden
            return;
            case 47:
            this.TB_Clock_Shader = ((System.Windows.Controls.TextBox)(target));
            
            #line 166 "..\..\Tune.xaml"
            this.TB_Clock_Shader.GotFocus += new System.Windows.RoutedEventHandler(this.OnGotFocus);
            
            #line default
            #line hidden
            
            #line 167 "..\..\Tune.xaml"
            this.TB_Clock_Shader.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus);
            
            #line default
            #line hidden
            return;
            case 48:
            this.TB_ShaderClock_Unit = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 49:
            this.TB_ShaderClock_Title = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 50:
            this.Grid_VOLTAGE_GPU = ((System.Windows.Controls.Grid)(target));
            return;
            case 51:
            this.Slider_Voltage_GPU = ((System.Windows.Controls.Image)(target));
            return;
            case 52:
            this.BK_Voltage_GPU = ((System.Windows.Controls.Image)(target));
            return;
            case 53:
            this.Thumb_Voltage_GPU = ((System.Windows.Controls.Button)(target));
            
            #line 207 "..\..\Tune.xaml"
            this.Thumb_Voltage_GPU.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);
            
            #line default
            #line hidden
            
            #line 208 "..\..\Tune.xaml"
            this.Thumb_Voltage_GPU.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnThumbMouseDown);
            
            #line default
            #line hidden
            return;
            case 54:
            this.TB_Voltage_GPU = ((System.Windows.Controls.TextBox)(target));
            
            #line 214 "..\..\Tune.xaml"
            this.TB_Voltage_GPU.GotFocus += new System.Windows.RoutedEventHandler(this.OnGotFocus);
            
            #line default
            #line hidden
            
            #line 215 "..\..\Tune.xaml"
            this.TB_Voltage_GPU.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus);
            
            #line default
            #line hidden
            return;
            case 55:
            this.Grid_VOLTAGE_MEMORY = ((System.Windows.Controls.Grid)(target));
            return;
            case 56:
            this.Slider_Voltage_Memory = ((System.Windows.Controls.Image)(target));
            return;
            case 57:
            this.BK_Voltage_Memory = ((System.Windows.Controls.Image)(target));
            return;
            case 58:
            this.Thumb_Voltage_Memory = ((System.Windows.Controls.Button)(target));
            
            #line 266 "..\..\Tune.xaml"
            this.Thumb_Voltage_Memory.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);
            
            #line default
            #line hidden
            
            #line 267 "..\..\Tune.xaml"
            this.Thumb_Voltage_Memory.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnThumbMouseDown);
            
            #line default
            #line hidden
            return;
            case 59:
            this.TB_Voltage_Memory = ((System.Windows.Controls.TextBox)(target));
            
            #line 273 "..\..\Tune.xaml"
            this.TB_Voltage_Memory.GotFocus += new System.Windows.RoutedEventHandler(this.OnGotFocus);
            
            #line default
            #line hidden
            
            #line 274 "..\..\Tune.xaml"
            this.TB_Voltage_Memory.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus);
            
            #line default
            #line hidden
            return;
            case 60:
            this.Fan = ((System.Windows.Controls.Grid)(target));
            return;
            case 61:
            this.Slider_FanSpeed = ((System.Windows.Controls.Image)(target));
            return;
            case 62:
            this.BK_Fan_Value = ((System.Windows.Controls.Image)(target));
            return;
            case 63:
            this.Thumb_FanSpeed = ((System.Windows.Controls.Button)(target));
            
            #line 282 "..\..\Tune.xaml"
            this.Thumb_FanSpeed.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnThumbMouseDown);
            
            #line default
            #line hidden
            
            #line 283 "..\..\Tune.xaml"
            this.Thumb_FanSpeed.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);
            
            #line default
            #line hidden
            return;
            case 64:
            this.TB_Fan_Value = ((System.Windows.Controls.TextBox)(target));
            
            #line 289 "..\..\Tune.xaml"
            this.TB_Fan_Value.GotFocus += new System.Windows.RoutedEventHandler(this.OnGotFocus);
            
            #line default
            #line hidden
            
            #line 290 "..\..\Tune.xaml"
            this.TB_Fan_Value.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus);
            
            #line default
            #line hidden
            return;
            case 65:
            this.Grid_FAN_TemperatureSetting = ((System.Windows.Controls.Grid)(target));
            return;
            case 66:
            this.but_t1_2 = ((System.Windows.Controls.Button)(target));
            
            #line 450 "..\..\Tune.xaml"
            // The four fan-curve points share OnTemperatureThumbMouseDown and
            // OnTempertureBTMouseEnter, but the move handler is split. but_t1_1 and but_t1_2 use
            // OnTemperature_Thumb_MouseMove, while but_t1_3 and but_t1_4 use
            // OnTemperature_Thumb_MouseMoveR. Preview events are used for the same reason as on
            // the slider thumbs: the Button would otherwise consume the press.
            this.but_t1_2.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnTemperatureThumbMouseDown);
            
            #line default
            #line hidden
            
            #line 451 "..\..\Tune.xaml"
            this.but_t1_2.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnTemperature_Thumb_MouseMove);
            
            #line default
            #line hidden
            
            #line 452 "..\..\Tune.xaml"
            // MouseEnter is a direct event. It is raised only for this button, not bubbled from
            // its children, and it has no Preview counterpart.
            this.but_t1_2.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnTempertureBTMouseEnter);
            
            #line default
            #line hidden
            return;
            case 67:
            this.but_t1_3 = ((System.Windows.Controls.Button)(target));
            
            #line 454 "..\..\Tune.xaml"
            // This point and but_t1_4 go to the R move handler rather than the plain one. Moving a
            // point between the two groups needs the matching handler named in the markup.
            this.but_t1_3.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnTemperature_Thumb_MouseMoveR);
            
            #line default
            #line hidden
            
            #line 455 "..\..\Tune.xaml"
            this.but_t1_3.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnTemperatureThumbMouseDown);
            
            #line default
            #line hidden
            
            #line 456 "..\..\Tune.xaml"
            this.but_t1_3.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnTempertureBTMouseEnter);
            
            #line default
            #line hidden
            return;
            case 68:
            // The ids do not follow the 1 to 4 suffixes. but_t1_2 and but_t1_3 come before
            // but_t1_1 and but_t1_4 in the markup.
            this.but_t1_1 = ((System.Windows.Controls.Button)(target));
            
            #line 458 "..\..\Tune.xaml"
            this.but_t1_1.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnTemperature_Thumb_MouseMove);
            
            #line default
            #line hidden
            
            #line 459 "..\..\Tune.xaml"
            this.but_t1_1.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnTemperatureThumbMouseDown);
            
            #line default
            #line hidden
            
            #line 460 "..\..\Tune.xaml"
            this.but_t1_1.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnTempertureBTMouseEnter);
            
            #line default
            #line hidden
            return;
            case 69:
            this.but_t1_4 = ((System.Windows.Controls.Button)(target));
            
            #line 462 "..\..\Tune.xaml"
            this.but_t1_4.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnTemperature_Thumb_MouseMoveR);
            
            #line default
            #line hidden
            
            #line 463 "..\..\Tune.xaml"
            this.but_t1_4.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.OnTemperatureThumbMouseDown);
            
            #line default
            #line hidden
            
            #line 464 "..\..\Tune.xaml"
            this.but_t1_4.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnTempertureBTMouseEnter);
            
            #line default
            #line hidden
            return;
            case 70:
            this.Grid_Temperature_Input_1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 71:
            this.tb_temperture_Input_1 = ((System.Windows.Controls.TextBox)(target));
            
            #line 498 "..\..\Tune.xaml"
            // TextChanged fires on every change to Text, including assignments made from code.
            // Writing any of these four boxes from code, even from inside
            // OnFanTemperture_Value_Changed, re-enters the handler. All four temperature inputs
            // share it and are told apart only by sender.
            this.tb_temperture_Input_1.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnFanTemperture_Value_Changed);
            
            #line default
            #line hidden
            return;
            case 72:
            this.Grid_Temperature_Input_2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 73:
            this.tb_temperture_Input_2 = ((System.Windows.Controls.TextBox)(target));
            
            #line 510 "..\..\Tune.xaml"
            this.tb_temperture_Input_2.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnFanTemperture_Value_Changed);
            
            #line default
            #line hidden
            return;
            case 74:
            this.Grid_Temperature_Input_3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 75:
            this.tb_temperture_Input_3 = ((System.Windows.Controls.TextBox)(target));
            
            #line 522 "..\..\Tune.xaml"
            this.tb_temperture_Input_3.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnFanTemperture_Value_Changed);
            
            #line default
            #line hidden
            return;
            case 76:
            this.Grid_Temperature_Input_4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 77:
            this.tb_temperture_Input_4 = ((System.Windows.Controls.TextBox)(target));
            
            #line 534 "..\..\Tune.xaml"
            this.tb_temperture_Input_4.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnFanTemperture_Value_Changed);
            
            #line default
            #line hidden
            return;
            case 78:
            this.SelectFan = ((System.Windows.Controls.Grid)(target));
            return;
            case 79:
            this._SelectFan = ((System.Windows.Controls.Button)(target));
            
            #line 553 "..\..\Tune.xaml"
            // This opens the fan choice. Together with the LostFocus below and bt_ChoseFan, it is
            // duplicated for the detail page under _Detail names with separate handlers.
            this._SelectFan.Click += new System.Windows.RoutedEventHandler(this.OnSelectMultiFan);
            
            #line default
            #line hidden
            return;
            case 80:
            this.selectionFan = ((System.Windows.Controls.Grid)(target));
            
            #line 555 "..\..\Tune.xaml"
            // selectionFan is a Grid, and a Grid is not focusable by default. This LostFocus
            // therefore only arrives bubbled up from a focused element inside it. It also fires
            // when focus merely moves between two elements inside the grid, so a call does not by
            // itself mean focus has left the selection.
            this.selectionFan.LostFocus += new System.Windows.RoutedEventHandler(this.OnSelectFan_LostFocus);
            
            #line default
            #line hidden
            return;
            case 81:
            this.bt_ChoseFan = ((System.Windows.Controls.Button)(target));
            
            #line 557 "..\..\Tune.xaml"
            this.bt_ChoseFan.Click += new System.Windows.RoutedEventHandler(this.OnSelectFan);
            
            #line default
            #line hidden
            return;
            case 82:
            this.bt_MEMORY_TUNING = ((System.Windows.Controls.Button)(target));
            
            #line 627 "..\..\Tune.xaml"
            this.bt_MEMORY_TUNING.Click += new System.Windows.RoutedEventHandler(this.OnMemoryTuningClick);
            
            #line default
            #line hidden
            return;
            case 83:
            this.d2d3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 84:
            this._2_3D = ((System.Windows.Controls.Button)(target));
            
            #line 723 "..\..\Tune.xaml"
            this._2_3D.Click += new System.Windows.RoutedEventHandler(this.OnSelectMultiLevel);
            
            #line default
            #line hidden
            return;
            case 85:
            this.selection3 = ((System.Windows.Controls.Grid)(target));
            
            #line 725 "..\..\Tune.xaml"
            // selection3 is a Grid as well, so this LostFocus is the bubbled one from a focused
            // child. It fires on every focus change that starts inside the grid, including moves
            // between its own children.
            this.selection3.LostFocus += new System.Windows.RoutedEventHandler(this.OnSelectLevle_LostFocus);
            
            #line default
            #line hidden
            return;
            case 86:
            this.bt_ChoseLevel = ((System.Windows.Controls.Button)(target));
            
            #line 727 "..\..\Tune.xaml"
            this.bt_ChoseLevel.Click += new System.Windows.RoutedEventHandler(this.OnSelectLevel);
            
            #line default
            #line hidden
            return;
            case 87:
            this.Fan1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 88:
            this.Stay = ((System.Windows.Controls.Grid)(target));
            return;
            case 89:
            this.FAN_MODE_MANUEL = ((System.Windows.Controls.Grid)(target));
            return;
            case 90:
            // The three fan-mode panels each hold a normal image and a _Default image. They get
            // fields only; nothing here switches between them.
            this.Image_MANUEL = ((System.Windows.Controls.Image)(target));
            return;
            case 91:
            this.Image_Manuel_Default = ((System.Windows.Controls.Image)(target));
            return;
            case 92:
            this.FAN_MODE_TEMERATURE = ((System.Windows.Controls.Grid)(target));
            return;
            case 93:
            this.Image_TEMPERATURE = ((System.Windows.Controls.Image)(target));
            return;
            case 94:
            this.Image_Temperatue_Default = ((System.Windows.Controls.Image)(target));
            return;
            case 95:
            this.FAN_MODE_AUTO = ((System.Windows.Controls.Grid)(target));
            return;
            case 96:
            this.Image_AUTO = ((System.Windows.Controls.Image)(target));
            return;
            case 97:
            this.Image_Auto_Default = ((System.Windows.Controls.Image)(target));
            return;
            case 98:
            this._0 = ((System.Windows.Controls.Image)(target));
            return;
            case 99:
            this.Fan_Manuel_Button = ((System.Windows.Controls.Button)(target));
            
            #line 811 "..\..\Tune.xaml"
            // The manual, temperature and auto fan-mode buttons share OnClickFanMode,
            // OnFanModeMouseEnter and OnFanModeMouseLeave, so each handler decides the mode from
            // sender. A Button raises Click on release by default, only when both press and
            // release land on it.
            this.Fan_Manuel_Button.Click += new System.Windows.RoutedEventHandler(this.OnClickFanMode);
            
            #line default
            #line hidden
            
            #line 812 "..\..\Tune.xaml"
            this.Fan_Manuel_Button.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnFanModeMouseLeave);
            
            #line default
            #line hidden
            
            #line 813 "..\..\Tune.xaml"
            this.Fan_Manuel_Button.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnFanModeMouseEnter);
            
            #line default
            #line hidden
            return;
            case 100:
            this.Fan_Temperature_Button = ((System.Windows.Controls.Button)(target));
            
            #line 832 "..\..\Tune.xaml"
            this.Fan_Temperature_Button.Click += new System.Windows.RoutedEventHandler(this.OnClickFanMode);
            
            #line default
            #line hidden
            
            #line 833 "..\..\Tune.xaml"
            this.Fan_Temperature_Button.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnFanModeMouseLeave);
            
            #line default
            #line hidden
            
            #line 834 "..\..\Tune.xaml"
            this.Fan_Temperature_Button.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnFanModeMouseEnter);
            
            #line default
            #line hidden
            return;
            case 101:
            this.Fan_Auto_Button = ((System.Windows.Controls.Button)(target));
            
            #line 853 "..\..\Tune.xaml"
            this.Fan_Auto_Button.Click += new System.Windows.RoutedEventHandler(this.OnClickFanMode);
            
            #line default
            #line hidden
            
            #line 854 "..\..\Tune.xaml"
            // The auto button subscribes enter before leave, unlike the other two. The events are
            // independent, so the order has no effect.
            this.Fan_Auto_Button.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnFanModeMouseEnter);
            
            #line default
            #line hidden
            
            #line 855 "..\..\Tune.xaml"
            this.Fan_Auto_Button.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnFanModeMouseLeave);
            
            #line default
            #line hidden
            return;
            case 102:
            this.tb_FanSelectedMode = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 103:
            this.FAN_SET_TEMPEATURE = ((System.Windows.Controls.Grid)(target));
            return;
            case 104:
            this.but_t_t = ((System.Windows.Controls.Button)(target));
            
            #line 891 "..\..\Tune.xaml"
            // but_t_t has its own click, enter and leave handlers and shares none with the
            // fan-mode buttons.
            this.but_t_t.Click += new System.Windows.RoutedEventHandler(this.OnFan_SetTemperatureClick);
            
            #line default
            #line hidden
            
            #line 907 "..\..\Tune.xaml"
            this.but_t_t.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnFan_TemperatureBt_MouseEnter);
            
            #line default
            #line hidden
            
            #line 908 "..\..\Tune.xaml"
            this.but_t_t.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnFan_TemperatureBt_MouseLeave);
            
            #line default
            #line hidden
            return;
            case 105:
            this.FAN_SET_TEMPEATURE_Title = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 106:
            this.basic = ((System.Windows.Controls.Grid)(target));
            return;
            case 107:
            this.TUNE_TITLE = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 108:
            this.confirm = ((System.Windows.Controls.Grid)(target));
            return;
            case 109:
            this.bt_TunePage_Apply = ((System.Windows.Controls.Button)(target));
            
            #line 1002 "..\..\Tune.xaml"
            // Apply and Cancel both go to OnTunePage_ConfimClick; only Save As has its own
            // handler. The shared handler has to branch on sender to tell apply from cancel.
            this.bt_TunePage_Apply.Click += new System.Windows.RoutedEventHandler(this.OnTunePage_ConfimClick);
            
            #line default
            #line hidden
            return;
            case 110:
            this.bt_TunePage_SaveAs = ((System.Windows.Controls.Button)(target));
            
            #line 1004 "..\..\Tune.xaml"
            this.bt_TunePage_SaveAs.Click += new System.Windows.RoutedEventHandler(this.OnTunePage_Confim_SaveasClick);
            
            #line default
            #line hidden
            return;
            case 111:
            this.bt_TunePage_Cancel = ((System.Windows.Controls.Button)(target));
            
            #line 1006 "..\..\Tune.xaml"
            this.bt_TunePage_Cancel.Click += new System.Windows.RoutedEventHandler(this.OnTunePage_ConfimClick);
            
            #line default
            #line hidden
            return;
            case 112:
            this.card_name = ((System.Windows.Controls.Grid)(target));
            return;
            case 113:
            this.CardName_Tune = ((System.Windows.Controls.Button)(target));
            return;
            case 114:
            this.selection = ((System.Windows.Controls.Grid)(target));
            return;
            case 115:
            this.bt_MonitorWindow = ((System.Windows.Controls.Button)(target));
            
            #line 1131 "..\..\Tune.xaml"
            this.bt_MonitorWindow.Click += new System.Windows.RoutedEventHandler(this.OnMonitorWindowClick);
            
            #line default
            #line hidden
            return;
            case 116:
            this.win1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 117:
            this.bt_CLOSE = ((System.Windows.Controls.Button)(target));
            
            #line 1135 "..\..\Tune.xaml"
            this.bt_CLOSE.Click += new System.Windows.RoutedEventHandler(this.OnCloseClick);
            
            #line default
            #line hidden
            return;
            case 118:
            this.x1 = ((System.Windows.Controls.Button)(target));
            
            #line 1136 "..\..\Tune.xaml"
            this.x1.Click += new System.Windows.RoutedEventHandler(this.OnMiniminze);
            
            #line default
            #line hidden
            return;
            case 119:
            this.bt_Setting = ((System.Windows.Controls.Button)(target));
            
            #line 1146 "..\..\Tune.xaml"
            this.bt_Setting.Click += new System.Windows.RoutedEventHandler(this.OnSettingButtonClick);
            
            #line default
            #line hidden
            return;
            case 120:
            this.bt_About = ((System.Windows.Controls.Button)(target));
            
            #line 1153 "..\..\Tune.xaml"
            this.bt_About.Click += new System.Windows.RoutedEventHandler(this.OnAboutButtonClick);
            
            #line default
            #line hidden
            return;
            case 121:
            this.mode_icon = ((System.Windows.Controls.Grid)(target));
            return;
            case 122:
            // m_Disable gets a field but no Click handler here, unlike the eight profile buttons
            // after it.
            this.m_Disable = ((System.Windows.Controls.Button)(target));
            return;
            case 123:
            this.bt_ProfileManage = ((System.Windows.Controls.Button)(target));
            
            #line 1230 "..\..\Tune.xaml"
            this.bt_ProfileManage.Click += new System.Windows.RoutedEventHandler(this.OnProfileManageClick);
            
            #line default
            #line hidden
            return;
            case 124:
            this.m_o1 = ((System.Windows.Controls.Button)(target));
            
            #line 1253 "..\..\Tune.xaml"
            // The eight profile buttons (m_o1, m_g1, m_p1, m_a1 and m_c1 to m_c4) all route to
            // OnSelectProfileMode, which has to identify the profile from sender.
            this.m_o1.Click += new System.Windows.RoutedEventHandler(this.OnSelectProfileMode);
            
            #line default
            #line hidden
            return;
            case 125:
            this.m_g1 = ((System.Windows.Controls.Button)(target));
            
            #line 1254 "..\..\Tune.xaml"
            this.m_g1.Click += new System.Windows.RoutedEventHandler(this.OnSelectProfileMode);
            
            #line default
            #line hidden
            return;
            case 126:
            this.m_p1 = ((System.Windows.Controls.Button)(target));
            
            #line 1255 "..\..\Tune.xaml"
            this.m_p1.Click += new System.Windows.RoutedEventHandler(this.OnSelectProfileMode);
            
            #line default
            #line hidden
            return;
            case 127:
            this.m_a1 = ((System.Windows.Controls.Button)(target));
            
            #line 1256 "..\..\Tune.xaml"
            this.m_a1.Click += new System.Windows.RoutedEventHandler(this.OnSelectProfileMode);
            
            #line default
            #line hidden
            return;
            case 128:
            this.m_c1 = ((System.Windows.Controls.Button)(target));
            
            #line 1257 "..\..\Tune.xaml"
            this.m_c1.Click += new System.Windows.RoutedEventHandler(this.OnSelectProfileMode);
            
            #line default
            #line hidden
            return;
            case 129:
            this.m_c2 = ((System.Windows.Controls.Button)(target));
            
            #line 1258 "..\..\Tune.xaml"
            this.m_c2.Click += new System.Windows.RoutedEventHandler(this.OnSelectProfileMode);
            
            #line default
            #line hidden
            return;
            case 130:
            this.m_c3 = ((System.Windows.Controls.Button)(target));
            
            #line 1259 "..\..\Tune.xaml"
            this.m_c3.Click += new System.Windows.RoutedEventHandler(this.OnSelectProfileMode);
            
            #line default
            #line hidden
            return;
            case 131:
            this.m_c4 = ((System.Windows.Controls.Button)(target));
            
            #line 1260 "..\..\Tune.xaml"
            this.m_c4.Click += new System.Windows.RoutedEventHandler(this.OnSelectProfileMode);
            
            #line default
            #line hidden
            return;
            case 132:
            // Five mode_stay grids (R, B, Y, G, GRAY) each hold eight Grid_MODE panels with one
            // image each. Within a group the panel names are not in suffix order; for example,
            // UserDefine2 comes between Gamer and PowerSaving. The ids follow the markup, not the
            // names.
            this.mode_stay_R = ((System.Windows.Controls.Grid)(target));
            return;
            case 133:
            this.Grid_MODE_Optimaztion = ((System.Windows.Controls.Grid)(target));
            return;
            case 134:
            this._01 = ((System.Windows.Controls.Image)(target));
            return;
            case 135:
            this.Grid_MODE_Gamer = ((System.Windows.Controls.Grid)(target));
            return;
            case 136:
            this._02 = ((System.Windows.Controls.Image)(target));
            return;
            case 137:
            this.Grid_MODE_UserDefine2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 138:
            this._06 = ((System.Windows.Controls.Image)(target));
            return;
            case 139:
            this.Grid_MODE_PowerSaving = ((System.Windows.Controls.Grid)(target));
            return;
            case 140:
            this._03 = ((System.Windows.Controls.Image)(target));
            return;
            case 141:
            this.Grid_MODE_Default = ((System.Windows.Controls.Grid)(target));
            return;
            case 142:
            this._04 = ((System.Windows.Controls.Image)(target));
            return;
            case 143:
            this.Grid_MODE_UserDefine1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 144:
            this._05 = ((System.Windows.Controls.Image)(target));
            return;
            case 145:
            this.Grid_MODE_UserDefine3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 146:
            this._07 = ((System.Windows.Controls.Image)(target));
            return;
            case 147:
            this.Grid_MODE_UserDefine4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 148:
            this._08 = ((System.Windows.Controls.Image)(target));
            return;
            case 149:
            this.mode_stay_B = ((System.Windows.Controls.Grid)(target));
            return;
            case 150:
            this.Grid_MODE_Optimaztion1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 151:
            this._1 = ((System.Windows.Controls.Image)(target));
            return;
            case 152:
            this.Grid_MODE_Gamer1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 153:
            this._2 = ((System.Windows.Controls.Image)(target));
            return;
            case 154:
            this.Grid_MODE_UserDefine6 = ((System.Windows.Controls.Grid)(target));
            return;
            case 155:
            this._3 = ((System.Windows.Controls.Image)(target));
            return;
            case 156:
            this.Grid_MODE_PowerSaving1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 157:
            this._4 = ((System.Windows.Controls.Image)(target));
            return;
            case 158:
            this.Grid_MODE_Default1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 159:
            this._5 = ((System.Windows.Controls.Image)(target));
            return;
            case 160:
            this.Grid_MODE_UserDefine5 = ((System.Windows.Controls.Grid)(target));
            return;
            case 161:
            this._6 = ((System.Windows.Controls.Image)(target));
            return;
            case 162:
            this.Grid_MODE_UserDefine7 = ((System.Windows.Controls.Grid)(target));
            return;
            case 163:
            this._7 = ((System.Windows.Controls.Image)(target));
            return;
            case 164:
            this.Grid_MODE_UserDefine8 = ((System.Windows.Controls.Grid)(target));
            return;
            case 165:
            this._8 = ((System.Windows.Controls.Image)(target));
            return;
            case 166:
            this.mode_stay_Y = ((System.Windows.Controls.Grid)(target));
            return;
            case 167:
            this.Grid_MODE_Optimaztion2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 168:
            this._9 = ((System.Windows.Controls.Image)(target));
            return;
            case 169:
            this.Grid_MODE_Gamer2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 170:
            this._10 = ((System.Windows.Controls.Image)(target));
            return;
            case 171:
            this.Grid_MODE_UserDefine10 = ((System.Windows.Controls.Grid)(target));
            return;
            case 172:
            this._11 = ((System.Windows.Controls.Image)(target));
            return;
            case 173:
            this.Grid_MODE_PowerSaving2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 174:
            this._12 = ((System.Windows.Controls.Image)(target));
            return;
            case 175:
            this.Grid_MODE_Default2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 176:
            this._13 = ((System.Windows.Controls.Image)(target));
            return;
            case 177:
            this.Grid_MODE_UserDefine9 = ((System.Windows.Controls.Grid)(target));
            return;
            case 178:
            this._14 = ((System.Windows.Controls.Image)(target));
            return;
            case 179:
            this.Grid_MODE_UserDefine11 = ((System.Windows.Controls.Grid)(target));
            return;
            case 180:
            this._15 = ((System.Windows.Controls.Image)(target));
            return;
            case 181:
            this.Grid_MODE_UserDefine12 = ((System.Windows.Controls.Grid)(target));
            return;
            case 182:
            this._16 = ((System.Windows.Controls.Image)(target));
            return;
            case 183:
            this.mode_stay_G = ((System.Windows.Controls.Grid)(target));
            return;
            case 184:
            this.Grid_MODE_Optimaztion3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 185:
            this._17 = ((System.Windows.Controls.Image)(target));
            return;
            case 186:
            this.Grid_MODE_Gamer3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 187:
            this._18 = ((System.Windows.Controls.Image)(target));
            return;
            case 188:
            this.Grid_MODE_UserDefine14 = ((System.Windows.Controls.Grid)(target));
            return;
            case 189:
            this._19 = ((System.Windows.Controls.Image)(target));
            return;
            case 190:
            this.Grid_MODE_PowerSaving3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 191:
            this._20 = ((System.Windows.Controls.Image)(target));
            return;
            case 192:
            this.Grid_MODE_Default3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 193:
            this._21 = ((System.Windows.Controls.Image)(target));
            return;
            case 194:
            this.Grid_MODE_UserDefine13 = ((System.Windows.Controls.Grid)(target));
            return;
            case 195:
            this._22 = ((System.Windows.Controls.Image)(target));
            return;
            case 196:
            this.Grid_MODE_UserDefine15 = ((System.Windows.Controls.Grid)(target));
            return;
            case 197:
            this._23 = ((System.Windows.Controls.Image)(target));
            return;
            case 198:
            this.Grid_MODE_UserDefine16 = ((System.Windows.Controls.Grid)(target));
            return;
            case 199:
            this._24 = ((System.Windows.Controls.Image)(target));
            return;
            case 200:
            this.mode_stay_GRAY = ((System.Windows.Controls.Grid)(target));
            return;
            case 201:
            this.Grid_MODE_Optimaztion4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 202:
            this._25 = ((System.Windows.Controls.Image)(target));
            return;
            case 203:
            this.Grid_MODE_Gamer4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 204:
            this._26 = ((System.Windows.Controls.Image)(target));
            return;
            case 205:
            this.Grid_MODE_UserDefine18 = ((System.Windows.Controls.Grid)(target));
            return;
            case 206:
            this._27 = ((System.Windows.Controls.Image)(target));
            return;
            case 207:
            this.Grid_MODE_PowerSaving4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 208:
            this._28 = ((System.Windows.Controls.Image)(target));
            return;
            case 209:
            this.Grid_MODE_Default4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 210:
            this._29 = ((System.Windows.Controls.Image)(target));
            return;
            case 211:
            this.Grid_MODE_UserDefine17 = ((System.Windows.Controls.Grid)(target));
            return;
            case 212:
            this._30 = ((System.Windows.Controls.Image)(target));
            return;
            case 213:
            this.Grid_MODE_UserDefine19 = ((System.Windows.Controls.Grid)(target));
            return;
            case 214:
            this._31 = ((System.Windows.Controls.Image)(target));
            return;
            case 215:
            this.Grid_MODE_UserDefine20 = ((System.Windows.Controls.Grid)(target));
            return;
            case 216:
            this._32 = ((System.Windows.Controls.Image)(target));
            return;
            case 217:
            this.profile_manage = ((System.Windows.Controls.Grid)(target));
            return;
            case 218:
            this.bg4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 219:
            this.G5 = ((System.Windows.Controls.Image)(target));
            return;
            case 220:
            this.Y5 = ((System.Windows.Controls.Image)(target));
            return;
            case 221:
            this.B5 = ((System.Windows.Controls.Image)(target));
            return;
            case 222:
            this.R5 = ((System.Windows.Controls.Image)(target));
            return;
            case 223:
            this.GRAY5 = ((System.Windows.Controls.Image)(target));
            return;
            case 224:
            this.confirm_2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 225:
            this.bt_ProfileManagement_Detail = ((System.Windows.Controls.Button)(target));
            
            #line 1549 "..\..\Tune.xaml"
            // Of the profile-management footer buttons, only Detail, Quit, Cancel and
            // ApplyforSaveAs have handlers of their own; Save shares its handler with two more
            // buttons below.
            this.bt_ProfileManagement_Detail.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagement_DetailClick);
            
            #line default
            #line hidden
            return;
            case 226:
            this.bt_ProfileManage_Save = ((System.Windows.Controls.Button)(target));
            
            #line 1569 "..\..\Tune.xaml"
            this.bt_ProfileManage_Save.Click += new System.Windows.RoutedEventHandler(this.OnProfileManage_SaveClick);
            
            #line default
            #line hidden
            return;
            case 227:
            this.bt_ProfileManage_Quit = ((System.Windows.Controls.Button)(target));
            
            #line 1571 "..\..\Tune.xaml"
            this.bt_ProfileManage_Quit.Click += new System.Windows.RoutedEventHandler(this.OnProfileManage_QuitClick);
            
            #line default
            #line hidden
            return;
            case 228:
            this.bt_ProfileManage_Cancel = ((System.Windows.Controls.Button)(target));
            
            #line 1573 "..\..\Tune.xaml"
            this.bt_ProfileManage_Cancel.Click += new System.Windows.RoutedEventHandler(this.OnProfileManage_CancelClick);
            
            #line default
            #line hidden
            return;
            case 229:
            this.bt_ProfileManagement_Apply_forSaveAs = ((System.Windows.Controls.Button)(target));
            
            #line 1595 "..\..\Tune.xaml"
            this.bt_ProfileManagement_Apply_forSaveAs.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagement_ApplyforSaveAsClick);
            
            #line default
            #line hidden
            return;
            case 230:
            this.bt_ProfileManage_for_saveout = ((System.Windows.Controls.Button)(target));
            
            #line 1826 "..\..\Tune.xaml"
            // Two more buttons reuse OnProfileManage_SaveClick. Three senders reach it:
            // bt_ProfileManage_Save, bt_ProfileManage_for_saveout and
            // bt_ProfileManage_for_manageout. A change to that handler affects all three.
            this.bt_ProfileManage_for_saveout.Click += new System.Windows.RoutedEventHandler(this.OnProfileManage_SaveClick);
            
            #line default
            #line hidden
            return;
            case 231:
            this.bt_ProfileManage_for_manageout = ((System.Windows.Controls.Button)(target));
            
            #line 1828 "..\..\Tune.xaml"
            this.bt_ProfileManage_for_manageout.Click += new System.Windows.RoutedEventHandler(this.OnProfileManage_SaveClick);
            
            #line default
            #line hidden
            return;
            case 232:
            this.Stay_BK = ((System.Windows.Controls.Grid)(target));
            return;
            case 233:
            this.s9 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 1851 "..\..\Tune.xaml"
            // The selection rectangles s9 to s16 and s01 to s08_Copy1, eighteen in all, share one
            // enter, leave and left-button-down handler set. A Rectangle has no Click, so
            // selection happens on the press itself. MouseEnter and MouseLeave are direct events
            // and are raised only for the rectangle they are attached to.
            this.s9.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 1852 "..\..\Tune.xaml"
            this.s9.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 1858 "..\..\Tune.xaml"
            this.s9.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 234:
            this.s10 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 1861 "..\..\Tune.xaml"
            this.s10.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 1862 "..\..\Tune.xaml"
            this.s10.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 1869 "..\..\Tune.xaml"
            this.s10.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 235:
            this.s11 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 1872 "..\..\Tune.xaml"
            this.s11.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 1873 "..\..\Tune.xaml"
            this.s11.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 1880 "..\..\Tune.xaml"
            this.s11.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 236:
            this.s12 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 1883 "..\..\Tune.xaml"
            this.s12.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 1884 "..\..\Tune.xaml"
            this.s12.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 1893 "..\..\Tune.xaml"
            this.s12.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 237:
            this.s13 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 1896 "..\..\Tune.xaml"
            this.s13.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 1897 "..\..\Tune.xaml"
            this.s13.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 1905 "..\..\Tune.xaml"
            this.s13.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 238:
            this.s14 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 1908 "..\..\Tune.xaml"
            this.s14.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 1909 "..\..\Tune.xaml"
            this.s14.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 1917 "..\..\Tune.xaml"
            this.s14.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 239:
            this.s15 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 1920 "..\..\Tune.xaml"
            this.s15.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 1921 "..\..\Tune.xaml"
            this.s15.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 1928 "..\..\Tune.xaml"
            this.s15.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 240:
            this.s16 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 1931 "..\..\Tune.xaml"
            this.s16.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 1932 "..\..\Tune.xaml"
            this.s16.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 1940 "..\..\Tune.xaml"
            this.s16.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 241:
            this.hotkey2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 242:
            this.Grid_Hotkey_Optimized = ((System.Windows.Controls.Grid)(target));
            return;
            case 243:
            this.BK_Hotkey_Optimized = ((System.Windows.Controls.Button)(target));
            return;
            case 244:
            this.tbox_Hotkey_Optimized = ((System.Windows.Controls.TextBox)(target));
            
            #line 1977 "..\..\Tune.xaml"
            // All eight hotkey boxes share OnHotKeyDown on the tunnelling PreviewKeyDown. This
            // lets the handler see a key before the TextBox applies its own key and command
            // handling, so the key can be taken as a hotkey instead of being edited as text. The
            // window's PreviewKeyDown still runs first. The handler can tell the eight boxes apart
            // only by sender.
            this.tbox_Hotkey_Optimized.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnHotKeyDown);
            
            #line default
            #line hidden
            return;
            case 245:
            this.tb_Hotkey_Optimized = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 246:
            this.Grid_Hotkey_Gaming = ((System.Windows.Controls.Grid)(target));
            return;
            case 247:
            this.BK_Hotkey_Gaming = ((System.Windows.Controls.Button)(target));
            return;
            case 248:
            this.tbox_Hotkey_Gaming = ((System.Windows.Controls.TextBox)(target));
            
            #line 1982 "..\..\Tune.xaml"
            this.tbox_Hotkey_Gaming.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnHotKeyDown);
            
            #line default
            #line hidden
            return;
            case 249:
            this.tb_Hotkey_Gaming = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 250:
            this.Grid_Hotkey_PowerSaving = ((System.Windows.Controls.Grid)(target));
            return;
            case 251:
            this.BK_Hotkey_PowerSaving = ((System.Windows.Controls.Button)(target));
            return;
            case 252:
            this.tbox_Hotkey_PowerSaving = ((System.Windows.Controls.TextBox)(target));
            
            #line 1987 "..\..\Tune.xaml"
            this.tbox_Hotkey_PowerSaving.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnHotKeyDown);
            
            #line default
            #line hidden
            return;
            case 253:
            this.tb_Hotkey_PowerSaving = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 254:
            this.Grid_Hotkey_Default = ((System.Windows.Controls.Grid)(target));
            return;
            case 255:
            this.BK_Hotkey_Default = ((System.Windows.Controls.Button)(target));
            return;
            case 256:
            this.tbox_Hotkey_Default = ((System.Windows.Controls.TextBox)(target));
            
            #line 1992 "..\..\Tune.xaml"
            this.tbox_Hotkey_Default.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnHotKeyDown);
            
            #line default
            #line hidden
            return;
            case 257:
            this.tb_Hotkey_Default = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 258:
            this.Grid_Hotkey_User1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 259:
            this.BK_Hotkey_User1 = ((System.Windows.Controls.Button)(target));
            return;
            case 260:
            this.tbox_Hotkey_User1 = ((System.Windows.Controls.TextBox)(target));
            
            #line 1997 "..\..\Tune.xaml"
            this.tbox_Hotkey_User1.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnHotKeyDown);
            
            #line default
            #line hidden
            return;
            case 261:
            this.tb_Hotkey_User1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 262:
            this.Grid_Hotkey_User2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 263:
            this.BK_Hotkey_User2 = ((System.Windows.Controls.Button)(target));
            return;
            case 264:
            this.tbox_Hotkey_User2 = ((System.Windows.Controls.TextBox)(target));
            
            #line 2002 "..\..\Tune.xaml"
            this.tbox_Hotkey_User2.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnHotKeyDown);
            
            #line default
            #line hidden
            return;
            case 265:
            this.tb_Hotkey_User2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 266:
            this.Grid_Hotkey_User3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 267:
            this.BK_Hotkey_User3 = ((System.Windows.Controls.Button)(target));
            return;
            case 268:
            this.tbox_Hotkey_User3 = ((System.Windows.Controls.TextBox)(target));
            
            #line 2007 "..\..\Tune.xaml"
            this.tbox_Hotkey_User3.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnHotKeyDown);
            
            #line default
            #line hidden
            return;
            case 269:
            this.tb_Hotkey_User3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 270:
            this.Grid_Hotkey_User4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 271:
            this.BK_Hotkey_User4 = ((System.Windows.Controls.Button)(target));
            return;
            case 272:
            this.tbox_Hotkey_User4 = ((System.Windows.Controls.TextBox)(target));
            
            #line 2012 "..\..\Tune.xaml"
            this.tbox_Hotkey_User4.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.OnHotKeyDown);
            
            #line default
            #line hidden
            return;
            case 273:
            this.tb_Hotkey_User4 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 274:
            this.name2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 275:
            this.Grid_ProfileName_User1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 276:
            this.BK_ProfileName_User1 = ((System.Windows.Controls.Button)(target));
            return;
            case 277:
            this.tbox_ProfileName_User1 = ((System.Windows.Controls.TextBox)(target));
            
            #line 2027 "..\..\Tune.xaml"
            // The four user profile-name boxes share OnChangedUserName. As with any TextChanged,
            // setting Text from code also calls it.
            this.tbox_ProfileName_User1.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnChangedUserName);
            
            #line default
            #line hidden
            return;
            case 278:
            this.tb_ProfileName_User1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 279:
            this.Grid_ProfileName_User2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 280:
            this.BK_ProfileName_User2 = ((System.Windows.Controls.Button)(target));
            return;
            case 281:
            this.tbox_ProfileName_User2 = ((System.Windows.Controls.TextBox)(target));
            
            #line 2029 "..\..\Tune.xaml"
            this.tbox_ProfileName_User2.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnChangedUserName);
            
            #line default
            #line hidden
            return;
            case 282:
            this.tb_ProfileName_User2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 283:
            this.Grid_ProfileName_User3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 284:
            this.BK_ProfileName_User3 = ((System.Windows.Controls.Button)(target));
            return;
            case 285:
            this.tbox_ProfileName_User3 = ((System.Windows.Controls.TextBox)(target));
            
            #line 2031 "..\..\Tune.xaml"
            this.tbox_ProfileName_User3.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnChangedUserName);
            
            #line default
            #line hidden
            return;
            case 286:
            this.tb_ProfileName_User3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 287:
            this.Grid_ProfileName_User4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 288:
            this.BK_ProfileName_User4 = ((System.Windows.Controls.Button)(target));
            return;
            case 289:
            this.tbox_ProfileName_User4 = ((System.Windows.Controls.TextBox)(target));
            
            #line 2033 "..\..\Tune.xaml"
            this.tbox_ProfileName_User4.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnChangedUserName);
            
            #line default
            #line hidden
            return;
            case 290:
            this.tb_ProfileName_User4 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 291:
            this.mode_icon1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 292:
            this.Icon_PM_User1 = ((System.Windows.Controls.Image)(target));
            return;
            case 293:
            this.Icon_PM_User2 = ((System.Windows.Controls.Image)(target));
            return;
            case 294:
            this.Icon_PM_User3 = ((System.Windows.Controls.Image)(target));
            return;
            case 295:
            this.Icon_PM_User4 = ((System.Windows.Controls.Image)(target));
            return;
            case 296:
            this.Icon_PM_Gaming = ((System.Windows.Controls.Image)(target));
            return;
            case 297:
            this.Icon_PM_Optimized = ((System.Windows.Controls.Image)(target));
            return;
            case 298:
            this.Icon_PM_PowerSaving = ((System.Windows.Controls.Image)(target));
            return;
            case 299:
            this.Icon_PM_Default = ((System.Windows.Controls.Image)(target));
            return;
            case 300:
            this.mode_button = ((System.Windows.Controls.Grid)(target));
            return;
            case 301:
            this.bt_PM_Optimized = ((System.Windows.Controls.Button)(target));
            
            #line 2071 "..\..\Tune.xaml"
            // The eight profile-management item buttons all route to OnProfileManagementItemClick,
            // told apart only by sender.
            this.bt_PM_Optimized.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagementItemClick);
            
            #line default
            #line hidden
            return;
            case 302:
            this.bt_PM_Gaming = ((System.Windows.Controls.Button)(target));
            
            #line 2072 "..\..\Tune.xaml"
            this.bt_PM_Gaming.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagementItemClick);
            
            #line default
            #line hidden
            return;
            case 303:
            this.bt_PM_PowerSaving = ((System.Windows.Controls.Button)(target));
            
            #line 2073 "..\..\Tune.xaml"
            this.bt_PM_PowerSaving.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagementItemClick);
            
            #line default
            #line hidden
            return;
            case 304:
            this.bt_PM_Default = ((System.Windows.Controls.Button)(target));
            
            #line 2074 "..\..\Tune.xaml"
            this.bt_PM_Default.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagementItemClick);
            
            #line default
            #line hidden
            return;
            case 305:
            this.bt_PM_User1 = ((System.Windows.Controls.Button)(target));
            
            #line 2075 "..\..\Tune.xaml"
            this.bt_PM_User1.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagementItemClick);
            
            #line default
            #line hidden
            return;
            case 306:
            this.bt_PM_User2 = ((System.Windows.Controls.Button)(target));
            
            #line 2076 "..\..\Tune.xaml"
            this.bt_PM_User2.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagementItemClick);
            
            #line default
            #line hidden
            return;
            case 307:
            this.bt_PM_User3 = ((System.Windows.Controls.Button)(target));
            
            #line 2077 "..\..\Tune.xaml"
            this.bt_PM_User3.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagementItemClick);
            
            #line default
            #line hidden
            return;
            case 308:
            this.bt_PM_User4 = ((System.Windows.Controls.Button)(target));
            
            #line 2078 "..\..\Tune.xaml"
            this.bt_PM_User4.Click += new System.Windows.RoutedEventHandler(this.OnProfileManagementItemClick);
            
            #line default
            #line hidden
            return;
            case 309:
            this.Stay1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 310:
            this.s01 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2149 "..\..\Tune.xaml"
            this.s01.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2150 "..\..\Tune.xaml"
            this.s01.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2158 "..\..\Tune.xaml"
            this.s01.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 311:
            this.s02 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2161 "..\..\Tune.xaml"
            this.s02.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2162 "..\..\Tune.xaml"
            this.s02.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2170 "..\..\Tune.xaml"
            this.s02.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 312:
            this.s03 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2173 "..\..\Tune.xaml"
            this.s03.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2174 "..\..\Tune.xaml"
            this.s03.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2182 "..\..\Tune.xaml"
            this.s03.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 313:
            this.s04 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2185 "..\..\Tune.xaml"
            this.s04.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2186 "..\..\Tune.xaml"
            this.s04.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2194 "..\..\Tune.xaml"
            this.s04.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 314:
            this.s05 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2197 "..\..\Tune.xaml"
            this.s05.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2198 "..\..\Tune.xaml"
            this.s05.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2206 "..\..\Tune.xaml"
            this.s05.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 315:
            this.s06 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2209 "..\..\Tune.xaml"
            this.s06.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2210 "..\..\Tune.xaml"
            this.s06.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2218 "..\..\Tune.xaml"
            this.s06.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 316:
            this.s07 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2221 "..\..\Tune.xaml"
            this.s07.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2222 "..\..\Tune.xaml"
            this.s07.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2230 "..\..\Tune.xaml"
            this.s07.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 317:
            this.s08 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2233 "..\..\Tune.xaml"
            this.s08.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2234 "..\..\Tune.xaml"
            this.s08.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2242 "..\..\Tune.xaml"
            this.s08.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 318:
            this.s08_Copy = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2245 "..\..\Tune.xaml"
            this.s08_Copy.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2246 "..\..\Tune.xaml"
            this.s08_Copy.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2254 "..\..\Tune.xaml"
            this.s08_Copy.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 319:
            this.s08_Copy1 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2257 "..\..\Tune.xaml"
            this.s08_Copy1.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseEnter);
            
            #line default
            #line hidden
            
            #line 2258 "..\..\Tune.xaml"
            this.s08_Copy1.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnProfileManagementStayMouseLeave);
            
            #line default
            #line hidden
            
            #line 2266 "..\..\Tune.xaml"
            this.s08_Copy1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 320:
            this.Stay_FW = ((System.Windows.Controls.Grid)(target));
            return;
            case 321:
            this.s17 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2328 "..\..\Tune.xaml"
            // s17 to s24 get only a left-button-down handler,
            // OnProfileManagementStayFWMouseLButtonDown. This switch wires no enter or leave
            // handler for them.
            this.s17.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayFWMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 322:
            this.s18 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2337 "..\..\Tune.xaml"
            this.s18.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayFWMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 323:
            this.s19 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2346 "..\..\Tune.xaml"
            this.s19.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayFWMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 324:
            this.s20 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2355 "..\..\Tune.xaml"
            this.s20.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayFWMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 325:
            this.s21 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2364 "..\..\Tune.xaml"
            this.s21.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayFWMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 326:
            this.s22 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2373 "..\..\Tune.xaml"
            this.s22.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayFWMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 327:
            this.s23 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2382 "..\..\Tune.xaml"
            this.s23.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayFWMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 328:
            this.s24 = ((System.Windows.Shapes.Rectangle)(target));
            
            #line 2391 "..\..\Tune.xaml"
            this.s24.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnProfileManagementStayFWMouseLButtonDown);
            
            #line default
            #line hidden
            return;
            case 329:
            this.Memory_Tuning = ((System.Windows.Controls.Grid)(target));
            return;
            case 330:
            this.GRAY3 = ((System.Windows.Controls.Image)(target));
            return;
            case 331:
            this.G3 = ((System.Windows.Controls.Image)(target));
            return;
            case 332:
            this.Y3 = ((System.Windows.Controls.Image)(target));
            return;
            case 333:
            this.B3 = ((System.Windows.Controls.Image)(target));
            return;
            case 334:
            this.R3 = ((System.Windows.Controls.Image)(target));
            return;
            case 335:
            this.IM_MemotyTuning_DisableSelect = ((System.Windows.Controls.Image)(target));
            
            #line 2499 "..\..\Tune.xaml"
            // An Image has no Click, so the press itself is used here.
            this.IM_MemotyTuning_DisableSelect.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnGetMemoryTuningPageFocus);
            
            #line default
            #line hidden
            return;
            case 336:
            this.confirm1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 337:
            this.bt_MeomryTuning_Apply = ((System.Windows.Controls.Button)(target));
            
            #line 2521 "..\..\Tune.xaml"
            // The memory-tuning page has separate handlers for Apply, Cancel and Close, unlike the
            // tune page, where Apply and Cancel share one.
            this.bt_MeomryTuning_Apply.Click += new System.Windows.RoutedEventHandler(this.OnMemoryTuningApply);
            
            #line default
            #line hidden
            return;
            case 338:
            this.bt_MeomryTuning_Cancel = ((System.Windows.Controls.Button)(target));
            
            #line 2522 "..\..\Tune.xaml"
            this.bt_MeomryTuning_Cancel.Click += new System.Windows.RoutedEventHandler(this.OnMemoryTuningCancel);
            
            #line default
            #line hidden
            return;
            case 339:
            this.bt_MemoryTuning_Close = ((System.Windows.Controls.Button)(target));
            
            #line 2524 "..\..\Tune.xaml"
            this.bt_MemoryTuning_Close.Click += new System.Windows.RoutedEventHandler(this.OnMemoryTuningClose);
            
            #line default
            #line hidden
            return;
            case 340:
            this.g1 = ((System.Windows.Controls.Canvas)(target));
            return;
            case 341:
            this.Grid_T01 = ((System.Windows.Controls.Grid)(target));
            return;
            case 342:
            this.but_memory01 = ((System.Windows.Controls.Button)(target));
            
            #line 2535 "..\..\Tune.xaml"
            // The fifteen timing buttons, but_memory01 to but_memory15, share
            // OnShowMemoryTimingList. The two title text blocks after each one are fields only.
            this.but_memory01.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 343:
            this.T01_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 344:
            this.T01_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 345:
            this.Grid_T02 = ((System.Windows.Controls.Grid)(target));
            return;
            case 346:
            this.but_memory02 = ((System.Windows.Controls.Button)(target));
            
            #line 2557 "..\..\Tune.xaml"
            this.but_memory02.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 347:
            this.T02_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 348:
            this.T02_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 349:
            this.Grid_T03 = ((System.Windows.Controls.Grid)(target));
            return;
            case 350:
            this.but_memory03 = ((System.Windows.Controls.Button)(target));
            
            #line 2579 "..\..\Tune.xaml"
            this.but_memory03.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 351:
            this.T03_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 352:
            this.T03_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 353:
            this.Grid_T04 = ((System.Windows.Controls.Grid)(target));
            return;
            case 354:
            this.but_memory04 = ((System.Windows.Controls.Button)(target));
            
            #line 2601 "..\..\Tune.xaml"
            this.but_memory04.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 355:
            this.T04_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 356:
            this.T04_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 357:
            this.Grid_T05 = ((System.Windows.Controls.Grid)(target));
            return;
            case 358:
            this.but_memory05 = ((System.Windows.Controls.Button)(target));
            
            #line 2623 "..\..\Tune.xaml"
            this.but_memory05.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 359:
            this.T05_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 360:
            this.T05_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 361:
            this.Grid_T06 = ((System.Windows.Controls.Grid)(target));
            return;
            case 362:
            this.but_memory06 = ((System.Windows.Controls.Button)(target));
            
            #line 2645 "..\..\Tune.xaml"
            this.but_memory06.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 363:
            this.T06_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 364:
            this.T06_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 365:
            this.Grid_T07 = ((System.Windows.Controls.Grid)(target));
            return;
            case 366:
            this.but_memory07 = ((System.Windows.Controls.Button)(target));
            
            #line 2667 "..\..\Tune.xaml"
            this.but_memory07.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 367:
            this.T07_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 368:
            this.T07_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 369:
            this.Grid_T08 = ((System.Windows.Controls.Grid)(target));
            return;
            case 370:
            this.but_memory08 = ((System.Windows.Controls.Button)(target));
            
            #line 2689 "..\..\Tune.xaml"
            this.but_memory08.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 371:
            this.T08_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 372:
            this.T08_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 373:
            this.Grid_T09 = ((System.Windows.Controls.Grid)(target));
            return;
            case 374:
            this.but_memory09 = ((System.Windows.Controls.Button)(target));
            
            #line 2711 "..\..\Tune.xaml"
            this.but_memory09.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 375:
            this.T09_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 376:
            this.T09_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 377:
            this.Grid_T10 = ((System.Windows.Controls.Grid)(target));
            return;
            case 378:
            this.but_memory10 = ((System.Windows.Controls.Button)(target));
            
            #line 2733 "..\..\Tune.xaml"
            this.but_memory10.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 379:
            this.T10_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 380:
            this.T10_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 381:
            this.Grid_T11 = ((System.Windows.Controls.Grid)(target));
            return;
            case 382:
            this.but_memory11 = ((System.Windows.Controls.Button)(target));
            
            #line 2755 "..\..\Tune.xaml"
            this.but_memory11.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 383:
            this.T11_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 384:
            this.T11_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 385:
            this.Grid_T12 = ((System.Windows.Controls.Grid)(target));
            return;
            case 386:
            this.but_memory12 = ((System.Windows.Controls.Button)(target));
            
            #line 2777 "..\..\Tune.xaml"
            this.but_memory12.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 387:
            this.T12_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 388:
            this.T12_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 389:
            this.Grid_T13 = ((System.Windows.Controls.Grid)(target));
            return;
            case 390:
            this.but_memory13 = ((System.Windows.Controls.Button)(target));
            
            #line 2799 "..\..\Tune.xaml"
            this.but_memory13.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 391:
            this.T13_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 392:
            this.T13_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 393:
            this.Grid_T14 = ((System.Windows.Controls.Grid)(target));
            return;
            case 394:
            this.but_memory14 = ((System.Windows.Controls.Button)(target));
            
            #line 2821 "..\..\Tune.xaml"
            this.but_memory14.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 395:
            this.T14_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 396:
            this.T14_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 397:
            this.Grid_T15 = ((System.Windows.Controls.Grid)(target));
            return;
            case 398:
            this.but_memory15 = ((System.Windows.Controls.Button)(target));
            
            #line 2843 "..\..\Tune.xaml"
            this.but_memory15.Click += new System.Windows.RoutedEventHandler(this.OnShowMemoryTimingList);
            
            #line default
            #line hidden
            return;
            case 399:
            this.T15_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 400:
            this.T15_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 401:
            // The timing choice list sits inside this ScrollViewer. Its sixty item buttons follow.
            this.ScrollViewerMemoryTuning_ChoseItem = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 402:
            this.Grid_MemoryTuning_Select = ((System.Windows.Controls.Grid)(target));
            return;
            case 403:
            this.bt_List_Item01 = ((System.Windows.Controls.Button)(target));
            
            #line 2873 "..\..\Tune.xaml"
            // bt_List_Item01 to bt_List_Item60 all route to OnSelectTimingItem. That is sixty
            // senders to one handler, which can tell them apart only by sender.
            this.bt_List_Item01.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 404:
            this.bt_List_Item02 = ((System.Windows.Controls.Button)(target));
            
            #line 2883 "..\..\Tune.xaml"
            this.bt_List_Item02.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 405:
            this.bt_List_Item03 = ((System.Windows.Controls.Button)(target));
            
            #line 2893 "..\..\Tune.xaml"
            this.bt_List_Item03.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 406:
            this.bt_List_Item04 = ((System.Windows.Controls.Button)(target));
            
            #line 2903 "..\..\Tune.xaml"
            this.bt_List_Item04.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 407:
            this.bt_List_Item05 = ((System.Windows.Controls.Button)(target));
            
            #line 2913 "..\..\Tune.xaml"
            this.bt_List_Item05.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 408:
            this.bt_List_Item06 = ((System.Windows.Controls.Button)(target));
            
            #line 2922 "..\..\Tune.xaml"
            this.bt_List_Item06.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 409:
            this.bt_List_Item07 = ((System.Windows.Controls.Button)(target));
            
            #line 2932 "..\..\Tune.xaml"
            this.bt_List_Item07.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 410:
            this.bt_List_Item08 = ((System.Windows.Controls.Button)(target));
            
            #line 2942 "..\..\Tune.xaml"
            this.bt_List_Item08.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 411:
            this.bt_List_Item09 = ((System.Windows.Controls.Button)(target));
            
            #line 2952 "..\..\Tune.xaml"
            this.bt_List_Item09.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 412:
            this.bt_List_Item10 = ((System.Windows.Controls.Button)(target));
            
            #line 2961 "..\..\Tune.xaml"
            this.bt_List_Item10.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 413:
            this.bt_List_Item11 = ((System.Windows.Controls.Button)(target));
            
            #line 2971 "..\..\Tune.xaml"
            this.bt_List_Item11.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 414:
            this.bt_List_Item12 = ((System.Windows.Controls.Button)(target));
            
            #line 2981 "..\..\Tune.xaml"
            this.bt_List_Item12.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 415:
            this.bt_List_Item13 = ((System.Windows.Controls.Button)(target));
            
            #line 2991 "..\..\Tune.xaml"
            this.bt_List_Item13.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 416:
            this.bt_List_Item14 = ((System.Windows.Controls.Button)(target));
            
            #line 3001 "..\..\Tune.xaml"
            this.bt_List_Item14.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 417:
            this.bt_List_Item15 = ((System.Windows.Controls.Button)(target));
            
            #line 3011 "..\..\Tune.xaml"
            this.bt_List_Item15.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 418:
            this.bt_List_Item16 = ((System.Windows.Controls.Button)(target));
            
            #line 3020 "..\..\Tune.xaml"
            this.bt_List_Item16.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 419:
            this.bt_List_Item17 = ((System.Windows.Controls.Button)(target));
            
            #line 3030 "..\..\Tune.xaml"
            this.bt_List_Item17.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 420:
            this.bt_List_Item18 = ((System.Windows.Controls.Button)(target));
            
            #line 3040 "..\..\Tune.xaml"
            this.bt_List_Item18.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 421:
            this.bt_List_Item19 = ((System.Windows.Controls.Button)(target));
            
            #line 3050 "..\..\Tune.xaml"
            this.bt_List_Item19.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 422:
            this.bt_List_Item20 = ((System.Windows.Controls.Button)(target));
            
            #line 3060 "..\..\Tune.xaml"
            this.bt_List_Item20.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 423:
            this.bt_List_Item21 = ((System.Windows.Controls.Button)(target));
            
            #line 3070 "..\..\Tune.xaml"
            this.bt_List_Item21.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 424:
            this.bt_List_Item22 = ((System.Windows.Controls.Button)(target));
            
            #line 3079 "..\..\Tune.xaml"
            this.bt_List_Item22.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 425:
            this.bt_List_Item23 = ((System.Windows.Controls.Button)(target));
            
            #line 3089 "..\..\Tune.xaml"
            this.bt_List_Item23.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 426:
            this.bt_List_Item24 = ((System.Windows.Controls.Button)(target));
            
            #line 3099 "..\..\Tune.xaml"
            this.bt_List_Item24.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 427:
            this.bt_List_Item25 = ((System.Windows.Controls.Button)(target));
            
            #line 3109 "..\..\Tune.xaml"
            this.bt_List_Item25.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 428:
            this.bt_List_Item26 = ((System.Windows.Controls.Button)(target));
            
            #line 3118 "..\..\Tune.xaml"
            this.bt_List_Item26.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 429:
            this.bt_List_Item27 = ((System.Windows.Controls.Button)(target));
            
            #line 3128 "..\..\Tune.xaml"
            this.bt_List_Item27.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 430:
            this.bt_List_Item28 = ((System.Windows.Controls.Button)(target));
            
            #line 3138 "..\..\Tune.xaml"
            this.bt_List_Item28.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 431:
            this.bt_List_Item29 = ((System.Windows.Controls.Button)(target));
            
            #line 3147 "..\..\Tune.xaml"
            this.bt_List_Item29.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 432:
            this.bt_List_Item30 = ((System.Windows.Controls.Button)(target));
            
            #line 3157 "..\..\Tune.xaml"
            this.bt_List_Item30.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 433:
            this.bt_List_Item31 = ((System.Windows.Controls.Button)(target));
            
            #line 3167 "..\..\Tune.xaml"
            this.bt_List_Item31.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 434:
            this.bt_List_Item32 = ((System.Windows.Controls.Button)(target));
            
            #line 3176 "..\..\Tune.xaml"
            this.bt_List_Item32.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 435:
            this.bt_List_Item33 = ((System.Windows.Controls.Button)(target));
            
            #line 3186 "..\..\Tune.xaml"
            this.bt_List_Item33.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 436:
            this.bt_List_Item34 = ((System.Windows.Controls.Button)(target));
            
            #line 3196 "..\..\Tune.xaml"
            this.bt_List_Item34.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 437:
            this.bt_List_Item35 = ((System.Windows.Controls.Button)(target));
            
            #line 3206 "..\..\Tune.xaml"
            this.bt_List_Item35.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 438:
            this.bt_List_Item36 = ((System.Windows.Controls.Button)(target));
            
            #line 3215 "..\..\Tune.xaml"
            this.bt_List_Item36.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 439:
            this.bt_List_Item37 = ((System.Windows.Controls.Button)(target));
            
            #line 3225 "..\..\Tune.xaml"
            this.bt_List_Item37.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 440:
            this.bt_List_Item38 = ((System.Windows.Controls.Button)(target));
            
            #line 3235 "..\..\Tune.xaml"
            this.bt_List_Item38.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 441:
            this.bt_List_Item39 = ((System.Windows.Controls.Button)(target));
            
            #line 3244 "..\..\Tune.xaml"
            this.bt_List_Item39.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 442:
            this.bt_List_Item40 = ((System.Windows.Controls.Button)(target));
            
            #line 3254 "..\..\Tune.xaml"
            this.bt_List_Item40.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 443:
            this.bt_List_Item41 = ((System.Windows.Controls.Button)(target));
            
            #line 3264 "..\..\Tune.xaml"
            this.bt_List_Item41.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 444:
            this.bt_List_Item42 = ((System.Windows.Controls.Button)(target));
            
            #line 3274 "..\..\Tune.xaml"
            this.bt_List_Item42.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 445:
            this.bt_List_Item43 = ((System.Windows.Controls.Button)(target));
            
            #line 3283 "..\..\Tune.xaml"
            this.bt_List_Item43.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 446:
            this.bt_List_Item44 = ((System.Windows.Controls.Button)(target));
            
            #line 3293 "..\..\Tune.xaml"
            this.bt_List_Item44.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 447:
            this.bt_List_Item45 = ((System.Windows.Controls.Button)(target));
            
            #line 3303 "..\..\Tune.xaml"
            this.bt_List_Item45.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 448:
            this.bt_List_Item46 = ((System.Windows.Controls.Button)(target));
            
            #line 3312 "..\..\Tune.xaml"
            this.bt_List_Item46.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 449:
            this.bt_List_Item47 = ((System.Windows.Controls.Button)(target));
            
            #line 3322 "..\..\Tune.xaml"
            this.bt_List_Item47.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 450:
            this.bt_List_Item48 = ((System.Windows.Controls.Button)(target));
            
            #line 3332 "..\..\Tune.xaml"
            this.bt_List_Item48.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 451:
            this.bt_List_Item49 = ((System.Windows.Controls.Button)(target));
            
            #line 3341 "..\..\Tune.xaml"
            this.bt_List_Item49.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 452:
            this.bt_List_Item50 = ((System.Windows.Controls.Button)(target));
            
            #line 3351 "..\..\Tune.xaml"
            this.bt_List_Item50.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 453:
            this.bt_List_Item51 = ((System.Windows.Controls.Button)(target));
            
            #line 3361 "..\..\Tune.xaml"
            this.bt_List_Item51.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 454:
            this.bt_List_Item52 = ((System.Windows.Controls.Button)(target));
            
            #line 3370 "..\..\Tune.xaml"
            this.bt_List_Item52.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 455:
            this.bt_List_Item53 = ((System.Windows.Controls.Button)(target));
            
            #line 3380 "..\..\Tune.xaml"
            this.bt_List_Item53.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 456:
            this.bt_List_Item54 = ((System.Windows.Controls.Button)(target));
            
            #line 3390 "..\..\Tune.xaml"
            this.bt_List_Item54.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 457:
            this.bt_List_Item55 = ((System.Windows.Controls.Button)(target));
            
            #line 3400 "..\..\Tune.xaml"
            this.bt_List_Item55.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 458:
            this.bt_List_Item56 = ((System.Windows.Controls.Button)(target));
            
            #line 3409 "..\..\Tune.xaml"
            this.bt_List_Item56.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 459:
            this.bt_List_Item57 = ((System.Windows.Controls.Button)(target));
            
            #line 3419 "..\..\Tune.xaml"
            this.bt_List_Item57.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 460:
            this.bt_List_Item58 = ((System.Windows.Controls.Button)(target));
            
            #line 3429 "..\..\Tune.xaml"
            this.bt_List_Item58.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 461:
            this.bt_List_Item59 = ((System.Windows.Controls.Button)(target));
            
            #line 3439 "..\..\Tune.xaml"
            this.bt_List_Item59.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 462:
            this.bt_List_Item60 = ((System.Windows.Controls.Button)(target));
            
            #line 3448 "..\..\Tune.xaml"
            this.bt_List_Item60.Click += new System.Windows.RoutedEventHandler(this.OnSelectTimingItem);
            
            #line default
            #line hidden
            return;
            case 463:
            this.tuning = ((System.Windows.Controls.Grid)(target));
            return;
            case 464:
            this.stay2_3 = ((System.Windows.Shapes.Path)(target));
            return;
            case 465:
            this.stay2_2 = ((System.Windows.Shapes.Path)(target));
            return;
            case 466:
            this.stay2 = ((System.Windows.Shapes.Path)(target));
            return;
            case 467:
            this.tuning_1 = ((System.Windows.Controls.Button)(target));
            
            #line 3516 "..\..\Tune.xaml"
            // The three preset timing buttons, tuning_1 to tuning_3, share
            // OnSelectPredefineMemoryTiming.
            this.tuning_1.Click += new System.Windows.RoutedEventHandler(this.OnSelectPredefineMemoryTiming);
            
            #line default
            #line hidden
            return;
            case 468:
            this.tuning_2 = ((System.Windows.Controls.Button)(target));
            
            #line 3527 "..\..\Tune.xaml"
            this.tuning_2.Click += new System.Windows.RoutedEventHandler(this.OnSelectPredefineMemoryTiming);
            
            #line default
            #line hidden
            return;
            case 469:
            this.tuning_3 = ((System.Windows.Controls.Button)(target));
            
            #line 3538 "..\..\Tune.xaml"
            this.tuning_3.Click += new System.Windows.RoutedEventHandler(this.OnSelectPredefineMemoryTiming);
            
            #line default
            #line hidden
            return;
            case 470:
            this.detail = ((System.Windows.Controls.Grid)(target));
            return;
            case 471:
            this.bg = ((System.Windows.Controls.Grid)(target));
            return;
            case 472:
            this.G = ((System.Windows.Controls.Image)(target));
            return;
            case 473:
            this.B = ((System.Windows.Controls.Image)(target));
            return;
            case 474:
            this.Y = ((System.Windows.Controls.Image)(target));
            return;
            case 475:
            this.R = ((System.Windows.Controls.Image)(target));
            return;
            case 476:
            this.GRAY = ((System.Windows.Controls.Image)(target));
            return;
            case 477:
            this.tb_Detial_ModeTitle = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 478:
            this.confirm_3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 479:
            this.bt_DetailPage_Close = ((System.Windows.Controls.Button)(target));
            
            #line 3576 "..\..\Tune.xaml"
            // The detail page has a single close button, and its handler is OnDetail_CancelClick.
            this.bt_DetailPage_Close.Click += new System.Windows.RoutedEventHandler(this.OnDetail_CancelClick);
            
            #line default
            #line hidden
            return;
            case 480:
            this.content1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 481:
            this.Grid_Detail_2D_Informtion = ((System.Windows.Controls.Grid)(target));
            return;
            case 482:
            this.tb_Title_2D = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 483:
            this.Grid_Clock_GPU_2D = ((System.Windows.Controls.Grid)(target));
            return;
            case 484:
            // The detail page's value and unit boxes get fields only. No handlers are wired for
            // them here.
            this.tb_Value_GPUClock_2D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 485:
            this.tb_Title = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 486:
            this.tb_Unit = ((System.Windows.Controls.TextBox)(target));
            return;
            case 487:
            this.Grid_Clock_Shader_2D = ((System.Windows.Controls.Grid)(target));
            return;
            case 488:
            this.tb_Value_ShaderClock_2D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 489:
            this.tb_Title1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 490:
            this.tb_Unit1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 491:
            this.Grid_Voltage_GPU_2D = ((System.Windows.Controls.Grid)(target));
            return;
            case 492:
            this.tb_Value_GPUVoltage_2D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 493:
            this.tb_Title2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 494:
            this.tb_Unit2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 495:
            this.Grid_Clock_Memory_2D = ((System.Windows.Controls.Grid)(target));
            return;
            case 496:
            this.tb_Value_MemoryClock_2D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 497:
            this.tb_Title3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 498:
            this.tb_Unit3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 499:
            this.Grid_Voltage_Memory_2D = ((System.Windows.Controls.Grid)(target));
            return;
            case 500:
            this.tb_Value_MemoryVoltage_2D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 501:
            this.tb_Title4 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 502:
            this.tb_Unit4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 503:
            this.tb_Title_2D2_Copy = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 504:
            this.Grid_Detail_3D_Informtion = ((System.Windows.Controls.Grid)(target));
            return;
            case 505:
            this.tb_Title_3D = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 506:
            this.Grid_Clock_GPU_3D = ((System.Windows.Controls.Grid)(target));
            return;
            case 507:
            this.tb_Value_GPUClock_3D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 508:
            this.tb_Title5 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 509:
            this.tb_Unit5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 510:
            this.Grid_Clock_Shader_3D = ((System.Windows.Controls.Grid)(target));
            return;
            case 511:
            this.tb_Value_ShaderClock_3D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 512:
            this.tb_Title6 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 513:
            this.tb_Unit6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 514:
            this.Grid_Voltage_GPU_3D = ((System.Windows.Controls.Grid)(target));
            return;
            case 515:
            this.tb_Value_GPUVoltage_3D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 516:
            this.tb_Title7 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 517:
            this.tb_Unit7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 518:
            this.Grid_Clock_Memory_3D = ((System.Windows.Controls.Grid)(target));
            return;
            case 519:
            this.tb_Value_MemoryClock_3D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 520:
            this.tb_Title8 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 521:
            this.tb_Unit8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 522:
            this.Grid_Voltage_Memory_3D = ((System.Windows.Controls.Grid)(target));
            return;
            case 523:
            this.tb_Value_MemoryVoltage_3D = ((System.Windows.Controls.TextBox)(target));
            return;
            case 524:
            this.tb_Title9 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 525:
            this.tb_Unit9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 526:
            this.Grid_Detail_MemorintTiming_Informtion = ((System.Windows.Controls.Grid)(target));
            return;
            case 527:
            this.tb_Title_2D2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 528:
            this.Grid_MemoryTiming_Sub1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 529:
            this.Grid_MemoryTiming_1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 530:
            this.tb_Value_MemoryTiming_1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 531:
            this.tb_MemoryTimgin_Title_1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 532:
            this.Grid_MemoryTiming_2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 533:
            this.tb_Value_MemoryTiming_2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 534:
            this.tb_MemoryTimgin_Title_2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 535:
            this.Grid_MemoryTiming_3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 536:
            this.tb_Value_MemoryTiming_3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 537:
            this.tb_MemoryTimgin_Title_3 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 538:
            this.Grid_MemoryTiming_4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 539:
            this.tb_Value_MemoryTiming_4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 540:
            this.tb_MemoryTimgin_Title_4 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 541:
            this.Grid_MemoryTiming_5 = ((System.Windows.Controls.Grid)(target));
            return;
            case 542:
            this.tb_Value_MemoryTiming_5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 543:
            this.tb_MemoryTimgin_Title_5 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 544:
            this.Grid_MemoryTiming_6 = ((System.Windows.Controls.Grid)(target));
            return;
            case 545:
            this.tb_Value_MemoryTiming_6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 546:
            this.tb_MemoryTimgin_Title_6 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 547:
            this.Grid_MemoryTiming_7 = ((System.Windows.Controls.Grid)(target));
            return;
            case 548:
            this.tb_Value_MemoryTiming_7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 549:
            this.tb_MemoryTimgin_Title_7 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 550:
            this.Grid_MemoryTiming_Sub2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 551:
            this.Grid_MemoryTiming_8 = ((System.Windows.Controls.Grid)(target));
            return;
            case 552:
            this.tb_Value_MemoryTiming_8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 553:
            this.tb_MemoryTimgin_Title_8 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 554:
            this.Grid_MemoryTiming_9 = ((System.Windows.Controls.Grid)(target));
            return;
            case 555:
            this.tb_Value_MemoryTiming_9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 556:
            this.tb_MemoryTimgin_Title_9 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 557:
            this.Grid_MemoryTiming_10 = ((System.Windows.Controls.Grid)(target));
            return;
            case 558:
            this.tb_Value_MemoryTiming_10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 559:
            this.tb_MemoryTimgin_Title_10 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 560:
            this.Grid_MemoryTiming_11 = ((System.Windows.Controls.Grid)(target));
            return;
            case 561:
            this.tb_Value_MemoryTiming_11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 562:
            this.tb_MemoryTimgin_Title_11 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 563:
            this.Grid_MemoryTiming_12 = ((System.Windows.Controls.Grid)(target));
            return;
            case 564:
            this.tb_Value_MemoryTiming_12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 565:
            this.tb_MemoryTimgin_Title_12 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 566:
            this.Grid_MemoryTiming_13 = ((System.Windows.Controls.Grid)(target));
            return;
            case 567:
            this.tb_Value_MemoryTiming_13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 568:
            this.tb_MemoryTimgin_Title_13 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 569:
            this.Grid_MemoryTiming_14 = ((System.Windows.Controls.Grid)(target));
            return;
            case 570:
            this.tb_Value_MemoryTiming_14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 571:
            this.tb_MemoryTimgin_Title_14 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 572:
            this.Grid_Detail_FanControl_Informtion = ((System.Windows.Controls.Grid)(target));
            return;
            case 573:
            this.tb_Title_Fan = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 574:
            this.Grid_FanCotrol_Temperature_Value = ((System.Windows.Controls.Grid)(target));
            return;
            case 575:
            this.Grid_FanCotrol_Temperature_Value_Sub1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 576:
            this.Grid_FanControl_F0_T0 = ((System.Windows.Controls.Grid)(target));
            return;
            case 577:
            this.tb_Value_FanControl_F0 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 578:
            this.tb_FanControl_Title1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 579:
            this.tb_FanControl_Unit1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 580:
            this.tb_Value_FanControl_T0 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 581:
            this.tb_FanControl_Unit = ((System.Windows.Controls.TextBox)(target));
            return;
            case 582:
            this.Grid_FanControl_F1_T1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 583:
            this.tb_Value_FanControl_F1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 584:
            this.tb_FanControl_Title12 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 585:
            this.tb_FanControl_Unit12 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 586:
            this.tb_Value_FanControl_T1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 587:
            this.tb_FanControl_Unit13 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 588:
            this.Grid_FanControl_F2_T2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 589:
            this.tb_Value_FanControl_F2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 590:
            this.tb_FanControl_Title13 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 591:
            this.tb_FanControl_Unit14 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 592:
            this.tb_Value_FanControl_T2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 593:
            this.tb_FanControl_Unit15 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 594:
            this.Grid_FanControl_F3_T3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 595:
            this.tb_Value_FanControl_F3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 596:
            this.tb_FanControl_Title14 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 597:
            this.tb_FanControl_Unit16 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 598:
            this.tb_Value_FanControl_T3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 599:
            this.tb_FanControl_Unit17 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 600:
            this.Grid_FanControl_F4_T4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 601:
            this.tb_Value_FanControl_F4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 602:
            this.tb_FanControl_Title15 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 603:
            this.tb_FanControl_Unit18 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 604:
            this.tb_Value_FanControl_T4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 605:
            this.tb_FanControl_Unit19 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 606:
            this.Grid_FanControlMode = ((System.Windows.Controls.Grid)(target));
            return;
            case 607:
            this.tb_Value_GPUClock_2D2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 608:
            this.tb_FanCtrolMode = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 609:
            this.tb_Unit10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 610:
            this.Grid_FanControl_Manuel = ((System.Windows.Controls.Grid)(target));
            return;
            case 611:
            this.tb_Value_FanControl_Manuel = ((System.Windows.Controls.TextBox)(target));
            return;
            case 612:
            this.tb_Title10 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 613:
            this.tb_Unit11 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 614:
            this.SelectFan_Detail = ((System.Windows.Controls.Grid)(target));
            return;
            case 615:
            this._SelectFan_Detail = ((System.Windows.Controls.Button)(target));
            
            #line 3830 "..\..\Tune.xaml"
            this._SelectFan_Detail.Click += new System.Windows.RoutedEventHandler(this.OnSelectMultiFan_Detail);
            
            #line default
            #line hidden
            return;
            case 616:
            this.selectionFan_Detail = ((System.Windows.Controls.Grid)(target));
            
            #line 3832 "..\..\Tune.xaml"
            // This is the same bubbled-LostFocus case as selectionFan on the tune page, with its
            // own handler.
            this.selectionFan_Detail.LostFocus += new System.Windows.RoutedEventHandler(this.OnSelectFan_Detail_LostFocus);
            
            #line default
            #line hidden
            return;
            case 617:
            this.bt_ChoseFan_Detail = ((System.Windows.Controls.Button)(target));
            
            #line 3834 "..\..\Tune.xaml"
            this.bt_ChoseFan_Detail.Click += new System.Windows.RoutedEventHandler(this.OnSelectFan_Detail);
            
            #line default
            #line hidden
            return;
            case 618:
            this.mode_1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 619:
            this.Icon_C1 = ((System.Windows.Controls.Image)(target));
            return;
            case 620:
            this.Icon_C2 = ((System.Windows.Controls.Image)(target));
            return;
            case 621:
            this.Icon_C3 = ((System.Windows.Controls.Image)(target));
            return;
            case 622:
            this.Icon_C4 = ((System.Windows.Controls.Image)(target));
            return;
            case 623:
            this.Icon_G = ((System.Windows.Controls.Image)(target));
            return;
            case 624:
            this.Icon_O = ((System.Windows.Controls.Image)(target));
            return;
            case 625:
            this.Icon_P = ((System.Windows.Controls.Image)(target));
            return;
            case 626:
            this.Icon_D = ((System.Windows.Controls.Image)(target));
            return;
            case 627:
            this.wait = ((System.Windows.Controls.Grid)(target));
            return;
            case 628:
            this.GRAY8 = ((System.Windows.Controls.Image)(target));
            return;
            case 629:
            this.G8 = ((System.Windows.Controls.Image)(target));
            return;
            case 630:
            this.Y8 = ((System.Windows.Controls.Image)(target));
            return;
            case 631:
            this.B8 = ((System.Windows.Controls.Image)(target));
            return;
            case 632:
            this.R8 = ((System.Windows.Controls.Image)(target));
            return;
            case 633:
            this.tb_WaringUser = ((System.Windows.Controls.TextBox)(target));
            return;
            case 634:
            this.tb_Wait = ((System.Windows.Controls.TextBox)(target));
            return;
            case 635:
            this.burn = ((System.Windows.Controls.Button)(target));
            
            #line 3910 "..\..\Tune.xaml"
            // burn here and burn1 on the ReFlash_DefaultVBIOS panel both route to OnBurnClick, so
            // the handler serves both panels.
            this.burn.Click += new System.Windows.RoutedEventHandler(this.OnBurnClick);
            
            #line default
            #line hidden
            return;
            case 636:
            this.burn_confirm = ((System.Windows.Controls.Grid)(target));
            return;
            case 637:
            this.R4 = ((System.Windows.Controls.Image)(target));
            return;
            case 638:
            this.B4 = ((System.Windows.Controls.Image)(target));
            return;
            case 639:
            this.G4 = ((System.Windows.Controls.Image)(target));
            return;
            case 640:
            this.Y4 = ((System.Windows.Controls.Image)(target));
            return;
            case 641:
            this.GRAY4 = ((System.Windows.Controls.Image)(target));
            return;
            case 642:
            this.confirm_3_Copy = ((System.Windows.Controls.Grid)(target));
            return;
            case 643:
            this.bt_Burn_Confirm_OK = ((System.Windows.Controls.Button)(target));
            
            #line 3937 "..\..\Tune.xaml"
            this.bt_Burn_Confirm_OK.Click += new System.Windows.RoutedEventHandler(this.OnBurnOKClick);
            
            #line default
            #line hidden
            return;
            case 644:
            this.bt_Burn_Confirm_Cancel = ((System.Windows.Controls.Button)(target));
            
            #line 3939 "..\..\Tune.xaml"
            // One cancel handler, OnBurnCancelClick, serves four dialogs: burn_confirm,
            // Reboot_confirm, Reboot_confirm1 and ShutDown_confirm. Whatever it hides or resets
            // applies to all four unless it checks sender.
            this.bt_Burn_Confirm_Cancel.Click += new System.Windows.RoutedEventHandler(this.OnBurnCancelClick);
            
            #line default
            #line hidden
            return;
            case 645:
            this.tb_BurnConfirm = ((System.Windows.Controls.TextBox)(target));
            return;
            case 646:
            this.tb_DoConfirm = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 647:
            this.Reboot_confirm = ((System.Windows.Controls.Grid)(target));
            return;
            case 648:
            this.GRAY2 = ((System.Windows.Controls.Image)(target));
            return;
            case 649:
            this.G2 = ((System.Windows.Controls.Image)(target));
            return;
            case 650:
            this.Y2 = ((System.Windows.Controls.Image)(target));
            return;
            case 651:
            this.B2 = ((System.Windows.Controls.Image)(target));
            return;
            case 652:
            this.R2 = ((System.Windows.Controls.Image)(target));
            return;
            case 653:
            this.tb_Reboot_Confirm = ((System.Windows.Controls.TextBox)(target));
            return;
            case 654:
            this.confirm_3_Copy1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 655:
            this.bt_Burn_Confirm_OK1 = ((System.Windows.Controls.Button)(target));
            
            #line 3976 "..\..\Tune.xaml"
            // bt_Burn_Confirm_OK1 sits in Reboot_confirm and goes to OnRebootOKClick. The
            // Burn_Confirm names do not say which dialog a button belongs to; the handler does.
            this.bt_Burn_Confirm_OK1.Click += new System.Windows.RoutedEventHandler(this.OnRebootOKClick);
            
            #line default
            #line hidden
            return;
            case 656:
            this.bt_Burn_Confirm_Cancel1 = ((System.Windows.Controls.Button)(target));
            
            #line 3978 "..\..\Tune.xaml"
            this.bt_Burn_Confirm_Cancel1.Click += new System.Windows.RoutedEventHandler(this.OnBurnCancelClick);
            
            #line default
            #line hidden
            return;
            case 657:
            this.about = ((System.Windows.Controls.Grid)(target));
            return;
            case 658:
            this.bg1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 659:
            this.B1 = ((System.Windows.Controls.Image)(target));
            return;
            case 660:
            this.G1 = ((System.Windows.Controls.Image)(target));
            return;
            case 661:
            this.Y1 = ((System.Windows.Controls.Image)(target));
            return;
            case 662:
            this.R1 = ((System.Windows.Controls.Image)(target));
            return;
            case 663:
            this.GRAY1 = ((System.Windows.Controls.Image)(target));
            return;
            case 664:
            this.basic_about = ((System.Windows.Controls.Grid)(target));
            return;
            case 665:
            this.about1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 666:
            this.card_name2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 667:
            this.CardName_About = ((System.Windows.Controls.Button)(target));
            
            #line 4093 "..\..\Tune.xaml"
            // Only the about page's card-name button has a click handler. CardName_Tune and
            // CardName_Setting get fields only.
            this.CardName_About.Click += new System.Windows.RoutedEventHandler(this.OnAbout_SelectCardName);
            
            #line default
            #line hidden
            return;
            case 668:
            this.About_CardName_Selection = ((System.Windows.Controls.Grid)(target));
            return;
            case 669:
            this.bt_CardName_List1 = ((System.Windows.Controls.Button)(target));
            
            #line 4097 "..\..\Tune.xaml"
            // The four card-list entries share OnAbout_SelectNewCard and are told apart by sender.
            this.bt_CardName_List1.Click += new System.Windows.RoutedEventHandler(this.OnAbout_SelectNewCard);
            
            #line default
            #line hidden
            return;
            case 670:
            this.bt_CardName_List2 = ((System.Windows.Controls.Button)(target));
            
            #line 4101 "..\..\Tune.xaml"
            this.bt_CardName_List2.Click += new System.Windows.RoutedEventHandler(this.OnAbout_SelectNewCard);
            
            #line default
            #line hidden
            return;
            case 671:
            this.bt_CardName_List3 = ((System.Windows.Controls.Button)(target));
            
            #line 4105 "..\..\Tune.xaml"
            this.bt_CardName_List3.Click += new System.Windows.RoutedEventHandler(this.OnAbout_SelectNewCard);
            
            #line default
            #line hidden
            return;
            case 672:
            this.bt_CardName_List4 = ((System.Windows.Controls.Button)(target));
            
            #line 4109 "..\..\Tune.xaml"
            this.bt_CardName_List4.Click += new System.Windows.RoutedEventHandler(this.OnAbout_SelectNewCard);
            
            #line default
            #line hidden
            return;
            case 673:
            this.confirm3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 674:
            this.bt_About_OK = ((System.Windows.Controls.Button)(target));
            
            #line 4146 "..\..\Tune.xaml"
            this.bt_About_OK.Click += new System.Windows.RoutedEventHandler(this.On_About_OK_Click);
            
            #line default
            #line hidden
            return;
            case 675:
            this.bt_MonitorWindow1 = ((System.Windows.Controls.Button)(target));
            
            #line 4175 "..\..\Tune.xaml"
            // bt_MonitorWindow, bt_MonitorWindow1 and bt_MonitorWindow2, one per panel, all go to
            // OnMonitorWindowClick. The same sharing applies to close (OnCloseClick), minimise
            // (OnMiniminze) and the tune, setting and about navigation buttons.
            this.bt_MonitorWindow1.Click += new System.Windows.RoutedEventHandler(this.OnMonitorWindowClick);
            
            #line default
            #line hidden
            return;
            case 676:
            this.win2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 677:
            this.bt_CLOSE1 = ((System.Windows.Controls.Button)(target));
            
            #line 4179 "..\..\Tune.xaml"
            this.bt_CLOSE1.Click += new System.Windows.RoutedEventHandler(this.OnCloseClick);
            
            #line default
            #line hidden
            return;
            case 678:
            this.x3 = ((System.Windows.Controls.Button)(target));
            
            #line 4180 "..\..\Tune.xaml"
            this.x3.Click += new System.Windows.RoutedEventHandler(this.OnMiniminze);
            
            #line default
            #line hidden
            return;
            case 679:
            this.bt_tune = ((System.Windows.Controls.Button)(target));
            
            #line 4190 "..\..\Tune.xaml"
            this.bt_tune.Click += new System.Windows.RoutedEventHandler(this.OnTuneButtonClock);
            
            #line default
            #line hidden
            return;
            case 680:
            this.bt_Setting1 = ((System.Windows.Controls.Button)(target));
            
            #line 4197 "..\..\Tune.xaml"
            this.bt_Setting1.Click += new System.Windows.RoutedEventHandler(this.OnSettingButtonClick);
            
            #line default
            #line hidden
            return;
            case 681:
            this.OS_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 682:
            this.OS_Version = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 683:
            this.BIOS = ((System.Windows.Controls.Grid)(target));
            return;
            case 684:
            this.BIOSVERSION_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 685:
            this.BIOSVersion = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 686:
            this.BUSType_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 687:
            this.BUS_TYPE = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 688:
            this.BUSLink_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 689:
            this.BUS_Link = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 690:
            this.BIOSBuilldDate_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 691:
            this.BIOS_BuilldDate = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 692:
            this.Card = ((System.Windows.Controls.Grid)(target));
            return;
            case 693:
            this.DisplayDriver_ID_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 694:
            this.Device_DriverVersion = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 695:
            this.Device_ID_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 696:
            this.Device_ID = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 697:
            this.SS_ID_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 698:
            this.SS_ID = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 699:
            this.ChipName_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 700:
            this.ChipName = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 701:
            this.UniferPipe_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 702:
            this.UniferNum = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 703:
            this.MemSize_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 704:
            this.MemSize = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 705:
            this.MultiCard_Tag = ((System.Windows.Controls.Grid)(target));
            return;
            case 706:
            this.tbMultiCard = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 707:
            this.MultiCard_Enable = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 708:
            this.Setting = ((System.Windows.Controls.Grid)(target));
            return;
            case 709:
            this.bg2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 710:
            this.B7 = ((System.Windows.Controls.Image)(target));
            return;
            case 711:
            this.G7 = ((System.Windows.Controls.Image)(target));
            return;
            case 712:
            this.Y7 = ((System.Windows.Controls.Image)(target));
            return;
            case 713:
            this.R7 = ((System.Windows.Controls.Image)(target));
            return;
            case 714:
            this.GRAY7 = ((System.Windows.Controls.Image)(target));
            return;
            case 715:
            this.basic_setting = ((System.Windows.Controls.Grid)(target));
            return;
            case 716:
            this.about2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 717:
            this.card_name3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 718:
            this.CardName_Setting = ((System.Windows.Controls.Button)(target));
            return;
            case 719:
            this.selection4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 720:
            this.confirm4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 721:
            this.bt_Setting_Apply = ((System.Windows.Controls.Button)(target));
            
            #line 4409 "..\..\Tune.xaml"
            this.bt_Setting_Apply.Click += new System.Windows.RoutedEventHandler(this.OnSetting_ApplyClick);
            
            #line default
            #line hidden
            return;
            case 722:
            this.bt_Setting_Save = ((System.Windows.Controls.Button)(target));
            
            #line 4411 "..\..\Tune.xaml"
            this.bt_Setting_Save.Click += new System.Windows.RoutedEventHandler(this.OnSetting_SaveClick);
            
            #line default
            #line hidden
            return;
            case 723:
            this.bt_Setting_Cancel = ((System.Windows.Controls.Button)(target));
            
            #line 4413 "..\..\Tune.xaml"
            this.bt_Setting_Cancel.Click += new System.Windows.RoutedEventHandler(this.OnSetting_CancelClick);
            
            #line default
            #line hidden
            return;
            case 724:
            this.bt_MonitorWindow2 = ((System.Windows.Controls.Button)(target));
            
            #line 4442 "..\..\Tune.xaml"
            this.bt_MonitorWindow2.Click += new System.Windows.RoutedEventHandler(this.OnMonitorWindowClick);
            
            #line default
            #line hidden
            return;
            case 725:
            this.win3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 726:
            this.bt_CLOSE2 = ((System.Windows.Controls.Button)(target));
            
            #line 4446 "..\..\Tune.xaml"
            this.bt_CLOSE2.Click += new System.Windows.RoutedEventHandler(this.OnCloseClick);
            
            #line default
            #line hidden
            return;
            case 727:
            this.x4 = ((System.Windows.Controls.Button)(target));
            
            #line 4447 "..\..\Tune.xaml"
            this.x4.Click += new System.Windows.RoutedEventHandler(this.OnMiniminze);
            
            #line default
            #line hidden
            return;
            case 728:
            this.bt_tune1 = ((System.Windows.Controls.Button)(target));
            
            #line 4453 "..\..\Tune.xaml"
            this.bt_tune1.Click += new System.Windows.RoutedEventHandler(this.OnTuneButtonClock);
            
            #line default
            #line hidden
            return;
            case 729:
            this.bt_About1 = ((System.Windows.Controls.Button)(target));
            
            #line 4455 "..\..\Tune.xaml"
            this.bt_About1.Click += new System.Windows.RoutedEventHandler(this.OnAboutButtonClick);
            
            #line default
            #line hidden
            return;
            case 730:
            this.content = ((System.Windows.Controls.Grid)(target));
            return;
            case 731:
            this.item = ((System.Windows.Controls.Grid)(target));
            return;
            case 732:
            this.c1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 733:
            this.tb_MinimizeIn3D = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 734:
            this.im_Mini_in3D = ((System.Windows.Controls.Image)(target));
            
            #line 4464 "..\..\Tune.xaml"
            // The four setting toggles are Images, so they use MouseLeftButtonDown, and all four
            // share OnSettingItemClick. The handler has to pick the setting from sender.
            this.im_Mini_in3D.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSettingItemClick);
            
            #line default
            #line hidden
            return;
            case 735:
            this.c2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 736:
            this.tb_MinimizeWhenReboot = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 737:
            this.im_to_tray = ((System.Windows.Controls.Image)(target));
            
            #line 4470 "..\..\Tune.xaml"
            this.im_to_tray.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSettingItemClick);
            
            #line default
            #line hidden
            return;
            case 738:
            this.c3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 739:
            this.tb_ShowMW = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 740:
            this.im_justshowMW = ((System.Windows.Controls.Image)(target));
            
            #line 4476 "..\..\Tune.xaml"
            this.im_justshowMW.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSettingItemClick);
            
            #line default
            #line hidden
            return;
            case 741:
            this.c4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 742:
            this.tb_keepsetting = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 743:
            this.im_keepsetting = ((System.Windows.Controls.Image)(target));
            
            #line 4482 "..\..\Tune.xaml"
            this.im_keepsetting.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSettingItemClick);
            
            #line default
            #line hidden
            return;
            case 744:
            this.scroller = ((System.Windows.Controls.Grid)(target));
            return;
            case 745:
            // a1 to a3 get fields only, with no handler.
            this.a2 = ((System.Windows.Controls.Button)(target));
            return;
            case 746:
            this.a1 = ((System.Windows.Controls.Button)(target));
            return;
            case 747:
            this.a3 = ((System.Windows.Controls.Button)(target));
            return;
            case 748:
            this.skin = ((System.Windows.Controls.Grid)(target));
            return;
            case 749:
            this.bg_r = ((System.Windows.Controls.Button)(target));
            
            #line 4512 "..\..\Tune.xaml"
            // Nine buttons reach OnChangeSkinClick: bg_r, bg_b, bg_g and bg_y here, and the five
            // bt_UI buttons further down. The handler has to pick the colour from sender. The bg_
            // group has no gray button; only the bt_UI group does.
            this.bg_r.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            return;
            case 750:
            this.bg_b = ((System.Windows.Controls.Button)(target));
            
            #line 4518 "..\..\Tune.xaml"
            this.bg_b.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            return;
            case 751:
            this.bg_g = ((System.Windows.Controls.Button)(target));
            
            #line 4525 "..\..\Tune.xaml"
            this.bg_g.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            return;
            case 752:
            this.bg_y = ((System.Windows.Controls.Button)(target));
            
            #line 4532 "..\..\Tune.xaml"
            this.bg_y.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            return;
            case 753:
            this.stay = ((System.Windows.Controls.Grid)(target));
            return;
            case 754:
            this.stay_bg_y = ((System.Windows.Controls.Image)(target));
            return;
            case 755:
            this.stay_bg_g = ((System.Windows.Controls.Image)(target));
            return;
            case 756:
            this.stay_bg_b = ((System.Windows.Controls.Image)(target));
            return;
            case 757:
            this.stay_bg_r = ((System.Windows.Controls.Image)(target));
            return;
            case 758:
            this.color3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 759:
            // The colour buttons c01 to c12 get fields only. This switch wires no handler for
            // them.
            this.c01 = ((System.Windows.Controls.Button)(target));
            return;
            case 760:
            this.c02 = ((System.Windows.Controls.Button)(target));
            return;
            case 761:
            this.c03 = ((System.Windows.Controls.Button)(target));
            return;
            case 762:
            this.c04 = ((System.Windows.Controls.Button)(target));
            return;
            case 763:
            this.c05 = ((System.Windows.Controls.Button)(target));
            return;
            case 764:
            this.c06 = ((System.Windows.Controls.Button)(target));
            return;
            case 765:
            this.color4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 766:
            this.c07 = ((System.Windows.Controls.Button)(target));
            return;
            case 767:
            this.c08 = ((System.Windows.Controls.Button)(target));
            return;
            case 768:
            this.c09 = ((System.Windows.Controls.Button)(target));
            return;
            case 769:
            this.c10 = ((System.Windows.Controls.Button)(target));
            return;
            case 770:
            this.c11 = ((System.Windows.Controls.Button)(target));
            return;
            case 771:
            this.c12 = ((System.Windows.Controls.Button)(target));
            return;
            case 772:
            this.skin_2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 773:
            this.tb_ChangeSkinColor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 774:
            this.color1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 775:
            this.stay1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 776:
            this.stay_select_yellow = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 777:
            this.stay_select_green = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 778:
            this.stay_select_red = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 779:
            this.stay_select_blue = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 780:
            this.stay_select_gray = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 781:
            this.bt_UI_yellow = ((System.Windows.Controls.Button)(target));
            
            #line 4996 "..\..\Tune.xaml"
            this.bt_UI_yellow.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            
            #line 4997 "..\..\Tune.xaml"
            // Enter and leave on the five bt_UI buttons go to one shared pair,
            // OnUIButteonMouseEnter and OnUIButteonMouseLeave.
            this.bt_UI_yellow.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseEnter);
            
            #line default
            #line hidden
            
            #line 4998 "..\..\Tune.xaml"
            this.bt_UI_yellow.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseLeave);
            
            #line default
            #line hidden
            return;
            case 782:
            this.bt_UI_green = ((System.Windows.Controls.Button)(target));
            
            #line 4994 "..\..\Tune.xaml"
            this.bt_UI_green.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            
            #line 5000 "..\..\Tune.xaml"
            this.bt_UI_green.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseEnter);
            
            #line default
            #line hidden
            
            #line 5001 "..\..\Tune.xaml"
            this.bt_UI_green.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseLeave);
            
            #line default
            #line hidden
            return;
            case 783:
            this.bt_UI_red = ((System.Windows.Controls.Button)(target));
            
            #line 4991 "..\..\Tune.xaml"
            this.bt_UI_red.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            
            #line 5003 "..\..\Tune.xaml"
            this.bt_UI_red.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseEnter);
            
            #line default
            #line hidden
            
            #line 5004 "..\..\Tune.xaml"
            this.bt_UI_red.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseLeave);
            
            #line default
            #line hidden
            return;
            case 784:
            this.bt_UI_blue = ((System.Windows.Controls.Button)(target));
            
            #line 4992 "..\..\Tune.xaml"
            this.bt_UI_blue.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            
            #line 5006 "..\..\Tune.xaml"
            this.bt_UI_blue.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseEnter);
            
            #line default
            #line hidden
            
            #line 5007 "..\..\Tune.xaml"
            this.bt_UI_blue.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseLeave);
            
            #line default
            #line hidden
            return;
            case 785:
            this.bt_UI_gray = ((System.Windows.Controls.Button)(target));
            
            #line 4993 "..\..\Tune.xaml"
            this.bt_UI_gray.Click += new System.Windows.RoutedEventHandler(this.OnChangeSkinClick);
            
            #line default
            #line hidden
            
            #line 5009 "..\..\Tune.xaml"
            this.bt_UI_gray.MouseEnter += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseEnter);
            
            #line default
            #line hidden
            
            #line 5010 "..\..\Tune.xaml"
            this.bt_UI_gray.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnUIButteonMouseLeave);
            
            #line default
            #line hidden
            return;
            case 786:
            this.skin1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 787:
            this.skin_bg = ((System.Windows.Controls.Image)(target));
            return;
            case 788:
            this.g_1 = ((System.Windows.Controls.Image)(target));
            return;
            case 789:
            this.y_1 = ((System.Windows.Controls.Image)(target));
            return;
            case 790:
            this.b_1 = ((System.Windows.Controls.Image)(target));
            return;
            case 791:
            this.gray_1 = ((System.Windows.Controls.Image)(target));
            return;
            case 792:
            this.r_1 = ((System.Windows.Controls.Image)(target));
            return;
            case 793:
            // im_Enable and im_Disable are fields only.
            this.im_Enable = ((System.Windows.Controls.Image)(target));
            return;
            case 794:
            this.im_Disable = ((System.Windows.Controls.Image)(target));
            return;
            case 795:
            this.ReFlash_DefaultVBIOS = ((System.Windows.Controls.Grid)(target));
            return;
            case 796:
            this.wait1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 797:
            this.GRAY10 = ((System.Windows.Controls.Image)(target));
            return;
            case 798:
            this.G10 = ((System.Windows.Controls.Image)(target));
            return;
            case 799:
            this.Y10 = ((System.Windows.Controls.Image)(target));
            return;
            case 800:
            this.B10 = ((System.Windows.Controls.Image)(target));
            return;
            case 801:
            this.R10 = ((System.Windows.Controls.Image)(target));
            return;
            case 802:
            this.tb_WaringUser1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 803:
            this.tb_Wait1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 804:
            this.burn1 = ((System.Windows.Controls.Button)(target));
            
            #line 5127 "..\..\Tune.xaml"
            // burn1 shares OnBurnClick with burn on the first wait panel.
            this.burn1.Click += new System.Windows.RoutedEventHandler(this.OnBurnClick);
            
            #line default
            #line hidden
            return;
            case 805:
            this.Reboot_confirm1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 806:
            this.GRAY12 = ((System.Windows.Controls.Image)(target));
            return;
            case 807:
            this.G12 = ((System.Windows.Controls.Image)(target));
            return;
            case 808:
            this.Y12 = ((System.Windows.Controls.Image)(target));
            return;
            case 809:
            this.B12 = ((System.Windows.Controls.Image)(target));
            return;
            case 810:
            this.R12 = ((System.Windows.Controls.Image)(target));
            return;
            case 811:
            this.tb_Reboot_Confirm1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 812:
            this.confirm_3_Copy3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 813:
            this.bt_Burn_Confirm_OK3 = ((System.Windows.Controls.Button)(target));
            
            #line 5200 "..\..\Tune.xaml"
            // bt_Burn_Confirm_OK3 is the OK button of Reboot_confirm1 and shares OnRebootOKClick
            // with bt_Burn_Confirm_OK1.
            this.bt_Burn_Confirm_OK3.Click += new System.Windows.RoutedEventHandler(this.OnRebootOKClick);
            
            #line default
            #line hidden
            return;
            case 814:
            this.bt_Burn_Confirm_Cancel3 = ((System.Windows.Controls.Button)(target));
            
            #line 5202 "..\..\Tune.xaml"
            this.bt_Burn_Confirm_Cancel3.Click += new System.Windows.RoutedEventHandler(this.OnBurnCancelClick);
            
            #line default
            #line hidden
            return;
            case 815:
            this.burn_confirm1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 816:
            this.GRAY9 = ((System.Windows.Controls.Image)(target));
            return;
            case 817:
            this.G9 = ((System.Windows.Controls.Image)(target));
            return;
            case 818:
            this.Y9 = ((System.Windows.Controls.Image)(target));
            return;
            case 819:
            this.B9 = ((System.Windows.Controls.Image)(target));
            return;
            case 820:
            this.R9 = ((System.Windows.Controls.Image)(target));
            return;
            case 821:
            this.tb_WaringUser2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 822:
            this.tb_Wait2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 823:
            this.confirm_3_Copy4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 824:
            this.bt_Burn_Confirm_OK4 = ((System.Windows.Controls.Button)(target));
            
            #line 5246 "..\..\Tune.xaml"
            // In burn_confirm1 only the OK button is wired, to OnReFlashDefaultVBIOS_OKClick. No
            // cancel button for this dialog is connected in this switch.
            this.bt_Burn_Confirm_OK4.Click += new System.Windows.RoutedEventHandler(this.OnReFlashDefaultVBIOS_OKClick);
            
            #line default
            #line hidden
            return;
            case 825:
            this.ProfileSetting_wait = ((System.Windows.Controls.Grid)(target));
            return;
            case 826:
            // The ProfileSetting_wait panel gets fields only. Nothing in it is subscribed here.
            this.bg_ = ((System.Windows.Controls.Image)(target));
            return;
            case 827:
            this.GRAY11 = ((System.Windows.Controls.Image)(target));
            return;
            case 828:
            this.G11 = ((System.Windows.Controls.Image)(target));
            return;
            case 829:
            this.Y11 = ((System.Windows.Controls.Image)(target));
            return;
            case 830:
            this.B11 = ((System.Windows.Controls.Image)(target));
            return;
            case 831:
            this.R11 = ((System.Windows.Controls.Image)(target));
            return;
            case 832:
            this.tb_Wait3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 833:
            this.ShutDown_confirm = ((System.Windows.Controls.Grid)(target));
            return;
            case 834:
            this.R14 = ((System.Windows.Controls.Image)(target));
            return;
            case 835:
            this.tb_Reboot_Confirm2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 836:
            this.confirm_3_Copy2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 837:
            this.bt_Burn_Confirm_OK2 = ((System.Windows.Controls.Button)(target));
            
            #line 5386 "..\..\Tune.xaml"
            // OK on the shutdown dialog goes to its own handler, OnShutDwonOKClick, while its
            // cancel shares OnBurnCancelClick with three other dialogs.
            this.bt_Burn_Confirm_OK2.Click += new System.Windows.RoutedEventHandler(this.OnShutDwonOKClick);
            
            #line default
            #line hidden
            return;
            case 838:
            this.bt_Burn_Confirm_Cancel2 = ((System.Windows.Controls.Button)(target));
            
            #line 5388 "..\..\Tune.xaml"
            this.bt_Burn_Confirm_Cancel2.Click += new System.Windows.RoutedEventHandler(this.OnBurnCancelClick);
            
            #line default
            #line hidden
            return;
            default:
            // Every id not matched above lands here. It connects nothing and only sets
            // _contentLoaded. An element given a connection id in Tune.xaml without a matching
            // case therefore gets no field assignment and no handlers from this switch, and no
            // error is raised.
            this._contentLoaded = true;
            return;
            }
        }
    }
}
