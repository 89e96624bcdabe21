#pragma warning disable 1591

namespace itracker {
    
    
    public partial class Window1 : System.Windows.Window, System.Windows.Markup.IComponentConnector {
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            int id = connectionId;

            switch (id)
            {
                case 1:
                    this.iTracker = ((itracker.Window1)(target));

                    #line 423 "Window1.xaml"
                    this.iTracker.Loaded += new System.Windows.RoutedEventHandler(this.OnLoaded);

                    #line default
                    #line hidden

                    #line 424 "Window1.xaml"
                    this.iTracker.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnMouseLeftButtonDown);

                    #line default
                    #line hidden

                    #line 426 "Window1.xaml"
                    this.iTracker.Closed += new System.EventHandler(this.OnExited);

                    #line default
                    #line hidden
                    return;
                case 2:
                    this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
                    return;
                case 3:
                    this.topmenu = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 4:
                    this.title = ((System.Windows.Controls.Image)(target));
                    return;
                case 5:
                    this.name = ((System.Windows.Controls.Image)(target));
                    return;
                case 6:
                    this.zoom = ((System.Windows.Controls.Button)(target));

                    #line 447 "Window1.xaml"
                    this.zoom.Click += new System.Windows.RoutedEventHandler(this.OnMiniEnable);

                    #line default
                    #line hidden
                    return;
                case 7:
                    this.close = ((System.Windows.Controls.Button)(target));

                    #line 455 "Window1.xaml"
                    this.close.Click += new System.Windows.RoutedEventHandler(this.OnCloseClick);

                    #line default
                    #line hidden
                    return;
                case 8:
                    this.profile = ((System.Windows.Controls.Button)(target));

                    #line 463 "Window1.xaml"
                    this.profile.Click += new System.Windows.RoutedEventHandler(this.OnClick_Profile);

                    #line default
                    #line hidden
                    return;
                case 9:
                    this.config = ((System.Windows.Controls.Button)(target));

                    #line 470 "Window1.xaml"
                    this.config.Click += new System.Windows.RoutedEventHandler(this.OnClick_Config);

                    #line default
                    #line hidden
                    return;
                case 10:
                    this.info = ((System.Windows.Controls.Button)(target));

                    #line 478 "Window1.xaml"
                    this.info.Click += new System.Windows.RoutedEventHandler(this.OnClick_info);

                    #line default
                    #line hidden
                    return;
                case 11:
                    this.arrow = ((System.Windows.Controls.Button)(target));

                    #line 484 "Window1.xaml"
                    this.arrow.Click += new System.Windows.RoutedEventHandler(this.OnProfileSettingClick);

                    #line default
                    #line hidden
                    return;
                case 12:
                    this.arrow_close = ((System.Windows.Controls.Button)(target));

                    #line 492 "Window1.xaml"
                    this.arrow_close.Click += new System.Windows.RoutedEventHandler(this.OnProfileSettingClick);

                    #line default
                    #line hidden
                    return;
                case 13:
                    this.profile_menu = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 14:
                    this.mode_optimized = ((System.Windows.Controls.Button)(target));

                    #line 500 "Window1.xaml"
                    this.mode_optimized.Click += new System.Windows.RoutedEventHandler(this.OnProfileSelect);

                    #line default
                    #line hidden
                    return;
                case 15:
                    this.mode_gamer = ((System.Windows.Controls.Button)(target));

                    #line 503 "Window1.xaml"
                    this.mode_gamer.Click += new System.Windows.RoutedEventHandler(this.OnProfileSelect);

                    #line default
                    #line hidden
                    return;
                case 16:
                    this.mode_standard = ((System.Windows.Controls.Button)(target));

                    #line 506 "Window1.xaml"
                    this.mode_standard.Click += new System.Windows.RoutedEventHandler(this.OnProfileSelect);

                    #line default
                    #line hidden
                    return;
                case 17:
                    this.mode_power = ((System.Windows.Controls.Button)(target));

                    #line 509 "Window1.xaml"
                    this.mode_power.Click += new System.Windows.RoutedEventHandler(this.OnProfileSelect);

                    #line default
                    #line hidden
                    return;
                case 18:
                    this.mode_Setting = ((System.Windows.Controls.Button)(target));

                    #line 512 "Window1.xaml"
                    this.mode_Setting.Click += new System.Windows.RoutedEventHandler(this.OnProfileSelect);

                    #line default
                    #line hidden
                    return;
                case 19:
                    this.select_mode = ((System.Windows.Controls.Grid)(target));
                    return;
                case 20:
                    this.mbar = ((System.Windows.Controls.Image)(target));
                    return;
                case 21:
                    this.s1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 22:
                    this.s2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 23:
                    this.information_menu = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 24:
                    this.mode_GPU = ((System.Windows.Controls.Button)(target));

                    #line 555 "Window1.xaml"
                    this.mode_GPU.Click += new System.Windows.RoutedEventHandler(this.OnInfoSelect);

                    #line default
                    #line hidden
                    return;
                case 25:
                    this.mode_Memory = ((System.Windows.Controls.Button)(target));

                    #line 558 "Window1.xaml"
                    this.mode_Memory.Click += new System.Windows.RoutedEventHandler(this.OnInfoSelect);

                    #line default
                    #line hidden
                    return;
                case 26:
                    this.mode_System = ((System.Windows.Controls.Button)(target));

                    #line 561 "Window1.xaml"
                    this.mode_System.Click += new System.Windows.RoutedEventHandler(this.OnInfoSelect);

                    #line default
                    #line hidden
                    return;
                case 27:
                    this.mode_UserDefined = ((System.Windows.Controls.Button)(target));

                    #line 564 "Window1.xaml"
                    this.mode_UserDefined.Click += new System.Windows.RoutedEventHandler(this.OnInfoSelect);

                    #line default
                    #line hidden
                    return;
                case 28:
                    this.configuration_menu = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 29:
                    this.mode_setting_C = ((System.Windows.Controls.Button)(target));

                    #line 605 "Window1.xaml"
                    this.mode_setting_C.Click += new System.Windows.RoutedEventHandler(this.OnConfigSelect);

                    #line default
                    #line hidden
                    return;
                case 30:
                    this.mode_warn_C = ((System.Windows.Controls.Button)(target));

                    #line 608 "Window1.xaml"
                    this.mode_warn_C.Click += new System.Windows.RoutedEventHandler(this.OnConfigSelect);

                    #line default
                    #line hidden
                    return;
                case 31:
                    this.mode_about_C = ((System.Windows.Controls.Button)(target));

                    #line 611 "Window1.xaml"
                    this.mode_about_C.Click += new System.Windows.RoutedEventHandler(this.OnConfigSelect);

                    #line default
                    #line hidden
                    return;
                case 32:
                    this.profile_infoboard = ((System.Windows.Controls.Grid)(target));
                    this.profile_infoboard.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectedFanControlMode);
                    return;
                case 33:
                    this.content1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 34:
                    this.confirm = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 35:
                    this.line1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 36:
                    this.line2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 37:
                    this.b_save = ((System.Windows.Controls.Button)(target));

                    #line 648 "Window1.xaml"
                    this.b_save.Click += new System.Windows.RoutedEventHandler(this.OnSave_UserDefinedData);

                    #line default
                    #line hidden
                    return;
                case 38:
                    this.b_apply = ((System.Windows.Controls.Button)(target));

                    #line 651 "Window1.xaml"
                    this.b_apply.Click += new System.Windows.RoutedEventHandler(this.OnApplyUserDefinedSetting);

                    #line default
                    #line hidden
                    return;
                case 39:
                    this.b_cancel = ((System.Windows.Controls.Button)(target));

                    #line 654 "Window1.xaml"
                    this.b_cancel.Click += new System.Windows.RoutedEventHandler(this.OnCancelClick_UserDefine);

                    #line default
                    #line hidden
                    return;
                case 40:
                    this.UserDefined_Setting = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 41:
                    this.set = ((System.Windows.Controls.Image)(target));
                    return;
                case 42:
                    this.selectbar_UserDefined_BaseMode = ((System.Windows.Controls.Button)(target));

                    #line 662 "Window1.xaml"
                    this.selectbar_UserDefined_BaseMode.Click += new System.Windows.RoutedEventHandler(this.On_SelectBaseOnMode_Click);

                    #line default
                    #line hidden

                    #line 663 "Window1.xaml"
                    this.selectbar_UserDefined_BaseMode.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus_ListMode);

                    #line default
                    #line hidden
                    return;
                case 43:
                    this.radiobar_UserDefined_1 = ((System.Windows.Controls.Grid)(target));

                    #line 666 "Window1.xaml"
                    this.radiobar_UserDefined_1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelecting_UserDefined);

                    #line default
                    #line hidden
                    return;
                case 44:
                    this.v = ((System.Windows.Controls.Image)(target));
                    return;
                case 45:
                    this.x = ((System.Windows.Controls.Image)(target));
                    return;
                case 46:
                    this.radiobar_UserDefined_1_Text = ((System.Windows.Controls.Button)(target));

                    #line 675 "Window1.xaml"
                    this.radiobar_UserDefined_1_Text.Click += new System.Windows.RoutedEventHandler(this.OnChangeName);

                    #line default
                    #line hidden
                    return;
                case 47:
                    this.radiobar_UserDefined_2 = ((System.Windows.Controls.Grid)(target));

                    #line 684 "Window1.xaml"
                    this.radiobar_UserDefined_2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelecting_UserDefined);

                    #line default
                    #line hidden
                    return;
                case 48:
                    this.v1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 49:
                    this.x1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 50:
                    this.radiobar_UserDefined_2_Text = ((System.Windows.Controls.Button)(target));

                    #line 693 "Window1.xaml"
                    this.radiobar_UserDefined_2_Text.Click += new System.Windows.RoutedEventHandler(this.OnChangeName);

                    #line default
                    #line hidden
                    return;
                case 51:
                    this.radiobar_UserDefined_3 = ((System.Windows.Controls.Grid)(target));

                    #line 700 "Window1.xaml"
                    this.radiobar_UserDefined_3.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelecting_UserDefined);

                    #line default
                    #line hidden
                    return;
                case 52:
                    this.v2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 53:
                    this.x2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 54:
                    this.radiobar_UserDefined_3_Text = ((System.Windows.Controls.Button)(target));

                    #line 709 "Window1.xaml"
                    this.radiobar_UserDefined_3_Text.Click += new System.Windows.RoutedEventHandler(this.OnChangeName);

                    #line default
                    #line hidden
                    return;
                case 55:
                    this.Input_UserDefined1 = ((System.Windows.Controls.TextBox)(target));

                    #line 716 "Window1.xaml"
                    this.Input_UserDefined1.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnText_LostFocus);

                    #line default
                    #line hidden
                    return;
                case 56:
                    this.List_All_Mode = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 57:
                    this.ListLevel_O = ((System.Windows.Controls.Button)(target));

                    #line 725 "Window1.xaml"
                    this.ListLevel_O.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListModeButton);

                    #line default
                    #line hidden
                    return;
                case 58:
                    this.ListLevel_G = ((System.Windows.Controls.Button)(target));

                    #line 726 "Window1.xaml"
                    this.ListLevel_G.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListModeButton);

                    #line default
                    #line hidden
                    return;
                case 59:
                    this.ListLevel_D = ((System.Windows.Controls.Button)(target));

                    #line 727 "Window1.xaml"
                    this.ListLevel_D.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListModeButton);

                    #line default
                    #line hidden
                    return;
                case 60:
                    this.ListLevel_P = ((System.Windows.Controls.Button)(target));

                    #line 728 "Window1.xaml"
                    this.ListLevel_P.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListModeButton);

                    #line default
                    #line hidden
                    return;
                case 61:
                    this.Input_UserDefined2 = ((System.Windows.Controls.TextBox)(target));

                    #line 730 "Window1.xaml"
                    this.Input_UserDefined2.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnText_LostFocus);

                    #line default
                    #line hidden
                    return;
                case 62:
                    this.Input_UserDefined3 = ((System.Windows.Controls.TextBox)(target));

                    #line 734 "Window1.xaml"
                    this.Input_UserDefined3.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnText_LostFocus);

                    #line default
                    #line hidden
                    return;
                case 63:
                    this.Clock_Setting = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 64:
                    this.line = ((System.Windows.Controls.Image)(target));
                    return;
                case 65:
                    this.clock1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 66:
                    this.Clock_GPU_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 67:
                    this.bar3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 68:
                    this.RepButton_Clock_GPU = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 746 "Window1.xaml"
                    this.RepButton_Clock_GPU.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClock_RepClick_First);

                    #line default
                    #line hidden

                    #line 753 "Window1.xaml"
                    this.RepButton_Clock_GPU.Click += new System.Windows.RoutedEventHandler(this.OnClock_RepClick);

                    #line default
                    #line hidden
                    return;
                case 69:
                    this.Clock_GPU_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 757 "Window1.xaml"
                    this.Clock_GPU_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 758 "Window1.xaml"
                    this.Clock_GPU_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 70:
                    this.Clock_Mem_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 71:
                    this.bar1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 72:
                    this.RepButton_Clock_Mem = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 766 "Window1.xaml"
                    this.RepButton_Clock_Mem.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClock_RepClick_First);

                    #line default
                    #line hidden

                    #line 773 "Window1.xaml"
                    this.RepButton_Clock_Mem.Click += new System.Windows.RoutedEventHandler(this.OnClock_RepClick);

                    #line default
                    #line hidden
                    return;
                case 73:
                    this.Clock_Mem_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 777 "Window1.xaml"
                    this.Clock_Mem_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 778 "Window1.xaml"
                    this.Clock_Mem_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 74:
                    this.Clock_Shader_Setting = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 75:
                    this.Clock_Shader_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 76:
                    this.bar2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 77:
                    this.RepButton_Clock_Shader = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 786 "Window1.xaml"
                    this.RepButton_Clock_Shader.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClock_RepClick_First);

                    #line default
                    #line hidden

                    #line 793 "Window1.xaml"
                    this.RepButton_Clock_Shader.Click += new System.Windows.RoutedEventHandler(this.OnClock_RepClick);

                    #line default
                    #line hidden
                    return;
                case 78:
                    this.Clock_Shader_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 797 "Window1.xaml"
                    this.Clock_Shader_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 798 "Window1.xaml"
                    this.Clock_Shader_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 79:
                    this.Voltage_Setting = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 80:
                    this.line_1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 81:
                    this.vol = ((System.Windows.Controls.Image)(target));
                    return;
                case 82:
                    this.Voltage_GPU_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 83:
                    this.bar4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 84:
                    this.RepButton_Voltage_GPU = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 818 "Window1.xaml"
                    this.RepButton_Voltage_GPU.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnVoltage_RepClick_First);

                    #line default
                    #line hidden

                    #line 825 "Window1.xaml"
                    this.RepButton_Voltage_GPU.Click += new System.Windows.RoutedEventHandler(this.OnVoltage_RepClick);

                    #line default
                    #line hidden
                    return;
                case 85:
                    this.Voltage_GPU_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 829 "Window1.xaml"
                    this.Voltage_GPU_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 830 "Window1.xaml"
                    this.Voltage_GPU_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnVoltage_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 86:
                    this.Voltage_Memory_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 87:
                    this.bar5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 88:
                    this.RepButton_Voltage_Memory = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 838 "Window1.xaml"
                    this.RepButton_Voltage_Memory.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnVoltage_RepClick_First);

                    #line default
                    #line hidden

                    #line 845 "Window1.xaml"
                    this.RepButton_Voltage_Memory.Click += new System.Windows.RoutedEventHandler(this.OnVoltage_RepClick);

                    #line default
                    #line hidden
                    return;
                case 89:
                    this.Voltage_Mem_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 849 "Window1.xaml"
                    this.Voltage_Mem_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 850 "Window1.xaml"
                    this.Voltage_Mem_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnVoltage_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 90:
                    this.FanSpeed_Setting = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 91:
                    this.line_2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 92:
                    this.fan = ((System.Windows.Controls.Image)(target));
                    return;
                case 93:
                    this.User_FanSpeed_Title = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 94:
                    this.radiobar_FanSpeed_M = ((System.Windows.Controls.Grid)(target));

                    #line 865 "Window1.xaml"
                    this.radiobar_FanSpeed_M.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectedFanControlMode);

                    #line default
                    #line hidden
                    return;
                case 95:
                    this.v3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 96:
                    this.x3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 97:
                    this.radiobar_FanSpeed_A = ((System.Windows.Controls.Grid)(target));

                    #line 871 "Window1.xaml"
                    this.radiobar_FanSpeed_A.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectedFanControlMode);

                    #line default
                    #line hidden
                    return;
                case 98:
                    this.v4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 99:
                    this.x4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 100:
                    this.radiobar_FanSpeed_T = ((System.Windows.Controls.Grid)(target));

                    #line 879 "Window1.xaml"
                    this.radiobar_FanSpeed_T.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectedFanControlMode);

                    #line default
                    #line hidden
                    return;
                case 101:
                    this.v5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 102:
                    this.x5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 103:
                    this.FanSpeed_Manual_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 104:
                    this.bar6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 105:
                    this.RepButton_FanM = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 894 "Window1.xaml"
                    this.RepButton_FanM.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnFanM_RepClick_First);

                    #line default
                    #line hidden

                    #line 901 "Window1.xaml"
                    this.RepButton_FanM.Click += new System.Windows.RoutedEventHandler(this.OnFanM_RepClick);

                    #line default
                    #line hidden
                    return;
                case 106:
                    this.FanSpeed_Manual_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 906 "Window1.xaml"
                    this.FanSpeed_Manual_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 907 "Window1.xaml"
                    this.FanSpeed_Manual_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnFanM_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 107:
                    this.FanSpeed_Temperature_T3_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 108:
                    this.bar8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 109:
                    this.RepButton_FanT3 = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 928 "Window1.xaml"
                    this.RepButton_FanT3.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnFanT_RepClick_First);

                    #line default
                    #line hidden

                    #line 935 "Window1.xaml"
                    this.RepButton_FanT3.Click += new System.Windows.RoutedEventHandler(this.OnFanT_RepClick);

                    #line default
                    #line hidden
                    return;
                case 110:
                    this.FanSpeed_Temperature_T3_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 939 "Window1.xaml"
                    this.FanSpeed_Temperature_T3_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 940 "Window1.xaml"
                    this.FanSpeed_Temperature_T3_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnFanT_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 111:
                    this.FanSpeed_Temperature_T2_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 112:
                    this.bar7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 113:
                    this.RepButton_FanT2 = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 948 "Window1.xaml"
                    this.RepButton_FanT2.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnFanT_RepClick_First);

                    #line default
                    #line hidden

                    #line 955 "Window1.xaml"
                    this.RepButton_FanT2.Click += new System.Windows.RoutedEventHandler(this.OnFanT_RepClick);

                    #line default
                    #line hidden
                    return;
                case 114:
                    this.FanSpeed_Temperature_T2_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 959 "Window1.xaml"
                    this.FanSpeed_Temperature_T2_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 960 "Window1.xaml"
                    this.FanSpeed_Temperature_T2_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnFanT_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 115:
                    this.FanSpeed_Temperature_T1_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 116:
                    this.bar9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 117:
                    this.RepButton_FanT1 = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 968 "Window1.xaml"
                    this.RepButton_FanT1.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnFanT_RepClick_First);

                    #line default
                    #line hidden

                    #line 975 "Window1.xaml"
                    this.RepButton_FanT1.Click += new System.Windows.RoutedEventHandler(this.OnFanT_RepClick);

                    #line default
                    #line hidden
                    return;
                case 118:
                    this.FanSpeed_Temperature_T1_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 979 "Window1.xaml"
                    this.FanSpeed_Temperature_T1_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 980 "Window1.xaml"
                    this.FanSpeed_Temperature_T1_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnFanT_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 119:
                    this.FanSpeed_Temperature_T0_SliderSet = ((System.Windows.Controls.Grid)(target));
                    return;
                case 120:
                    this.bar10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 121:
                    this.RepButton_FanT0 = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 988 "Window1.xaml"
                    this.RepButton_FanT0.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnFanT_RepClick_First);

                    #line default
                    #line hidden

                    #line 993 "Window1.xaml"
                    this.RepButton_FanT0.Click += new System.Windows.RoutedEventHandler(this.OnFanT_RepClick);

                    #line default
                    #line hidden
                    return;
                case 122:
                    this.FanSpeed_Temperature_T0_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 997 "Window1.xaml"
                    this.FanSpeed_Temperature_T0_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 998 "Window1.xaml"
                    this.FanSpeed_Temperature_T0_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnFanT_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 123:
                    this.FanSpeed_Temperature_T3_FanValue = ((System.Windows.Controls.Button)(target));

                    #line 1010 "Window1.xaml"
                    this.FanSpeed_Temperature_T3_FanValue.Click += new System.Windows.RoutedEventHandler(this.OnEditFanValue);

                    #line default
                    #line hidden
                    return;
                case 124:
                    this.FanSpeed_Temperature_T2_FanValue = ((System.Windows.Controls.Button)(target));

                    #line 1016 "Window1.xaml"
                    this.FanSpeed_Temperature_T2_FanValue.Click += new System.Windows.RoutedEventHandler(this.OnEditFanValue);

                    #line default
                    #line hidden
                    return;
                case 125:
                    this.FanSpeed_Temperature_T1_FanValue = ((System.Windows.Controls.Button)(target));

                    #line 1022 "Window1.xaml"
                    this.FanSpeed_Temperature_T1_FanValue.Click += new System.Windows.RoutedEventHandler(this.OnEditFanValue);

                    #line default
                    #line hidden
                    return;
                case 126:
                    this.FanSpeed_Temperature_T0_FanValue = ((System.Windows.Controls.Button)(target));

                    #line 1028 "Window1.xaml"
                    this.FanSpeed_Temperature_T0_FanValue.Click += new System.Windows.RoutedEventHandler(this.OnEditFanValue);

                    #line default
                    #line hidden
                    return;
                case 127:
                    this.Edit_T3 = ((System.Windows.Controls.TextBox)(target));

                    #line 1033 "Window1.xaml"
                    this.Edit_T3.KeyDown += new System.Windows.Input.KeyEventHandler(this.OnTextKeyDown);

                    #line default
                    #line hidden

                    #line 1036 "Window1.xaml"
                    this.Edit_T3.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnFanSpeedEditLostFocus);

                    #line default
                    #line hidden
                    return;
                case 128:
                    this.Edit_T2 = ((System.Windows.Controls.TextBox)(target));

                    #line 1038 "Window1.xaml"
                    this.Edit_T2.KeyDown += new System.Windows.Input.KeyEventHandler(this.OnTextKeyDown);

                    #line default
                    #line hidden

                    #line 1041 "Window1.xaml"
                    this.Edit_T2.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnFanSpeedEditLostFocus);

                    #line default
                    #line hidden
                    return;
                case 129:
                    this.Edit_T1 = ((System.Windows.Controls.TextBox)(target));

                    #line 1043 "Window1.xaml"
                    this.Edit_T1.KeyDown += new System.Windows.Input.KeyEventHandler(this.OnTextKeyDown);

                    #line default
                    #line hidden

                    #line 1046 "Window1.xaml"
                    this.Edit_T1.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnFanSpeedEditLostFocus);

                    #line default
                    #line hidden
                    return;
                case 130:
                    this.Edit_T0 = ((System.Windows.Controls.TextBox)(target));

                    #line 1048 "Window1.xaml"
                    this.Edit_T0.KeyDown += new System.Windows.Input.KeyEventHandler(this.OnTextKeyDown);

                    #line default
                    #line hidden

                    #line 1051 "Window1.xaml"
                    this.Edit_T0.MouseLeave += new System.Windows.Input.MouseEventHandler(this.OnFanSpeedEditLostFocus);

                    #line default
                    #line hidden
                    return;
                case 131:
                    this.arrow_down = ((System.Windows.Controls.Button)(target));

                    #line 1020 "Window1.xaml"
                    this.arrow_down.Click += new System.Windows.RoutedEventHandler(this.OnSelectDifferentFan);

                    #line default
                    #line hidden
                    return;
                case 132:
                    this.arrow_up = ((System.Windows.Controls.Button)(target));

                    #line 1021 "Window1.xaml"
                    this.arrow_up.Click += new System.Windows.RoutedEventHandler(this.OnSelectDifferentFan);

                    #line default
                    #line hidden
                    return;
                case 133:
                    this.Show_LevelButton = ((System.Windows.Controls.Button)(target));

                    #line 1065 "Window1.xaml"
                    this.Show_LevelButton.Click += new System.Windows.RoutedEventHandler(this.On_SelectLevel_Click);

                    #line default
                    #line hidden

                    #line 1066 "Window1.xaml"
                    this.Show_LevelButton.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus_List);

                    #line default
                    #line hidden
                    return;
                case 134:
                    this.profile_title = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 135:
                    this.List_All_Level = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 136:
                    this.ListLevel_2D = ((System.Windows.Controls.Button)(target));

                    #line 1076 "Window1.xaml"
                    this.ListLevel_2D.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListLevelButton);

                    #line default
                    #line hidden
                    return;
                case 137:
                    this.ListLevel_3D = ((System.Windows.Controls.Button)(target));

                    #line 1077 "Window1.xaml"
                    this.ListLevel_3D.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListLevelButton);

                    #line default
                    #line hidden
                    return;
                case 138:
                    this.profile_infoboard_default = ((System.Windows.Controls.Grid)(target));
                    return;
                case 139:
                    this.content2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 140:
                    this.clock2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 141:
                    this.clock3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 142:
                    this.barset_1_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 143:
                    this.bar11 = ((System.Windows.Controls.Image)(target));
                    return;
                case 144:
                    this.barset15 = ((System.Windows.Controls.Button)(target));
                    return;
                case 145:
                    this.barset_2_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 146:
                    this.bar12 = ((System.Windows.Controls.Image)(target));
                    return;
                case 147:
                    this.barset16 = ((System.Windows.Controls.Button)(target));
                    return;
                case 148:
                    this.Clock_Shader_Default = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 149:
                    this.barset_3_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 150:
                    this.bar13 = ((System.Windows.Controls.Image)(target));
                    return;
                case 151:
                    this.barset17 = ((System.Windows.Controls.Button)(target));
                    return;
                case 152:
                    this.voltage1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 153:
                    this.line_3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 154:
                    this.vol1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 155:
                    this.barset_03_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 156:
                    this.bar14 = ((System.Windows.Controls.Image)(target));
                    return;
                case 157:
                    this.barset18 = ((System.Windows.Controls.Button)(target));
                    return;
                case 158:
                    this.barset_02_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 159:
                    this.bar15 = ((System.Windows.Controls.Image)(target));
                    return;
                case 160:
                    this.barset19 = ((System.Windows.Controls.Button)(target));
                    return;
                case 161:
                    this.fanspeed1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 162:
                    this.line_4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 163:
                    this.fan1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 164:
                    this.FanSpeed_Title_D = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 165:
                    this.radiobar_6 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 166:
                    this.v6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 167:
                    this.x6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 168:
                    this.d6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 169:
                    this.radiobar_7 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 170:
                    this.v7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 171:
                    this.x7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 172:
                    this.d7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 173:
                    this.radiobar_8 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 174:
                    this.v8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 175:
                    this.x8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 176:
                    this.d8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 177:
                    this.FanSpeed_Manual_SliderSet_D = ((System.Windows.Controls.Grid)(target));
                    return;
                case 178:
                    this.bar16 = ((System.Windows.Controls.Image)(target));
                    return;
                case 179:
                    this.FanSpeed_Manual_SliderThumb_D = ((System.Windows.Controls.Button)(target));
                    return;
                case 180:
                    this.barset_5_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 181:
                    this.bar17 = ((System.Windows.Controls.Image)(target));
                    return;
                case 182:
                    this.barset21 = ((System.Windows.Controls.Button)(target));
                    return;
                case 183:
                    this.barset_6_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 184:
                    this.bar18 = ((System.Windows.Controls.Image)(target));
                    return;
                case 185:
                    this.barset22 = ((System.Windows.Controls.Button)(target));
                    return;
                case 186:
                    this.barset_7_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 187:
                    this.bar19 = ((System.Windows.Controls.Image)(target));
                    return;
                case 188:
                    this.barset23 = ((System.Windows.Controls.Button)(target));
                    return;
                case 189:
                    this.barset_8_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 190:
                    this.bar20 = ((System.Windows.Controls.Image)(target));
                    return;
                case 191:
                    this.barset24 = ((System.Windows.Controls.Button)(target));
                    return;
                case 192:
                    this.barset25 = ((System.Windows.Controls.Button)(target));
                    return;
                case 193:
                    this.barset26 = ((System.Windows.Controls.Button)(target));
                    return;
                case 194:
                    this.barset27 = ((System.Windows.Controls.Button)(target));
                    return;
                case 195:
                    this.barset28 = ((System.Windows.Controls.Button)(target));
                    return;
                case 196:
                    this.arrow_down_D = ((System.Windows.Controls.Button)(target));

                    #line 1784 "Window1.xaml"
                    this.arrow_down_D.Click += new System.Windows.RoutedEventHandler(this.OnShowDifferentFan);

                    #line default
                    #line hidden
                    return;
                case 197:
                    this.arrow_up_D = ((System.Windows.Controls.Button)(target));

                    #line 1785 "Window1.xaml"
                    this.arrow_up_D.Click += new System.Windows.RoutedEventHandler(this.OnShowDifferentFan);

                    #line default
                    #line hidden
                    return;
                case 198:
                    this.user = ((System.Windows.Controls.Button)(target));

                    #line 1829 "Window1.xaml"
                    this.user.Click += new System.Windows.RoutedEventHandler(this.OnSelectShowUserDefined);

                    #line default
                    #line hidden
                    return;
                case 199:
                    this.Show_LevelButton_Default = ((System.Windows.Controls.Button)(target));

                    #line 1835 "Window1.xaml"
                    this.Show_LevelButton_Default.Click += new System.Windows.RoutedEventHandler(this.On_SelectLevel_Click);

                    #line default
                    #line hidden

                    #line 1836 "Window1.xaml"
                    this.Show_LevelButton_Default.LostFocus += new System.Windows.RoutedEventHandler(this.OnLostFocus_List);

                    #line default
                    #line hidden
                    return;
                case 200:
                    this.List_All_Level_Default = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 201:
                    this.ListLevel_2D_D = ((System.Windows.Controls.Button)(target));

                    #line 1845 "Window1.xaml"
                    this.ListLevel_2D_D.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListLevelButton);

                    #line default
                    #line hidden
                    return;
                case 202:
                    this.ListLevel_3D_D = ((System.Windows.Controls.Button)(target));

                    #line 1846 "Window1.xaml"
                    this.ListLevel_3D_D.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListLevelButton);

                    #line default
                    #line hidden
                    return;
                case 203:
                    this.profile_default_title = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 204:
                    this.confirm1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 205:
                    this.line3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 206:
                    this.line4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 207:
                    this.b_save1 = ((System.Windows.Controls.Button)(target));
                    return;
                case 208:
                    this.b_apply1 = ((System.Windows.Controls.Button)(target));
                    return;
                case 209:
                    this.b_cancel1 = ((System.Windows.Controls.Button)(target));

                    #line 1867 "Window1.xaml"
                    this.b_cancel1.Click += new System.Windows.RoutedEventHandler(this.OnClick_UserDefine);

                    #line default
                    #line hidden
                    return;
                case 210:
                    this.Model_Name_Profile = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 211:
                    this.Information_infoboard_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 212:
                    this.content3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 213:
                    this.arrow_r_1 = ((System.Windows.Controls.Button)(target));

                    #line 1880 "Window1.xaml"
                    this.arrow_r_1.Click += new System.Windows.RoutedEventHandler(this.OnChangeListData);

                    #line default
                    #line hidden
                    return;
                case 214:
                    this.arrow_l_1 = ((System.Windows.Controls.Button)(target));

                    #line 1883 "Window1.xaml"
                    this.arrow_l_1.Click += new System.Windows.RoutedEventHandler(this.OnChangeListData);

                    #line default
                    #line hidden
                    return;
                case 215:
                    this.confirm_Copy = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 216:
                    this.line5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 217:
                    this.line6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 218:
                    this.b_save2 = ((System.Windows.Controls.Button)(target));
                    return;
                case 219:
                    this.b_apply2 = ((System.Windows.Controls.Button)(target));
                    return;
                case 220:
                    this.b_cancel2 = ((System.Windows.Controls.Button)(target));
                    return;
                case 221:
                    this.Model_Name_Info_User = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 222:
                    this.Information_List_Canvas = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 223:
                    this.Clock = ((System.Windows.Controls.Canvas)(target));

                    #line 1950 "Window1.xaml"
                    this.Clock.DragEnter += new System.Windows.DragEventHandler(this.OnDragEnter);

                    #line default
                    #line hidden

                    #line 1951 "Window1.xaml"
                    this.Clock.Drop += new System.Windows.DragEventHandler(this.OnDrag);

                    #line default
                    #line hidden

                    #line 1954 "Window1.xaml"
                    this.Clock.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnMouseLDown);

                    #line default
                    #line hidden
                    return;
                case 224:
                    this.line_8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 225:
                    this.Clock_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 226:
                    this.ball3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 227:
                    this._30 = ((System.Windows.Controls.Image)(target));
                    return;
                case 228:
                    this.n30 = ((System.Windows.Controls.Image)(target));
                    return;
                case 229:
                    this.color_ball3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 230:
                    this._31 = ((System.Windows.Controls.Image)(target));
                    return;
                case 231:
                    this.n31 = ((System.Windows.Controls.Image)(target));
                    return;
                case 232:
                    this.Clock_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 233:
                    this.Clock_Shader_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 234:
                    this.Clock_Shader_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 235:
                    this.ball_Copy15 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 236:
                    this._38 = ((System.Windows.Controls.Image)(target));
                    return;
                case 237:
                    this.n38 = ((System.Windows.Controls.Image)(target));
                    return;
                case 238:
                    this.color_ball_Copy15 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 239:
                    this._39 = ((System.Windows.Controls.Image)(target));
                    return;
                case 240:
                    this.n39 = ((System.Windows.Controls.Image)(target));
                    return;
                case 241:
                    this.Clock_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 242:
                    this.Clock_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 243:
                    this.ball_Copy14 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 244:
                    this._36 = ((System.Windows.Controls.Image)(target));
                    return;
                case 245:
                    this.n36 = ((System.Windows.Controls.Image)(target));
                    return;
                case 246:
                    this.color_ball_Copy14 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 247:
                    this._37 = ((System.Windows.Controls.Image)(target));
                    return;
                case 248:
                    this.n37 = ((System.Windows.Controls.Image)(target));
                    return;
                case 249:
                    this.Clock_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 250:
                    this.fan5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 251:
                    this.Voltage = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 252:
                    this.line_7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 253:
                    this.Voltage_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 254:
                    this.ball2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 255:
                    this._20 = ((System.Windows.Controls.Image)(target));
                    return;
                case 256:
                    this.n20 = ((System.Windows.Controls.Image)(target));
                    return;
                case 257:
                    this.color_ball2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 258:
                    this._21 = ((System.Windows.Controls.Image)(target));
                    return;
                case 259:
                    this.n21 = ((System.Windows.Controls.Image)(target));
                    return;
                case 260:
                    this.Voltage_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 261:
                    this.Voltage_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 262:
                    this.Voltage_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 263:
                    this.ball_Copy10 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 264:
                    this._26 = ((System.Windows.Controls.Image)(target));
                    return;
                case 265:
                    this.n26 = ((System.Windows.Controls.Image)(target));
                    return;
                case 266:
                    this.color_ball_Copy10 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 267:
                    this._27 = ((System.Windows.Controls.Image)(target));
                    return;
                case 268:
                    this.n27 = ((System.Windows.Controls.Image)(target));
                    return;
                case 269:
                    this.Voltage_PCIE3_3V_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 270:
                    this.Voltage_PCIE3_3V_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 271:
                    this.ball_Copy9 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 272:
                    this._24 = ((System.Windows.Controls.Image)(target));
                    return;
                case 273:
                    this.n24 = ((System.Windows.Controls.Image)(target));
                    return;
                case 274:
                    this.color_ball_Copy9 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 275:
                    this._25 = ((System.Windows.Controls.Image)(target));
                    return;
                case 276:
                    this.n25 = ((System.Windows.Controls.Image)(target));
                    return;
                case 277:
                    this.Voltage_PCIE12V_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 278:
                    this.ball_Copy8 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 279:
                    this._22 = ((System.Windows.Controls.Image)(target));
                    return;
                case 280:
                    this.n22 = ((System.Windows.Controls.Image)(target));
                    return;
                case 281:
                    this.color_ball_Copy8 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 282:
                    this._23 = ((System.Windows.Controls.Image)(target));
                    return;
                case 283:
                    this.n23 = ((System.Windows.Controls.Image)(target));
                    return;
                case 284:
                    this.Voltage_PCIE12V_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 285:
                    this.Voltage_Title2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 286:
                    this.fan4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 287:
                    this.Temperature = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 288:
                    this.line_6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 289:
                    this.Unit___C = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 290:
                    this.Temperature_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 291:
                    this.fan3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 292:
                    this.Temperature_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 293:
                    this.ball1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 294:
                    this._10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 295:
                    this.n10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 296:
                    this.color_ball1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 297:
                    this._11 = ((System.Windows.Controls.Image)(target));
                    return;
                case 298:
                    this.n11 = ((System.Windows.Controls.Image)(target));
                    return;
                case 299:
                    this.Temperature_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 300:
                    this.Temperature_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 301:
                    this.Temperature_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 302:
                    this.ball_Copy6 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 303:
                    this._16 = ((System.Windows.Controls.Image)(target));
                    return;
                case 304:
                    this.n16 = ((System.Windows.Controls.Image)(target));
                    return;
                case 305:
                    this.color_ball_Copy6 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 306:
                    this._17 = ((System.Windows.Controls.Image)(target));
                    return;
                case 307:
                    this.n17 = ((System.Windows.Controls.Image)(target));
                    return;
                case 308:
                    this.Temperature_PowerArea_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 309:
                    this.Temperature_PowerArea_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 310:
                    this.ball_Copy5 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 311:
                    this._14 = ((System.Windows.Controls.Image)(target));
                    return;
                case 312:
                    this.n14 = ((System.Windows.Controls.Image)(target));
                    return;
                case 313:
                    this.color_ball_Copy5 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 314:
                    this._15 = ((System.Windows.Controls.Image)(target));
                    return;
                case 315:
                    this.n15 = ((System.Windows.Controls.Image)(target));
                    return;
                case 316:
                    this.Temperature_Ambient_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 317:
                    this.ball_Copy4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 318:
                    this._12 = ((System.Windows.Controls.Image)(target));
                    return;
                case 319:
                    this.n12 = ((System.Windows.Controls.Image)(target));
                    return;
                case 320:
                    this.color_ball_Copy4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 321:
                    this._13 = ((System.Windows.Controls.Image)(target));
                    return;
                case 322:
                    this.n13 = ((System.Windows.Controls.Image)(target));
                    return;
                case 323:
                    this.Temperature_Ambient_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 324:
                    this.fanspeed2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 325:
                    this.line_5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 326:
                    this.FanSpeed_Uint = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 327:
                    this.Fan_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 328:
                    this.fan2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 329:
                    this.FanSpeed_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 330:
                    this.ball = ((System.Windows.Controls.Grid)(target));
                    return;
                case 331:
                    this._0 = ((System.Windows.Controls.Image)(target));
                    return;
                case 332:
                    this.n1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 333:
                    this.color_ball = ((System.Windows.Controls.Grid)(target));
                    return;
                case 334:
                    this._5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 335:
                    this.n = ((System.Windows.Controls.Image)(target));
                    return;
                case 336:
                    this.FanSpeed_All_GPU_Name = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 337:
                    this.FanSpeed_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 338:
                    this.FanSpeed_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 339:
                    this.FanSpeed_All_Sub_Name = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 340:
                    this.FanSpeed_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 341:
                    this.ball_Copy28 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 342:
                    this._110 = ((System.Windows.Controls.Image)(target));
                    return;
                case 343:
                    this.n110 = ((System.Windows.Controls.Image)(target));
                    return;
                case 344:
                    this.color_ball_Copy28 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 345:
                    this._111 = ((System.Windows.Controls.Image)(target));
                    return;
                case 346:
                    this.n111 = ((System.Windows.Controls.Image)(target));
                    return;
                case 347:
                    this.Loading = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 348:
                    this.line_37 = ((System.Windows.Controls.Image)(target));
                    return;
                case 349:
                    this.Loading_Title3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 350:
                    this.fan19 = ((System.Windows.Controls.Image)(target));
                    return;
                case 351:
                    this.Loading_GPU_Set1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 352:
                    this.ball13 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 353:
                    this._112 = ((System.Windows.Controls.Image)(target));
                    return;
                case 354:
                    this.n112 = ((System.Windows.Controls.Image)(target));
                    return;
                case 355:
                    this.color_ball11 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 356:
                    this._113 = ((System.Windows.Controls.Image)(target));
                    return;
                case 357:
                    this.n113 = ((System.Windows.Controls.Image)(target));
                    return;
                case 358:
                    this.Loading_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 359:
                    this.Loading_Memory_Set1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 360:
                    this.Loading_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 361:
                    this.ball_Copy29 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 362:
                    this._114 = ((System.Windows.Controls.Image)(target));
                    return;
                case 363:
                    this.n114 = ((System.Windows.Controls.Image)(target));
                    return;
                case 364:
                    this.color_ball_Copy29 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 365:
                    this._115 = ((System.Windows.Controls.Image)(target));
                    return;
                case 366:
                    this.n115 = ((System.Windows.Controls.Image)(target));
                    return;
                case 367:
                    this.PowerConsumption = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 368:
                    this.line_39 = ((System.Windows.Controls.Image)(target));
                    return;
                case 369:
                    this.PowerConsumption_Title4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 370:
                    this.fan21 = ((System.Windows.Controls.Image)(target));
                    return;
                case 371:
                    this.PowerConsumption_GPU_Set1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 372:
                    this.ball14 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 373:
                    this._118 = ((System.Windows.Controls.Image)(target));
                    return;
                case 374:
                    this.n118 = ((System.Windows.Controls.Image)(target));
                    return;
                case 375:
                    this.color_ball12 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 376:
                    this._119 = ((System.Windows.Controls.Image)(target));
                    return;
                case 377:
                    this.n119 = ((System.Windows.Controls.Image)(target));
                    return;
                case 378:
                    this.PowerConsumption_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 379:
                    this.PowerConsumption_Memory_Set1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 380:
                    this.PowerConsumption_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 381:
                    this.ball_Copy31 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 382:
                    this._120 = ((System.Windows.Controls.Image)(target));
                    return;
                case 383:
                    this.n120 = ((System.Windows.Controls.Image)(target));
                    return;
                case 384:
                    this.color_ball_Copy31 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 385:
                    this._121 = ((System.Windows.Controls.Image)(target));
                    return;
                case 386:
                    this.n121 = ((System.Windows.Controls.Image)(target));
                    return;
                case 387:
                    this.PowerConsumption_Board_Set1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 388:
                    this.PowerConsumption_Board_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 389:
                    this.ball_Copy34 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 390:
                    this._122 = ((System.Windows.Controls.Image)(target));
                    return;
                case 391:
                    this.n122 = ((System.Windows.Controls.Image)(target));
                    return;
                case 392:
                    this.color_ball_Copy34 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 393:
                    this._123 = ((System.Windows.Controls.Image)(target));
                    return;
                case 394:
                    this.n123 = ((System.Windows.Controls.Image)(target));
                    return;
                case 395:
                    this.PowerPhase = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 396:
                    this.line_40 = ((System.Windows.Controls.Image)(target));
                    return;
                case 397:
                    this.PowerPhase_Title3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 398:
                    this.fan22 = ((System.Windows.Controls.Image)(target));
                    return;
                case 399:
                    this.PowerPhase_GPU_Set1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 400:
                    this.ball15 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 401:
                    this._124 = ((System.Windows.Controls.Image)(target));
                    return;
                case 402:
                    this.n124 = ((System.Windows.Controls.Image)(target));
                    return;
                case 403:
                    this.color_ball13 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 404:
                    this._125 = ((System.Windows.Controls.Image)(target));
                    return;
                case 405:
                    this.n125 = ((System.Windows.Controls.Image)(target));
                    return;
                case 406:
                    this.PowerPhase_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 407:
                    this.ball_PowerPhase_GPU_ALL_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 408:
                    this.n138 = ((System.Windows.Controls.Image)(target));
                    return;
                case 409:
                    this._138 = ((System.Windows.Controls.Image)(target));
                    return;
                case 410:
                    this.ball_PowerPhase_GPU_ALL_2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 411:
                    this.n139 = ((System.Windows.Controls.Image)(target));
                    return;
                case 412:
                    this._139 = ((System.Windows.Controls.Image)(target));
                    return;
                case 413:
                    this.ball_PowerPhase_GPU_ALL_3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 414:
                    this.n140 = ((System.Windows.Controls.Image)(target));
                    return;
                case 415:
                    this._140 = ((System.Windows.Controls.Image)(target));
                    return;
                case 416:
                    this.ball_PowerPhase_GPU_ALL_4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 417:
                    this.n141 = ((System.Windows.Controls.Image)(target));
                    return;
                case 418:
                    this._141 = ((System.Windows.Controls.Image)(target));
                    return;
                case 419:
                    this.PowerPhase_Memory_Set1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 420:
                    this.PowerPhase_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 421:
                    this.ball_Copy37 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 422:
                    this.n134 = ((System.Windows.Controls.Image)(target));
                    return;
                case 423:
                    this._134 = ((System.Windows.Controls.Image)(target));
                    return;
                case 424:
                    this.color_ball_Copy37 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 425:
                    this.n135 = ((System.Windows.Controls.Image)(target));
                    return;
                case 426:
                    this._135 = ((System.Windows.Controls.Image)(target));
                    return;
                case 427:
                    this.ball_PowerPhase_Memory_ALL_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 428:
                    this.n142 = ((System.Windows.Controls.Image)(target));
                    return;
                case 429:
                    this._142 = ((System.Windows.Controls.Image)(target));
                    return;
                case 430:
                    this.ball_PowerPhase_Memory_ALL_2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 431:
                    this.n143 = ((System.Windows.Controls.Image)(target));
                    return;
                case 432:
                    this._143 = ((System.Windows.Controls.Image)(target));
                    return;
                case 433:
                    this.ball_PowerPhase_Memory_ALL_3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 434:
                    this.n144 = ((System.Windows.Controls.Image)(target));
                    return;
                case 435:
                    this._144 = ((System.Windows.Controls.Image)(target));
                    return;
                case 436:
                    this.ball_PowerPhase_Memory_ALL_4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 437:
                    this.n145 = ((System.Windows.Controls.Image)(target));
                    return;
                case 438:
                    this._145 = ((System.Windows.Controls.Image)(target));
                    return;
                case 439:
                    this.Show_Card_all_1 = ((System.Windows.Controls.TextBlock)(target));

                    #line 3304 "Window1.xaml"
                    this.Show_Card_all_1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 440:
                    this.Show_Card_all_2 = ((System.Windows.Controls.TextBlock)(target));

                    #line 3306 "Window1.xaml"
                    this.Show_Card_all_2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 441:
                    this.Show_Card_all_3 = ((System.Windows.Controls.TextBlock)(target));

                    #line 3308 "Window1.xaml"
                    this.Show_Card_all_3.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 442:
                    this.Show_Card_all_4 = ((System.Windows.Controls.TextBlock)(target));

                    #line 3310 "Window1.xaml"
                    this.Show_Card_all_4.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 443:
                    this.Information_infoboard_2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 444:
                    this.content4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 445:
                    this.Loading_2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 446:
                    this.line_9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 447:
                    this.Loading_Title2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 448:
                    this.fan6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 449:
                    this.Loading_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 450:
                    this.ball4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 451:
                    this._1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 452:
                    this.n2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 453:
                    this.color_ball4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 454:
                    this._2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 455:
                    this.n3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 456:
                    this.barset39 = ((System.Windows.Controls.Button)(target));
                    return;
                case 457:
                    this.Loading_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 458:
                    this.barset40 = ((System.Windows.Controls.Button)(target));
                    return;
                case 459:
                    this.ball_Copy1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 460:
                    this._3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 461:
                    this.n4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 462:
                    this.color_ball_Copy1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 463:
                    this._4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 464:
                    this.n5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 465:
                    this.PowerConsumption_2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 466:
                    this.line_10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 467:
                    this.PowerConsumption_Title2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 468:
                    this.fan7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 469:
                    this.PowerConsumption_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 470:
                    this.ball5 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 471:
                    this._6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 472:
                    this.n6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 473:
                    this.color_ball5 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 474:
                    this._7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 475:
                    this.n7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 476:
                    this.barset41 = ((System.Windows.Controls.Button)(target));
                    return;
                case 477:
                    this.PowerConsumption_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 478:
                    this.barset42 = ((System.Windows.Controls.Button)(target));
                    return;
                case 479:
                    this.ball_Copy3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 480:
                    this._18 = ((System.Windows.Controls.Image)(target));
                    return;
                case 481:
                    this.n18 = ((System.Windows.Controls.Image)(target));
                    return;
                case 482:
                    this.color_ball_Copy3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 483:
                    this._19 = ((System.Windows.Controls.Image)(target));
                    return;
                case 484:
                    this.n19 = ((System.Windows.Controls.Image)(target));
                    return;
                case 485:
                    this.PowerConsumption_Board_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 486:
                    this.barset43 = ((System.Windows.Controls.Button)(target));
                    return;
                case 487:
                    this.ball_Copy2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 488:
                    this._8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 489:
                    this.n8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 490:
                    this.color_ball_Copy2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 491:
                    this._9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 492:
                    this.n9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 493:
                    this.PowerPhase_2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 494:
                    this.line_11 = ((System.Windows.Controls.Image)(target));
                    return;
                case 495:
                    this.PowerPhase_Title2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 496:
                    this.fan8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 497:
                    this.PowerPhase_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 498:
                    this.ball6 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 499:
                    this._28 = ((System.Windows.Controls.Image)(target));
                    return;
                case 500:
                    this.n28 = ((System.Windows.Controls.Image)(target));
                    return;
                case 501:
                    this.color_ball6 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 502:
                    this._29 = ((System.Windows.Controls.Image)(target));
                    return;
                case 503:
                    this.n29 = ((System.Windows.Controls.Image)(target));
                    return;
                case 504:
                    this.barset44 = ((System.Windows.Controls.Button)(target));
                    return;
                case 505:
                    this.PowerPhase_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 506:
                    this.barset45 = ((System.Windows.Controls.Button)(target));
                    return;
                case 507:
                    this.ball_Copy7 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 508:
                    this._32 = ((System.Windows.Controls.Image)(target));
                    return;
                case 509:
                    this.n32 = ((System.Windows.Controls.Image)(target));
                    return;
                case 510:
                    this.color_ball_Copy7 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 511:
                    this._33 = ((System.Windows.Controls.Image)(target));
                    return;
                case 512:
                    this.n33 = ((System.Windows.Controls.Image)(target));
                    return;
                case 513:
                    this.confirm_Copy1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 514:
                    this.line7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 515:
                    this.line8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 516:
                    this.b_save3 = ((System.Windows.Controls.Button)(target));
                    return;
                case 517:
                    this.b_apply3 = ((System.Windows.Controls.Button)(target));
                    return;
                case 518:
                    this.b_cancel3 = ((System.Windows.Controls.Button)(target));
                    return;
                case 519:
                    this.Information_infoboard_all = ((System.Windows.Controls.Grid)(target));
                    return;
                case 520:
                    this.content5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 521:
                    this.fanspeed3 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 522:
                    this.line_12 = ((System.Windows.Controls.Image)(target));
                    return;
                case 523:
                    this.fan9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 524:
                    this.ball7 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 525:
                    this._34 = ((System.Windows.Controls.Image)(target));
                    return;
                case 526:
                    this.n34 = ((System.Windows.Controls.Image)(target));
                    return;
                case 527:
                    this.color_ball7 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 528:
                    this._35 = ((System.Windows.Controls.Image)(target));
                    return;
                case 529:
                    this.n35 = ((System.Windows.Controls.Image)(target));
                    return;
                case 530:
                    this.barset46 = ((System.Windows.Controls.Button)(target));
                    return;
                case 531:
                    this.barset47 = ((System.Windows.Controls.Button)(target));
                    return;
                case 532:
                    this.barset48 = ((System.Windows.Controls.Button)(target));
                    return;
                case 533:
                    this.barset49 = ((System.Windows.Controls.Button)(target));
                    return;
                case 534:
                    this.ball_Copy = ((System.Windows.Controls.Grid)(target));
                    return;
                case 535:
                    this._40 = ((System.Windows.Controls.Image)(target));
                    return;
                case 536:
                    this.n40 = ((System.Windows.Controls.Image)(target));
                    return;
                case 537:
                    this.color_ball_Copy = ((System.Windows.Controls.Grid)(target));
                    return;
                case 538:
                    this._41 = ((System.Windows.Controls.Image)(target));
                    return;
                case 539:
                    this.n41 = ((System.Windows.Controls.Image)(target));
                    return;
                case 540:
                    this.ball_Copy11 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 541:
                    this._42 = ((System.Windows.Controls.Image)(target));
                    return;
                case 542:
                    this.n42 = ((System.Windows.Controls.Image)(target));
                    return;
                case 543:
                    this.color_ball_Copy11 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 544:
                    this._43 = ((System.Windows.Controls.Image)(target));
                    return;
                case 545:
                    this.n43 = ((System.Windows.Controls.Image)(target));
                    return;
                case 546:
                    this.ball_Copy12 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 547:
                    this._44 = ((System.Windows.Controls.Image)(target));
                    return;
                case 548:
                    this.n44 = ((System.Windows.Controls.Image)(target));
                    return;
                case 549:
                    this.color_ball_Copy12 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 550:
                    this._45 = ((System.Windows.Controls.Image)(target));
                    return;
                case 551:
                    this.n45 = ((System.Windows.Controls.Image)(target));
                    return;
                case 552:
                    this.ball_Copy13 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 553:
                    this._46 = ((System.Windows.Controls.Image)(target));
                    return;
                case 554:
                    this.n46 = ((System.Windows.Controls.Image)(target));
                    return;
                case 555:
                    this.color_ball_Copy13 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 556:
                    this._47 = ((System.Windows.Controls.Image)(target));
                    return;
                case 557:
                    this.n47 = ((System.Windows.Controls.Image)(target));
                    return;
                case 558:
                    this.barset14_Copy = ((System.Windows.Controls.Button)(target));
                    return;
                case 559:
                    this.temperature1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 560:
                    this.line_13 = ((System.Windows.Controls.Image)(target));
                    return;
                case 561:
                    this.fan10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 562:
                    this.ball8 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 563:
                    this._48 = ((System.Windows.Controls.Image)(target));
                    return;
                case 564:
                    this.n48 = ((System.Windows.Controls.Image)(target));
                    return;
                case 565:
                    this.color_ball8 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 566:
                    this._49 = ((System.Windows.Controls.Image)(target));
                    return;
                case 567:
                    this.n49 = ((System.Windows.Controls.Image)(target));
                    return;
                case 568:
                    this.barset50 = ((System.Windows.Controls.Button)(target));
                    return;
                case 569:
                    this.barset51 = ((System.Windows.Controls.Button)(target));
                    return;
                case 570:
                    this.barset52 = ((System.Windows.Controls.Button)(target));
                    return;
                case 571:
                    this.barset53 = ((System.Windows.Controls.Button)(target));
                    return;
                case 572:
                    this.ball_Copy16 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 573:
                    this._50 = ((System.Windows.Controls.Image)(target));
                    return;
                case 574:
                    this.n50 = ((System.Windows.Controls.Image)(target));
                    return;
                case 575:
                    this.color_ball_Copy16 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 576:
                    this._51 = ((System.Windows.Controls.Image)(target));
                    return;
                case 577:
                    this.n51 = ((System.Windows.Controls.Image)(target));
                    return;
                case 578:
                    this.ball_Copy17 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 579:
                    this._52 = ((System.Windows.Controls.Image)(target));
                    return;
                case 580:
                    this.n52 = ((System.Windows.Controls.Image)(target));
                    return;
                case 581:
                    this.color_ball_Copy17 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 582:
                    this._53 = ((System.Windows.Controls.Image)(target));
                    return;
                case 583:
                    this.n53 = ((System.Windows.Controls.Image)(target));
                    return;
                case 584:
                    this.ball_Copy18 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 585:
                    this._54 = ((System.Windows.Controls.Image)(target));
                    return;
                case 586:
                    this.n54 = ((System.Windows.Controls.Image)(target));
                    return;
                case 587:
                    this.color_ball_Copy18 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 588:
                    this._55 = ((System.Windows.Controls.Image)(target));
                    return;
                case 589:
                    this.n55 = ((System.Windows.Controls.Image)(target));
                    return;
                case 590:
                    this.ball_Copy19 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 591:
                    this._56 = ((System.Windows.Controls.Image)(target));
                    return;
                case 592:
                    this.n56 = ((System.Windows.Controls.Image)(target));
                    return;
                case 593:
                    this.color_ball_Copy19 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 594:
                    this._57 = ((System.Windows.Controls.Image)(target));
                    return;
                case 595:
                    this.n57 = ((System.Windows.Controls.Image)(target));
                    return;
                case 596:
                    this.barset14_Copy3 = ((System.Windows.Controls.Button)(target));
                    return;
                case 597:
                    this.Voltage1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 598:
                    this.line_14 = ((System.Windows.Controls.Image)(target));
                    return;
                case 599:
                    this.fan11 = ((System.Windows.Controls.Image)(target));
                    return;
                case 600:
                    this.ball9 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 601:
                    this._58 = ((System.Windows.Controls.Image)(target));
                    return;
                case 602:
                    this.n58 = ((System.Windows.Controls.Image)(target));
                    return;
                case 603:
                    this.color_ball9 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 604:
                    this._59 = ((System.Windows.Controls.Image)(target));
                    return;
                case 605:
                    this.n59 = ((System.Windows.Controls.Image)(target));
                    return;
                case 606:
                    this.barset54 = ((System.Windows.Controls.Button)(target));
                    return;
                case 607:
                    this.barset55 = ((System.Windows.Controls.Button)(target));
                    return;
                case 608:
                    this.barset56 = ((System.Windows.Controls.Button)(target));
                    return;
                case 609:
                    this.barset57 = ((System.Windows.Controls.Button)(target));
                    return;
                case 610:
                    this.ball_Copy20 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 611:
                    this._60 = ((System.Windows.Controls.Image)(target));
                    return;
                case 612:
                    this.n60 = ((System.Windows.Controls.Image)(target));
                    return;
                case 613:
                    this.color_ball_Copy20 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 614:
                    this._61 = ((System.Windows.Controls.Image)(target));
                    return;
                case 615:
                    this.n61 = ((System.Windows.Controls.Image)(target));
                    return;
                case 616:
                    this.ball_Copy21 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 617:
                    this._62 = ((System.Windows.Controls.Image)(target));
                    return;
                case 618:
                    this.n62 = ((System.Windows.Controls.Image)(target));
                    return;
                case 619:
                    this.color_ball_Copy21 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 620:
                    this._63 = ((System.Windows.Controls.Image)(target));
                    return;
                case 621:
                    this.n63 = ((System.Windows.Controls.Image)(target));
                    return;
                case 622:
                    this.ball_Copy22 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 623:
                    this._64 = ((System.Windows.Controls.Image)(target));
                    return;
                case 624:
                    this.n64 = ((System.Windows.Controls.Image)(target));
                    return;
                case 625:
                    this.color_ball_Copy22 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 626:
                    this._65 = ((System.Windows.Controls.Image)(target));
                    return;
                case 627:
                    this.n65 = ((System.Windows.Controls.Image)(target));
                    return;
                case 628:
                    this.ball_Copy23 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 629:
                    this._66 = ((System.Windows.Controls.Image)(target));
                    return;
                case 630:
                    this.n66 = ((System.Windows.Controls.Image)(target));
                    return;
                case 631:
                    this.color_ball_Copy23 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 632:
                    this._67 = ((System.Windows.Controls.Image)(target));
                    return;
                case 633:
                    this.n67 = ((System.Windows.Controls.Image)(target));
                    return;
                case 634:
                    this.barset14_Copy4 = ((System.Windows.Controls.Button)(target));
                    return;
                case 635:
                    this.clock5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 636:
                    this.line_15 = ((System.Windows.Controls.Image)(target));
                    return;
                case 637:
                    this.fan12 = ((System.Windows.Controls.Image)(target));
                    return;
                case 638:
                    this.ball10 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 639:
                    this._68 = ((System.Windows.Controls.Image)(target));
                    return;
                case 640:
                    this.n68 = ((System.Windows.Controls.Image)(target));
                    return;
                case 641:
                    this.color_ball10 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 642:
                    this._69 = ((System.Windows.Controls.Image)(target));
                    return;
                case 643:
                    this.n69 = ((System.Windows.Controls.Image)(target));
                    return;
                case 644:
                    this.barset58 = ((System.Windows.Controls.Button)(target));
                    return;
                case 645:
                    this.barset59 = ((System.Windows.Controls.Button)(target));
                    return;
                case 646:
                    this.barset60 = ((System.Windows.Controls.Button)(target));
                    return;
                case 647:
                    this.barset61 = ((System.Windows.Controls.Button)(target));
                    return;
                case 648:
                    this.ball_Copy24 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 649:
                    this._70 = ((System.Windows.Controls.Image)(target));
                    return;
                case 650:
                    this.n70 = ((System.Windows.Controls.Image)(target));
                    return;
                case 651:
                    this.color_ball_Copy24 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 652:
                    this._71 = ((System.Windows.Controls.Image)(target));
                    return;
                case 653:
                    this.n71 = ((System.Windows.Controls.Image)(target));
                    return;
                case 654:
                    this.ball_Copy25 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 655:
                    this._72 = ((System.Windows.Controls.Image)(target));
                    return;
                case 656:
                    this.n72 = ((System.Windows.Controls.Image)(target));
                    return;
                case 657:
                    this.color_ball_Copy25 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 658:
                    this._73 = ((System.Windows.Controls.Image)(target));
                    return;
                case 659:
                    this.n73 = ((System.Windows.Controls.Image)(target));
                    return;
                case 660:
                    this.ball_Copy26 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 661:
                    this._74 = ((System.Windows.Controls.Image)(target));
                    return;
                case 662:
                    this.n74 = ((System.Windows.Controls.Image)(target));
                    return;
                case 663:
                    this.color_ball_Copy26 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 664:
                    this._75 = ((System.Windows.Controls.Image)(target));
                    return;
                case 665:
                    this.n75 = ((System.Windows.Controls.Image)(target));
                    return;
                case 666:
                    this.ball_Copy27 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 667:
                    this._76 = ((System.Windows.Controls.Image)(target));
                    return;
                case 668:
                    this.n76 = ((System.Windows.Controls.Image)(target));
                    return;
                case 669:
                    this.color_ball_Copy27 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 670:
                    this._77 = ((System.Windows.Controls.Image)(target));
                    return;
                case 671:
                    this.n77 = ((System.Windows.Controls.Image)(target));
                    return;
                case 672:
                    this.barset14_Copy5 = ((System.Windows.Controls.Button)(target));
                    return;
                case 673:
                    this.arrow_r = ((System.Windows.Controls.Button)(target));
                    return;
                case 674:
                    this.arrow_l = ((System.Windows.Controls.Button)(target));
                    return;
                case 675:
                    this.confirm_Copy2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 676:
                    this.line9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 677:
                    this.line10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 678:
                    this.b_save4 = ((System.Windows.Controls.Button)(target));
                    return;
                case 679:
                    this.b_apply4 = ((System.Windows.Controls.Button)(target));
                    return;
                case 680:
                    this.b_cancel4 = ((System.Windows.Controls.Button)(target));
                    return;
                case 681:
                    this.Information_infoboard_GPU = ((System.Windows.Controls.Grid)(target));
                    return;
                case 682:
                    this.content9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 683:
                    this.confirm_Copy6 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 684:
                    this.line17 = ((System.Windows.Controls.Image)(target));
                    return;
                case 685:
                    this.line18 = ((System.Windows.Controls.Image)(target));
                    return;
                case 686:
                    this.b_save8 = ((System.Windows.Controls.Button)(target));
                    return;
                case 687:
                    this.b_apply8 = ((System.Windows.Controls.Button)(target));
                    return;
                case 688:
                    this.b_cancel8 = ((System.Windows.Controls.Button)(target));
                    return;
                case 689:
                    this.Model_Name_Info_GPU = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 690:
                    this.GPU_Information_Voltage_U = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 691:
                    this.line_23 = ((System.Windows.Controls.Image)(target));
                    return;
                case 692:
                    this.Voltage_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 693:
                    this.Voltage_Image = ((System.Windows.Controls.Image)(target));
                    return;
                case 694:
                    this.Information_Value_Voltage_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 695:
                    this.Information_Voltage_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 696:
                    this.ball_Voltage_GPU_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 697:
                    this._90 = ((System.Windows.Controls.Image)(target));
                    return;
                case 698:
                    this.n90 = ((System.Windows.Controls.Image)(target));
                    return;
                case 699:
                    this.color_ball_Voltage_GPU_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 700:
                    this._91 = ((System.Windows.Controls.Image)(target));
                    return;
                case 701:
                    this.n91 = ((System.Windows.Controls.Image)(target));
                    return;
                case 702:
                    this.GPU_Information_Clock = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 703:
                    this.line_25 = ((System.Windows.Controls.Image)(target));
                    return;
                case 704:
                    this.GPU_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 705:
                    this.Clock_Image = ((System.Windows.Controls.Image)(target));
                    return;
                case 706:
                    this.Information_Value_Clock_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 707:
                    this.Information_Clock_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 708:
                    this.ball_Clock_GPU_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 709:
                    this._94 = ((System.Windows.Controls.Image)(target));
                    return;
                case 710:
                    this.n94 = ((System.Windows.Controls.Image)(target));
                    return;
                case 711:
                    this.color_ball_Clock_GPU_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 712:
                    this._95 = ((System.Windows.Controls.Image)(target));
                    return;
                case 713:
                    this.n95 = ((System.Windows.Controls.Image)(target));
                    return;
                case 714:
                    this.Information_Value_Clock_Shader_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 715:
                    this.Information_Clock_Shader_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 716:
                    this.ball_Clock_Shader_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 717:
                    this._96 = ((System.Windows.Controls.Image)(target));
                    return;
                case 718:
                    this.n96 = ((System.Windows.Controls.Image)(target));
                    return;
                case 719:
                    this.color_ball_Clock_Shader_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 720:
                    this._97 = ((System.Windows.Controls.Image)(target));
                    return;
                case 721:
                    this.n97 = ((System.Windows.Controls.Image)(target));
                    return;
                case 722:
                    this.GPU_Information_Loading_D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 723:
                    this.line_24 = ((System.Windows.Controls.Image)(target));
                    return;
                case 724:
                    this.Loading_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 725:
                    this.Voltage_Image1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 726:
                    this.Information_Value_Loading_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 727:
                    this.Information_Loading_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 728:
                    this.ball_Loading_GPU_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 729:
                    this._86 = ((System.Windows.Controls.Image)(target));
                    return;
                case 730:
                    this.n86 = ((System.Windows.Controls.Image)(target));
                    return;
                case 731:
                    this.color_ball_Loading_GPU_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 732:
                    this._87 = ((System.Windows.Controls.Image)(target));
                    return;
                case 733:
                    this.n87 = ((System.Windows.Controls.Image)(target));
                    return;
                case 734:
                    this.GPU_Information_Temperature_U = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 735:
                    this.line_26 = ((System.Windows.Controls.Image)(target));
                    return;
                case 736:
                    this.Termperature_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 737:
                    this.Temperature_Image = ((System.Windows.Controls.Image)(target));
                    return;
                case 738:
                    this.Information_Value_Temperature_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 739:
                    this.Information_Temperature_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 740:
                    this.ball_Temperature_GPU_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 741:
                    this._88 = ((System.Windows.Controls.Image)(target));
                    return;
                case 742:
                    this.n88 = ((System.Windows.Controls.Image)(target));
                    return;
                case 743:
                    this.color_ball_Temperature_GPU_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 744:
                    this._89 = ((System.Windows.Controls.Image)(target));
                    return;
                case 745:
                    this.n89 = ((System.Windows.Controls.Image)(target));
                    return;
                case 746:
                    this.GPU_Information_PowerConsumption_D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 747:
                    this.line_27 = ((System.Windows.Controls.Image)(target));
                    return;
                case 748:
                    this.PowerConsumption_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 749:
                    this.PowerConsumption_Image = ((System.Windows.Controls.Image)(target));
                    return;
                case 750:
                    this.Information_Value_PowerConsumption_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 751:
                    this.Information_PowerConsumption_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 752:
                    this.ball_PowerConsumption_GPU_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 753:
                    this._92 = ((System.Windows.Controls.Image)(target));
                    return;
                case 754:
                    this.n92 = ((System.Windows.Controls.Image)(target));
                    return;
                case 755:
                    this.color_ball_PowerConsumption_GPU_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 756:
                    this._93 = ((System.Windows.Controls.Image)(target));
                    return;
                case 757:
                    this.n93 = ((System.Windows.Controls.Image)(target));
                    return;
                case 758:
                    this.GPU_Information_FanSpeed_U = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 759:
                    this.line_28 = ((System.Windows.Controls.Image)(target));
                    return;
                case 760:
                    this.FanSpeed_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 761:
                    this.FanSpeed_Image = ((System.Windows.Controls.Image)(target));
                    return;
                case 762:
                    this.Information_Value_FanSpeed_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 763:
                    this.Information_infoboard_Fan_Name = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 764:
                    this.Information_FanSpeed_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 765:
                    this.ball_FanSpeed_GPU_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 766:
                    this._84 = ((System.Windows.Controls.Image)(target));
                    return;
                case 767:
                    this.n84 = ((System.Windows.Controls.Image)(target));
                    return;
                case 768:
                    this.color_ball_FanSpeed_GPU_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 769:
                    this._85 = ((System.Windows.Controls.Image)(target));
                    return;
                case 770:
                    this.n85 = ((System.Windows.Controls.Image)(target));
                    return;
                case 771:
                    this.FanSpeed_Unit = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 772:
                    this.GPU_Information_PowerPhase_D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 773:
                    this.line_21 = ((System.Windows.Controls.Image)(target));
                    return;
                case 774:
                    this.PowerPhase_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 775:
                    this.PowerPhase_Image = ((System.Windows.Controls.Image)(target));
                    return;
                case 776:
                    this.Information_Value_PowerPhose_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 777:
                    this.Information_PowerPhase_GPU_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 778:
                    this.ball_PowerPhase_GPU_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 779:
                    this._78 = ((System.Windows.Controls.Image)(target));
                    return;
                case 780:
                    this.n78 = ((System.Windows.Controls.Image)(target));
                    return;
                case 781:
                    this.color_ball_PowerPhase_GPU_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 782:
                    this._79 = ((System.Windows.Controls.Image)(target));
                    return;
                case 783:
                    this.n79 = ((System.Windows.Controls.Image)(target));
                    return;
                case 784:
                    this.ball_PowerPhase_GPU_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 785:
                    this.n98 = ((System.Windows.Controls.Image)(target));
                    return;
                case 786:
                    this._98 = ((System.Windows.Controls.Image)(target));
                    return;
                case 787:
                    this.ball_PowerPhase_GPU_2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 788:
                    this.n99 = ((System.Windows.Controls.Image)(target));
                    return;
                case 789:
                    this._99 = ((System.Windows.Controls.Image)(target));
                    return;
                case 790:
                    this.ball_PowerPhase_GPU_3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 791:
                    this.n136 = ((System.Windows.Controls.Image)(target));
                    return;
                case 792:
                    this._136 = ((System.Windows.Controls.Image)(target));
                    return;
                case 793:
                    this.ball_PowerPhase_GPU_4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 794:
                    this.n137 = ((System.Windows.Controls.Image)(target));
                    return;
                case 795:
                    this._137 = ((System.Windows.Controls.Image)(target));
                    return;
                case 796:
                    this.Show_Card_1 = ((System.Windows.Controls.TextBlock)(target));

                    #line 4983 "Window1.xaml"
                    this.Show_Card_1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 797:
                    this.Show_Card_2 = ((System.Windows.Controls.TextBlock)(target));

                    #line 4985 "Window1.xaml"
                    this.Show_Card_2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 798:
                    this.Show_Card_3 = ((System.Windows.Controls.TextBlock)(target));

                    #line 4987 "Window1.xaml"
                    this.Show_Card_3.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 799:
                    this.Show_Card_4 = ((System.Windows.Controls.TextBlock)(target));

                    #line 4989 "Window1.xaml"
                    this.Show_Card_4.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 800:
                    this.Information_infoboard_Memory = ((System.Windows.Controls.Grid)(target));
                    return;
                case 801:
                    this.content10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 802:
                    this.confirm_Copy7 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 803:
                    this.line19 = ((System.Windows.Controls.Image)(target));
                    return;
                case 804:
                    this.line20 = ((System.Windows.Controls.Image)(target));
                    return;
                case 805:
                    this.b_save9 = ((System.Windows.Controls.Button)(target));
                    return;
                case 806:
                    this.b_apply9 = ((System.Windows.Controls.Button)(target));
                    return;
                case 807:
                    this.b_cancel9 = ((System.Windows.Controls.Button)(target));
                    return;
                case 808:
                    this.Model_Name_Info_Memory = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 809:
                    this.Memory_Information_Voltage_U = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 810:
                    this.line_22 = ((System.Windows.Controls.Image)(target));
                    return;
                case 811:
                    this.Voltage_Title1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 812:
                    this.Voltage_Image2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 813:
                    this.Information_Value_Voltage_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 814:
                    this.Information_Voltage_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 815:
                    this.ball_Voltage_Memory_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 816:
                    this._80 = ((System.Windows.Controls.Image)(target));
                    return;
                case 817:
                    this.n80 = ((System.Windows.Controls.Image)(target));
                    return;
                case 818:
                    this.color_ball_Voltage_Memory_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 819:
                    this._81 = ((System.Windows.Controls.Image)(target));
                    return;
                case 820:
                    this.n81 = ((System.Windows.Controls.Image)(target));
                    return;
                case 821:
                    this.Memory_Information_Clock = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 822:
                    this.line_29 = ((System.Windows.Controls.Image)(target));
                    return;
                case 823:
                    this.Memory_Title = ((System.Windows.Controls.Grid)(target));
                    return;
                case 824:
                    this.Clock_Image1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 825:
                    this.Information_Value_Clock_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 826:
                    this.Information_Clock_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 827:
                    this.ball_Clock_Memory_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 828:
                    this._82 = ((System.Windows.Controls.Image)(target));
                    return;
                case 829:
                    this.n82 = ((System.Windows.Controls.Image)(target));
                    return;
                case 830:
                    this.color_ball_Clock_Memory_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 831:
                    this._83 = ((System.Windows.Controls.Image)(target));
                    return;
                case 832:
                    this.n83 = ((System.Windows.Controls.Image)(target));
                    return;
                case 833:
                    this.Memory_Information_Loading_D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 834:
                    this.line_30 = ((System.Windows.Controls.Image)(target));
                    return;
                case 835:
                    this.Loading_Title1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 836:
                    this.Voltage_Image3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 837:
                    this.Information_Value_Loading_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 838:
                    this.Information_Loading_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 839:
                    this.ball_Loading_Memory_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 840:
                    this._100 = ((System.Windows.Controls.Image)(target));
                    return;
                case 841:
                    this.n100 = ((System.Windows.Controls.Image)(target));
                    return;
                case 842:
                    this.color_ball_Loading_Memory_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 843:
                    this._101 = ((System.Windows.Controls.Image)(target));
                    return;
                case 844:
                    this.n101 = ((System.Windows.Controls.Image)(target));
                    return;
                case 845:
                    this.Memory_Information_Temperature_U = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 846:
                    this.line_31 = ((System.Windows.Controls.Image)(target));
                    return;
                case 847:
                    this.Termperature_Title1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 848:
                    this.Temperature_Image1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 849:
                    this.Information_Value_Temperature_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 850:
                    this.Information_Temperature_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 851:
                    this.ball_Temperature_GPU_Load_Enable1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 852:
                    this._102 = ((System.Windows.Controls.Image)(target));
                    return;
                case 853:
                    this.n102 = ((System.Windows.Controls.Image)(target));
                    return;
                case 854:
                    this.color_ball_Temperature_GPU_Show_Enable1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 855:
                    this._103 = ((System.Windows.Controls.Image)(target));
                    return;
                case 856:
                    this.n103 = ((System.Windows.Controls.Image)(target));
                    return;
                case 857:
                    this.Memory_Information_PowerConsumption_D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 858:
                    this.line_32 = ((System.Windows.Controls.Image)(target));
                    return;
                case 859:
                    this.PowerConsumption_Title1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 860:
                    this.PowerConsumption_Image1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 861:
                    this.Information_Value_PowerConsumption_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 862:
                    this.Information_PowerConsumption_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 863:
                    this.ball_PowerConsumption_Memory_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 864:
                    this._104 = ((System.Windows.Controls.Image)(target));
                    return;
                case 865:
                    this.n104 = ((System.Windows.Controls.Image)(target));
                    return;
                case 866:
                    this.color_ball_PowerConsumption_Memory_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 867:
                    this._105 = ((System.Windows.Controls.Image)(target));
                    return;
                case 868:
                    this.n105 = ((System.Windows.Controls.Image)(target));
                    return;
                case 869:
                    this.Memory_Information_FanSpeed_U = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 870:
                    this.line_33 = ((System.Windows.Controls.Image)(target));
                    return;
                case 871:
                    this.FanSpeed_Title1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 872:
                    this.FanSpeed_Image1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 873:
                    this.Information_Value_FanSpeed_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 874:
                    this.Information_FanSpeed_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 875:
                    this.ball_FanSpeed_Memory_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 876:
                    this._106 = ((System.Windows.Controls.Image)(target));
                    return;
                case 877:
                    this.n106 = ((System.Windows.Controls.Image)(target));
                    return;
                case 878:
                    this.color_ball_FanSpeed_Memory_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 879:
                    this._107 = ((System.Windows.Controls.Image)(target));
                    return;
                case 880:
                    this.n107 = ((System.Windows.Controls.Image)(target));
                    return;
                case 881:
                    this.FanSpeed_Unit1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 882:
                    this.Memory_Information_PowerPhase_D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 883:
                    this.line_34 = ((System.Windows.Controls.Image)(target));
                    return;
                case 884:
                    this.PowerPhase_Title1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 885:
                    this.PowerPhase_Image1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 886:
                    this.Information_Value_PowerPhose_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 887:
                    this.Information_PowerPhase_Memory_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 888:
                    this.ball_PowerPhase_Memory_Load_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 889:
                    this._108 = ((System.Windows.Controls.Image)(target));
                    return;
                case 890:
                    this.n108 = ((System.Windows.Controls.Image)(target));
                    return;
                case 891:
                    this.color_ball_PowerPhase_Memory_Show_Enable = ((System.Windows.Controls.Grid)(target));
                    return;
                case 892:
                    this._109 = ((System.Windows.Controls.Image)(target));
                    return;
                case 893:
                    this.n109 = ((System.Windows.Controls.Image)(target));
                    return;
                case 894:
                    this.ball_PowerPhase_Memory_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 895:
                    this.n146 = ((System.Windows.Controls.Image)(target));
                    return;
                case 896:
                    this._146 = ((System.Windows.Controls.Image)(target));
                    return;
                case 897:
                    this.ball_PowerPhase_Memory_2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 898:
                    this.n147 = ((System.Windows.Controls.Image)(target));
                    return;
                case 899:
                    this._147 = ((System.Windows.Controls.Image)(target));
                    return;
                case 900:
                    this.ball_PowerPhase_Memory_3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 901:
                    this.n148 = ((System.Windows.Controls.Image)(target));
                    return;
                case 902:
                    this._148 = ((System.Windows.Controls.Image)(target));
                    return;
                case 903:
                    this.ball_PowerPhase_Memory_4 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 904:
                    this.n149 = ((System.Windows.Controls.Image)(target));
                    return;
                case 905:
                    this._149 = ((System.Windows.Controls.Image)(target));
                    return;
                case 906:
                    this.Show_Card_M_1 = ((System.Windows.Controls.TextBlock)(target));

                    #line 6652 "Window1.xaml"
                    this.Show_Card_M_1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 907:
                    this.Show_Card_M_2 = ((System.Windows.Controls.TextBlock)(target));

                    #line 6654 "Window1.xaml"
                    this.Show_Card_M_2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 908:
                    this.Show_Card_M_3 = ((System.Windows.Controls.TextBlock)(target));

                    #line 6656 "Window1.xaml"
                    this.Show_Card_M_3.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 909:
                    this.Show_Card_M_4 = ((System.Windows.Controls.TextBlock)(target));

                    #line 6658 "Window1.xaml"
                    this.Show_Card_M_4.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 910:
                    this.Information_infoboard_System = ((System.Windows.Controls.Grid)(target));
                    return;
                case 911:
                    this.content11 = ((System.Windows.Controls.Image)(target));
                    return;
                case 912:
                    this.confirm_Copy8 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 913:
                    this.line21 = ((System.Windows.Controls.Image)(target));
                    return;
                case 914:
                    this.line22 = ((System.Windows.Controls.Image)(target));
                    return;
                case 915:
                    this.b_save10 = ((System.Windows.Controls.Button)(target));
                    return;
                case 916:
                    this.b_apply10 = ((System.Windows.Controls.Button)(target));
                    return;
                case 917:
                    this.b_cancel10 = ((System.Windows.Controls.Button)(target));
                    return;
                case 918:
                    this.Model_Name_Info_System = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 919:
                    this.Show_Card_Sys_1 = ((System.Windows.Controls.TextBlock)(target));

                    #line 6686 "Window1.xaml"
                    this.Show_Card_Sys_1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 920:
                    this.Show_Card_Sys_2 = ((System.Windows.Controls.TextBlock)(target));

                    #line 6688 "Window1.xaml"
                    this.Show_Card_Sys_2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 921:
                    this.Show_Card_Sys_3 = ((System.Windows.Controls.TextBlock)(target));

                    #line 6690 "Window1.xaml"
                    this.Show_Card_Sys_3.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 922:
                    this.Show_Card_Sys_4 = ((System.Windows.Controls.TextBlock)(target));

                    #line 6692 "Window1.xaml"
                    this.Show_Card_Sys_4.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNum);

                    #line default
                    #line hidden
                    return;
                case 923:
                    this.System_Information_Canvas = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 924:
                    this.Voltage_System = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 925:
                    this.line_38 = ((System.Windows.Controls.Image)(target));
                    return;
                case 926:
                    this.fan20 = ((System.Windows.Controls.Image)(target));
                    return;
                case 927:
                    this.Information_Value_Voltage_PCIE3_3V_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 928:
                    this.Information_Value_Voltage_PCIE3_3V_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 929:
                    this.ball_Copy33 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 930:
                    this._128 = ((System.Windows.Controls.Image)(target));
                    return;
                case 931:
                    this.n128 = ((System.Windows.Controls.Image)(target));
                    return;
                case 932:
                    this.color_ball_Copy33 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 933:
                    this._129 = ((System.Windows.Controls.Image)(target));
                    return;
                case 934:
                    this.n129 = ((System.Windows.Controls.Image)(target));
                    return;
                case 935:
                    this.Information_Value_Voltage_PCIE12V_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 936:
                    this.ball_Copy32 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 937:
                    this._126 = ((System.Windows.Controls.Image)(target));
                    return;
                case 938:
                    this.n126 = ((System.Windows.Controls.Image)(target));
                    return;
                case 939:
                    this.color_ball_Copy32 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 940:
                    this._127 = ((System.Windows.Controls.Image)(target));
                    return;
                case 941:
                    this.n127 = ((System.Windows.Controls.Image)(target));
                    return;
                case 942:
                    this.Information_Value_Voltage_PCIE12V_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 943:
                    this.Temperature_System = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 944:
                    this.line_35 = ((System.Windows.Controls.Image)(target));
                    return;
                case 945:
                    this.Unit___C1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 946:
                    this.Temperature_Title1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 947:
                    this.fan17 = ((System.Windows.Controls.Image)(target));
                    return;
                case 948:
                    this.Information_Value_Temperature_PowerArea_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 949:
                    this.Information_Value_Temperature_PowerArea_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 950:
                    this.ball_Copy35 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 951:
                    this._130 = ((System.Windows.Controls.Image)(target));
                    return;
                case 952:
                    this.n130 = ((System.Windows.Controls.Image)(target));
                    return;
                case 953:
                    this.color_ball_Copy35 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 954:
                    this._131 = ((System.Windows.Controls.Image)(target));
                    return;
                case 955:
                    this.n131 = ((System.Windows.Controls.Image)(target));
                    return;
                case 956:
                    this.Information_Value_Temperature_Ambient_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 957:
                    this.ball_Copy36 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 958:
                    this._132 = ((System.Windows.Controls.Image)(target));
                    return;
                case 959:
                    this.n132 = ((System.Windows.Controls.Image)(target));
                    return;
                case 960:
                    this.color_ball_Copy36 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 961:
                    this._133 = ((System.Windows.Controls.Image)(target));
                    return;
                case 962:
                    this.n133 = ((System.Windows.Controls.Image)(target));
                    return;
                case 963:
                    this.Information_Value_Temperature_Ambient_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 964:
                    this.PowerConsumption_System = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 965:
                    this.line_36 = ((System.Windows.Controls.Image)(target));
                    return;
                case 966:
                    this.PowerConsumption_Title3 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 967:
                    this.fan18 = ((System.Windows.Controls.Image)(target));
                    return;
                case 968:
                    this.Information_Value_PowerConsumption_Board_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 969:
                    this.Information_Value_PowerConsumption_Board_Value = ((System.Windows.Controls.Button)(target));
                    return;
                case 970:
                    this.ball_Copy30 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 971:
                    this._116 = ((System.Windows.Controls.Image)(target));
                    return;
                case 972:
                    this.n116 = ((System.Windows.Controls.Image)(target));
                    return;
                case 973:
                    this.color_ball_Copy30 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 974:
                    this._117 = ((System.Windows.Controls.Image)(target));
                    return;
                case 975:
                    this.n117 = ((System.Windows.Controls.Image)(target));
                    return;
                case 976:
                    this.FanSpeed_Sub = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 977:
                    this.FanSpeed_Title2 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 978:
                    this.FanSpeed_Image2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 979:
                    this.Information_Value_FanSpeed_Sub_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 980:
                    this.Information_infoboard_Fan_Name1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 981:
                    this.Information_FanSpeed_Sub_Value1 = ((System.Windows.Controls.Button)(target));
                    return;
                case 982:
                    this.ball_FanSpeed_Sub_Load_Enable1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 983:
                    this._150 = ((System.Windows.Controls.Image)(target));
                    return;
                case 984:
                    this.n150 = ((System.Windows.Controls.Image)(target));
                    return;
                case 985:
                    this.color_ball_FanSpeed_Sub_Show_Enable1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 986:
                    this._151 = ((System.Windows.Controls.Image)(target));
                    return;
                case 987:
                    this.n151 = ((System.Windows.Controls.Image)(target));
                    return;
                case 988:
                    this.FanSpeed_Unit2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 989:
                    this.line_36_Copy = ((System.Windows.Controls.Image)(target));
                    return;
                case 990:
                    this.config_infoboard_Setting = ((System.Windows.Controls.Grid)(target));
                    return;
                case 991:
                    this.content6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 992:
                    this.Monitor_Setting = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 993:
                    this.fan13 = ((System.Windows.Controls.Image)(target));
                    return;
                case 994:
                    this.Mini_iTrack_3D = ((System.Windows.Controls.Grid)(target));
                    return;
                case 995:
                    this.Click_Mini_iTrack_3D = ((System.Windows.Controls.Grid)(target));

                    #line 7811 "Window1.xaml"
                    this.Click_Mini_iTrack_3D.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 996:
                    this.o2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 997:
                    this.v10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 998:
                    this.Disable_Warning_3D = ((System.Windows.Controls.Grid)(target));
                    return;
                case 999:
                    this.Click_Disable_Warning_3D = ((System.Windows.Controls.Grid)(target));

                    #line 7818 "Window1.xaml"
                    this.Click_Disable_Warning_3D.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1000:
                    this.o3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1001:
                    this.v11 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1002:
                    this.Enable_Overheat = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1003:
                    this.Click_Enable_Overheat = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1004:
                    this.o = ((System.Windows.Controls.Image)(target));
                    return;
                case 1005:
                    this.v12 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1006:
                    this.Mini_ITrack_Boot = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1007:
                    this.Click_Mini_ITrack_Boot = ((System.Windows.Controls.Grid)(target));

                    #line 7824 "Window1.xaml"
                    this.Click_Mini_ITrack_Boot.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1008:
                    this.o1 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1009:
                    this.v9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1010:
                    this.MonitorTimer_2D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1011:
                    this.Mintor_list = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1012:
                    this.Monitor_Interval = ((System.Windows.Controls.Button)(target));

                    #line 7834 "Window1.xaml"
                    this.Monitor_Interval.Click += new System.Windows.RoutedEventHandler(this.OnSelectMonitorTimer);

                    #line default
                    #line hidden
                    return;
                case 1013:
                    this.List_All_Monitortimer = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1014:
                    this.List_Timer_5 = ((System.Windows.Controls.Button)(target));

                    #line 7846 "Window1.xaml"
                    this.List_Timer_5.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1015:
                    this.List_Timer_10 = ((System.Windows.Controls.Button)(target));

                    #line 7847 "Window1.xaml"
                    this.List_Timer_10.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1016:
                    this.List_Timer_15 = ((System.Windows.Controls.Button)(target));

                    #line 7848 "Window1.xaml"
                    this.List_Timer_15.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1017:
                    this.List_Timer_20 = ((System.Windows.Controls.Button)(target));

                    #line 7849 "Window1.xaml"
                    this.List_Timer_20.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1018:
                    this.List_Timer_25 = ((System.Windows.Controls.Button)(target));

                    #line 7850 "Window1.xaml"
                    this.List_Timer_25.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1019:
                    this.List_Timer_30 = ((System.Windows.Controls.Button)(target));

                    #line 7851 "Window1.xaml"
                    this.List_Timer_30.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1020:
                    this.List_Timer_35 = ((System.Windows.Controls.Button)(target));

                    #line 7852 "Window1.xaml"
                    this.List_Timer_35.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1021:
                    this.List_Timer_40 = ((System.Windows.Controls.Button)(target));

                    #line 7853 "Window1.xaml"
                    this.List_Timer_40.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1022:
                    this.MonitorTimer3D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1023:
                    this.Mintor_list3D = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1024:
                    this.Monitor_Interval3D = ((System.Windows.Controls.Button)(target));

                    #line 7861 "Window1.xaml"
                    this.Monitor_Interval3D.Click += new System.Windows.RoutedEventHandler(this.OnSelectMonitorTimer);

                    #line default
                    #line hidden
                    return;
                case 1025:
                    this.List_All_Monitortimer3D = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1026:
                    this.List_Timer_1 = ((System.Windows.Controls.Button)(target));

                    #line 7873 "Window1.xaml"
                    this.List_Timer_1.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1027:
                    this.List_Timer_2 = ((System.Windows.Controls.Button)(target));

                    #line 7874 "Window1.xaml"
                    this.List_Timer_2.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1028:
                    this.List_Timer_3 = ((System.Windows.Controls.Button)(target));

                    #line 7875 "Window1.xaml"
                    this.List_Timer_3.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1029:
                    this.List_Timer_4 = ((System.Windows.Controls.Button)(target));

                    #line 7876 "Window1.xaml"
                    this.List_Timer_4.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1030:
                    this.List_Timer_6 = ((System.Windows.Controls.Button)(target));

                    #line 7877 "Window1.xaml"
                    this.List_Timer_6.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1031:
                    this.List_Timer_7 = ((System.Windows.Controls.Button)(target));

                    #line 7878 "Window1.xaml"
                    this.List_Timer_7.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1032:
                    this.List_Timer_8 = ((System.Windows.Controls.Button)(target));

                    #line 7879 "Window1.xaml"
                    this.List_Timer_8.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1033:
                    this.List_Timer_9 = ((System.Windows.Controls.Button)(target));

                    #line 7880 "Window1.xaml"
                    this.List_Timer_9.Click += new System.Windows.RoutedEventHandler(this.On_Click_ListtimerButton);

                    #line default
                    #line hidden
                    return;
                case 1034:
                    this.confirm_Copy3 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1035:
                    this.line11 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1036:
                    this.line12 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1037:
                    this.b_save5 = ((System.Windows.Controls.Button)(target));
                    return;
                case 1038:
                    this.b_apply_Setting = ((System.Windows.Controls.Button)(target));

                    #line 7898 "Window1.xaml"
                    this.b_apply_Setting.Click += new System.Windows.RoutedEventHandler(this.OnSaveConfigData);

                    #line default
                    #line hidden
                    return;
                case 1039:
                    this.b_cancel_Setting = ((System.Windows.Controls.Button)(target));

                    #line 7899 "Window1.xaml"
                    this.b_cancel_Setting.Click += new System.Windows.RoutedEventHandler(this.OnCancelConfigData);

                    #line default
                    #line hidden
                    return;
                case 1040:
                    this.config_infoboard_Warning = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1041:
                    this.content7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1042:
                    this.voltage2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1043:
                    this.fan14 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1044:
                    this.Alarm_PCIE = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1045:
                    this.Click_Alarm_PCIE = ((System.Windows.Controls.Grid)(target));

                    #line 7920 "Window1.xaml"
                    this.Click_Alarm_PCIE.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1046:
                    this.o7 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1047:
                    this.v16 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1048:
                    this.Range_PCIE = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 1049:
                    this.Alarm_VCC = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1050:
                    this.Click_Alarm_VCC = ((System.Windows.Controls.Grid)(target));

                    #line 7936 "Window1.xaml"
                    this.Click_Alarm_VCC.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1051:
                    this.o6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1052:
                    this.v15 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1053:
                    this.Range_VCC = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 1054:
                    this.Alarm_FBVDDQ = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1055:
                    this.Click_Alarm_FBVDDQ = ((System.Windows.Controls.Grid)(target));

                    #line 7950 "Window1.xaml"
                    this.Click_Alarm_FBVDDQ.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1056:
                    this.o5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1057:
                    this.v14 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1058:
                    this.FBVDDQ_Vaule = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 1059:
                    this.Range_FBVDDQ = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 1060:
                    this.Alarm_Vcore = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1061:
                    this.Click_Alarm_VCore = ((System.Windows.Controls.Grid)(target));

                    #line 7964 "Window1.xaml"
                    this.Click_Alarm_VCore.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1062:
                    this.o4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1063:
                    this.v13 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1064:
                    this.Vcore_Value = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 1065:
                    this.Rnage_Vcore = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 1066:
                    this.Voltage_Silder_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1067:
                    this.Warning_Voltage_Silder_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1068:
                    this.bar22 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1069:
                    this.RepButton_Warn_Valtage = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 8003 "Window1.xaml"
                    this.RepButton_Warn_Valtage.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClock_RepClick_First);

                    #line default
                    #line hidden

                    #line 8004 "Window1.xaml"
                    this.RepButton_Warn_Valtage.Click += new System.Windows.RoutedEventHandler(this.OnClock_RepClick);

                    #line default
                    #line hidden
                    return;
                case 1070:
                    this.Warning_Voltage_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 8008 "Window1.xaml"
                    this.Warning_Voltage_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 8009 "Window1.xaml"
                    this.Warning_Voltage_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 1071:
                    this.temperature2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1072:
                    this.line_16 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1073:
                    this.vol2 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1074:
                    this.Warning_T_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1075:
                    this.Click_Alarm_T_GPU = ((System.Windows.Controls.Grid)(target));

                    #line 8034 "Window1.xaml"
                    this.Click_Alarm_T_GPU.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1076:
                    this.o8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1077:
                    this.v17 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1078:
                    this.Warning_T_GPU_Silder_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1079:
                    this.bar24 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1080:
                    this.RepButton_Warn_T_GPU = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 8047 "Window1.xaml"
                    this.RepButton_Warn_T_GPU.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClock_RepClick_First);

                    #line default
                    #line hidden

                    #line 8048 "Window1.xaml"
                    this.RepButton_Warn_T_GPU.Click += new System.Windows.RoutedEventHandler(this.OnClock_RepClick);

                    #line default
                    #line hidden
                    return;
                case 1081:
                    this.Warning_T_GPU_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 8052 "Window1.xaml"
                    this.Warning_T_GPU_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 8053 "Window1.xaml"
                    this.Warning_T_GPU_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 1082:
                    this.Warning_T_Memory_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1083:
                    this.Click_Alarm_T_Memory = ((System.Windows.Controls.Grid)(target));

                    #line 8064 "Window1.xaml"
                    this.Click_Alarm_T_Memory.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1084:
                    this.o9 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1085:
                    this.v18 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1086:
                    this.Warning_T_Memory_Silder_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1087:
                    this.bar23 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1088:
                    this.RepButton_Warn_T_Memory = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 8077 "Window1.xaml"
                    this.RepButton_Warn_T_Memory.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClock_RepClick_First);

                    #line default
                    #line hidden

                    #line 8078 "Window1.xaml"
                    this.RepButton_Warn_T_Memory.Click += new System.Windows.RoutedEventHandler(this.OnClock_RepClick);

                    #line default
                    #line hidden
                    return;
                case 1089:
                    this.Warning_T_Memory_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 8082 "Window1.xaml"
                    this.Warning_T_Memory_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 8083 "Window1.xaml"
                    this.Warning_T_Memory_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 1090:
                    this.fan15 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1091:
                    this.line_17 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1092:
                    this.vol3 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1093:
                    this.Warning_Fan_GPU_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1094:
                    this.Click_Alarm_Fan_GPU = ((System.Windows.Controls.Grid)(target));

                    #line 8094 "Window1.xaml"
                    this.Click_Alarm_Fan_GPU.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClickMonitorSetting);

                    #line default
                    #line hidden
                    return;
                case 1095:
                    this.o10 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1096:
                    this.v19 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1097:
                    this.Warning_Fan_GPU_Silder_Set = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1098:
                    this.bar25 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1099:
                    this.RepButton_Warn_FanG = ((System.Windows.Controls.Primitives.RepeatButton)(target));

                    #line 8107 "Window1.xaml"
                    this.RepButton_Warn_FanG.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnClock_RepClick_First);

                    #line default
                    #line hidden

                    #line 8108 "Window1.xaml"
                    this.RepButton_Warn_FanG.Click += new System.Windows.RoutedEventHandler(this.OnClock_RepClick);

                    #line default
                    #line hidden
                    return;
                case 1100:
                    this.Warning_FanSpeed_GPU_SliderThumb = ((System.Windows.Controls.Button)(target));

                    #line 8112 "Window1.xaml"
                    this.Warning_FanSpeed_GPU_SliderThumb.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnButtonMouseDown);

                    #line default
                    #line hidden

                    #line 8113 "Window1.xaml"
                    this.Warning_FanSpeed_GPU_SliderThumb.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.OnClock_Thumb_MouseMove);

                    #line default
                    #line hidden
                    return;
                case 1101:
                    this.confirm_Copy4 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1102:
                    this.line13 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1103:
                    this.line14 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1104:
                    this.b_save6 = ((System.Windows.Controls.Button)(target));
                    return;
                case 1105:
                    this.b_apply_Warning = ((System.Windows.Controls.Button)(target));

                    #line 8118 "Window1.xaml"
                    this.b_apply_Warning.Click += new System.Windows.RoutedEventHandler(this.OnSaveConfigData);

                    #line default
                    #line hidden
                    return;
                case 1106:
                    this.b_cancel_Warning = ((System.Windows.Controls.Button)(target));

                    #line 8119 "Window1.xaml"
                    this.b_cancel_Warning.Click += new System.Windows.RoutedEventHandler(this.OnCancelConfigData);

                    #line default
                    #line hidden
                    return;
                case 1107:
                    this.config_infoboard_About = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1108:
                    this.content8 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1109:
                    this.sys = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1110:
                    this.fan16 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1111:
                    this.OS_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1112:
                    this.OS_Version = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1113:
                    this.chip = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1114:
                    this.line_18 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1115:
                    this.vol4 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1116:
                    this.Device_ID_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1117:
                    this.Device_ID = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1118:
                    this.SS_ID_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1119:
                    this.SS_ID = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1120:
                    this.ChipName_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1121:
                    this.ChipName = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1122:
                    this.UniferPipe_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1123:
                    this.UniferNum = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1124:
                    this.MemSize_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1125:
                    this.MemSize = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1126:
                    this.bois = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1127:
                    this.line_19 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1128:
                    this.vol5 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1129:
                    this.BIOSVERSION_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1130:
                    this.BIOSVersion = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1131:
                    this.vga_bus = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1132:
                    this.line_20 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1133:
                    this.vol6 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1134:
                    this.BUSType_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1135:
                    this.BUS_TYPE = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1136:
                    this.BUSLink_Tag = ((System.Windows.Controls.Grid)(target));
                    return;
                case 1137:
                    this.BUS_Link = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1138:
                    this.confirm_Copy5 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 1139:
                    this.line15 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1140:
                    this.line16 = ((System.Windows.Controls.Image)(target));
                    return;
                case 1141:
                    this.b_save7 = ((System.Windows.Controls.Button)(target));
                    return;
                case 1142:
                    this.b_apply7 = ((System.Windows.Controls.Button)(target));
                    return;
                case 1143:
                    this.b_cancel7 = ((System.Windows.Controls.Button)(target));
                    return;
                case 1144:
                    this.Model_Name_About = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 1145:
                    this.Show_Device_1 = ((System.Windows.Controls.TextBlock)(target));

                    #line 9125 "Window1.xaml"
                    this.Show_Device_1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNumforAbout);

                    #line default
                    #line hidden
                    return;
                case 1146:
                    this.Show_Device_2 = ((System.Windows.Controls.TextBlock)(target));

                    #line 9127 "Window1.xaml"
                    this.Show_Device_2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNumforAbout);

                    #line default
                    #line hidden
                    return;
                case 1147:
                    this.Show_Device_3 = ((System.Windows.Controls.TextBlock)(target));

                    #line 9129 "Window1.xaml"
                    this.Show_Device_3.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNumforAbout);

                    #line default
                    #line hidden
                    return;
                case 1148:
                    this.Show_Device_4 = ((System.Windows.Controls.TextBlock)(target));

                    #line 9131 "Window1.xaml"
                    this.Show_Device_4.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.OnSelectCardNumforAbout);

                    #line default
                    #line hidden
                    return;
                default:
                    this._contentLoaded = true;
                    return;
            }
        }
    }
}

#pragma warning restore 1591
