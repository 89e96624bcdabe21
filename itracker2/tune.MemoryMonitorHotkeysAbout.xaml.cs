/*
 * Part of the tune window that handles several tasks: memory-timing editing, monitor-data refresh
 * and storage, tray minimizing, global hotkeys, system restart and shutdown, a BIOS reflash
 * worker, profile-switch timers and the About page. The fourteen memory buttons act as an edit
 * buffer over stg_MemoryTimingValue, which holds the last applied timings. Apply copies the
 * buttons into that array, while Cancel, Close and the preset buttons write back into the buttons.
 * Registered hotkeys reach the static WndProc, which forwards them through s_Tune to profile
 * selection unless bInProfileManage is set. The About page reads card details for
 * gSelectDeviceforAbout, and its card list changes that index and redraws the page.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;
using System.Text;
#endregion

namespace itracker2
{
    /// <summary>
    /// Interaction logic for tune.xaml
    /// </summary>
    public partial class tune : Window
    {


        /// <summary>
        /// Commits the fourteen edited timings and marks the window as holding an unsaved temporary
        /// profile. uint.Parse throws FormatException or OverflowException if any button text is
        /// not a non-negative whole number, and that happens before anything is sent.
        /// </summary>
        void OnMemoryTuningApply(object sender, RoutedEventArgs e)
        {
            uint j;
            j = 0;

            // Button n maps to index n-1, so the array is filled in the same order that Cancel and
            // Close use to restore the buttons.
            stg_MemoryTimingValue[0] = uint.Parse(but_memory01.Content.ToString());
            stg_MemoryTimingValue[1] = uint.Parse(but_memory02.Content.ToString());
            stg_MemoryTimingValue[2] = uint.Parse(but_memory03.Content.ToString());
            stg_MemoryTimingValue[3] = uint.Parse(but_memory04.Content.ToString());
            stg_MemoryTimingValue[4] = uint.Parse(but_memory05.Content.ToString());
            stg_MemoryTimingValue[5] = uint.Parse(but_memory06.Content.ToString());
            stg_MemoryTimingValue[6] = uint.Parse(but_memory07.Content.ToString());
            stg_MemoryTimingValue[7] = uint.Parse(but_memory08.Content.ToString());
            stg_MemoryTimingValue[8] = uint.Parse(but_memory09.Content.ToString());
            stg_MemoryTimingValue[9] = uint.Parse(but_memory10.Content.ToString());
            stg_MemoryTimingValue[10] = uint.Parse(but_memory11.Content.ToString());
            stg_MemoryTimingValue[11] = uint.Parse(but_memory12.Content.ToString());
            stg_MemoryTimingValue[12] = uint.Parse(but_memory13.Content.ToString());
            stg_MemoryTimingValue[13] = uint.Parse(but_memory14.Content.ToString());


            // The array is passed as a reference to its first element, so the callee sees all
            // fourteen values as one contiguous block. The two trailing arguments are both zero
            // here.
            fnSetMemoryTimingArgs(ref stg_MemoryTimingValue[0], 0, j);


            // Only the mode whose indicator is showing has its five highlight grids hidden.
            if (Grid_MODE_Optimaztion.Visibility == Visibility.Visible)
            {
                Grid_MODE_Optimaztion.Visibility = Grid_MODE_Optimaztion1.Visibility = Grid_MODE_Optimaztion2.Visibility = Grid_MODE_Optimaztion3.Visibility = Grid_MODE_Optimaztion4.Visibility = Visibility.Hidden;
            }

            if (Grid_MODE_Gamer.Visibility == Visibility.Visible)
            {
                Grid_MODE_Gamer.Visibility = Grid_MODE_Gamer1.Visibility = Grid_MODE_Gamer2.Visibility = Grid_MODE_Gamer3.Visibility = Grid_MODE_Gamer4.Visibility = Visibility.Hidden;
            }

            if (Grid_MODE_PowerSaving.Visibility == Visibility.Visible)
            {
                Grid_MODE_PowerSaving.Visibility = Grid_MODE_PowerSaving1.Visibility = Grid_MODE_PowerSaving2.Visibility = Grid_MODE_PowerSaving3.Visibility = Grid_MODE_PowerSaving4.Visibility = Visibility.Hidden;
            }

            if (Grid_MODE_Default.Visibility == Visibility.Visible)
            {
                Grid_MODE_Default.Visibility = Grid_MODE_Default1.Visibility = Grid_MODE_Default2.Visibility = Grid_MODE_Default3.Visibility = Grid_MODE_Default4.Visibility = Visibility.Hidden;
            }

            if (Grid_MODE_UserDefine1.Visibility == Visibility.Visible)
            {
                Grid_MODE_UserDefine1.Visibility = Grid_MODE_UserDefine5.Visibility = Grid_MODE_UserDefine9.Visibility = Grid_MODE_UserDefine13.Visibility = Grid_MODE_UserDefine17.Visibility = Visibility.Hidden;
            }

            if (Grid_MODE_UserDefine2.Visibility == Visibility.Visible)
            {
                Grid_MODE_UserDefine2.Visibility = Grid_MODE_UserDefine6.Visibility = Grid_MODE_UserDefine10.Visibility = Grid_MODE_UserDefine14.Visibility = Grid_MODE_UserDefine18.Visibility = Visibility.Hidden;
            }

            if (Grid_MODE_UserDefine3.Visibility == Visibility.Visible)
            {
                Grid_MODE_UserDefine3.Visibility = Grid_MODE_UserDefine7.Visibility = Grid_MODE_UserDefine11.Visibility = Grid_MODE_UserDefine15.Visibility = Grid_MODE_UserDefine19.Visibility = Visibility.Hidden;
            }

            if (Grid_MODE_UserDefine4.Visibility == Visibility.Visible)
            {
                Grid_MODE_UserDefine4.Visibility = Grid_MODE_UserDefine8.Visibility = Grid_MODE_UserDefine12.Visibility = Grid_MODE_UserDefine16.Visibility = Grid_MODE_UserDefine20.Visibility = Visibility.Hidden;
            }

            // After the change the active profile is the temporary one, so the hotkey handler no
            // longer treats any stored profile as current, and the next hotkey always switches.
            lSelected = DataDefine.TEMP_MODE;

            // Save As is unlocked only when both page buttons are off. If the page Apply is still
            // enabled, its own state is left as it is.
            if (bt_TunePage_Apply.IsEnabled == false && bt_TunePage_SaveAs.IsEnabled == false)
            {
                bt_TunePage_SaveAs.IsEnabled = true;
                bt_TunePage_SaveAs.Opacity = 1.0;
            }

            // Greying out the memory Apply button marks the buttons as matching
            // stg_MemoryTimingValue again. Only a preset choice turns it back on.
            bt_MeomryTuning_Apply.IsEnabled = false;
            bt_MeomryTuning_Apply.Opacity = 0.5;

            fnEnableMultiLevel(true);
        }

        /// <summary>
        /// Discards edits by rewriting each button from stg_MemoryTimingValue, the values from the
        /// last Apply. The body matches OnMemoryTuningClose, so a change to one should be made in
        /// both.
        /// </summary>
        void OnMemoryTuningCancel(object sender, RoutedEventArgs e)
        {
            but_memory01.Content = stg_MemoryTimingValue[0].ToString();
            but_memory02.Content = stg_MemoryTimingValue[1].ToString();
            but_memory03.Content = stg_MemoryTimingValue[2].ToString();
            but_memory04.Content = stg_MemoryTimingValue[3].ToString();
            but_memory05.Content = stg_MemoryTimingValue[4].ToString();
            but_memory06.Content = stg_MemoryTimingValue[5].ToString();
            but_memory07.Content = stg_MemoryTimingValue[6].ToString();
            but_memory08.Content = stg_MemoryTimingValue[7].ToString();
            but_memory09.Content = stg_MemoryTimingValue[8].ToString();
            but_memory10.Content = stg_MemoryTimingValue[9].ToString();
            but_memory11.Content = stg_MemoryTimingValue[10].ToString();
            but_memory12.Content = stg_MemoryTimingValue[11].ToString();
            but_memory13.Content = stg_MemoryTimingValue[12].ToString();
            but_memory14.Content = stg_MemoryTimingValue[13].ToString();

            bt_MeomryTuning_Apply.IsEnabled = false;
            bt_MeomryTuning_Apply.Opacity = 0.5;
            fnEnableMultiLevel(true);

        }

        /// <summary>
        /// Performs the same revert as Cancel, so closing the panel never leaves unapplied values
        /// on the buttons.
        /// </summary>
        void OnMemoryTuningClose(object sender, RoutedEventArgs e)
        {
            but_memory01.Content = stg_MemoryTimingValue[0].ToString();
            but_memory02.Content = stg_MemoryTimingValue[1].ToString();
            but_memory03.Content = stg_MemoryTimingValue[2].ToString();
            but_memory04.Content = stg_MemoryTimingValue[3].ToString();
            but_memory05.Content = stg_MemoryTimingValue[4].ToString();
            but_memory06.Content = stg_MemoryTimingValue[5].ToString();
            but_memory07.Content = stg_MemoryTimingValue[6].ToString();
            but_memory08.Content = stg_MemoryTimingValue[7].ToString();
            but_memory09.Content = stg_MemoryTimingValue[8].ToString();
            but_memory10.Content = stg_MemoryTimingValue[9].ToString();
            but_memory11.Content = stg_MemoryTimingValue[10].ToString();
            but_memory12.Content = stg_MemoryTimingValue[11].ToString();
            but_memory13.Content = stg_MemoryTimingValue[12].ToString();
            but_memory14.Content = stg_MemoryTimingValue[13].ToString();


            bt_MeomryTuning_Apply.IsEnabled = false;
            bt_MeomryTuning_Apply.Opacity = 0.5;
            fnEnableMultiLevel(true);

        }

        /// <summary>
        /// Loads a preset into the buttons without applying it. tuning_1 selects row 1 of
        /// stPredefineMemoryTimingArgs, tuning_2 selects the defaults in stDefMemoryTimingValue,
        /// and any other sender selects row 2. Row 0 of the preset table is never read here.
        /// </summary>
        void OnSelectPredefineMemoryTiming(object sender, RoutedEventArgs e)
        {
            Button FetureTemp;

            // The cast throws InvalidCastException if the handler is attached to anything other
            // than a Button.
            FetureTemp = (Button)sender;
            uint i;

            if (FetureTemp == tuning_1)
            {
                i = 1;
            }

            else if (FetureTemp == tuning_2)
            {
                i = 0;
            }

            else
            {
                i = 2;
            }

            // Index 0 is not a preset row here. It means the default table, so a tuning_2 click
            // never reaches the two-dimensional table.
            if (i == 0)
            {
                but_memory01.Content = stDefMemoryTimingValue[0].ToString();
                but_memory02.Content = stDefMemoryTimingValue[1].ToString();
                but_memory03.Content = stDefMemoryTimingValue[2].ToString();
                but_memory04.Content = stDefMemoryTimingValue[3].ToString();
                but_memory05.Content = stDefMemoryTimingValue[4].ToString();
                but_memory06.Content = stDefMemoryTimingValue[5].ToString();
                but_memory07.Content = stDefMemoryTimingValue[6].ToString();
                but_memory08.Content = stDefMemoryTimingValue[7].ToString();
                but_memory09.Content = stDefMemoryTimingValue[8].ToString();
                but_memory10.Content = stDefMemoryTimingValue[9].ToString();
                but_memory11.Content = stDefMemoryTimingValue[10].ToString();
                but_memory12.Content = stDefMemoryTimingValue[11].ToString();
                but_memory13.Content = stDefMemoryTimingValue[12].ToString();
                but_memory14.Content = stDefMemoryTimingValue[13].ToString();
            }
            else
            {
                but_memory01.Content = stPredefineMemoryTimingArgs[i, 0].ToString();
                but_memory02.Content = stPredefineMemoryTimingArgs[i, 1].ToString();
                but_memory03.Content = stPredefineMemoryTimingArgs[i, 2].ToString();
                but_memory04.Content = stPredefineMemoryTimingArgs[i, 3].ToString();
                but_memory05.Content = stPredefineMemoryTimingArgs[i, 4].ToString();
                but_memory06.Content = stPredefineMemoryTimingArgs[i, 5].ToString();
                but_memory07.Content = stPredefineMemoryTimingArgs[i, 6].ToString();
                but_memory08.Content = stPredefineMemoryTimingArgs[i, 7].ToString();
                but_memory09.Content = stPredefineMemoryTimingArgs[i, 8].ToString();
                but_memory10.Content = stPredefineMemoryTimingArgs[i, 9].ToString();
                but_memory11.Content = stPredefineMemoryTimingArgs[i, 10].ToString();
                but_memory12.Content = stPredefineMemoryTimingArgs[i, 11].ToString();
                but_memory13.Content = stPredefineMemoryTimingArgs[i, 12].ToString();
                but_memory14.Content = stPredefineMemoryTimingArgs[i, 13].ToString();
            }

            // Enabling Apply is the only way the loaded preset reaches the hardware. Until Apply
            // is pressed, Cancel or Close puts the old values back.
            bt_MeomryTuning_Apply.IsEnabled = true;
            bt_MeomryTuning_Apply.Opacity = 1.0;
        }

        /// <summary>
        /// Refreshes the live readings. It runs one global refresh, then copies each chip's current
        /// data into VGA_CurAllData, indexed by chip.
        /// </summary>
        public void fnUpdateMonitorData()
        {
            // Any exception from the refresh shows an error and asks the application to shut down.
            // The return stops the per-chip loop from running against stale data.
            try{VGA_ReflashData();}
            catch
            {
                System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
                System.Windows.Application.Current.Shutdown();
                return;
            }

            // The loop runs from 0 to uChipsNum-1. VGA_CurAllData must have at least uChipsNum
            // entries, and each index is narrowed to ushort for the call.
            for (uint i = 0; i < uChipsNum; i++ )
           {
                try { VGA_GetCurAllData(ref VGA_CurAllData[i], (ushort)i); }
                catch
                {
                    System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Windows.Application.Current.Shutdown();
                    // Shutdown does not end the process immediately, so the break is what stops
                    // further chips from being read after a failure.
                    break;
                }
           }
        }

        /// <summary>
        /// Loads the saved log folder and then the monitor settings. The log path is read
        /// regardless of the outcome, and the return value comes only from VGA_GetMonitorSetting
        /// filling stVgaMonitorData.
        /// </summary>
        public bool fnGetVGAMonitorData()
        {
            // 512 bytes hold at most 256 UTF-16 code units including the terminator. If no
            // terminator is found, j reaches 512 and the whole buffer is decoded.
            byte[] byte_LogPath = new byte[512];
            int j=0;

            for (int i = 0; i < 512; i++)
            {
                byte_LogPath[i] = 0;
            }

            fnGetLogPath(ref byte_LogPath[0]);

            for (j = 0; j < 512;j += 2)
            {
                // The end is marked by a zero UTF-16 code unit, two zero bytes at an even offset,
                // because a single zero is only the high byte of an ASCII character.
                if (byte_LogPath[j] == 0 && byte_LogPath[j + 1] == 0)
                    break;
            }

            // Decoded as UTF-16, the same encoding fnStoneVGAMonitorData writes back. For "C:"
            // (43 00 3A 00 00 00) the test stops at j = 4, which is two characters.
            sLogPath = Encoding.Unicode.GetString(byte_LogPath, 0, j);
            return VGA_GetMonitorSetting(ref stVgaMonitorData);

        }

        /// <summary>
        /// Writes sLogPath and stVgaMonitorData back. The result reports only the settings store,
        /// not the path store.
        /// </summary>
        public bool fnStoneVGAMonitorData()
        {
            // Appending "\0" adds two zero bytes, giving the terminator that fnGetVGAMonitorData
            // scans for. For example, "C:" becomes 43 00 3A 00 00 00.
            byte[] byte_LogPath = Encoding.Unicode.GetBytes(sLogPath + "\0");
            fnStoreLogPath(ref byte_LogPath[0]);
            return VGA_StoreMonitorSetting(stVgaMonitorData);
        }

        /// <summary>
        /// Sends each chip's show-function setting. The returned value is the result for the last
        /// chip only, and with uChipsNum at zero it stays false.
        /// </summary>
        public bool fnSetMonitorItem()
        {
            bool result=false;

            for (uint i = 0; i < uChipsNum; i++)
            {
                result = SetMonitorItem(VGA_ShowFunction[i], i);

            }

            return result;
        }

        #region Tray Icon

        /// <summary>
        /// Hides the window to the tray. bWMEnable records whether the monitor overlay was open, so
        /// the tray click can bring it back.
        /// </summary>
        void OnMiniminze(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
            Hide();
            //In OSD Page or Not
            if (MonitorWindow.Visibility == Visibility.Visible)
            {
                bWMEnable = true;
                MonitorWindow.Hide();
            }
            else
            {
                bWMEnable = false;
            }
            // The tray icon is shown only while the window is hidden. m_notifyIcon_Click hides it
            // again on restore.
            m_notifyIcon.Visible = true;

        }


        /// <summary>
        /// Reverses OnMiniminze. It shows the window, restores the Normal state if it was
        /// minimized, and hides the tray icon.
        /// </summary>
        void m_notifyIcon_Click(object sender, EventArgs e)
        {
            Show();
            if (WindowState == WindowState.Minimized)
            {
                WindowState = WindowState.Normal;
            }
            m_notifyIcon.Visible = false;
            //In OSD Page or Not
            if (bWMEnable == true)
            {
                MonitorWindow.Show();
            }
        }
        #endregion

        /// <summary>
        /// Maps a hotkey id to a profile button and calls its click handler through the static
        /// s_Tune instance, because this method is static. The switch has no default case, so ids
        /// outside 0 to 7 are ignored.
        /// </summary>
        static void ProcessHotkey(IntPtr WParam)
        {
            int i;

            i = (int)WParam;

            switch (i)
            {

                case 0:
                    // The hotkey id is the slot index from iTrakcerRegisterHotKey. A press is
                    // ignored when that profile's selection value is already current. The values
                    // are not in id order: id 2 checks power saving and id 3 the default profile.
                    if (s_Tune.lSelected != DataDefine.OPTIMIZED_MODE)
                    {
                        s_Tune.OnSelectProfileMode(s_Tune.m_o1, null);
                        // The thread pauses for 300 ms after each switch it triggers. A press that
                        // is ignored returns without waiting.
                        Thread.Sleep(300);
                    }

                    break;
                case 1:
                    if (s_Tune.lSelected != DataDefine.GAMING_MODE)
                    {
                        s_Tune.OnSelectProfileMode(s_Tune.m_g1, null);
                        Thread.Sleep(300);
                    }
                    break;
                case 2:
                    if (s_Tune.lSelected != DataDefine.POWERSAVING_MODE)
                    {
                        s_Tune.OnSelectProfileMode(s_Tune.m_p1, null);
                        Thread.Sleep(300);
                    }
                    break;
                case 3:
                    if (s_Tune.lSelected != DataDefine.DEFAULTED_MODE)
                    {
                        s_Tune.OnSelectProfileMode(s_Tune.m_a1, null);
                        Thread.Sleep(300);
                    }
                    break;
                case 4:
                    if (s_Tune.lSelected != DataDefine.USERDEFINED1_MODE)
                    {
                        s_Tune.OnSelectProfileMode(s_Tune.m_c1, null);
                        Thread.Sleep(300);
                    }
                    break;
                case 5:
                    if (s_Tune.lSelected != DataDefine.USERDEFINED2_MODE)
                    {
                        s_Tune.OnSelectProfileMode(s_Tune.m_c2, null);
                        Thread.Sleep(300);
                    }
                    break;
                case 6:
                    if (s_Tune.lSelected != DataDefine.USERDEFINED3_MODE)
                    {
                        s_Tune.OnSelectProfileMode(s_Tune.m_c3, null);
                        Thread.Sleep(300);
                    }
                    break;
                case 7:
                    if (s_Tune.lSelected != DataDefine.USERDEFINED4_MODE)
                    {

                        s_Tune.OnSelectProfileMode(s_Tune.m_c4, null);
                        Thread.Sleep(300);
                    }
                    break;

            }

        }

        /// <summary>
        /// The message hook for the window's handle. Only WM_HOTKEY is acted on, and every other
        /// message returns zero without setting handled.
        /// </summary>
        static IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_HOTKEY)
            {
                // While bInProfileManage is true, hotkeys are swallowed. handled is still set, so
                // the press is consumed without a profile change.
                if (bInProfileManage == false)
                    ProcessHotkey(wParam);

                handled = true;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Parses up to eight hotkey strings such as "Ctrl+Alt+F5" and registers each one under its
        /// slot index as the hotkey id. Slots holding "NoN" or an empty string, or text that does
        /// not parse, get KeyCode 0 and are skipped. It always returns true, whether or not
        /// RegisterHotKey succeeds.
        /// </summary>
        bool iTrakcerRegisterHotKey()
        {

            int KeyCode = 0;
            uint KeyCodifiers = 0;


            for (int i = 0; i < 8; i++)
            {
                // Removing every "+" first makes modifier detection independent of the separators.
                // "Ctrl+Alt+F5" becomes "CtrlAltF5".
                string TempString = stHOTKey[i].Replace("+", "");

                if (TempString != ("NoN") && TempString != (string.Empty))
                {
                    if (TempString.Contains("Ctrl"))
                    {
                        // 0x0002, 0x0001 and 0x0004 are the Win32 MOD_CONTROL, MOD_ALT and
                        // MOD_SHIFT flags. Each modifier name is stripped after it is detected, so
                        // only the key remains.
                        KeyCodifiers |= 0x0002;
                        TempString = TempString.Replace("Ctrl", "");
                    }

                    if (TempString.Contains("Alt"))
                    {
                        KeyCodifiers |= 0x0001;
                        TempString = TempString.Replace("Alt", "");
                    }

                    if (TempString.Contains("Shift"))
                    {
                        KeyCodifiers |= 0x0004;
                        TempString = TempString.Replace("Shift", "");
                    }

                    // A single letter maps directly to its virtual-key code: 'A' gives 0x41 and
                    // 'K' gives 0x4B. A lone "F" is caught here as the letter F before the
                    // function-key branch is reached.
                    if(TempString[0] >= 'A' && TempString[0] <= 'Z'
                    && TempString.Length == 1)
                        KeyCode = TempString[0] - 65 + 0x41;

                    else if (TempString[0] >= '0' && TempString[0] <= '9')
                        KeyCode = TempString[0] - 48 + 0x30;
                    else if (TempString[0] == 'F')
                    {
                        // The function-key branch maps F1 to F9 as 0x70 plus the digit minus one,
                        // so "F5" gives 0x74. In the two-digit case, only "11" and "12" give 0x7A
                        // and 0x7B, and every other value leaves the code at 0.
                        TempString = TempString.Replace("F", "");
                        if (TempString[0] >= '1' && TempString[0] <= '9'
                    && TempString.Length == 1)
                            KeyCode = TempString[0] - 49 + 0x70;
                        else if (TempString.Length == 2 && TempString[0] == '1')
                        {
                            TempString = TempString.Substring(1);
                            if (TempString[0] == '1')
                                KeyCode = 0x7A;
                            else if (TempString[0] == '2')
                                KeyCode = 0x7B;
                            else
                                KeyCode = 0;
                        }

                    }
                    else
                        KeyCode = 0;



                }
                else
                    KeyCode = 0;


                // Unparsed slots are not registered, so their ids never reach WndProc.
                if (KeyCode != 0)
                    RegisterHotKey(ptr_handle, i, KeyCodifiers, (uint)KeyCode);

                // The modifiers and key are reset at the end of each slot, because their flags are
                // OR-ed in and would otherwise carry into the next string.
                KeyCode = 0;
                KeyCodifiers = 0;
            }
            return true;
        }


        /// <summary>
        /// Runs the system shutdown command with the given arguments. In a 32-bit process on 64-bit
        /// Windows, file-system redirection is turned off around the launch, so the native System32
        /// copy of shutdown is found instead of the SysWOW64 one.
        /// </summary>
        private void SystemShut(string arguments)
        {

            Process p = Process.GetCurrentProcess();
            IntPtr h = p.Handle;
            bool isWow64 = false;
            // IsWow64Process failing throws Win32Exception with the last error. On success retVal
            // is true, so the check at the next guard passes when redirection is not touched.
            bool retVal = IsWow64Process(h, out isWow64);
            if (!retVal)
            {
                throw new Win32Exception();
            }

            if (isWow64)
            {
                // Wow64EnableWow64FsRedirection acts on the calling thread only, so the launch
                // must stay on this thread between the disable and re-enable calls.
                retVal = Wow64EnableWow64FsRedirection(false);
            }

            if (!retVal)
            {
                throw new Win32Exception();
            }



            // "-t 0" acts at once, with no countdown: "-r" restarts, "-s" powers off.
            Process.Start("shutdown", arguments);

            if (isWow64)
            {
                // Redirection is turned back on right after the launch, so later file access from
                // this thread sees the usual 32-bit view.
                retVal = Wow64EnableWow64FsRedirection(true);
            }

            if (!retVal)
            {
                throw new Win32Exception();
            }




        }
        private void OnRebootOKClick(object sender, RoutedEventArgs e)
        {
            fnEnableMultiLevel(false);
            //Only Disable WOW64 then Call Shut down.
            SystemShut("-r -t 0");

        }

        /// <summary>
        /// A card left in safe BIOS mode among several cards: the system is powered off.
        /// </summary>
        private void OnShutDwonOKClick(object sender, RoutedEventArgs e)
        {
            fnEnableMultiLevel(false);
            SystemShut("-s -t 0");
        }

        /// <summary>
        /// Starts the BIOS reflash on the BurnVBIOS thread and swaps the confirm panel for the wait
        /// panel. timer2_tick, which stops DTimer, later swaps the wait panel for the reboot prompt
        /// once the thread ends.
        /// </summary>
        private void OnReFlashDefaultVBIOS_OKClick(object sender, RoutedEventArgs e)
        {
            // The IsAlive check stops a second click from starting the thread while it is still
            // running.
            if (BurnVBIOS.IsAlive)
                return;

            fnEnableMultiLevel(false);
            burn_confirm1.Visibility = Visibility.Hidden;
            wait1.Visibility = Visibility.Visible;
            Reboot_confirm1.Visibility = Visibility.Hidden;
            // The flag is set before Start, so the worker thread can read it from its very first
            // step.
            bIsSafeModeWriteVBIOS = true;
            BurnVBIOS.Start();
            Timer2Update();

        }
        /// <summary>
        /// Polls the worker on each tick. The timer is stopped only after the thread is no longer
        /// alive, and the reboot prompt is then the only remaining panel.
        /// </summary>
        private void timer2_tick(object sender, EventArgs e)
        {
            if (!BurnVBIOS.IsAlive)
            {
                fnEnableMultiLevel(false);
                wait1.Visibility = Visibility.Hidden;
                Reboot_confirm1.Visibility = Visibility.Visible;
                DTimer.Stop();

            }
        }

        /// <summary>
        /// Runs as a one-shot after a profile choice. It applies lSelected to the card, stores it
        /// as the saved profile mode, refreshes the slider positions, and then starts the UI timer.
        /// </summary>
        private void timer_tick_Profile(object sender, EventArgs e)
        {
            // Stopping first makes the handler run once per start, even if the calls below take
            // longer than the interval.
            DTimer_Profile.Stop();
            VGA_SetProfile_2((uint)lSelected);
            stSettingPageValue.g_ProfileMode = (uint)lSelected;
            SetUIThumbData();
            TimerUpdate_Profile_UI();//Inital Profile SelectButton select effection
        }

        /// <summary>
        /// The second one-shot stage. It raises a click on m_Disable in code, then turns all eight
        /// profile buttons back on and clears bSetProfileAction, ending the switch.
        /// </summary>
        private void timer_tick_Profile_UI(object sender, EventArgs e)
        {
            DTimer_Profile_UI.Stop();

            m_Disable.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));

            fnEnableMultiLevel(true);
            m_o1.IsEnabled = m_g1.IsEnabled = m_p1.IsEnabled = m_a1.IsEnabled = m_c1.IsEnabled = m_c2.IsEnabled = m_c3.IsEnabled = m_c4.IsEnabled = true;
            bSetProfileAction = false;

        }

        /// <summary>
        /// Forwards the window close to the close-button handler with null arguments, so
        /// OnCloseClick must not rely on its sender or event data.
        /// </summary>
        void OnWindowClosed(object sender, EventArgs e)
        {
            OnCloseClick(null, null);
        }
        /// <summary>
        /// Fills the About page for the card at gSelectDeviceforAbout. Each native string arrives
        /// in a fixed byte buffer and is decoded up to its first zero byte, or across the whole
        /// buffer if it has none.
        /// </summary>
        private void UpdateAboutPageData()
        {
            byte[] cardName = new byte[64];
            byte[] BuilldDate = new byte[18];
            byte[] DeviceID = new byte[10];
            byte[] UniferNumber = new byte[4];
            byte[] DriverVersion = new byte[15];
            uint pId = 0,
                sId = 0,
                uMemorySize = 0,
                BusType = 0, BusWidth = 0, CurBusLinkSpeed = 0, MaxBusLinkSpeed = 0;


            int j = 0;
            bool bIsATICard = false;

            // The vendor check always reads card 0, whichever card is being shown.
            if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI)
            {
                bIsATICard = true;
            }




            Process p = Process.GetCurrentProcess();
            IntPtr h = p.Handle;
            bool isWow64 = false;
            bool retVal = IsWow64Process(h, out isWow64);
            if (!retVal)
            {
                throw new Win32Exception();
            }


            // The label comes from the major and minor OS version, and the WOW64 flag picks the
            // 64-bit wording. Version 6.1 gives the Windows 7 text, any other 6.x gives Vista, and
            // 5.0, 5.1 and 5.2 give 2000, XP and XP 64. Other versions leave the text unchanged.
            if (Environment.OSVersion.Version.Major == 0x6)
            {
                if (isWow64)
                {
                    if (Environment.OSVersion.Version.Minor == 0x1)
                        OS_Version.Text = "Windows 7 64 " + Environment.OSVersion.ServicePack.ToString();

                    else
                        OS_Version.Text = "Vista 64 " + Environment.OSVersion.ServicePack.ToString();

                }
                else
                {
                    if (Environment.OSVersion.Version.Minor == 0x1)
                        OS_Version.Text = "Windows 7 32 " + Environment.OSVersion.ServicePack.ToString();
                    else
                        OS_Version.Text = "Vista 32 " + Environment.OSVersion.ServicePack.ToString();
                }
            }
            else if (Environment.OSVersion.Version.Major == 0x5)
            {
                if (Environment.OSVersion.Version.Minor == 0x0)
                    OS_Version.Text = "Windows 2000 " + Environment.OSVersion.ServicePack.ToString();
                else if (Environment.OSVersion.Version.Minor == 0x1)
                {
                    if (isWow64)
                    {
                        OS_Version.Text = "Windows XP 64 " + Environment.OSVersion.ServicePack.ToString();
                        // bIsXP64 is set only on the two XP 64 paths and is never cleared here.
                        bIsXP64 = true;
                    }
                    else
                        OS_Version.Text = "Windows XP " + Environment.OSVersion.ServicePack.ToString();
                }
                else if (Environment.OSVersion.Version.Minor == 0x2)
                {
                    OS_Version.Text = "Windows XP 64 " + Environment.OSVersion.ServicePack.ToString();
                    bIsXP64 = true;
                }

            }


            try { fnGetModelName(ref cardName[0], gSelectDeviceforAbout); }
            catch
            {
                System.Windows.MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
                System.Windows.Application.Current.Shutdown();
                return;
            }
            j = 0;

            for (j = 0; j < 64; j++)
            {
                if (cardName[j] == 0)
                    break;
            }

            // With more than one card, the name gets a one-based "#n_" prefix. For example, index
            // 1 shows as "#2_" followed by the name, which OnAbout_SelectNewCard later parses.
            if(uTotalCardNum > 1)
            CardName_About.Content = ("#" + (gSelectDeviceforAbout + 1).ToString()+"_")+Encoding.UTF8.GetString(cardName, 0, j);
            else
            CardName_About.Content = Encoding.UTF8.GetString(cardName, 0, j);

            // cardName is reused as the output buffer for the BIOS version. Its earlier contents
            // are replaced, and the scan below finds the new terminator.
            try { fnGetCardBIOSData_2(ref pId, ref sId, ref uMemorySize, ref DeviceID[0], ref UniferNumber[0], ref DriverVersion[0], ref cardName[0], ref BuilldDate[0], ref BusType, ref BusWidth, ref CurBusLinkSpeed, ref MaxBusLinkSpeed, gSelectDeviceforAbout); }
            catch
            {
                System.Windows.MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
                System.Windows.Application.Current.Shutdown();
                return;
            }
            j = 0;

            for (j = 0; j < 64; j++)
            {
                if (cardName[j] == 0)
                    break;
            }

            BIOSVersion.Text = Encoding.UTF8.GetString(cardName, 0, j);

            j = 0;

            for (j = 0; j < BuilldDate.Length; j++)
            {
                if (BuilldDate[j] == 0)
                    break;
            }

            BIOS_BuilldDate.Text = Encoding.UTF8.GetString(BuilldDate, 0, j);



            // X4 pads to at least four uppercase hex digits, so an id of 0x1A2 is shown as
            // "0x01A2".
            Device_ID.Text = "0x" + pId.ToString("X4");

            SS_ID.Text = "0x" + sId.ToString("X4");

            j = 0;

            for (j = 0; j < DeviceID.Length; j++)
            {
                if (DeviceID[j] == 0)
                    break;
            }

            ChipName.Text = Encoding.UTF8.GetString(DeviceID, 0, j);

            j = 0;

            for (j = 0; j < DriverVersion.Length; j++)
            {
                if (DriverVersion[j] == 0)
                    break;
            }

            Device_DriverVersion.Text = Encoding.UTF8.GetString(DriverVersion, 0, j);

            // The unifier number is shown for cards from other vendors, or when card 0's subsystem
            // id matches one of the two listed values. Otherwise it is shown as not applicable.
            if (!bIsATICard || fnGetSSID(0) == 848 || fnGetSSID(0) == 912)
            {
                j = 0;

                for (j = 0; j < UniferNumber.Length; j++)
                {
                    if (UniferNumber[j] == 0)
                        break;
                }

                UniferNum.Text = Encoding.UTF8.GetString(UniferNumber, 0, j);
            }
            else
                UniferNum.Text = "N\\A";

            MemSize.Text = uMemorySize.ToString("0") + " MB";

            // Only bus type 4 writes a label. For other types the field keeps its previous text.
            if (BusType == 0x4)
                BUS_TYPE.Text = "PCIE " + BusWidth.ToString()+"X";



            // Both link speeds being zero hides the link row. Otherwise the text is current over
            // maximum, such as "2 / 2".
            if (CurBusLinkSpeed == 0 && MaxBusLinkSpeed == 0)
                BUSLink_Tag.Visibility = Visibility.Hidden;
            else
                BUS_Link.Text = CurBusLinkSpeed.ToString() + " / " + MaxBusLinkSpeed.ToString();

            if (uTotalCardNum > 0x1)
            {
                MultiCard_Tag.Visibility = Visibility.Visible;

                if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI)
                    tbMultiCard.Text = "CrossFire";
                else
                    tbMultiCard.Text = "SLI";


                // The multi-card label comes from card 0's vendor. Whether that mode is on comes
                // from fnIsMultiAdapter.
                if (fnIsMultiAdapter())
                    MultiCard_Enable.Text = SEnable;
                else
                    MultiCard_Enable.Text = SDisable;

            }
            else
                MultiCard_Tag.Visibility = Visibility.Hidden;


        }
        /// <summary>
        /// Toggles the drop-down of other cards. When opening, it sizes the list at 18 units per
        /// other card and fills the list buttons in order, skipping the card already shown.
        /// </summary>
        void OnAbout_SelectCardName(object sender, RoutedEventArgs e)
        {
            Button temp;
            temp = (Button)sender;

            if (About_CardName_Selection.Visibility != Visibility.Visible)
            {
                // With three cards, the height is 18 × 2 = 36. The selected card is left out, so
                // there is one row fewer than the card count.
                About_CardName_Selection.Height = 18*(uTotalCardNum-1);



                byte[] cardName = new byte[64];
                int j = 0;
                uint k = 0;

                for (uint i = 0; i < uTotalCardNum; i++)
                {
                    if (i != gSelectDeviceforAbout)
                    {

                        try { fnGetModelName(ref cardName[0], i); }
                        catch
                        {
                            System.Windows.MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
                            System.Windows.Application.Current.Shutdown();
                            return;
                        }
                        j = 0;

                        for (j = 0; j < cardName.Length; j++)
                        {
                            if (cardName[j] == 0)
                                break;
                        }
                        // k counts the filled rows separately from i, so the rows stay packed. If
                        // card index 1 of three is shown, List1 gets "#1_" and List2 gets "#3_".
                        // Only four rows exist, so a fifth card or more beyond the selected one
                        // gets no row.
                        if (k == 0)
                        {
                            bt_CardName_List1.Content = ("#" + (i + 1).ToString() + "_") + Encoding.UTF8.GetString(cardName, 0, j);
                            bt_CardName_List1.Visibility = Visibility.Visible;
                        }
                        else if (k == 1)
                        {
                            bt_CardName_List2.Content = ("#" + (i + 1).ToString() + "_") + Encoding.UTF8.GetString(cardName, 0, j);
                            bt_CardName_List2.Visibility = Visibility.Visible;
                        }

                        else if (k == 2)
                        {
                            bt_CardName_List3.Content = ("#" + (i + 1).ToString() + "_") + Encoding.UTF8.GetString(cardName, 0, j);
                            bt_CardName_List3.Visibility = Visibility.Visible;
                        }

                        else if (k == 3)
                        {
                            bt_CardName_List4.Content = ("#" + (i + 1).ToString() + "_") + Encoding.UTF8.GetString(cardName, 0, j);
                            bt_CardName_List4.Visibility = Visibility.Visible;
                        }
                            k += 1;
                    }
                }

                    About_CardName_Selection.Visibility = Visibility.Visible;
            }
            else
            {
                About_CardName_Selection.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Reads the card number back from the "#n_" prefix of the clicked row. Text without "#1"
        /// to "#5" falls back to index 0, and the page is then hidden and redrawn for the new card.
        /// </summary>
        void OnAbout_SelectNewCard(object sender, RoutedEventArgs e)
        {
            Button temp;
            temp = (Button)sender;

            if (temp.Content.ToString().Contains("#1") == true)
                gSelectDeviceforAbout = 0;
            else if (temp.Content.ToString().Contains("#2") == true)
                gSelectDeviceforAbout = 1;
            else if (temp.Content.ToString().Contains("#3") == true)
                gSelectDeviceforAbout = 2;
            else if (temp.Content.ToString().Contains("#4") == true)
                gSelectDeviceforAbout = 3;
            else if (temp.Content.ToString().Contains("#5") == true)
                gSelectDeviceforAbout = 4;
            else
                gSelectDeviceforAbout = 0;

            About_CardName_Selection.Visibility = Visibility.Hidden;

            UpdateAboutPageData();
        }

    }

}
