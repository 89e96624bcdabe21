/*
 * Shows a window of monitored hardware readings as list items with per-item charts, refreshed by a
 * DispatcherTimer whose interval comes from monitor data held by the owner window. The owner is
 * kept twice, as wOwner for placement and cast to tune as Tune_Window for data and saving. The
 * owner-taking constructor must run before TimerUpdate, and TimerUpdate before the close button,
 * because both depend on fields those steps set. The settings button hides the monitor canvas and
 * shows a settings panel, filling it from the list item that stTmpVgaMonitorData.uOrder puts
 * first. Closing cancels any open settings, stops polling, calls the owner's save routine and
 * hides the window rather than closing it.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Runtime.InteropServices; //for DLLImprot
using System.Windows.Threading;       //for DispatcherTimer() class
using System.Collections.Generic;     //for List<>(); class
using System.Windows.Resources;

namespace itracker2
{
    public partial class monitor : System.Windows.Window
    {
        /*********************** Regist / unRegist Item ******************/
        #region Regist / unRegist Item
        Grid_MW_List_Item_Control[] stMWList = new Grid_MW_List_Item_Control[75];
        /// <summary>
        /// Grid_Show, axChart, host and axhandle are parallel arrays of 75 slots, the same length
        /// as stMWList, so one item index selects the matching list row, grid, chart, chart host
        /// and chart handle.
        /// </summary>
        Grid[] Grid_Show = new Grid[75];
        /// <summary>
        /// The chart controls are Windows Forms ActiveX controls, so each one needs its own
        /// WindowsFormsHost in the matching slot of host to appear in this WPF window.
        /// </summary>
        AxCHARTXLib.AxChartX[] axChart = new AxCHARTXLib.AxChartX[75];                                           //AxChartX
        System.Windows.Forms.Integration.WindowsFormsHost[] host = new System.Windows.Forms.Integration.WindowsFormsHost[75];  //AxChartX Host
        /// <summary>
        /// SizeConst only matters when the array is marshaled by value to unmanaged code, and it
        /// matches the 75 slots of the neighbouring arrays.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 75)] public int[] axhandle = new int[75];               //AxChartX Handle
        #region Support Function Status
        /// <summary>
        /// stSupportNum and stTmp_VGA_ShowFunction hold six FUNCTION_SUPPORT entries each, the same
        /// count as uTitleItem and uSupportItem.
        /// </summary>
        FUNCTION_SUPPORT[] stSupportNum = new FUNCTION_SUPPORT[6];
        public FUNCTION_SUPPORT[] stTmp_VGA_ShowFunction = new FUNCTION_SUPPORT[6];
        /// <summary>
        /// Six, matching the length of the support arrays above.
        /// </summary>
        uint uTitleItem = 6;
        //For Save Monitor Window Setting and Recieve Monitor Window Setting.
        //monitor.xaml has used
        uint[] uSupportItem = new uint[6];
        #endregion Function Support
        #endregion Regist / unRegist Item

        #region Static
        /// <summary>
        /// Holds twelve chart line colours, all filled by the owner-taking constructor and left as
        /// default colours by the parameterless one.
        /// </summary>
        System.Drawing.Color[] LineColor = new System.Drawing.Color[12];
        /// <summary>
        /// Starts null, so nothing is written until a writer is assigned.
        /// </summary>
        System.IO.TextWriter twLog = null;
        #endregion Static

        #region Instance Function
        /// <summary>
        /// Set only by the owner-taking constructor; OnMonitorWindowClick reads its Left and Top,
        /// so it throws NullReferenceException after the parameterless constructor.
        /// </summary>
        private System.Windows.Window wOwner;
        #region Window
        public
        bool bAlwaysOnTop;
        #endregion Window

            #region Static Parameter
        /// <summary>
        /// Refers to the same object as wOwner, cast to tune, so TimerUpdate and
        /// OnMonitorWindowClose can read its monitor data and call its save routine.
        /// </summary>
        private tune Tune_Window;

        /// <summary>
        /// Stays null until TimerUpdate runs.
        /// </summary>
        public DispatcherTimer DTimer;
        //Monitor Support Data
        uint uBeginItem = 0;
        /// <summary>
        /// Index into stTmpVgaMonitorData.uOrder of the item being edited in the settings panel;
        /// the settings button resets it to 0.
        /// </summary>
        uint uSource = 0;

        #region List Item Help Name
        uint utitleSupportItem;
        /// <summary>
        /// Label texts: SProperties is appended to an item title for the settings heading, and
        /// SVoltage, STemperature and SFan are searched for in that heading to pick the warning
        /// unit.
        /// </summary>
        string SProperties;
        string SVoltage;
        string STemperature;
        string SFan;
        string SFanSpeed;
        string SClock;
        string SMemory;
        string SPower;
        string SAmbient;
        string SUtilization;
        string SFrameBuffer;
        string SVideoEngine;
        string SPowerConsumption;
        string SPowerPhase;
        string SSub;
        string SBoard;
        #endregion List Item Help Name
        #region Other Main Window Function
        string sTmpLogPath;
        string sLogFileName;
        #endregion Other Main Window Function 
        #endregion Static Parameter    

        #region Parameter
        /// <summary>
        /// Starts false, so dropping is off until it is set.
        /// </summary>
        bool bEnableDrop = false;
        Point startPoint;               //Window Item Setting - Drag Drop 
        Point endPoint;                 //Drag-Drop Setting

        #endregion Parameter

        #region Constructor
        /// <summary>
        /// Leaves wOwner and Tune_Window null, so TimerUpdate, the close button and the focus
        /// button all throw NullReferenceException on a window built this way.
        /// </summary>
        public monitor()
        {
            InitializeComponent();
            AllowsTransparency = false;
        }

        /// <summary>
        /// Creates the monitor for its owner window and sets the chart line colors.
        /// </summary>
        /// <param name="owner">owner window</param>
        public monitor(System.Windows.Window owner)
        {
            InitializeComponent();
            AllowsTransparency = false;
            wOwner = owner;
            // The cast throws InvalidCastException if the owner is not a tune window.
            Tune_Window = (tune)owner;
            // FromArgb(r, g, b) gives every colour alpha 255, so each one is fully opaque.
            LineColor[0] = System.Drawing.Color.FromArgb(0, 255, 0);
            LineColor[1] = System.Drawing.Color.FromArgb(200, 159, 0);
            LineColor[2] = System.Drawing.Color.FromArgb(0, 200, 47);
            LineColor[3] = System.Drawing.Color.FromArgb(0, 159, 175);
            LineColor[4] = System.Drawing.Color.FromArgb(222, 91, 0);
            LineColor[5] = System.Drawing.Color.FromArgb(216, 16, 133);
            LineColor[6] = System.Drawing.Color.FromArgb(208, 56, 255);
            LineColor[7] = System.Drawing.Color.FromArgb(126, 35, 255);
            LineColor[8] = System.Drawing.Color.FromArgb(0, 136, 255);
            LineColor[9] = System.Drawing.Color.FromArgb(0, 59, 255);
            LineColor[10] = System.Drawing.Color.FromArgb(125, 125, 125);
            LineColor[11] = System.Drawing.Color.FromArgb(229, 229, 229);
            // The loop index also indexes LineColor, so it holds no more than twelve marks. Each
            // mark's brush copies only R, G and B into a WPF colour; for example, LineColor[1]
            // becomes an opaque brush of 200, 159, 0.
            for (int mark = 0; mark < colorMarks.Length; mark++)
                colorMarks[mark].Source = Placeholder(new SolidColorBrush(Color.FromRgb(LineColor[mark].R, LineColor[mark].G, LineColor[mark].B)));
        }
        #endregion Constructor

        #region User-Defined Function
        /// <summary>
        /// Start To Monitor the VGA data 
        /// </summary>
        public void TimerUpdate()
        {
            // At SystemIdle priority a tick runs only when the dispatcher has no higher-priority
            // work, so busy UI work delays updates.
            DTimer = new DispatcherTimer(DispatcherPriority.SystemIdle);

            // uPollingTimer is taken as whole seconds; a value of 3 gives a tick every three
            // seconds.
            DTimer.Interval = TimeSpan.FromSeconds((double)(Tune_Window.stVgaMonitorData.uPollingTimer));
            DTimer.Tick += new EventHandler(timer1_tick);
            DTimer.Start();
        }  
        #endregion User-Defined Function

        #region Explicit Function
        /// <summary>
        /// SetLastError = true lets Marshal.GetLastWin32Error report a failure of either imported
        /// call.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SetWindowRgn", SetLastError = true)]
        static extern int SetWindowRgn(System.IntPtr hWnd, System.IntPtr hRgn, bool bRedraw);

        /// <summary>
        /// This declaration passes wParam as a 16-bit short and lParam as a 32-bit int.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage", SetLastError = true)]
        public static extern bool SendMessage(System.IntPtr hWnd, int wMsg, short wParam, int lParam);

        //Windows Constant
        public const long WM_USER = 1024;
        /// <summary>
        /// 1024 + 100 = 1124, a message number inside the range Windows leaves for
        /// application-defined messages.
        /// </summary>
        public const long WM_CTRLMOVE = WM_USER + 100;
        /// <summary>
        /// Single bits of the FUNCTION_SUPPORT flags, one reading each.
        /// </summary>
        const uint BIT0 = 0x01;
        /// <summary>
        /// Each flag is tested with a bitwise AND; for example, (flags &amp; BIT3) != 0 tests the
        /// fourth bit, whose value is 8.
        /// </summary>
        const uint BIT1 = 0x02;
        const uint BIT2 = 0x04;
        const uint BIT3 = 0x08;
        const uint BIT4 = 0x10;
        #endregion Explicit Function
        #endregion Instance Function

        #region Layout
        internal monitor Window;
        internal Grid LayoutRoot;
        internal Grid Monitor_page;
        internal Grid bg_1;
        internal Image R1;
        internal Image B1;
        internal Image G1;
        internal Image Y1;
        internal Image GRAY1;
        internal Grid monitor_1;
        internal Grid monitor_2;
        internal Grid monitor_3;
        internal Image image1;
        internal Button M_close;
        internal Button m_stop;
        internal Button m_rec;
        internal Button m_top;
        internal Button m_rec_Disable;
        internal Button m_top_Disable;
        internal Button m_play;
        internal Grid scroller;
        internal Button a2;
        internal Button a1;
        internal Button a3;
        internal Button bt_MonitorWindow_Setting;
        /// <summary>
        /// Canvas holding the monitor items; the settings button collapses it while Monitor_setting
        /// is shown.
        /// </summary>
        internal Canvas monitor1;
        internal Grid Grid_monitor_1;
        internal Grid Grid_monitor_2;
        internal Grid Grid_monitor_3;
        internal Grid Grid_monitor_4;
        internal Grid Grid_monitor_5;
        internal Grid Grid_monitor_6;
        internal Grid Grid_monitor_7;
        internal Grid up_down_3;
        internal Button arrow_up2;
        internal Button arrow_down2;
        /// <summary>
        /// Panel whose Visibility decides whether closing the window must first cancel the
        /// settings.
        /// </summary>
        internal Grid Monitor_setting;
        internal Grid bg;
        internal Image R;
        internal Image B;
        internal Image G;
        internal Image Y;
        internal Image GRAY;
        internal Image Im_GetFocus;
        internal Button bt_MontorWindow_Setting_Close;
        internal Button bt_MontorWindow_Setting_Cancel;
        internal Button bt_MontorWindow_Setting_OK;
        internal Grid g1_2;
        internal ScrollViewer ScrollViewerWM_Setting_ChoseItem;
        internal Canvas Ganvas__WM_Setting_ChoseItem;
        internal Grid arrow;
        internal Button a1_Copy;
        internal Button a1_Copy1;
        internal Button sec;
        internal Grid Grid_Index_Flag;
        internal Image label;
        internal TextBlock tb_index;
        internal Grid section;
        internal Image BK_PollingTimer;
        internal TextBox TB_PollingTimer;
        internal Grid up_down;
        internal Button arrow_up;
        internal Button arrow_down;
        internal TextBlock tb_Current_LogPath;
        internal Grid Grid_Path;
        internal Image BK_Path;
        internal TextBox TB_Path;
        internal Grid g3;
        internal TextBlock tb_WM_SettingProperity;
        internal Button bt_ListOrder;
        internal Grid colorbar;
        internal Grid color3;
        internal Button c01;
        internal Button c02;
        internal Button c03;
        internal Button c04;
        internal Button c05;
        internal Button c06;
        internal Grid color4;
        internal Button c07;
        internal Button c08;
        internal Button c09;
        internal Button c10;
        internal Button c11;
        internal Button c12;
        internal Image im_WM_Setting_Properity_ColorSeleted;
        internal Grid Grid_MaxWarningSetting;
        internal Image im_MaxWarningClickItem;
        internal TextBlock tb_WarningUnit;
        internal Image BK_WarningMaxValue;
        internal TextBox TB_WarningMaxValue;
        internal Grid arrow_Copy;
        internal Button a1_Copy2;
        internal Button a1_Copy3;
        internal Grid color;
        internal Image im_color02;
        internal Image im_color01;
        internal Image im_color03;
        internal Image im_color04;
        internal Image im_color05;
        internal Image im_color06;
        internal Image im_color07;
        internal Image im_color08;
        internal Image im_color09;
        internal Image im_color10;
        internal Image im_color11;
        internal Image im_color12;
        internal Grid up_down_2;
        internal Button arrow_up1;
        internal Button arrow_down1;
        internal TextBlock tb_Sec;
        internal Image im_CheckItem_Clicked;
        internal Image im_CheckItem_unClick;
        #endregion Layout

        #region Monitor - Mouse event
        /// <summary>
        /// Mouse Left Button Down()
        /// Moves the Window during the mouse left button down event.
        /// 
        /// Do not move wndow , when the point is not at the monitor title.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">MouseButtonEventArgs e</param>
        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Runs the Window base handler first; this two-argument method is an overload, not an
            // override.
            base.OnMouseLeftButtonDown(e);
            // Only the top 35 device-independent pixels act as a title bar: a press at Y = 20
            // drags the window, and a press at Y = 40 returns without moving it.
            if (Mouse.GetPosition(this).Y > 35)
            { return; }
            // DragMove throws InvalidOperationException unless the left button is still pressed.
            this.DragMove();
        }
        #endregion Monitor - Mouse event  

        #region Button Event Click
        /// <summary>
        /// Monitor ---> Close Button<br/>
        /// Frees the resource.all the members.
        /// Stops to update the data.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">RoutedEventArgs e</param>
        private void OnMonitorWindowClose(object sender, RoutedEventArgs e)
        {
            // Cancels open settings first so that unconfirmed edits are dropped before the window
            // is hidden.
            if (Monitor_setting.Visibility == Visibility.Visible)
            {
                bt_WM_Setting_Cancel_Click(null, null);
            }

            // Throws NullReferenceException if TimerUpdate was never called, because DTimer is
            // still null.
            DTimer.Stop();
            // Polling stops before the owner's save routine runs, so no tick can change the data
            // during the save.
            Tune_Window.fnStoneVGAMonitorData();
            // Hide keeps the window and its fields alive, so the owner can show it again without
            // rebuilding it.
            this.Hide();
        }
        
        /// <summary>
        /// Monitor ---> Button
        /// Monitor  continues to be focused by user.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">RoutedEventArgs e</param>
        private void OnMonitorWindowClick(object sender, RoutedEventArgs e)
        {
            // Places the window at a fixed offset from the owner, 467 to the right and 59 down;
            // for example, an owner at (100, 50) puts it at (567, 109).
            this.Left = wOwner.Left + 467;
            this.Top = wOwner.Top + 59;
            this.Activate();
        }

        /// <summary>
        /// Monitor ---> Setting Button
        ///  Handler the UI - setting logic.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">RoutedEventArgs e</param>
        private void OnbMonitorWindow_SettingClick(object sender, RoutedEventArgs e)
        {
            #region Show Monitor setting info.
            // Swaps the two views by collapsing the monitor canvas and showing the settings panel.
            monitor1.Visibility = Visibility.Collapsed;
            Monitor_setting.Visibility = Visibility.Visible;

            #region Setting initial
            // Always starts editing at the first slot of the display order.
            uSource = 0;
            // uOrder holds 1-based item numbers, so 1 is subtracted: uOrder[0] = 3 selects
            // stMWList[2]. A zero entry selects no slot and throws.
            tb_WM_SettingProperity.Text = stMWList[(stTmpVgaMonitorData.uOrder[uSource] - 1)].tb_Item_Title.Text + SProperties;
            // Shares the item's colour image source, so the settings panel shows the item's
            // current colour.
            im_WM_Setting_Properity_ColorSeleted.Source = stMWList[(stTmpVgaMonitorData.uOrder[uSource] - 1)].Im_Item_Color.Source;
            //Warning item
            if (stMWList[(stTmpVgaMonitorData.uOrder[uSource] - 1)].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Collapsed)
            {
                // A collapsed warning text on the list item marks a reading with no maximum
                // warning, so its editor is hidden.
                Grid_MaxWarningSetting.Visibility = Visibility.Collapsed;
            }
            else
            {
                Grid_MaxWarningSetting.Visibility = Visibility.Visible;
                // The checks run in order, so a heading that contains both the voltage and the
                // temperature labels gets the voltage unit.
                if (tb_WM_SettingProperity.Text.IndexOf(SVoltage) != -1)
                {
                    tb_WarningUnit.Text = "mV"; //mV
                }
                else if (tb_WM_SettingProperity.Text.IndexOf(STemperature) != -1)
                {
                    tb_WarningUnit.Text = "�°C";
                }
                else if (tb_WM_SettingProperity.Text.IndexOf(SFan) != -1)
                {
                    tb_WarningUnit.Text = "RPM"; //RPM
                }
                else
                {
                    // A heading that matches none of the three labels gets an empty unit.
                    tb_WarningUnit.Text = ""; //none
                }
                // Only an opacity of exactly 1 counts as the warning being on; any other value,
                // such as 0.5, shows the unchecked image and makes the value box ignore clicks.
                if (stMWList[(stTmpVgaMonitorData.uOrder[uSource] - 1)].tb_Item_MaxWarning.Opacity == 1)
                {
                    im_MaxWarningClickItem.Source = im_CheckItem_Clicked.Source;
                    TB_WarningMaxValue.IsHitTestVisible = true;
                }
                else
                {
                    im_MaxWarningClickItem.Source = im_CheckItem_unClick.Source;
                    TB_WarningMaxValue.IsHitTestVisible = false;
                }

                // The item's warning text is copied as it is, with no parsing or range check.
                TB_WarningMaxValue.Text = stMWList[(stTmpVgaMonitorData.uOrder[uSource] - 1)].tb_Item_MaxWarning.Text;
            }
            #endregion Setting initial
            #endregion Show Monitor setting info.
        }

        /// <summary>
        /// Click is used in the page of  Monitor setting.<br/>
        /// Re-lists the item layout.
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">MouseButtonEventArgs e</param>
        private void OnItemClick(object sender, MouseButtonEventArgs e)
        {
            // Ignores the sender and the mouse details; every click gives the same re-layout.
            ReListLayout();
        }

        /// <summary>
        /// Monitor Data - item(各區塊的Value)
        /// </summary>
        public VGAMonitorData stTmpVgaMonitorData = new VGAMonitorData(0);
        #endregion Button Action 
    }  // end Of monitor Class
} // end of using
