/*
 * Main window of a graphics-card monitor. The constructor refuses to run a second copy, lays out
 * the three icon menus with their per-icon scale transforms, hooks a per-frame calculate handler
 * and asks the card layer how many cards exist. OnLoaded then reads each card's profile settings,
 * limits and power-phase maxima. It also loads the three user-defined profiles, chooses the
 * starting mode, raises button clicks to bring the UI in line, and starts both the card-side
 * monitor timer and the dispatcher timer DTimer. The handlers for display changes, suspend and
 * resume, and session end re-check the cards, pause or restart that polling, or close the window.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Drawing;
using System.Windows.Interop;
using System.IO;
using Microsoft.Win32;
using itracker2;




namespace itracker
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        // info board flag,store use define fan speed
        private long[] itmpUserFanMode = new long[3];
        // info board flag,store use define fan speed
        private uint[] itmpUserDefineManuel = new uint[3];
        // info board flag,use define fan speed
        uint[,] iUserDefinedManuel = new uint[3, 3];

        /// <summary>
        /// Clock values per user-defined profile slot, three entries.
        /// </summary>
        private VGAClock[] tmp_UserClock = new VGAClock[3];

        private UserDefine_Fan User_Fan_Mode = new UserDefine_Fan(0);

        /// <summary>
        /// Temperature-to-fan definitions indexed [profile, fan], filled by fnGetUserDefineData in
        /// OnLoaded for each of the three profiles and each reported fan.
        /// </summary>
        private DEFINE_TEMPERATURE_FAN[,] User_Fan_T = new DEFINE_TEMPERATURE_FAN[3, 3];

        private DEFINE_TEMPERATURE_FAN[] tmpUser_Fan_T = new DEFINE_TEMPERATURE_FAN[3];

        private long uProfileShowLevel = 2;

        /// <summary>
        /// Display names of the three user-defined profiles, decoded in OnLoaded from at most 32
        /// bytes each and shown on the user-defined radio labels.
        /// </summary>
        private string[] UserName = new string[3];

        // info board string
        private string[] ModelName = new string[4];

        /// <summary>
        /// Slider descriptors, one per adjustable or warning value: fan, 2D and 3D voltages and
        /// clocks, and the warning thresholds.
        /// </summary>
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

        // menu icon size
        private double icon_min = 82;
        /// <summary>
        /// Parameters for the animated icon menus; pos, pos_info and pos_config hold the horizontal
        /// canvas positions the constructor gives each icon.
        /// </summary>
        private double icon_max = 137;
        private double span = 110;
        private double ratio = 0.0163624617374468;
        private double scale = double.NegativeInfinity;
        private double amplitude = 65;
        private double icon_spacing = 2;
        /// <summary>
        /// The constructor places six profile icons from the first six entries of this table.
        /// </summary>
        private double[] pos = { 285, 385, 495, 585, 685, 800, 900 };
        private double[] pos_info = { 295, 425, 555, 685, 750 };
        private double[] pos_config = { 315, 485, 655, 650 };
        /// <summary>
        /// One ScaleTransform per menu icon, created in the constructor with its scale centre set
        /// at icon_max.
        /// </summary>
        private ScaleTransform[] sts = new ScaleTransform[8];
        private ScaleTransform[] sts_info = new ScaleTransform[5];
        private ScaleTransform[] sts_config = new ScaleTransform[4];
        private ScaleTransform backgroud = new ScaleTransform();
        private double[] widths = new double[8];
        private ushort uListItem = 7;

        // function data
        private CARD_ALL_DATA[] VGA_CurAllData = new CARD_ALL_DATA[6];
        /// <summary>
        /// Reading record whose every field OnLoaded sets to 1111 before the first timer tick; on
        /// ATI cards the shader clock is then set to 0.
        /// </summary>
        private CARD_ALL_DATA VGA_LastTimeData = new CARD_ALL_DATA();
        // profile data
        private VGAProfileSetting[] VgaProfileSetting = new VGAProfileSetting[6];
        // config data
        private uint[] uMaxGPUPowerPhase = new uint[6];
        /// <summary>
        /// Maximum memory power phase per card index, read with selector 1; the GPU array above is
        /// read with selector 0.
        /// </summary>
        private uint[] uMaxMemPowerPhase = new uint[6];
        /// <summary>
        /// Its g_ProfileMode chooses the starting profile button in OnLoaded, after the
        /// registry-flag check may have replaced it with 4.
        /// </summary>
        Config_Setting stConfigSetting = new Config_Setting();
        // config data
        private ushort g_monitor_timer = 5;
        /// <summary>
        /// Monitor periods in seconds: 15 while a 3D application runs, 5 otherwise; OnLoaded copies
        /// one of them into g_monitor_timer according to fnIsIn3D.
        /// </summary>
        private ushort tmp_monitor_timer_3D = 15;
        private ushort g_monitor_timer_3D = 15;
        private ushort tmp_monitor_timer_2D = 5;
        private ushort g_monitor_timer_2D = 5;
        private bool tmp_boot_mini = true;
        private bool tmp_3D_mini = true;
        // warn data
        private bool tmp_WarningDisable_3D = true;
        /// <summary>
        /// Warning settings come in pairs: each tmp_ field has a g_ counterpart further down that
        /// starts with the same value.
        /// </summary>
        private ushort tmp_Warn_Voltage_range = 10;
        private ushort tmp_Warn_Temp_GPU_Value = 95;
        private ushort tmp_Warn_Temp_Memory_Value = 95;
        private ushort tmp_Warn_Fan_GPU_Value;
        private bool tmp_Warn_PCIE = true;
        private bool tmp_Warn_VCC = true;
        private bool tmp_Warn_VCore = true;
        private bool tmp_Warn_FBVDDQ = true;
        private bool tmp_Warn_TG = true;
        private bool tmp_Warn_TM = true;
        private bool tmp_Warn_FanSpeed_G = true;

        // config data
        private bool g_boot_mini = true;
        private bool g_3D_mini = true;
        //warn data
        private bool g_WarningDisable_3D = true;
        private ushort g_Warn_Voltage_range = 10;
        private ushort g_Warn_Temp_GPU_Value = 95;
        private ushort g_Warn_Temp_Memory_Value = 95;
        private ushort g_Warn_Fan_GPU_Value;
        private bool g_Warn_PCIE = true;
        private bool g_Warn_VCC = true;
        private bool g_Warn_VCore = true;
        private bool g_Warn_FBVDDQ = true;
        private bool g_Warn_TG = true;
        private bool g_Warn_TM = true;
        private bool g_Warn_FanSpeed_G = true;

        // Vender Info from Bios&DLL
        private VGAOPINFO[] stVgaOPInfo = new VGAOPINFO[6];

        // click store
        private Slider_DataDefine SD_Select_DF = new Slider_DataDefine();

        // click slider select
        Button bStoreButton = new Button();

        /// <summary>
        /// Builds a new DTimer on every call, firing timer1_tick every 5 seconds. SystemIdle
        /// priority lets a tick run only when the dispatcher has no other work queued. OnLoaded
        /// calls this and then replaces the interval with the chosen monitor period.
        /// </summary>
        public void TimerUpdate()
        {
            DTimer = new DispatcherTimer(DispatcherPriority.SystemIdle);
            DTimer.Interval = TimeSpan.FromSeconds(5);
            DTimer.Tick += new EventHandler(timer1_tick);
            DTimer.Start();
        }

        /// <summary>
        /// Any failure here sets uInitalfail and requests application shutdown after showing a
        /// message.
        /// </summary>
        public Window1()
        {
            InitializeComponent();




            // A second copy is recognised by a top-level window with exactly this title; a
            // non-zero handle means one already exists.
            if (FindWindow(null, "BRIVERIA iTracker").ToInt32() != 0)
            {
                MessageBox.Show("BRIVERIA iTracker is running already.", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                uInitalfail = true;
                Application.Current.Shutdown();
            }

            // beginning calculate
            for (int i = 0; i < 6; i++)
            {
                // Profile icons are placed at pos[i], two units above the canvas top (icon_spacing
                // is 2), and each gets its own scale transform.
                Canvas.SetLeft(profile_menu.Children[i], pos[i]);
                Canvas.SetTop(profile_menu.Children[i], -icon_spacing);
                sts[i] = new ScaleTransform();
                sts[i].CenterY = icon_max;
            }

            // The information menu has four icons; the configuration menu shares the loop but uses
            // only its first three passes (i < 3).
            for (int i = 0; i < 4; i++)
            {
                Canvas.SetLeft(information_menu.Children[i], pos_info[i]);
                Canvas.SetTop(information_menu.Children[i], -icon_spacing);
                sts_info[i] = new ScaleTransform();
                sts_info[i].CenterY = icon_max;
                if (i < 3)
                {
                    Canvas.SetLeft(configuration_menu.Children[i], pos_config[i]);
                    Canvas.SetTop(configuration_menu.Children[i], -icon_spacing);
                    sts_config[i] = new ScaleTransform();
                    sts_config[i].CenterY = icon_max;
                }
            }
            // register calculate          
            CompositionTarget.Rendering += calculate;

            // A single transform object at 0.73 is shared by all three menus, so changing it
            // rescales every menu at once.
            backgroud.ScaleX = backgroud.ScaleY = 0.73;

            profile_menu.RenderTransform = backgroud;
            information_menu.RenderTransform = backgroud;
            configuration_menu.RenderTransform = backgroud;

            // The profile info board starts fully transparent and collapsed, so it takes no layout
            // space until shown.
            profile_infoboard.Opacity = 0.0;
            profile_infoboard.Visibility = Visibility.Collapsed;
            
          


            // An exception from the card count and a count of zero are both treated as no
            // supported card.
            try
            {
               uChipsNum = VGA_GetCardNum();

            }
            catch 
            {
                uInitalfail = true;
                MessageBox.Show("Can not find Support Card !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
            }

            if (uChipsNum == 0)
            {
                uInitalfail = true;
                MessageBox.Show("Can not find Support Card !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
            }

        }

        /// <summary>
        /// Runs once the window has loaded and fills every page from the card layer. The order
        /// matters: per-card data is read first, then user profiles, then the starting mode is
        /// clicked, and only after that are the timers started.
        /// </summary>
        void OnLoaded(object sender, RoutedEventArgs e)
        {
            Boolean tmp_BoolFunction = false;

            byte[] UserNameInput = new byte[64];
            int i;
            uint[,] iUserFanMode = new uint[4, 4];
            uint uFanNumItem = 0;
            ushort j;
            int k;
            ushort l;
            ushort m;
            uint iReg = 0;
            Button mode_now;
            byte[] ModelNameTmp;
            int iModelLength;


            // System events are hooked here, so display, power and session changes are only
            // handled once the window has loaded.
            SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);

            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(powerModeChanged);

            SystemEvents.SessionEnding += new SessionEndingEventHandler(OnSessionEnding);

            // Moves the working directory to the executable's folder, so the relative
            // "itracker.ico" path used for the tray icon below resolves there.
            System.IO.Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);

            // For each card j, four reads run in turn: profile settings, operating limits, and the
            // maximum GPU and memory power phases. A throw from any of them shows a message and
            // requests shutdown.
            for (j = 0; j < uChipsNum; j++)
            {
                try
                {
                    tmp_BoolFunction = VGA_GetProfileSetting(ref VgaProfileSetting[j], j);
                }
                catch
                {
                    MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                    Application.Current.Shutdown();
                }
                // bfind accumulates as an OR. Once any card reports profile settings it stays
                // true; for example, results false and true over two cards give true.
                bfind = bfind ? true : tmp_BoolFunction;
                try
                {
                    fnGetBRIVERIADefinedOpLimit(ref stVgaOPInfo[j], j);
                }
                catch
                {
                    MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                    Application.Current.Shutdown();
                }
                try
                {
                    fnGetMaxPowerPhase(0, ref uMaxGPUPowerPhase[j], j);
                }
                catch
                {
                    MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                    Application.Current.Shutdown();
                }
                try
                {
                    fnGetMaxPowerPhase(1, ref uMaxMemPowerPhase[j], j);
                }
                catch
                {
                    MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                    Application.Current.Shutdown();
                }
            }

            // The numbered device and card panels are collapsed by card count. With 1 card, sets 1
            // to 4 are collapsed; with 2, sets 3 and 4; with 3, set 4; any other count leaves them
            // all as they are.
            switch (uChipsNum)
            {
                case 0:
                    {
                        break;
                    }
                case 1:
                    {
                        Show_Device_1.Visibility = Show_Card_Sys_1.Visibility = Show_Card_M_1.Visibility = Show_Card_all_1.Visibility = Show_Card_1.Visibility = Visibility.Collapsed;

                        Show_Device_2.Visibility = Show_Card_Sys_2.Visibility = Show_Card_M_2.Visibility = Show_Card_all_2.Visibility = Show_Card_2.Visibility = Visibility.Collapsed;

                        Show_Device_3.Visibility = Show_Card_Sys_3.Visibility = Show_Card_M_3.Visibility = Show_Card_all_3.Visibility = Show_Card_3.Visibility = Visibility.Collapsed;

                        Show_Device_4.Visibility = Show_Card_Sys_4.Visibility = Show_Card_M_4.Visibility = Show_Card_all_4.Visibility = Show_Card_4.Visibility = Visibility.Collapsed;

                        break;
                    }
                case 2:
                    {

                        Show_Device_3.Visibility = Show_Card_Sys_3.Visibility = Show_Card_M_3.Visibility = Show_Card_all_3.Visibility = Show_Card_3.Visibility = Visibility.Collapsed;

                        Show_Device_4.Visibility = Show_Card_Sys_4.Visibility = Show_Card_M_4.Visibility = Show_Card_all_4.Visibility = Show_Card_4.Visibility = Visibility.Collapsed;

                        break;
                    }
                case 3:
                    {

                        Show_Device_4.Visibility = Show_Card_Sys_4.Visibility = Show_Card_M_4.Visibility = Show_Card_all_4.Visibility = Show_Card_4.Visibility = Visibility.Collapsed;

                        break;
                    }


            }

            // Clears the first 32 bytes, which are all the name scan below reads.
            for (i = 0; i < 32; i++)
                UserNameInput[i] = 0;
            // get SaveProfile setting value

            for (m = 0; m < 3; m++)
            {
                k = 0;
                // The fan count is read again for card 0 on every profile pass; its last value
                // also limits the copy loop after this block.
                uFanNumItem=fnGetFanNum(0);
                for (l = 0; (ushort)l < uFanNumItem; l++)
                {
                    try
                    {
                        // The slot index is profile * 3 + fan; profile 1, fan 0 gives slot 3.
                        // Name, fan mode, manual speed and temperature curve are written into this
                        // profile's entries.
                        tmp_BoolFunction = fnGetUserDefineData((uint)(m * 3 + l), ref UserNameInput[0], ref iUserFanMode[m, l],
                        ref iUserDefinedManuel[m, l], ref User_Fan_T[m, l], 0);
                    }
                    catch
                    {
                        MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                        Application.Current.Shutdown();
                    }

                    k = 0;
                    // The name ends at the first zero byte within 32 bytes. For example, bytes for
                    // "Game" followed by 0 give k = 4. The name is decoded again for every fan, so
                    // the last fan's read decides it.
                    while (k < 32)
                    {
                        if (UserNameInput[k] == 0)
                            break;
                        k++;
                    }
                    UserName[m] = Encoding.UTF8.GetString(UserNameInput, 0, k);
                }
            }
            // Copies the fan modes of the three profiles into User_Fan_Mode, only for the first
            // uFanNumItem fans.
            for (j = 0; j < uFanNumItem; j++)
            {
                User_Fan_Mode.User1[j] = (ushort)iUserFanMode[0, j];
                User_Fan_Mode.User2[j] = (ushort)iUserFanMode[1, j];
                User_Fan_Mode.User3[j] = (ushort)iUserFanMode[2, j];
            }

            // With two or more fans, the sub-fan panel is shown and four system panels sit 168
            // units apart (0, 168, 336, 504). With one fan, three panels are spread at 69, 257 and
            // 442.
            if (uFanNumItem > 1)
            {
                Information_infoboard_Fan_Name.Text = "Main";

                FanSpeed_Sub.Visibility = Visibility.Visible;

                Canvas.SetLeft(Voltage_System, 0);
                Canvas.SetTop(Voltage_System, 0);

                Canvas.SetLeft(Temperature_System, 168);
                Canvas.SetTop(Temperature_System, 0);

                Canvas.SetLeft(FanSpeed_Sub, 336);
                Canvas.SetTop(FanSpeed_Sub, 0);

                Canvas.SetLeft(PowerConsumption_System, 504);
                Canvas.SetTop(PowerConsumption_System, 0);

                FanSpeed_Memory_Set.Visibility = Visibility.Visible;

                FanSpeed_All_GPU_Name.Text = "Main";

                FanSpeed_All_Sub_Name.Text = "Sub";
            }
            else
            {
                Canvas.SetLeft(Voltage_System, 69);
                Canvas.SetTop(Voltage_System, 0);

                Canvas.SetLeft(Temperature_System, 257);
                Canvas.SetTop(Temperature_System, 0);

                Canvas.SetLeft(PowerConsumption_System, 442);
                Canvas.SetTop(PowerConsumption_System, 0);
            }


            radiobar_UserDefined_1_Text.Content = UserName[0];
            radiobar_UserDefined_2_Text.Content = UserName[1];
            radiobar_UserDefined_3_Text.Content = UserName[2];

            // When no card returned profile settings, startup stops here before the tray icon or
            // timers are created.
            if (bfind == false)
            {
                uInitalfail = true;
                MessageBox.Show("Can not find Support Card !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
                return;
            }

            // Every field of the last-reading record is set to the same value, 1111, before the
            // first tick runs.
            VGA_LastTimeData.stClock.nGPU = 1111;
            VGA_LastTimeData.stClock.nMemory = 1111;
            VGA_LastTimeData.stClock.nShader = 1111;

            VGA_LastTimeData.stFanSpeed.nGPU = 1111;
            VGA_LastTimeData.stFanSpeed.nMemory = 1111;
            VGA_LastTimeData.stFanSpeed.nShader = 1111;

            VGA_LastTimeData.stLoading.nGPU = 1111;
            VGA_LastTimeData.stLoading.nMemory = 1111;
            VGA_LastTimeData.stLoading.nShader = 1111;

            VGA_LastTimeData.stPowerCon.dwBoard = 1111;
            VGA_LastTimeData.stPowerCon.dwGPU = 1111;
            VGA_LastTimeData.stPowerCon.dwMemory = 1111;

            VGA_LastTimeData.stPowerPhase.nGPU = 1111;
            VGA_LastTimeData.stPowerPhase.nMemory = 1111;
            VGA_LastTimeData.stPowerPhase.nShader = 1111;

            VGA_LastTimeData.stTemperature.dwAmbient = 1111;
            VGA_LastTimeData.stTemperature.dwGPU = 1111;
            VGA_LastTimeData.stTemperature.dwMemory = 1111;
            VGA_LastTimeData.stTemperature.dwPowerArea = 1111;

            VGA_LastTimeData.stVoltage.dwGPU = 1111;
            VGA_LastTimeData.stVoltage.dwMemory = 1111;
            VGA_LastTimeData.stVoltage.dwPCIE12V = 1111;
            VGA_LastTimeData.stVoltage.dwPCIE3_3V = 1111;

            //  Tray
            m_notifyIcon = new System.Windows.Forms.NotifyIcon();

            // The tray icon's title and tooltip use the same text as the single-instance title
            // check; clicking the icon runs m_notifyIcon_Click.
            m_notifyIcon.BalloonTipTitle = "BRIVERIA iTracker";
            m_notifyIcon.Text = "BRIVERIA iTracker";
            m_notifyIcon.Icon = new System.Drawing.Icon("itracker.ico");
            m_notifyIcon.Click += new EventHandler(m_notifyIcon_Click);

            // Only card 0's vendor is checked. For ATI, the shader clock reading is set to 0 and
            // every shader-clock control is hidden.
            if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI)
            {
                VGA_LastTimeData.stClock.nShader = 0;
                Information_Value_Clock_Shader_Set.Visibility = Visibility.Collapsed;
                Clock_Shader_Set.Visibility = Visibility.Collapsed;
                Clock_Shader_Setting.Visibility = Visibility.Collapsed;
                Clock_Shader_Default.Visibility = Visibility.Collapsed;
            }

            // OnLoadUIData(0) runs before stConfigSetting.g_ProfileMode is read below.
            OnLoadUIData(0);

            // Any flag value other than 1 forces profile mode 4. The flag is then written back as
            // 0, so unless something else sets it to 1, the next start applies the same override.
            iReg = fnGetRegularRootData();
            if (iReg != 1)
            {
                stConfigSetting.g_ProfileMode = 4;
            }

            iReg = 0;
            fnSetRegularRootData(iReg);

            // config data
            lSelected = (long)stConfigSetting.g_ProfileMode;
            // Maps the saved mode to its button; any value not listed falls back to the optimized
            // mode. For the three user-defined modes, the slot index (0, 1 or 2) is stored before
            // the click below is raised.
            if (lSelected == DataDefine.OPTIMIZED_MODE)
                mode_now = mode_optimized;
            else if (lSelected == DataDefine.GAMING_MODE)
                mode_now = mode_gamer;
            else if (lSelected == DataDefine.DEFAULTED_MODE)
                mode_now = mode_standard;
            else if (lSelected == DataDefine.POWERSAVING_MODE)
                mode_now = mode_power;
            else if (lSelected == DataDefine.USERDEFINED1_MODE)
            {
                itmpSelect_UserDefine = iSelect_UserDefined = 0;
                mode_now = mode_Setting;
            }
            else if (lSelected == DataDefine.USERDEFINED2_MODE)
            {
                iSelect_UserDefined = 1;
                itmpSelect_UserDefine = 1;
                mode_now = mode_Setting;
            }
            else if (lSelected == DataDefine.USERDEFINED3_MODE)
            {
                iSelect_UserDefined = 2;
                itmpSelect_UserDefine = 2;
                mode_now = mode_Setting;
            }
            else
            {
                lSelected = DataDefine.OPTIMIZED_MODE;
                mode_now = mode_optimized;
            }
            // set profile button logic
            mode_now.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));

            // set default profile
            profile_default_title.Text = (string)mode_now.Content + " Mode";
            // The default title takes the chosen button's caption, for example "Gaming" gives
            // "Gaming Mode"; the editable profile title is fixed.
            profile_title.Text = "User Defined Mode";

            //  set default inofmation card
            mode_now = mode_GPU;
            // Raising Click runs the same handlers as a user press, opening the GPU information
            // page and then the settings configuration page.
            mode_now.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));

            lInofSelected = 1;

            // config data
            mode_now = mode_setting_C;
            mode_now.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            lConfigSelected = 1;

            // Default settings 8 and 9 of card 0 are divided by 1000 and shown with three
            // decimals; a stored 1150 shows as "1.150V".
            this.Vcore_Value.Text = ((float)VgaProfileSetting[0].Defaulted_Setting[8] / 1000).ToString("0.000") + "V";
            this.FBVDDQ_Vaule.Text = ((float)VgaProfileSetting[0].Defaulted_Setting[9] / 1000).ToString("0.000") + "V";

            ModelNameTmp = new byte[64];
            iModelLength = 0;
            try
            {
                // Up to 64 bytes are read and cut at the first zero byte; a name without one uses
                // all 64 bytes.
                fnGetModelName(ref ModelNameTmp[0], gSelectDeviceNum);
            }
            catch
            {
                MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
            }
            // Counts bytes up to the first zero, and the result names all five model-name labels.
            iModelLength = 0;
            while (iModelLength < ModelNameTmp.Length)
            {
                if (ModelNameTmp[iModelLength] == 0)
                    break;
                iModelLength++;
            }
            Model_Name_Profile.Text = Model_Name_Info_GPU.Text = Model_Name_Info_Memory.Text = Model_Name_Info_System.Text
                = Model_Name_Info_User.Text = Encoding.UTF8.GetString(ModelNameTmp, 0, iModelLength);

            // config data
            b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = false;
            b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity
                = line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.0;

            // Starts the card-side timer, places the profile and warning slider thumbs, fills the
            // About page and runs one tick at once, so values are on screen before DTimer first
            // fires.
            fnTimerStart();
            // init
            SetProfileThumbLocation(0, false, uTmpShowFannum);
            SetWarnThumbLocation(0);
            UpdateAboutPageData();
            timer1_tick(null, null);

            TimerUpdate();

            // The monitor period is 15 s with defaults when a 3D application is running and 5 s
            // otherwise. The same period goes to the card layer and to DTimer.
            if (fnIsIn3D())
                g_monitor_timer = g_monitor_timer_3D;
            else
                g_monitor_timer = g_monitor_timer_2D;

            try
            {
                fnSetMonitorTimer(g_monitor_timer);
            }
            catch
            {
                MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
            }

            DTimer.Interval = TimeSpan.FromSeconds(g_monitor_timer);

            // With g_boot_mini true (its starting value), a Click is raised on the zoom button
            // right after startup.
            if (g_boot_mini == true)
            {
                mode_now = zoom;
                mode_now.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }
        }

        /// <summary>
        /// After a display change, the vendor library is initialised again and the cards are
        /// counted again. A count that differs from the startup count closes the window, for
        /// example 2 at start and 1 now.
        /// </summary>
        private void displaySettingsChanged(object sender, EventArgs e)
        {

            try
            {
                fnInitial_Vender_DLL();
            }
            catch
            {
                MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
            }

            uint uReg;
            uReg = VGA_GetCardNum();
            if (uReg != uChipsNum)
                OnCloseClick(null, null);
        }

        /// <summary>
        /// On suspend, the configuration is saved and both the dispatcher timer and the card timer
        /// are stopped. On resume, work happens only if this instance saw the suspend, which
        /// b_suspend records.
        /// </summary>
        void powerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Suspend)
            {
                b_suspend = true;
                OnSaveConfigData(null, null);

                DTimer.Stop();
                try
                {
                    fnTimerStop();
                }
                catch
                {
                    MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                    Application.Current.Shutdown();
                }
            }
            else if (e.Mode == PowerModes.Resume)
            {
                if (b_suspend == true)
                {
                    b_suspend = false;

                    // add for x64
                    if ((this.IsVisible) && (bIsXP64))
                    {
                        this.WindowState = WindowState.Minimized;
                        if (this.WindowState == WindowState.Minimized)
                            this.WindowState = WindowState.Normal;
                    }

                    // Restarts the card timer and runs one tick at once, before the dispatcher
                    // timer starts again.
                    try
                    {
                        fnTimerReStart();
                    }
                    catch
                    {
                        MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                        Application.Current.Shutdown();
                    }
                    timer1_tick(null, null);
                    DTimer.Start();
                }
            }
        }
        /// <summary>
        /// Ending the Windows session takes the same path as the window's close button.
        /// </summary>
        void OnSessionEnding(object sneder, SessionEndingEventArgs e)
        {
            OnCloseClick(null, null);
        }
    }
}
