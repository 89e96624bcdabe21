/*
 * Handles the settings page and the card selectors of the main window. Clicks on setting rows flip
 * staged tmp_ flags, show or hide each row's switch graphic, and enable the apply and cancel
 * buttons. Saving copies every staged value into the committed g_ fields and into stConfigSetting,
 * stores that record, and resets the monitor interval for 2D or 3D. Cancelling copies the
 * committed values back into the staged ones and redraws the switches. The card handlers set
 * gSelectDeviceNum for the data pages or gSelectDeviceforAbout for the about page, colour the
 * chosen labels blue and the rest grey, and then reload that page's data.
 */
using System;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Resources;
using System.Windows.Resources;
using Microsoft.Win32;

namespace itracker
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// Toggles the staged flag behind the clicked setting row, showing its switch graphic when
        /// the flag turns true and collapsing it when false. Only tmp_ fields change here, so
        /// nothing takes effect until OnSaveConfigData copies them, and OnCancelConfigData can undo
        /// every toggle. The sender is cast to Grid, so wiring this handler to any other element
        /// type throws InvalidCastException.
        /// </summary>
        private void OnClickMonitorSetting(Object sender, MouseButtonEventArgs e)
        {
            // Rows are told apart by reference against the named Grids. A Grid that matches none
            // of them changes no flag but still enables the buttons at the end.
            Grid selectedItem = (Grid)sender;

            if (selectedItem == this.Click_Mini_ITrack_Boot)
            {
                // Every branch follows the same pattern: invert the staged flag, then mirror it
                // into the switch's Visibility. Clicking the same row twice returns both to their
                // earlier state.
                tmp_boot_mini = !tmp_boot_mini;
                if (tmp_boot_mini == true)
                {
                    switch_Mini_ITrack_Boot.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Mini_ITrack_Boot.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Disable_Warning_3D)
            {
                tmp_WarningDisable_3D = !tmp_WarningDisable_3D;
                if (tmp_WarningDisable_3D == true)
                {
                    switch_Disable_Warning_When_3D.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Disable_Warning_When_3D.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Mini_iTrack_3D)
            {
                tmp_3D_mini = !tmp_3D_mini;
                if (tmp_3D_mini == true)
                {
                    switch_Mini_iTrack_3D.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Mini_iTrack_3D.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Alarm_PCIE)
            {
                tmp_Warn_PCIE = !tmp_Warn_PCIE;
                if (tmp_Warn_PCIE == true)
                {
                    switch_Wanring_PCIE.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Wanring_PCIE.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Alarm_VCC)
            {
                tmp_Warn_VCC = !tmp_Warn_VCC;
                if (tmp_Warn_VCC == true)
                {
                    switch_Wanring_VCC.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Wanring_VCC.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Alarm_FBVDDQ)
            {
                tmp_Warn_FBVDDQ = !tmp_Warn_FBVDDQ;
                if (tmp_Warn_FBVDDQ == true)
                {
                    switch_Wanring_FBVDDQ.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Wanring_FBVDDQ.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Alarm_VCore)
            {
                tmp_Warn_VCore = !tmp_Warn_VCore;
                if (tmp_Warn_VCore == true)
                {
                    switch_Wanring_VCore.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Wanring_VCore.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Alarm_T_GPU)
            {
                tmp_Warn_TG = !tmp_Warn_TG;
                if (tmp_Warn_TG == true)
                {
                    switch_Wanring_T_GPU.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Wanring_T_GPU.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Alarm_T_Memory)
            {
                tmp_Warn_TM = !tmp_Warn_TM;
                if (tmp_Warn_TM == true)
                {
                    switch_Wanring_T_Memory.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Wanring_T_Memory.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else if (selectedItem == this.Click_Alarm_Fan_GPU)
            {
                tmp_Warn_FanSpeed_G = !tmp_Warn_FanSpeed_G;
                if (tmp_Warn_FanSpeed_G == true)
                {
                    switch_Wanring_Fan_GPU.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    switch_Wanring_Fan_GPU.Visibility = System.Windows.Visibility.Collapsed;
                }
            }

            // Any toggle marks the settings as edited, so apply and cancel are enabled on both the
            // setting and warning panels. This happens even when a second click has put the flag
            // back to its committed value.
            b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
            b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
            // The separator lines show at half opacity while edits are pending. Save and cancel
            // both set them back to 0.
            line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
        }

        /// <summary>
        /// Commits every staged value, stores the record and reprograms the polling interval. Each
        /// chained assignment runs right to left: the tmp_ value goes into the g_ field first and
        /// that value into stConfigSetting, so the two match after a save.
        /// </summary>
        private void OnSaveConfigData(Object sender, RoutedEventArgs e)
        {
            // When bfind is false the method returns before anything is copied. The staged values
            // stay pending and the apply and cancel buttons stay enabled.
            if (!bfind)
            {
                return;
            }
            
            stConfigSetting.g_ProfileMode = (uint)lSelected;

            stConfigSetting.g_monitor_timer_2D = g_monitor_timer_2D = tmp_monitor_timer_2D;
            stConfigSetting.g_monitor_timer_3D = g_monitor_timer_3D = tmp_monitor_timer_3D;

            stConfigSetting.g_boot_mini = g_boot_mini = tmp_boot_mini;
            stConfigSetting.g_3D_mini = g_3D_mini = tmp_3D_mini;
            stConfigSetting.g_WarningDisable_3D = g_WarningDisable_3D = tmp_WarningDisable_3D;

            stConfigSetting.g_Warn_PCIE = g_Warn_PCIE = tmp_Warn_PCIE;
            stConfigSetting.g_Warn_VCC = g_Warn_VCC = tmp_Warn_VCC;
            stConfigSetting.g_Warn_VCore = g_Warn_VCore = tmp_Warn_VCore;
            stConfigSetting.g_Warn_FBVDDQ = g_Warn_FBVDDQ = tmp_Warn_FBVDDQ;

            // The voltage range and the three threshold values below are not set by
            // OnClickMonitorSetting. They are committed here together with the flags.
            stConfigSetting.g_Warn_Voltage_range = g_Warn_Voltage_range = tmp_Warn_Voltage_range;

            stConfigSetting.g_Warn_TG = g_Warn_TG = tmp_Warn_TG;
            stConfigSetting.g_Warn_TM = g_Warn_TM = tmp_Warn_TM;
            stConfigSetting.g_Warn_FanSpeed_G = g_Warn_FanSpeed_G = tmp_Warn_FanSpeed_G;

            stConfigSetting.g_Warn_Temp_GPU_Value = g_Warn_Temp_GPU_Value = tmp_Warn_Temp_GPU_Value;
            stConfigSetting.g_Warn_Temp_Memory_Value = g_Warn_Temp_Memory_Value = tmp_Warn_Temp_Memory_Value;
            stConfigSetting.g_Warn_Fan_GPU_Value = g_Warn_Fan_GPU_Value = tmp_Warn_Fan_GPU_Value;

            // A failure while storing is treated as fatal: the user is told and the application is
            // asked to shut down.
            try
            {
                fnStoreConfigSetting(stConfigSetting, 0);
            }
            catch
            {
                MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
            }

            // The active interval is chosen from the just-committed 2D or 3D value, depending on
            // what fnIsIn3D reports at this moment. A changed 3D interval therefore takes effect
            // at once only while that check returns true.
            if (fnIsIn3D() == true)
            {
                g_monitor_timer = g_monitor_timer_3D;
            }   
            else
            {
                g_monitor_timer = g_monitor_timer_2D;
            }

            try
            {
                // The chosen interval is passed on through fnSetMonitorTimer and then applied to
                // DTimer, so both get the same value.
                fnSetMonitorTimer(g_monitor_timer);
            }
            catch
            {
                MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
            }

                    
            // The interval is read as seconds. For example, a g_monitor_timer of 2 gives a tick
            // every 2 seconds.
            DTimer.Interval = TimeSpan.FromSeconds(g_monitor_timer);

            // With the edits committed, both button pairs are disabled and hidden, and the
            // separator lines are hidden too. This is the same end state that OnCancelConfigData
            // leaves.
            b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = false;
            b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0;          
        }

        /// <summary>
        /// Discards pending edits by copying each committed g_ value back into its tmp_ field, the
        /// reverse of the copies in OnSaveConfigData. Nothing is stored and the monitor timer is
        /// left as it is.
        /// </summary>
        private void OnCancelConfigData(Object sender, RoutedEventArgs e)
        {
            tmp_monitor_timer_2D = g_monitor_timer_2D;
            tmp_monitor_timer_3D = g_monitor_timer_3D;

            tmp_boot_mini = g_boot_mini;
            tmp_3D_mini = g_3D_mini;
            tmp_WarningDisable_3D = g_WarningDisable_3D;

            tmp_Warn_PCIE = g_Warn_PCIE;
            tmp_Warn_VCC = g_Warn_VCC;
            tmp_Warn_VCore = g_Warn_VCore;
            tmp_Warn_FBVDDQ = g_Warn_FBVDDQ;

            tmp_Warn_Voltage_range = g_Warn_Voltage_range;

            tmp_Warn_TG = g_Warn_TG;
            tmp_Warn_TM = g_Warn_TM;
            tmp_Warn_FanSpeed_G = g_Warn_FanSpeed_G;

            tmp_Warn_Temp_GPU_Value = g_Warn_Temp_GPU_Value;
            tmp_Warn_Temp_Memory_Value = g_Warn_Temp_Memory_Value;
            tmp_Warn_Fan_GPU_Value = g_Warn_Fan_GPU_Value;

            // The switch graphics are rebuilt from the restored flags rather than toggled. They
            // match the committed state whatever was clicked before.
            switch_Mini_ITrack_Boot.Visibility = tmp_boot_mini ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Disable_Warning_When_3D.Visibility = tmp_WarningDisable_3D ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Mini_iTrack_3D.Visibility = tmp_3D_mini ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Wanring_PCIE.Visibility = tmp_Warn_PCIE ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Wanring_VCC.Visibility = tmp_Warn_VCC ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Wanring_FBVDDQ.Visibility = tmp_Warn_FBVDDQ ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Wanring_VCore.Visibility = tmp_Warn_VCore ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Wanring_T_GPU.Visibility = tmp_Warn_TG ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Wanring_T_Memory.Visibility = tmp_Warn_TM ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            switch_Wanring_Fan_GPU.Visibility = tmp_Warn_FanSpeed_G ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

            // Runs only after all tmp_ values are restored, so it sees the committed threshold
            // values.
            SetWarnThumbLocation(0);

            b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = false;
            b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0;
        }

        /// <summary>
        /// Selects the card for the data pages from any of the four label rows and refreshes those
        /// pages at once. Labels with the same number in each row map to the same zero-based index;
        /// for example, Show_Card_M_3 sets gSelectDeviceNum to 2. A TextBlock that matches none of
        /// them leaves the earlier index in place.
        /// </summary>
        private void OnSelectCardNum(Object sender, MouseButtonEventArgs e)
        {
            TextBlock selectedItem = (TextBlock)sender;

            if (selectedItem == this.Show_Card_1 | selectedItem == this.Show_Card_all_1 | selectedItem == this.Show_Card_M_1 | selectedItem == this.Show_Card_Sys_1)
            {
                gSelectDeviceNum = 0;        
            }
            else if (selectedItem == this.Show_Card_2 | selectedItem == this.Show_Card_all_2 | selectedItem == this.Show_Card_M_2 | selectedItem == this.Show_Card_Sys_2)
            {
                gSelectDeviceNum = 1;
            }
            else if (selectedItem == this.Show_Card_3 | selectedItem == this.Show_Card_all_3 | selectedItem == this.Show_Card_M_3 | selectedItem == this.Show_Card_Sys_3)
            {
                gSelectDeviceNum = 2;
            }
            else if (selectedItem == this.Show_Card_4 | selectedItem == this.Show_Card_all_4 | selectedItem == this.Show_Card_M_4 | selectedItem == this.Show_Card_Sys_4)
            {
                gSelectDeviceNum = 3;
            }

            // Every label is first reset to grey so that only the chosen card's labels end up
            // highlighted below.
            Show_Card_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));

            Show_Card_all_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_all_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_all_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_all_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));

            Show_Card_M_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_M_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_M_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_M_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));

            Show_Card_Sys_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_Sys_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_Sys_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_Sys_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));


            // The four labels of the selected card get the blue brush. An index outside 0 to 3 is
            // reset to 0 and card 1 is highlighted, so the calls that follow receive a valid
            // index.
            switch (gSelectDeviceNum)
            {
                case 0:
                    Show_Card_Sys_1.Foreground = Show_Card_M_1.Foreground = Show_Card_all_1.Foreground = Show_Card_1.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 1:
                    Show_Card_Sys_2.Foreground = Show_Card_M_2.Foreground = Show_Card_all_2.Foreground = Show_Card_2.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 2:
                    Show_Card_Sys_3.Foreground = Show_Card_M_3.Foreground = Show_Card_all_3.Foreground = Show_Card_3.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 3:
                    Show_Card_Sys_4.Foreground = Show_Card_M_4.Foreground = Show_Card_all_4.Foreground = Show_Card_4.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                default:

                    gSelectDeviceNum = 0;
                    Show_Card_Sys_1.Foreground = Show_Card_M_1.Foreground = Show_Card_all_1.Foreground = Show_Card_1.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
            }


            // The page data for the card is reloaded. Then the tick handler is called directly
            // with null sender and arguments so the readings refresh now instead of at the next
            // DTimer tick, which means that handler must accept nulls.
            OnLoadUIData(gSelectDeviceNum);
            timer1_tick(null, null);
            
        }

        /// <summary>
        /// Redraws the card highlight from the current gSelectDeviceNum without needing a click. It
        /// then reads the card's model name into the five name labels and reloads the card's data.
        /// Unlike OnSelectCardNum, it does not run the tick handler.
        /// </summary>
        private void UpdateCardNumUI()
        {
            Show_Card_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));

            Show_Card_all_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_all_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_all_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_all_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));

            Show_Card_M_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_M_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_M_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_M_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));

            Show_Card_Sys_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_Sys_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_Sys_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Card_Sys_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));


            switch (gSelectDeviceNum)
            {
                case 0:
                    Show_Card_Sys_1.Foreground = Show_Card_M_1.Foreground = Show_Card_all_1.Foreground = Show_Card_1.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 1:
                    Show_Card_Sys_2.Foreground = Show_Card_M_2.Foreground = Show_Card_all_2.Foreground = Show_Card_2.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 2:
                    Show_Card_Sys_3.Foreground = Show_Card_M_3.Foreground = Show_Card_all_3.Foreground = Show_Card_3.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 3:
                    Show_Card_Sys_4.Foreground = Show_Card_M_4.Foreground = Show_Card_all_4.Foreground = Show_Card_4.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                default:

                    gSelectDeviceNum = 0;
                    Show_Card_Sys_1.Foreground = Show_Card_M_1.Foreground = Show_Card_all_1.Foreground = Show_Card_1.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
            }
        

            // A new array is zero-filled, so if the callee writes a name shorter than 64 bytes,
            // the scan below still finds a terminator.
            Byte[] byteChar = new Byte[64];

            // Declared outside the loop because its final value is the name length passed to the
            // decoder.
            Int32 j = 0;

            try
            {
                // The buffer is handed over by reference to its first byte, so the callee writes
                // into this 64-byte array in place; it must not write past 64 bytes.
                fnGetModelName(ref byteChar[0], gSelectDeviceNum);
            }
            catch
            {
                MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Current.Shutdown();
            }
            // Finds the first zero byte so the name is cut at its terminator; if no zero byte
            // appears, j ends at 64 and the whole buffer is decoded. For example, bytes
            // 'G','T','X',0,... give j = 3 and a three-character name.
            for (j = 0; j < byteChar.Length; j++)
            {
                if (byteChar[j] == 0)
                {
                    break;
                }
            }

            // The bytes are decoded as UTF-8, and the same name is written to the profile label
            // and to all four info pages.
            Model_Name_Profile.Text = Model_Name_Info_GPU.Text = Model_Name_Info_Memory.Text = Model_Name_Info_System.Text = Model_Name_Info_User.Text = Encoding.UTF8.GetString(byteChar, 0, j);

            OnLoadUIData(gSelectDeviceNum);
        }

        /// <summary>
        /// Selects which device the about page shows. Each label maps to a zero-based index; for
        /// example, Show_Device_4 gives 3. The data pages and their highlight are not redrawn here.
        /// </summary>
        private void OnSelectCardNumforAbout(Object sender, MouseButtonEventArgs e)
        {
            TextBlock selectedItem = (TextBlock)sender;

            if (selectedItem == this.Show_Device_1)
            {
                gSelectDeviceforAbout = 0;
            }
            else if (selectedItem == this.Show_Device_2)
            {
                gSelectDeviceforAbout = 1;
            }
            else if (selectedItem == this.Show_Device_3)
            {
                gSelectDeviceforAbout = 2;
            }
            else if (selectedItem == this.Show_Device_4)
            {
                gSelectDeviceforAbout = 3;
            }

            // All four labels go grey first, and then the switch colours the selected one blue.
            Show_Device_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Device_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Device_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));
            Show_Device_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 215, 215, 215));

            switch (gSelectDeviceforAbout)
            {
                case 0:
                    Show_Device_1.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 1:
                    Show_Device_2.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 2:
                    Show_Device_3.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                case 3:
                    Show_Device_4.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
                // Any other value highlights the first device label.
                default:

                    gSelectDeviceNum = 0;
                    Show_Device_1.Foreground = (Brush)new SolidColorBrush(Color.FromArgb(255, 14, 102, 221));
                    break;
            }
            // The about page is refreshed after the highlight so that it shows data for the newly
            // chosen device.
            UpdateAboutPageData();
        }




    }//class

} // namespace itracker
