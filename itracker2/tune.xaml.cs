/*
 * Sets up the main tuning window. Its constructor loads localized strings from resources, stops if
 * another copy of the executable is already running, fills the per-card setting arrays and creates
 * a companion monitor window. It then queries how many cards there are, and on any failure it
 * shows a message and shuts the application down. Separate methods create and start dispatcher
 * timers that call tick handlers every three seconds, every two seconds or with no delay. Most
 * fields hold default tables, and the paired tmp_ and g_ fields start from the same values. Every
 * failure path sets uInitalfail, calls Shutdown and returns.
 */
namespace itracker2 {
    using System;
    using System.Diagnostics;
    using System.Media;
    using System.Reflection;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Media3D;
    using System.Windows.Threading;
    using System.Windows.Resources;
    using System.Windows.Automation;

    public partial class tune : Window {
        /// <summary>
        /// Builds a new timer on each call and stores it in DTimer. At Render priority, timer1_tick
        /// runs on the UI thread about every 3 seconds.
        /// </summary>
        public void TimerUpdate() {
            this.DTimer = new DispatcherTimer(DispatcherPriority.Render);
            this.DTimer.Interval = TimeSpan.FromSeconds(3);
            this.DTimer.Tick += new EventHandler(this.timer1_tick);
            this.DTimer.Start();
        }

        /// <summary>
        /// Works like TimerUpdate but calls timer2_tick. It writes to the same DTimer field, so
        /// after both methods have run, DTimer refers only to the timer created last.
        /// </summary>
        public void Timer2Update() {
            this.DTimer = new DispatcherTimer(DispatcherPriority.Render);
            this.DTimer.Interval = TimeSpan.FromSeconds(3);
            this.DTimer.Tick += new EventHandler(this.timer2_tick);
            this.DTimer.Start();
        }

        /// <summary>
        /// With a zero interval and Send priority, timer_tick_Profile fires as soon as the
        /// dispatcher can run it, ahead of rendering and input work.
        /// </summary>
        public void TimerUpdate_Profile() {
            this.DTimer_Profile = new DispatcherTimer(DispatcherPriority.Send);
            this.DTimer_Profile.Interval = TimeSpan.FromSeconds(0);
            this.DTimer_Profile.Tick += new EventHandler(timer_tick_Profile);
            this.DTimer_Profile.Start();
        }

        /// <summary>
        /// Calls timer_tick_Profile_UI every 2 seconds at Render priority, on its own field so it
        /// does not affect the other timers.
        /// </summary>
        public void TimerUpdate_Profile_UI() {
            this.DTimer_Profile_UI = new DispatcherTimer(DispatcherPriority.Render);
            this.DTimer_Profile_UI.Interval = TimeSpan.FromSeconds(2);
            this.DTimer_Profile_UI.Tick += new EventHandler(timer_tick_Profile_UI);
            this.DTimer_Profile_UI.Start();
        }

        private IntPtr ptr_handle = IntPtr.Zero;
        private uint[] itmpUserDefineManuel = new uint[3];
        private uint[] igUserDefineManuel = new uint[3];
        /// <summary>
        /// Has 4 rows of 3 values. The same 4 by 3 shape appears in User_Fan_T, and the 4 rows
        /// match ModelName and stUserDefineMemoryTimingArgs.
        /// </summary>
        private uint[,] iUserDefinedManuel = new uint[4, 3];
        private VGAClock[] g_UserClock = new VGAClock[3];
        private VGAClock[] tmp_UserClock = new VGAClock[3];
        private UserDefine_Fan User_Fan_Mode = new UserDefine_Fan(0);
        private UserDefine_Fan tmp_User_Fan_Mode = new UserDefine_Fan(0);
        private DEFINE_TEMPERATURE_FAN[,] User_Fan_T = new DEFINE_TEMPERATURE_FAN[4, 3];
        private DEFINE_TEMPERATURE_FAN[] gUser_Fan_T = new DEFINE_TEMPERATURE_FAN[3];
        private DEFINE_TEMPERATURE_FAN[] tmpUser_Fan_T = new DEFINE_TEMPERATURE_FAN[3];
        private uint[] tmp_FanControlMode = new uint[3];
        private uint[] g_FanControlMode = new uint[3];
        private long uProfileShowLevel = (long)2;
        private string[] ModelName = new string[4];
        private Slider_DataDefine C_SD_FanM = new Slider_DataDefine();
        private Slider_DataDefine C_SD_FanT = new Slider_DataDefine();
        private Slider_DataDefine C_SD_VoltageG_2D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_VoltageM_2D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_VoltageG_3D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_VoltageM_3D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_ClockG_2D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_ClockM_2D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_ClockS_2D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_ClockG_3D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_ClockM_3D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_ClockS_3D = new Slider_DataDefine();
        private Slider_DataDefine C_SD_Warn_Voltage = new Slider_DataDefine();
        private Slider_DataDefine C_SD_Warn_T_GPU = new Slider_DataDefine();
        private Slider_DataDefine C_SD_Warn_T_M = new Slider_DataDefine();
        private Slider_DataDefine C_SD_Warn_Fan_G = new Slider_DataDefine();
        /// <summary>
        /// These arrays hold six entries each. The constructor fills VgaProfileSetting and
        /// stVgaOPInfo with a loop bounded at 6 to match.
        /// </summary>
        public CARD_ALL_DATA[] VGA_CurAllData = new CARD_ALL_DATA[6];
        private CARD_ALL_DATA VGA_LastTimeData = new CARD_ALL_DATA();
        public FUNCTION_SUPPORT[] VGA_SupportFunction = new FUNCTION_SUPPORT[6];
        public FUNCTION_SUPPORT[] VGA_ShowFunction = new FUNCTION_SUPPORT[6];
        private VGAProfileSetting[] VgaProfileSetting = new VGAProfileSetting[6];
        public VGAMonitorData stVgaMonitorData = new VGAMonitorData(0);
        private uint[] uMaxGPUPowerPhase = new uint[6];
        private uint[] uMaxMemPowerPhase = new uint[6];
        private iTracker2_Setting stSettingPageValue = new iTracker2_Setting();
        /// <summary>
        /// These start at 5 seconds, with 15 for the 3D pair. The ushort type limits them to 0
        /// through 65535.
        /// </summary>
        private ushort g_monitor_timer = 5;
        private ushort tmp_monitor_timer_3D = 15;
        private ushort g_monitor_timer_3D = 15;
        private ushort tmp_monitor_timer_2D = 5;
        private ushort g_monitor_timer_2D = 5;
        private bool tmp_boot_mini = true;
        private bool tmp_3D_mini = true;
        /// <summary>
        /// The tmp_ warning values below start with the same defaults as their g_ counterparts: a
        /// range of 10, temperature limits of 95 and every flag set to true.
        /// </summary>
        private bool tmp_WarningDisable_3D = true;
        private ushort tmp_Warn_Voltage_range = 10;
        private ushort tmp_Warn_Temp_GPU_Value = 95;
        private ushort tmp_Warn_Temp_Memory_Value = 95;
        private bool tmp_Warn_PCIE = true;
        private bool tmp_Warn_VCC = true;
        private bool tmp_Warn_VCore = true;
        private bool tmp_Warn_FBVDDQ = true;
        private bool tmp_Warn_TG = true;
        private bool tmp_Warn_TM = true;
        private bool tmp_Warn_FanSpeed_G = true;
        private ushort g_Warn_Voltage_range = 10;
        private ushort g_Warn_Temp_GPU_Value = 95;
        private ushort g_Warn_Temp_Memory_Value = 95;
        private bool g_Warn_PCIE = true;
        private bool g_Warn_VCC = true;
        private bool g_Warn_VCore = true;
        private bool g_Warn_FBVDDQ = true;
        private bool g_Warn_TG = true;
        private bool g_Warn_TM = true;
        private bool g_Warn_FanSpeed_G = true;
        /// <summary>
        /// Memory timing tables with 16 values per set: 16 rows of 4 here, and 16 columns in the
        /// predefined (3 sets) and user-defined (4 sets) tables.
        /// </summary>
        private uint[,] stMemoryTimingArgs = new uint[16, 4];
        private uint[,] stPredefineMemoryTimingArgs = new uint[3, 16];
        private uint[,] stUserDefineMemoryTimingArgs = new uint[4, 16];
        private uint[] stg_MemoryTimingValue = new uint[16];
        private uint[] stDefMemoryTimingValue = new uint[16];
        private VGAOPINFO[] stVgaOPInfo = new VGAOPINFO[6];
        private Slider_DataDefine SD_Select_DF = new Slider_DataDefine();
        
        public tune() {
            this.InitializeComponent();
            this.LoadLanguage();
            // FindResource throws if a key cannot be found. The "as string" cast gives null when
            // the resource exists but is not a string.
            SManualMode = FindResource("MANUALMODE") as string;
            STempMode = FindResource("TEMPMODE") as string;
            SSetFanSpeed = FindResource("SETFANSPEED") as string;
            SAutoMode = FindResource("AUTOMODE") as string;
            SAuto = FindResource("AUTO") as string;
            SSetTemp = FindResource("SETTEMPERATURE") as string;
            STemp = FindResource("TEM") as string;
            SFan = FindResource("FANS") as string;
            SMain = FindResource("MAIN") as string;
            SSub = FindResource("SUB") as string;
            SManual = FindResource("MANUAL") as string;
            STune = FindResource("TUNE") as string;
            SDetail = FindResource("DETAIL") as string;
            // Adds a leading space only when the resource is exactly "Detail". Any other text,
            // including other languages, is left unchanged.
            if (SDetail == "Detail")
                SDetail = " " + SDetail;
            SModeDetail = FindResource("XXXX") as string;
            SEnable = FindResource("ENABLE_") as string;
            SDisable = FindResource("DISABLE_") as string;
            SIT2_Runging = FindResource("IT2_RUNNING") as string;
            SNotFind = FindResource("NOT_FIND_CARD") as string;
            SSystemReboot = FindResource("SYSTEM_REBOOT") as string;
            SFunctionFail = FindResource("FUNCTION_FAIL") as string;
            SInstallAdobeReader = FindResource("INSTALL_ADOBE_READER") as string;

            // The static reference is set before the single-instance check, so it points to this
            // window even in a copy that is about to shut down.
            s_Tune = this;
            color c_color = new color();

            // Looks up running processes by the executing assembly's name, which matches the
            // process name when the executable is named after the assembly.
            string BRIVERIATracker2Process = Assembly.GetExecutingAssembly().GetName().Name;
            Process[] PS = Process.GetProcessesByName(BRIVERIATracker2Process);
            // The list includes the current process, so a length of 2 or more means another copy
            // is already running.
            if (PS.Length > 1) {
                MessageBox.Show(SIT2_Runging, "BRIVERIA iTracker2", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                uInitalfail = true;
                // Shutdown does not end the constructor by itself; the return that follows
                // prevents further setup in this copy.
                Application.Current.Shutdown();
                return;
            }

            // Each slot gets a fresh object built with 0. Without this the arrays would keep their
            // default elements, and code that uses them unchecked could fail.
            for (int i = 0; i < 6; i++) {
                VgaProfileSetting[i] = new VGAProfileSetting(0);
                stVgaOPInfo[i] = new VGAOPINFO(0);
            }
            // The monitor window receives this window as its constructor argument. It is created
            // before any card query, so it exists even if a later check fails.
            MonitorWindow = new monitor(this);
            
            // Any exception from the card query is treated the same as finding no card: show the
            // not-found message and shut down.
            try {
                uChipsNum = VGA_GetCardNum();
			}
			catch {
                this.uInitalfail = true;
                MessageBox.Show(SNotFind, "BRIVERIA iTracker2", MessageBoxButton.OK, MessageBoxImage.Hand);
                Application.Current.Shutdown();
                return;
			}

            try {
                uTotalCardNum = VGA_GetTotalCardNum();
            }
            catch {
                this.uInitalfail = true;
                MessageBox.Show(SNotFind, "BRIVERIA iTracker2", MessageBoxButton.OK, MessageBoxImage.Hand);
                Application.Current.Shutdown();
                return;
            }

            // Even when both queries succeed, a chip count of zero leads to the same not-found
            // shutdown.
            if (uChipsNum == 0) {
                this.uInitalfail = true;
                MessageBox.Show(SNotFind, "BRIVERIA iTracker2", MessageBoxButton.OK, MessageBoxImage.Hand);
                Application.Current.Shutdown();
                return;
            }
        }
    }
}
