/*
 * Runs the main window's start-up and reacts to system events while the window is open.
 * OnWindowLoaded subscribes the three system-event handlers and chooses text resources. It then
 * checks the dual-BIOS state of the cards and can stop early with a recovery or shutdown panel.
 * Otherwise it reads per-chip profiles, fan user-defined data, hotkeys, memory timing values and
 * saved settings into shared fields, picks the start-up profile mode and starts the timer. Most
 * driver queries are wrapped so that an exception shows an error box and shuts the application
 * down. LoadLanguage merges one language dictionary by culture. The power, session and display
 * handlers stop and restart timers or close through OnCloseClick.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using System.IO;
using System.Threading;
using System.Windows.Threading;

namespace itracker2
{
    public partial class tune : Window
    {
        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            bool rtn = false;

            // These are static system events, so the handlers stay subscribed for as long as this
            // window object lives.
            SystemEvents.DisplaySettingsChanged += new EventHandler(displaySettingsChanged);
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(powerModeChanged);
            SystemEvents.SessionEnding += new SessionEndingEventHandler(OnSessionEnding);
            // Relative paths used below, such as "clklib.dll" and "itracker2.ico", resolve against
            // the current directory, so it is pinned to the executable's folder first.
            System.IO.Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            // A null FocusVisualStyle removes the dashed keyboard-focus rectangle from the window
            // and from tune1.
            this.FocusVisualStyle = null;
            tune1.FocusVisualStyle = null;

            bool bIsItis2 = false;
            // The result picks the "_2" text resources here and, further down, the single-card
            // branch that skips the APP retry loop.
            bIsItis2 = fnIsSupportSWDualBIOS(0);

            if (bIsItis2)
            {
                tb_Wait2.Text = this.FindResource("ITRACKER_2") as string;
                tb_WaringUser.Text = tb_WaringUser1.Text = tb_WaringUser2.Text = this.FindResource("WEVBIOS_2") as string;
                tb_BurnConfirm.Text = this.FindResource("ITIS_2") as string;
                tb_Wait.Text = this.FindResource("BURNING_2") as string;
                burn.Content = this.FindResource("BURN_2") as string;
                tb_DoConfirm.Text = this.FindResource("DOYOU_2") as string;
            }

            // The page stays hidden and multi-level stays disabled until the end of this method,
            // so every early return below leaves both in that state.
            tune1.Visibility = Visibility.Hidden;
            fnEnableMultiLevel(false);
            bool bIsSupportVBIOS = false, bIsSAFEmode;
            string[] argv = new string[3];
            int argc = 0;

            uint um;

            if (uTotalCardNum == 1)
            {
                bIsSupportVBIOS = fnIsSupportDualBIOS(0);
                if (bIsSupportVBIOS)
                {
                    bIsSAFEmode = fnIsInSafeBIOSMode(0);
                    argv[0] = "itracker2.exe";

                    // In safe BIOS mode, only the reflash panel is shown and the method returns
                    // before the message hook and data reads. BurnVBIOS is created with the
                    // reflash procedure but is not started here.
                    if (bIsSAFEmode)
                    {
                        BurnVBIOS = new Thread(ThreadProc_ReFalshDefault_VBIOS);
                        BurnVBIOS.IsBackground = true;
                        fnEnableMultiLevel(false);
                        if (ReFlash_DefaultVBIOS.Visibility != Visibility.Visible)
                            ReFlash_DefaultVBIOS.Visibility = Visibility.Visible;

                        if (wait1.Visibility == Visibility.Visible)
                            wait1.Visibility = Visibility.Hidden;
                        if (Reboot_confirm1.Visibility == Visibility.Visible)
                            Reboot_confirm1.Visibility = Visibility.Hidden;
                        return;
                    }
                    else
                    {

                        // For a card where bIsItis2 is true, the mode is switched back and the
                        // GPIO is reset without calling APP.
                        if (bIsItis2)
                        {
                            fnChangeBIOSMode(0, 0);
                            fnResetGPIOtoDefualt(0);
                        }
                        else if (!System.IO.File.Exists("clklib.dll"))
                        {
                            // APP is retried until it returns 0, with at most six calls. um is 1
                            // after the first call and the loop stops once um reaches 6, because 6
                            // <= 5 is false. The mode is set to 1 before the loop and back to 0
                            // after it.
                            um = 0;
                            fnChangeBIOSMode(1, 0);
                            do
                            {
                                argv[0] = "itracker2.exe";
                                argv[1] = "-b";
                                argv[2] = "clklib.dll";
                                argc = APP(3, argv);
                                um++;
                            } while ((um <= 5) && (argc != 0));

                            fnChangeBIOSMode(0, 0);
                            fnResetGPIOtoDefualt(0);
                        }
                    }
                }
                else
                    burn.Visibility = Visibility.Hidden;
            }
            else
            {
                // With several cards, burning is hidden. The shutdown panel is shown and loading
                // stops only if at least one card supports dual BIOS and at least one card is in
                // safe mode.
                burn.Visibility = Visibility.Hidden;
                for (um = 0; um < uTotalCardNum; um++)
                {
                    bIsSupportVBIOS |= fnIsSupportDualBIOS(um);
                }
                if (bIsSupportVBIOS)
                {
                    bIsSupportVBIOS = false;
                    for (um = 0; um < uTotalCardNum; um++)
                    {
                        bIsSupportVBIOS |= fnIsInSafeBIOSMode(um);
                    }
                    if (bIsSupportVBIOS)
                    {
                        ShutDown_confirm.Visibility = Visibility.Visible;
                        return;
                    }
                }
            }

            // The window handle exists by the time Loaded fires, so the hook can be attached here
            // and window messages reach WndProc from now on.
            System.Windows.Interop.WindowInteropHelper wih = new System.Windows.Interop.WindowInteropHelper(this);
            ptr_handle = wih.Handle;
            System.Windows.Interop.HwndSource source = System.Windows.Interop.HwndSource.FromHwnd(ptr_handle);
            source.AddHook(new System.Windows.Interop.HwndSourceHook(WndProc));

            // This replaces any thread object created in the safe-mode path. As a background
            // thread, it does not keep the process alive when the application shuts down.
            BurnVBIOS = new Thread(ThreadProc_BurnVBIOS);
            BurnVBIOS.IsBackground = true;
            for (ushort i = 0; i < uChipsNum; i++)
            {
                try
                {
                    // Each query gets its own try block. Shutdown only requests the exit and does
                    // not stop this method, so every catch returns to keep the remaining steps
                    // from running.
                    rtn = VGA_GetProfileSetting(ref VgaProfileSetting[i], i);
                }
                catch
                {
                    System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    Application.Current.Shutdown();
                    return;
                }
                // bfind becomes true if at least one chip returns a profile. Only chips that
                // succeed get the limit, power-phase and function-support queries.
                bfind |= rtn;
                if (rtn)
                {
                    try
                    {
                        fnGetBRIVERIADefinedOpLimit(ref stVgaOPInfo[i], i);
                        // The op-limit query is repeated once when it reports a voltage domain of
                        // 0. The second result is kept whatever it is.
                        if (stVgaOPInfo[i].uVoltage_Domain == 0)
                        {
                            fnGetBRIVERIADefinedOpLimit(ref stVgaOPInfo[i], i);
                        }
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Application.Current.Shutdown();
                        return;
                    }
                    try
                    {
                        fnGetMaxPowerPhase(0, ref uMaxGPUPowerPhase[i], i);
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Application.Current.Shutdown();
                        return;
                    }
                    try
                    {
                        fnGetMaxPowerPhase(1, ref uMaxMemPowerPhase[i], i);
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Application.Current.Shutdown();
                        return;
                    }
                    try
                    {
                        CheckFunctionSupport(ref VGA_SupportFunction[i], i);
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Application.Current.Shutdown();
                        return;
                    }
                }
            }
            byte[] bUserDefName = new byte[64];
            uint[,] tmpMode = new uint[4, 4];
            uint uFanCount = 0;

            // Reads four user-defined profiles, each with one entry per fan. The fan count is
            // always read from card 0, and two or more fans show the fan selector.
            for (ushort i = 0; i < 4; i++)
            {
                int name_size = 0;
                uFanCount = fnGetFanNum(0);

                if (uFanCount >= 2)
                {
                    _SelectFan.Content = SMain;
                    SelectFan.Visibility = Visibility.Visible;
                }

                for (ushort j = 0; j < uFanCount; j++)
                {
                    try
                    {
                        for (int buf1 = 0; buf1 < 64; buf1++)
                        {
                            // The name buffer is cleared before each call, so a short name never
                            // picks up bytes left over from the previous entry.
                            bUserDefName[buf1] = 0;
                        }
                        // Profile i and fan j map to entry i*3+j. For example, profile 2 with fan
                        // 1 reads entry 7.
                        rtn = fnGetUserDefineData((uint)(i * 3 + j), ref bUserDefName[0], ref tmpMode[i, j], ref iUserDefinedManuel[i, j], ref User_Fan_T[i, j], 0);
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Application.Current.Shutdown();
                        return;
                    }

                    name_size = 0;
                    // Names are UTF-16 and end at the first zero code unit. For "AB" stored as
                    // 41 00 42 00 00 00, the loop checks whole code units and stops at index 4,
                    // which decodes to "AB".
                    for (; name_size < 64; name_size += 2)
                    {
                        // The check reads name_size + 1, which goes up to 63 inside the 64-byte
                        // buffer. If no zero pair is found, name_size reaches 64 and the whole
                        // buffer is decoded.
                        if (bUserDefName[name_size] == 0 && bUserDefName[name_size + 1] == 0)
                        {
                            break;
                        }
                    }
                    // The name is decoded after every fan, so the name from the last fan read for
                    // a profile is the one kept.
                    UserName[i] = Encoding.Unicode.GetString(bUserDefName, 0, name_size);
                }
            }
            // uFanCount still holds the count from the last outer pass. Each profile's modes are
            // narrowed to ushort.
            for (ushort j = 0; j < uFanCount; j++)
            {
                User_Fan_Mode.User1[j] = (ushort)tmpMode[0, j];
                User_Fan_Mode.User2[j] = (ushort)tmpMode[1, j];
                User_Fan_Mode.User3[j] = (ushort)tmpMode[2, j];
                User_Fan_Mode.User4[j] = (ushort)tmpMode[3, j];
            }
            m_c1.Content = tbox_ProfileName_User1.Text = tb_ProfileName_User1.Text = UserName[0];
            m_c2.Content = tbox_ProfileName_User2.Text = tb_ProfileName_User2.Text = UserName[1];
            m_c3.Content = tbox_ProfileName_User3.Text = tb_ProfileName_User3.Text = UserName[2];
            m_c4.Content = tbox_ProfileName_User4.Text = tb_ProfileName_User4.Text = UserName[3];

            // There are eight hotkey slots, in this order: optimized, gaming, power saving,
            // default, then user 1 to 4. Each is read into the shared buffer and decoded as UTF-8
            // up to the first zero byte, at most 32 bytes.
            for (uint i = 0; i < 8; i++)
            {
                int name_size = 0;
                fnGetHotKey(ref bUserDefName[0], i);
                name_size = 0;
                for (; name_size < 32; name_size++)
                {
                    if (bUserDefName[name_size] == 0)
                    {
                        break;
                    }
                }
                stHOTKey[i] = Encoding.UTF8.GetString(bUserDefName, 0, name_size);
            }
            tb_Hotkey_Optimized.Text = tbox_Hotkey_Optimized.Text = stHOTKey[0];
            tb_Hotkey_Gaming.Text = tbox_Hotkey_Gaming.Text = stHOTKey[1];
            tb_Hotkey_PowerSaving.Text = tbox_Hotkey_PowerSaving.Text = stHOTKey[2];
            tb_Hotkey_Default.Text = tbox_Hotkey_Default.Text = stHOTKey[3];
            tb_Hotkey_User1.Text = tbox_Hotkey_User1.Text = stHOTKey[4];
            tb_Hotkey_User2.Text = tbox_Hotkey_User2.Text = stHOTKey[5];
            tb_Hotkey_User3.Text = tbox_Hotkey_User3.Text = stHOTKey[6];
            tb_Hotkey_User4.Text = tbox_Hotkey_User4.Text = stHOTKey[7];
            // Registration happens after all eight hotkey strings are loaded and shown.
            iTrakcerRegisterHotKey();

#region MemoryTiming
            bSupportMemoryTiming = fnGetMemoryTimingArgs(ref stMemoryTimingArgs[0, 0], 0);
            if (!bSupportMemoryTiming || stMemoryTimingArgs[0, 2] == 0)
            {
                /* Disable Memory Timing sections */
                bt_MEMORY_TUNING.IsHitTestVisible = false;
                bSupportMemoryTiming = false;
            }
            else
            {
                /* Add predefined infomation */
                fnGetPredefineMemoryTimingArgs(ref stPredefineMemoryTimingArgs[0, 0], 0);

                for (int i = 0; i < 14; i++)
                {
                    // Column 0 of each of the 14 timing rows is the current value. It is copied
                    // into both the default array and the working array.
                    stDefMemoryTimingValue[i] = stg_MemoryTimingValue[i] = stMemoryTimingArgs[i, 0];
                }

                but_memory01.Content = stMemoryTimingArgs[0, 0].ToString();
                but_memory02.Content = stMemoryTimingArgs[1, 0].ToString();
                but_memory03.Content = stMemoryTimingArgs[2, 0].ToString();
                but_memory04.Content = stMemoryTimingArgs[3, 0].ToString();
                but_memory05.Content = stMemoryTimingArgs[4, 0].ToString();
                but_memory06.Content = stMemoryTimingArgs[5, 0].ToString();
                but_memory07.Content = stMemoryTimingArgs[6, 0].ToString();
                but_memory08.Content = stMemoryTimingArgs[7, 0].ToString();
                but_memory09.Content = stMemoryTimingArgs[8, 0].ToString();
                but_memory10.Content = stMemoryTimingArgs[9, 0].ToString();
                but_memory11.Content = stMemoryTimingArgs[10, 0].ToString();
                but_memory12.Content = stMemoryTimingArgs[11, 0].ToString();
                but_memory13.Content = stMemoryTimingArgs[12, 0].ToString();
                but_memory14.Content = stMemoryTimingArgs[13, 0].ToString();

                // Apply stays disabled until a timing value is changed.
                bt_MeomryTuning_Apply.IsEnabled = false;
                bt_MeomryTuning_Apply.Opacity = 0.5;

                /* User defined value */
                fnGetUserdefineMemoryTimingArgs(ref stUserDefineMemoryTimingArgs[0, 0], 0);

                for (int j = 0; j < 4; j++)
                {
                    // A user slot whose columns 0, 1 and 3 are all zero is treated as empty and is
                    // filled with the current timings.
                    if (stUserDefineMemoryTimingArgs[j, 0] == 0
                        && stUserDefineMemoryTimingArgs[j, 1] == 0
                        && stUserDefineMemoryTimingArgs[j, 3] == 0)
                    {
                        for (int i = 0; i < 14; i++)
                            stUserDefineMemoryTimingArgs[j, i] = stg_MemoryTimingValue[i];
                    }
                }

                // When rows 8, 9 and 10 all have 0 in column 2, slots 1 to 7 take the labels and
                // tooltips of slots 4, 5, 7, 8, 9, 10 and 15, and slots 8 to 15 are hidden. The
                // order matters: slot 1 copies slot 4 before slot 4 is overwritten, and slots 2
                // and 3 likewise read slots 5 and 7 before those change.
                if (stMemoryTimingArgs[8, 2] == 0
                    && stMemoryTimingArgs[9, 2] == 0
                    && stMemoryTimingArgs[10, 2] == 0
                    )
                {
                    //grid 01
                    this.Grid_T01.ToolTip = Grid_T04.ToolTip.ToString();
                    this.T01_Title_1.Text = T04_Title_1.Text;
                    this.T01_Title_2.Text = T04_Title_2.Text;
                    //grid 02
                    this.Grid_T02.ToolTip = Grid_T05.ToolTip.ToString();
                    this.T02_Title_1.Text = T05_Title_1.Text;
                    this.T02_Title_2.Text = T05_Title_2.Text;
                    //grid 03
                    this.Grid_T03.ToolTip = Grid_T07.ToolTip.ToString();
                    this.T03_Title_1.Text = T07_Title_1.Text;
                    this.T03_Title_2.Text = T07_Title_2.Text;
                    //grid 04
                    this.Grid_T04.ToolTip = Grid_T08.ToolTip.ToString();
                    this.T04_Title_1.Text = T08_Title_1.Text;
                    this.T04_Title_2.Text = T08_Title_2.Text;
                    //grid 05
                    this.Grid_T05.ToolTip = Grid_T09.ToolTip.ToString();
                    this.T05_Title_1.Text = T09_Title_1.Text;
                    this.T05_Title_2.Text = T09_Title_2.Text;
                    //grid 06
                    this.Grid_T06.ToolTip = Grid_T10.ToolTip.ToString();
                    this.T06_Title_1.Text = T10_Title_1.Text;
                    this.T06_Title_2.Text = T10_Title_2.Text;
                    //grid 07
                    this.Grid_T07.ToolTip = Grid_T15.ToolTip.ToString();
                    this.T07_Title_1.Text = T15_Title_1.Text;
                    this.T07_Title_2.Text = T15_Title_2.Text;

                    this.Grid_T08.Visibility = this.Grid_T09.Visibility = this.Grid_T10.Visibility = this.Grid_T11.Visibility =
                         this.Grid_T12.Visibility = this.Grid_T13.Visibility = this.Grid_T14.Visibility = this.Grid_T15.Visibility = System.Windows.Visibility.Hidden;
                    this.Grid_MemoryTiming_Sub2.Visibility = Visibility.Hidden;
                }
            }
#endregion

            fnEnableMultiLevel(false);

            // When no chip returned a profile, uInitalfail is set, a not-found message is shown
            // and the application exits.
            if (!bfind)
            {
                uInitalfail = true;
                System.Windows.MessageBox.Show(SNotFind, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                Application.Current.Shutdown();
                return;
            }
            // Every last-seen reading starts at the same value 1111 before the timer starts.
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

            /* NotifyIcon */
            m_notifyIcon = new System.Windows.Forms.NotifyIcon();
            m_notifyIcon.BalloonTipTitle = "BRIVERIA iTracker2";
            m_notifyIcon.Text = "BRIVERIA iTracker2";
            m_notifyIcon.Icon = new System.Drawing.Icon("itracker2.ico");
            m_notifyIcon.Click += new EventHandler(m_notifyIcon_Click);

            // On this vendor with Optimized_Setting[2] at 0, the shader-clock row is hidden and
            // its reading is set to 0. The GPU clock moves down 15 and the GPU voltage moves up
            // 10.
            if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI && VgaProfileSetting[0].Optimized_Setting[2] == 0)
            {
                VGA_LastTimeData.stClock.nShader = 0;
                Grid_CLOCK_SHADER.Visibility = System.Windows.Visibility.Hidden;
                Thickness t = Grid_CLOCK_GPU.Margin;
                t.Top += 15;
                Grid_CLOCK_GPU.Margin = t;

                t = Grid_VOLTAGE_GPU.Margin;
                t.Top -= 10;
                Grid_VOLTAGE_GPU.Margin = t;

                /* self move */
                Grid_Voltage_Memory_2D.Margin = Grid_Clock_Memory_2D.Margin;
                Grid_Clock_Memory_2D.Margin = Grid_Voltage_GPU_2D.Margin;
                Grid_Voltage_GPU_2D.Margin = Grid_Clock_Shader_2D.Margin;
                Grid_Clock_Shader_2D.Visibility = System.Windows.Visibility.Hidden;

                Grid_Voltage_Memory_3D.Margin = Grid_Clock_Memory_3D.Margin;
                Grid_Clock_Memory_3D.Margin = Grid_Voltage_GPU_3D.Margin;
                Grid_Voltage_GPU_3D.Margin = Grid_Clock_Shader_3D.Margin;
                Grid_Clock_Shader_3D.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI)
            {
                // Otherwise on this vendor, the shader-clock row is relabelled as "VDDCI" plus the
                // localized voltage word, in mV. The shader row and the GPU voltage row also swap
                // positions through t.
                string u_str = this.FindResource("VOLTAGE") as string;
                TB_ShaderClock_Title.Text = ("VDDCI " + u_str);
                TB_ShaderClock_Unit.Text = "mV";
                tb_Title1.Text = TB_ShaderClock_Title.Text + " :";
                tb_Unit1.Text = "mV";
                tb_Unit6.Text = "mV";

                Thickness t = Grid_CLOCK_SHADER.Margin;
                Grid_CLOCK_SHADER.Margin = Grid_VOLTAGE_GPU.Margin;
                Grid_VOLTAGE_GPU.Margin = t;
            }

             OnLoadUIData(0);
             im_Mini_in3D.Source = im_to_tray.Source = im_justshowMW.Source = im_keepsetting.Source = im_Disable.Source;
             try { fnGetSettingData(ref stSettingPageValue); }
             catch
             {
                 System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                 Application.Current.Shutdown();
                 return;
             }
             // The tmp_ copies hold the values being edited on the settings page. Apply stays
             // disabled until one of them changes.
             tmp_3D_mini = stSettingPageValue.g_3D_mini;
             tmp_boot_mini = stSettingPageValue.g_boot_mini;
             tmpUIColor = stSettingPageValue.g_UISkin;
             tmp_WarningDisable_3D = stSettingPageValue.g_WarningDisable_3D;
             tmp_JustShowMW = stSettingPageValue.g_RunWM;
             tmp_KeepSettingAboutReboot = stSettingPageValue.g_KeepProfile;
             this.UpdateUIColor();

             if (stSettingPageValue.g_boot_mini) im_to_tray.Source = im_Enable.Source;
             if (stSettingPageValue.g_3D_mini) im_Mini_in3D.Source = im_Enable.Source;
             if (stSettingPageValue.g_RunWM) im_justshowMW.Source = im_Enable.Source;
             if (stSettingPageValue.g_KeepProfile) im_keepsetting.Source = im_Enable.Source;

             bt_Setting_Apply.IsEnabled = false;
             bt_Setting_Apply.Opacity = 0.5;

             uint user_mode = 0;
             user_mode = fnGetRegularRootData();

             // The saved profile mode is kept only when the root value is 1 and keep-profile is
             // on. Otherwise the app starts in mode 0.
             if (user_mode != 1
                 || !stSettingPageValue.g_KeepProfile)
             {
                 stSettingPageValue.g_ProfileMode = 0;
             }
             user_mode = 0;
             // The stored value is reset to 0 right after reading, so a 1 affects only this start.
             fnSetRegularRootData(user_mode);

             lSelected = stSettingPageValue.g_ProfileMode;

             System.Windows.Controls.Button bt_Mode;

             // Each known mode picks the button that is clicked below. The user-defined modes also
             // set the selected user slot, 0 to 3.
             if (lSelected == DataDefine.OPTIMIZED_MODE)
                 bt_Mode = m_o1;
             else if (lSelected == DataDefine.GAMING_MODE)
                 bt_Mode = m_g1;
             else if (lSelected == DataDefine.DEFAULTED_MODE)
                 bt_Mode = m_a1;
             else if (lSelected == DataDefine.POWERSAVING_MODE)
                 bt_Mode = m_p1;
             else if (lSelected == DataDefine.USERDEFINED1_MODE)
             {
                 itmpSelect_UserDefine = (int)(iSelect_UserDefined = 0);
                 bt_Mode = m_c1;
             }
             else if (lSelected == DataDefine.USERDEFINED2_MODE)
             {
                 itmpSelect_UserDefine = (int)(iSelect_UserDefined = 1);
                 bt_Mode = m_c2;
             }
             else if (lSelected == DataDefine.USERDEFINED3_MODE)
             {
                 itmpSelect_UserDefine = (int)(iSelect_UserDefined = 2);
                 bt_Mode = m_c3;
             }
             else if (lSelected == DataDefine.USERDEFINED4_MODE)
             {
                 itmpSelect_UserDefine = (int)(iSelect_UserDefined = 3);
                 bt_Mode = m_c4;
             }
             else
             {
                 // An unrecognised mode falls back to 0 with the optimized button. The fan is
                 // switched to auto through its click handler, and Cancel and Apply are disabled.
                 lSelected = 0;
                 bt_Mode = m_o1;

                 Fan_Auto_Button.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));

                 bt_TunePage_Cancel.IsEnabled = false;
                 bt_TunePage_Cancel.Opacity = 0.5;

                 bt_TunePage_Apply.IsEnabled = false;
                 bt_TunePage_Apply.Opacity = 0.5;

                 // lSelected was set to 0 just above, so Save As is enabled here.
                 if (lSelected == 0)
                 {
                     bt_TunePage_SaveAs.IsEnabled = true;
                     bt_TunePage_SaveAs.Opacity = 1;
                 }
                 else
                 {
                     bt_TunePage_SaveAs.IsEnabled = false;
                     bt_TunePage_SaveAs.Opacity = 0.5;
                 }
             }
             uint g_state = 0;
             uint tune_val = 5;
             uint select_index;

             select_index = 0;

             // Any other mode is applied by simulating a click on its button. For 0 and 61440, the
             // values are loaded directly from chip 0's Unknown_Setting instead.
             if (lSelected != 61440 && lSelected != 0)
             {
                 bt_Mode.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
             }
             else
             {
                 for (int i = 0; i < 3; i++)
                 {
                     // Each of the three clock entries reads five consecutive values, because
                     // tune_val is 5. For example, entry 2 reads indexes 10 to 14, in the order
                     // GPU, memory, shader, voltage and memory voltage.
                     tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[select_index].Unknown_Setting[i * tune_val];
                     tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[select_index].Unknown_Setting[i * tune_val + 1];
                     tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[select_index].Unknown_Setting[i * tune_val + 2];
                     tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[select_index].Unknown_Setting[i * tune_val + 3];
                     tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[select_index].Unknown_Setting[i * tune_val + 4];
                 }

                 // Every fan of card 0 starts in auto control, in both the applied and the edited
                 // arrays.
                 for (g_state = 0; g_state < uFanCount; g_state++)
                     g_FanControlMode[g_state] = tmp_FanControlMode[g_state] = (uint)Fan_Control_Type.AUTO;

                 if (bSupportMemoryTiming)
                     fnSetMemoryTimingArgs(ref stDefMemoryTimingValue[0], 0, 0);
             }

             byte[] DevName = new byte[64];

             int dev_size = 0;
             try { fnGetModelName(ref DevName[0], gSelectDeviceNum); }
             catch
             {
                System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                 Application.Current.Shutdown();
                 return;
             }

             dev_size = 0;
             // The model name is the bytes before the first zero, up to 64, decoded as UTF-8.
             for (; dev_size < 64; dev_size++)
             {
                 if (DevName[dev_size] == 0)
                 {
                     break;
                 }
             }
             string modelName = Encoding.UTF8.GetString(DevName, 0, dev_size);
             CardName_Tune.Content = CardName_Setting.Content = modelName;
             // The timer starts only after all shared fields above are filled.
             fnTimerStart();
             SetUIThumbData();

             // With one card or none, there is nothing to switch to, so the About page's card name
             // ignores clicks.
             if (uTotalCardNum <= 1)
                 CardName_About.IsHitTestVisible = false;

             this.UpdateAboutPageData();
             // The page is shown only when loading reached this point without an early return.
             tune1.Visibility = Visibility.Visible;

             if (stSettingPageValue.g_RunWM)
                 OnMonitorWindowClick(null, null);

             /* Mini  Start*/
             if (stSettingPageValue.g_boot_mini && App.bStartArg)
                 OnMiniminze(null, null);

             /* Mini End*/

             fnEnableMultiLevel(true);
        }

        /// <summary>
        /// Chooses a language dictionary from the current culture. Hong Kong, Macao and Taiwan use
        /// zh-CHT, while Singapore and mainland China use zh-CHS. Any other culture loads a file
        /// named after it, for example Lang\fr-FR.xaml for fr-FR. A failed load is swallowed and
        /// falls back to DefaultLanguage.xaml. The FindResource keys used in OnWindowLoaded resolve
        /// against the dictionary merged here.
        /// </summary>
        private void LoadLanguage()
        {
            System.Globalization.CultureInfo CurrentCultureInfo = System.Globalization.CultureInfo.CurrentCulture;
            ResourceDictionary rd = null;

            try
            {
                if (CurrentCultureInfo.Name == "zh-HK" || CurrentCultureInfo.Name == "zh-MO" || CurrentCultureInfo.Name == "zh-TW")
                {
                    rd = Application.LoadComponent(new Uri(@"Lang\zh-CHT.xaml", UriKind.Relative)) as ResourceDictionary;
                }
                else if (CurrentCultureInfo.Name == "zh-SG" || CurrentCultureInfo.Name == "zh-CN")
                {
                    rd = Application.LoadComponent(new Uri(@"Lang\zh-CHS.xaml", UriKind.Relative)) as ResourceDictionary;
                }
                else
                {
                    rd = Application.LoadComponent(new Uri(@"Lang\" + CurrentCultureInfo.Name + ".xaml", UriKind.Relative)) as ResourceDictionary;
                }
            }
            catch
            {
            }

            if (rd != null)
            {
                // Existing merged dictionaries are cleared first, so only one language dictionary
                // is active at a time.
                if (Resources.MergedDictionaries.Count > 0)
                {
                    Resources.MergedDictionaries.Clear();
                }

                Resources.MergedDictionaries.Add(rd);
            }
            else
            {
                rd = rd = Application.LoadComponent(new Uri(@"Lang\DefaultLanguage.xaml", UriKind.Relative)) as ResourceDictionary;
                if (rd != null)
                {
                    if (Resources.MergedDictionaries.Count > 0)
                    {
                        Resources.MergedDictionaries.Clear();
                    }

                    Resources.MergedDictionaries.Add(rd);
                }
            }
        }

        /// <summary>
        /// On suspend, the monitor timer is stopped and the fact that it was running is remembered
        /// in b_MonitorTimerEnable. On resume, it is restarted only if it had been running.
        /// </summary>
        private void powerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Suspend)
            {
                b_suspend = true;
                if (MonitorWindow.DTimer.IsEnabled)
                {
                    MonitorWindow.DTimer.Stop();
                    b_MonitorTimerEnable = true;
                }
                try { fnTimerStop(); }
                catch
                {
                    System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    Application.Current.Shutdown();
                    return;
                }
            }
            else if (e.Mode == PowerModes.Resume)
            {
                // A resume is acted on only after a suspend seen by this handler.
                if (b_suspend)
                {
                    b_suspend = false;
                    // When the window is visible and bIsXP64 is set, the window is minimized and
                    // then set back to Normal.
                    if (IsVisible && bIsXP64)
                    {
                        WindowState = System.Windows.WindowState.Minimized;
                        if (WindowState == System.Windows.WindowState.Minimized)
                            WindowState = System.Windows.WindowState.Normal;
                    }
                    if (b_MonitorTimerEnable)
                    {
                        MonitorWindow.DTimer.Start();
                        b_MonitorTimerEnable = false;
                    }
                    try { fnTimerReStart(); }
                    catch
                    {
                        System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        Application.Current.ShutdownMode = ShutdownMode.OnMainWindowClose;
                    }
                }
            }
        }

        /// <summary>
        /// Ending the Windows session goes through the same close path as the close button, with
        /// null arguments.
        /// </summary>
        private void OnSessionEnding(object sneder, SessionEndingEventArgs e)
        {
            OnCloseClick(null, null);
        }

        private void displaySettingsChanged(object sender, EventArgs e)
        {
            // Closes the application when the card count differs from the chip count read at load,
            // for example after a drop from 2 cards to 1.
            if (uChipsNum != VGA_GetCardNum())
            {
                OnCloseClick(null, null);
            }
        }
    }
}
