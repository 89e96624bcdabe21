/*
 * This code drives the main window's behaviour and its page navigation. It moves the warning-page
 * slider thumbs and check marks to match the stored thresholds and flags. It swaps between the
 * window and a tray icon, and on close it saves the config and resets each chip. It also switches
 * among the Profile, Information and Configuration pages and their sub-boards. The handlers share
 * selection fields (lPageSelected, lInofSelected, lConfigSelected, lSelected/lShowData): page
 * handlers hide the outgoing page, record the new one, then show its remembered sub-board, while
 * selection handlers compare the new choice with the stored one before swapping boards.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Security.Cryptography;
//---------------------------------------
using System.Xml.Serialization;
using System.IO;
using System.Windows.Threading;
//---------------------------------------
using System.Resources;
//---------------------------------------
using Microsoft.Win32; //Get Desktop Path and open dialog

using Button = System.Windows.Controls.Button;

namespace itracker
{
    /// <summary>
    /// Window1.xaml 的互動邏輯
    /// </summary>
    public partial class Window1 : System.Windows.Window
    {
		/// <summary>
		/// Rebuilds the warning page from the stored settings: interval labels, flag markers and
		/// four slider thumbs. It only writes to the UI and changes no setting, so it can be called
		/// again whenever the stored values change.
		/// </summary>
		private void SetWarnThumbLocation( short index ){
			// Intervals are shown as whole text plus " Sec", e.g. 5 becomes "5 Sec".
			Monitor_Interval.Content = g_monitor_timer_2D + " Sec";
      		Monitor_Interval3D.Content = g_monitor_timer_3D + " Sec";

			//Warning boot mini mode Check!!
			if(g_boot_mini)
				v9.Visibility = Visibility.Visible;
			else
				v9.Visibility = Visibility.Hidden;
			// Each boolean flag maps to Visible or Hidden rather than Collapsed, so a hidden
			// marker still keeps its layout slot and nothing around it shifts.
			if(g_WarningDisable_3D)
				v11.Visibility = Visibility.Visible;
			else
				v11.Visibility = Visibility.Hidden;
			//3D mini mode Check!!
			if(g_3D_mini)
				v10.Visibility = Visibility.Visible;
			else
				v10.Visibility = Visibility.Hidden;

			//Voltage
			System.Windows.Controls.Button btVoltage = Warning_Voltage_SliderThumb;
			// Margin is a Thickness struct, so it is copied, edited and assigned back; setting
			// Margin.Left directly on the property would not compile.
			Thickness tempVoltage = btVoltage.Margin;
			// The stored voltage threshold is the value the thumb must show; the thumb's position
			// is derived from it.
			long tpVoltageValue = g_Warn_Voltage_range;

			// Maps the value linearly onto the track's travel, which is track width minus thumb
			// width plus one. Example: dMin 0, dMax 100, track 200, thumb 21 gives travel 180, so
			// a value of 50 puts Left at 90.
			tempVoltage.Left = (tpVoltageValue - C_SD_Warn_Voltage.dMin) *
				(Warning_Voltage_Silder_Set.Width - btVoltage.Width + 1) / (C_SD_Warn_Voltage.dMax - C_SD_Warn_Voltage.dMin);
			// Clamps only the top end, so a value above dMax still leaves the thumb inside the
			// track. Nothing clamps a value below dMin, which would give a negative Left.
			if (tempVoltage.Left >= (Warning_Voltage_Silder_Set.Width - btVoltage.Width + 1)) tempVoltage.Left = Warning_Voltage_Silder_Set.Width - btVoltage.Width + 1;
			
			// The edited copy must be assigned back for the new position to take effect.
			btVoltage.Margin = tempVoltage;
			// The voltage thumb shows its value with a percent sign, e.g. "80%".
			btVoltage.Content = tpVoltageValue + "%";

			// Each of these five flags shows or hides its own marker independently of the others.
			if(g_Warn_PCIE)
				v16.Visibility = Visibility.Visible;
			else
				v16.Visibility = Visibility.Hidden;
			if(g_Warn_VCC)
				v15.Visibility = Visibility.Visible;
			else
				v15.Visibility = Visibility.Hidden;
			if(g_Warn_FBVDDQ)
				v14.Visibility = Visibility.Visible;
			else
				v14.Visibility = Visibility.Hidden;
			if(g_Warn_VCore)
				v13.Visibility = Visibility.Visible;
			else
				v13.Visibility = Visibility.Hidden;
			if(g_Warn_TG)
				v17.Visibility = Visibility.Visible;
			else
				v17.Visibility = Visibility.Hidden;

			// GPU Temperature
			System.Windows.Controls.Button btTemp_GPU = Warning_T_GPU_SliderThumb;
			// Same copy, edit and assign pattern as the voltage thumb, using the GPU temperature
			// range.
			Thickness tempTemp_GPU = btTemp_GPU.Margin;
			// The GPU temperature threshold is read from its stored setting before it is
			// positioned.
			long tpGOUValue = g_Warn_Temp_GPU_Value;

			// Same linear mapping: with dMin 30, dMax 100 and a travel of 140, a value of 65 gives
			// Left = 35 × 140 / 70 = 70.
			tempTemp_GPU.Left = (tpGOUValue - C_SD_Warn_T_GPU.dMin) *
				(Warning_T_GPU_Silder_Set.Width - btTemp_GPU.Width + 1) / (C_SD_Warn_T_GPU.dMax - C_SD_Warn_T_GPU.dMin);
			// The top-end clamp keeps the thumb from running past the end of the track.
			if (tempTemp_GPU.Left >= (Warning_T_GPU_Silder_Set.Width - btTemp_GPU.Width + 1)) tempTemp_GPU.Left = Warning_T_GPU_Silder_Set.Width - btTemp_GPU.Width + 1;
			
			// The new position only applies once the copy is assigned back.
			btTemp_GPU.Margin = tempTemp_GPU;
			// Unlike the voltage thumb, the temperature thumbs show the bare number with no unit.
			btTemp_GPU.Content =tpGOUValue ;

			// This flag only changes a marker and does not move any thumb.
			if(g_Warn_TM)
				v18.Visibility = Visibility.Visible;
			else
				v18.Visibility = Visibility.Hidden;

			// Memory Temperature
			System.Windows.Controls.Button btTemp_Memory = Warning_T_Memory_SliderThumb;
			// The memory temperature thumb uses its own range from C_SD_Warn_T_M.
			Thickness tempTemp_Memory = btTemp_Memory.Margin;
			// The memory temperature threshold is read from its stored setting.
			long tpValue =g_Warn_Temp_Memory_Value;

			// Same linear mapping and top-end clamp as the other thumbs.
			tempTemp_Memory.Left = (tpValue - C_SD_Warn_T_M.dMin) *
				(Warning_T_Memory_Silder_Set.Width - btTemp_Memory.Width + 1) / (C_SD_Warn_T_M.dMax - C_SD_Warn_T_M.dMin);
			// Stops the thumb at the end of its track when the value exceeds dMax.
			if (tempTemp_Memory.Left >= (Warning_T_Memory_Silder_Set.Width - btTemp_Memory.Width + 1)) tempTemp_Memory.Left = Warning_T_Memory_Silder_Set.Width - btTemp_Memory.Width + 1;
			
			// The copy must be assigned back for the position to change.
			btTemp_Memory.Margin = tempTemp_Memory;
			// Shows the bare threshold number on the thumb.
			btTemp_Memory.Content = tpValue;

			// This fan-speed flag only changes a marker.
			if(g_Warn_FanSpeed_G)
				v19.Visibility = Visibility.Visible;
			else
				v19.Visibility = Visibility.Hidden;
			// GPU Fan Speed
			System.Windows.Controls.Button btFanSpeed_GPU = Warning_FanSpeed_GPU_SliderThumb;
			// The GPU fan thumb follows the same pattern with the C_SD_Warn_Fan_G range.
			Thickness tempFanSpeed_GPU = btFanSpeed_GPU.Margin;
			// The fan threshold is read from its stored setting.
			long tpFanValue = g_Warn_Fan_GPU_Value;

			// The thumb position is proportional to where the value lies between dMin and dMax.
			tempFanSpeed_GPU.Left = (tpFanValue - C_SD_Warn_Fan_G.dMin) *
				(Warning_Fan_GPU_Silder_Set.Width - btFanSpeed_GPU.Width + 1) / (C_SD_Warn_Fan_G.dMax - C_SD_Warn_Fan_G.dMin);
			// The top-end clamp keeps the thumb on the track.
			if (tempFanSpeed_GPU.Left >= (Warning_Fan_GPU_Silder_Set.Width - btFanSpeed_GPU.Width + 1)) tempFanSpeed_GPU.Left = Warning_Fan_GPU_Silder_Set.Width - btFanSpeed_GPU.Width + 1;
			
			// The edited copy is assigned back to move the thumb.
			btFanSpeed_GPU.Margin = tempFanSpeed_GPU;
			// Shows the bare fan threshold on the thumb.
			btFanSpeed_GPU.Content = tpFanValue;
		}

        /// <summary>
        /// Remembers the last window state that was not Minimized and brings the window forward.
        /// </summary>
        private void OnStateChanged(object sender, EventArgs e)
        {
            // When minimized it returns early, so m_storedWindowState keeps holding Normal or
            // Maximized.
            if (WindowState == WindowState.Minimized)
                return;

            // Saving the state before Activate means a later restore can find the state the window
            // had before minimizing.
            m_storedWindowState = WindowState;
            // Activate brings the window to the foreground after any change other than minimizing.
            Activate();
        }

        /// <summary>
        /// Exit path. If start-up succeeded, it saves the config, resets every chip, stops both
        /// timers and marks the exit before closing. If start-up failed, it goes straight to Close.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
			// uInitalfail skips all hardware and config work when start-up did not finish.
			if( !uInitalfail ){
				//save system config
				OnSaveConfigData(null, null);
				// Resets chips 0 to uChipsNum - 1 in order; with zero chips the loop body never
				// runs.
				for( uint iIndex = 0; iIndex < uChipsNum; iIndex++ ) {
					// A failing reset shows an error box and asks the application to shut down.
					try { fnResetIC ( iIndex ); }
					catch { System.Windows.MessageBox.Show("Function Fail! iTracker Closing !","BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
							System.Windows.Application.Current.Shutdown();}
				}
				// DTimer is stopped before the native timer so it has stopped firing by the time
				// fnTimerStop runs.
				DTimer.Stop();
				// A failing fnTimerStop is handled the same way as a failing chip reset.
				try{ fnTimerStop(); }
				catch { System.Windows.MessageBox.Show("Function Fail! iTracker Closing !","BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Error);
						System.Windows.Application.Current.Shutdown();}
				// Set before Close so the visibility change during closing does not bring the tray
				// icon back.
				bexit = true; //no need close to show tray icon
			}
			// Runs on both paths, so the window closes even after a failed start-up.
			Close();
        }

        /// <summary>
        /// Keeps the tray icon the inverse of window visibility except while exiting.
        /// </summary>
        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // bexit suppresses the icon once OnCloseClick has begun shutting down.
            if (!bexit)
                CheckTrayIcon();
        }

        /// <summary>
        /// Restores the window from the tray: shows it, un-minimizes it and hides the icon.
        /// </summary>
        private void m_notifyIcon_Click(object sender, EventArgs e)
        {
            // Show comes first so the window is visible before its state is changed.
            Show();
            // Only a minimized window is set back to Normal; a Normal or Maximized state is kept.
            if (WindowState == WindowState.Minimized)
            {
                // Setting Normal here also raises OnStateChanged, which records Normal as the
                // stored state.
                this.WindowState = WindowState.Normal;
            }
            // Hides the tray icon once the window is back on screen.
            m_notifyIcon.Visible = false;
        }

        /// <summary>
        /// Derives the icon state from IsVisible: a hidden window shows the icon, a visible one
        /// hides it.
        /// </summary>
        private void CheckTrayIcon()
        {
            // Passing the negated visibility makes the icon and the window mutually exclusive.
            ShowTrayIcon(!IsVisible);
        }

        /// <summary>
        /// Sets tray icon visibility, ignoring the call when no icon exists.
        /// </summary>
        private void ShowTrayIcon(bool show)
        {
            // The null check allows this to run before m_notifyIcon has been created.
            if (m_notifyIcon != null)
                m_notifyIcon.Visible = show;
        }

        /// <summary>
        /// Sends the window to the tray: minimize, hide, then show the icon.
        /// </summary>
        private void OnMiniEnable(object sender, RoutedEventArgs e)
        {
            // Minimizing first means the minimized state is what the tray-icon click later
            // restores from.
            this.WindowState = WindowState.Minimized;
            // Hide raises IsVisibleChanged, which also shows the icon through CheckTrayIcon unless
            // bexit is set.
            this.Hide();
            // Shows the icon explicitly so the window can be brought back from the tray.
            m_notifyIcon.Visible = true;
        }

        private void displaySettingChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on the window background closes any open drop-down list, then starts dragging
        /// the window.
        /// </summary>
        private void OnMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The else-if closes at most one of the two level lists per click; if both are open,
            // the default list stays open until the next click.
            if (List_All_Level.IsVisible)
                List_All_Level.Visibility = Visibility.Hidden;
            else if (List_All_Level_Default.IsVisible)
                List_All_Level_Default.Visibility = Visibility.Hidden;

            if (List_All_Mode.IsVisible)
                List_All_Mode.Visibility = Visibility.Hidden;

            if (List_All_Monitortimer.IsVisible)
            {
                // Closing the 2D timer list also makes Monitor_Interval3D visible again.
                List_All_Monitortimer.Visibility = Visibility.Hidden;
                Monitor_Interval3D.Visibility = Visibility.Visible;
            }

            if (List_All_Monitortimer3D.IsVisible)
                List_All_Monitortimer3D.Visibility = Visibility.Hidden;

            // Calls the Window base handler before DragMove.
            base.OnMouseLeftButtonDown(e);
            // DragMove needs the left button to be down, which this handler's event guarantees; it
            // returns once the button is released.
            DragMove();
        }

        /// <summary>
        /// Opens or closes the profile settings panel. arrow_close always closes it, while any
        /// other button toggles it.
        /// </summary>
        private void OnProfileSettingClick(object sender, RoutedEventArgs e)
        {
            // The sender must be a Button, or the cast throws InvalidCastException.
            System.Windows.Controls.Button b = (Button)sender;
            if (b == arrow_close)
            {
                bProfileSettingShow = false;
            }
            else
            {
                // Any sender other than arrow_close flips the open state, e.g. a second press of
                // the same button closes the panel again.
                bProfileSettingShow = !bProfileSettingShow;
            }

            if (bProfileSettingShow)
            {
                // The comparison relies on user modes being numbered at or above User1Mode in
                // PSET. When a user mode is selected, opening the panel switches to the
                // user-defined view and places its thumbs.
                if (lSelected >= (int)PSET.User1Mode && !bProfileEnableUserDefine)
                {
                    // Setting the flag before the calls below makes the branch that follows show
                    // the user-defined board.
                    bProfileEnableUserDefine = true;
                    OnSelectShowUserDefined(null, null);

                    SetProfileThumbLocation(lSelected, false, 0);
                }
                // The built-in view shows the default board and places its thumbs with
                // uTmpShowFannum.
                if (!bProfileEnableUserDefine)
                {
                    profile_infoboard.Opacity = 0;
                    profile_infoboard.Visibility = Visibility.Hidden;

                    profile_infoboard_default.Opacity = 1;
                    profile_infoboard_default.Visibility = Visibility.Visible;
                    SetProfileThumbLocation((int)0, false, uTmpShowFannum);
                }
                else
                {
                    // The user-defined view shows profile_infoboard and hides the default board.
                    profile_infoboard.Opacity = 1;
                    profile_infoboard.Visibility = Visibility.Visible;

                    profile_infoboard_default.Opacity = 0;
                    profile_infoboard_default.Visibility = Visibility.Hidden;
                }
                // Both arrows are shown while the panel is open.
                arrow.Visibility = Visibility.Visible;
                arrow.Opacity = 1;
                arrow_close.Visibility = Visibility.Visible;
                arrow_close.Opacity = 1;
            }
            else
            {
                // Closing hides both boards before OnShowDifferentFan runs, then leaves only the
                // open arrow visible.
                profile_infoboard.Opacity = 0;
                profile_infoboard.Visibility = Visibility.Hidden;

                profile_infoboard_default.Opacity = 0;
                profile_infoboard_default.Visibility = Visibility.Hidden;

                // OnShowDifferentFan is called with null args, the same way as the other direct
                // handler calls here.
                OnShowDifferentFan(null, null);

                // Only the open arrow stays visible while the panel is closed.
                arrow_close.Visibility = Visibility.Hidden;
                arrow_close.Opacity = 0;
                arrow.Visibility = Visibility.Visible;
                arrow.Opacity = 1;
            }
        }

        /// <summary>
        /// Switches the active profile. It maps the button to a PSET value, updates the titles and
        /// labels, re-enables the previously selected button, stores the choice, and applies it
        /// through VGA_SetProfile before moving the thumbs.
        /// </summary>
        private void OnProfileSelect(object sender, RoutedEventArgs e)
        {
            Button object1 = (Button)sender;
            Button object2 = null;

            long lStatus = 0;

            // undo user define
            if (bProfileEnableUserDefine && object1 != mode_Setting)
            {
                // Clicking another mode while editing a user profile first discards the edits by
                // raising b_cancel's Click, then carries on with the switch.
                object2 = b_cancel;
                object2.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }
            else if (bProfileEnableUserDefine && object1 == mode_Setting)
            {
                // Clicking the settings mode while editing applies the edits through b_apply and
                // returns, so no profile switch happens on this click.
                object2 = b_apply;
                object2.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                return;
            }



            // A sender that matches none of these buttons leaves lStatus at 0.
            if (object1 == mode_optimized)
                lStatus = (int)(PSET.OptimuMode);
            else if (object1 == mode_gamer)
                lStatus = (int)(PSET.GamerMode);
            else if (object1 == mode_standard)
                lStatus = (int)(PSET.StandardMode);
            else if (object1 == mode_power)
                lStatus = (int)(PSET.PowerMode);
            else if (object1 == mode_Setting)
            {
                // iSelect_UserDefined values 0, 1 and 2 map to User1, User2 and User3; any other
                // value falls back to User1.
                switch (iSelect_UserDefined)
                {
                    case 0:
                        lStatus = (int)(PSET.User1Mode);
                        break;
                    case 1:
                        lStatus = (int)(PSET.User2Mode);
                        break;
                    case 2:
                        lStatus = (int)(PSET.User3Mode);
                        break;
                    default:
                        lStatus = (int)(PSET.User1Mode);
                        break;
                }
            }

            // A user mode sets both titles from its radio label; a built-in mode sets only the
            // default title from the button text, e.g. "Gamer" becomes "Gamer Mode".
            if (object1 == mode_Setting)
                switch (iSelect_UserDefined)
                {
                    case 0:
                        profile_title.Text = profile_default_title.Text = radiobar_UserDefined_1_Text.Content + " Mode";
                        break;
                    case 1:
                        profile_title.Text = profile_default_title.Text = radiobar_UserDefined_2_Text.Content + " Mode";
                        break;
                    case 2:
                        profile_title.Text = profile_default_title.Text = radiobar_UserDefined_3_Text.Content + " Mode";
                        break;
                    default:
                        profile_title.Text = profile_default_title.Text = radiobar_UserDefined_1_Text.Content + " Mode";
                        break;
                }
            else
                profile_default_title.Text = (string)object1.Content + " Mode";

            // Finds the button of the profile that is selected before this click.
            if (lSelected == (int)(PSET.OptimuMode))
                object2 = mode_optimized;
            else if (lSelected == (int)(PSET.GamerMode))
                object2 = mode_gamer;
            else if (lSelected == (int)(PSET.StandardMode))
                object2 = mode_standard;
            else if (lSelected == (int)(PSET.PowerMode))
                object2 = mode_power;
            else if (lSelected == (int)(PSET.User1Mode) || lSelected == (int)(PSET.User2Mode) || lSelected == (int)(PSET.User3Mode))
                object2 = mode_Setting;
            else
            {
                // If the previous selection matches no known mode, the new value is stored and the
                // method returns, skipping the labels, VGA_SetProfile and thumb updates for this
                // click.
                lShowData = lSelected = lStatus;
                return;
            }

            // Turning IsEnabled off and back on runs the previous button's enabled-state changes
            // while leaving it enabled.
            object2.IsEnabled = false;
            object2.IsEnabled = true;
            // lShowData and lSelected both take the new status, so the display and the selection
            // agree.
            lShowData = lSelected = lStatus;

            // Built-in modes write the base-mode label. A user slot makes exactly one of v, v1, v2
            // Visible and hides the matching one of x, x1, x2.
            switch (lShowData)
            {
                case (int)PSET.OptimuMode:
                    this.selectbar_UserDefined_BaseMode.Content = mode_optimized.Content + " Mode";
                    break;
                case (int)PSET.GamerMode:
                    this.selectbar_UserDefined_BaseMode.Content = mode_gamer.Content + " Mode";
                    break;
                case (int)PSET.StandardMode:
                    this.selectbar_UserDefined_BaseMode.Content = mode_standard.Content + " Mode";
                    break;
                case (int)PSET.PowerMode:
                    this.selectbar_UserDefined_BaseMode.Content = mode_power.Content + " Mode";
                    break;
                case (int)PSET.User1Mode:
                    v.Visibility = Visibility.Visible;
                    v1.Visibility = Visibility.Hidden;
                    v2.Visibility = Visibility.Hidden;
                    x.Visibility = Visibility.Hidden;
                    x1.Visibility = Visibility.Visible;
                    x2.Visibility = Visibility.Visible;
                    break;
                case (int)PSET.User2Mode:
                    v.Visibility = Visibility.Hidden;
                    v1.Visibility = Visibility.Visible;
                    v2.Visibility = Visibility.Hidden;
                    x.Visibility = Visibility.Visible;
                    x1.Visibility = Visibility.Hidden;
                    x2.Visibility = Visibility.Visible;
                    break;
                case (int)PSET.User3Mode:
                    v.Visibility = Visibility.Hidden;
                    v1.Visibility = Visibility.Hidden;
                    v2.Visibility = Visibility.Visible;
                    x.Visibility = Visibility.Visible;
                    x1.Visibility = Visibility.Visible;
                    x2.Visibility = Visibility.Hidden;
                    break;
            }
            // The chosen profile is applied to the hardware as an unsigned index.
            VGA_SetProfile((uint)lSelected);
            // The thumbs use uTmpShowFannum in the built-in view and uTmpSelectFanum while editing
            // a user profile.
            if (bProfileEnableUserDefine == false)
            {
                SetProfileThumbLocation((int)0, false, uTmpShowFannum); //user want to switch profile
            }
            else
            {
                SetProfileThumbLocation((int)0, false, uTmpSelectFanum);
            }
        }

        /// <summary>
        /// Shows the Profile page. This is the only page handler that enables the arrows, so the
        /// panel arrows work only here.
        /// </summary>
        private void OnClick_Profile(object sender, RoutedEventArgs e)
        {
            // The arrows are enabled before the early return, so clicking Profile again while
            // already on it still enables them.
            arrow.IsEnabled = true;
            arrow_close.IsEnabled = true;

            if (lPageSelected == (int)PAGE.Profile)
                return;

            // Hides every element of the outgoing page and greys its tab.
            if (lPageSelected == (int)PAGE.Information)
            {
                information_menu.Visibility = Visibility.Hidden;
                Information_infoboard_GPU.Visibility = Visibility.Hidden;
                Information_infoboard_Memory.Visibility = Visibility.Hidden;
                Information_infoboard_System.Visibility = Visibility.Hidden;
                Information_infoboard_1.Visibility = Visibility.Hidden;
                Information_infoboard_2.Visibility = Visibility.Hidden;
                Information_infoboard_all.Visibility = Visibility.Hidden;
                // Grey 179,179,179 marks an inactive tab.
                info.Foreground = new SolidColorBrush(Color.FromArgb(255, 179, 179, 179));
            }

            if (lPageSelected == (int)PAGE.Configuration)
            {
                config.Foreground = new SolidColorBrush(Color.FromArgb(255, 179, 179, 179));
                configuration_menu.Visibility = Visibility.Hidden;
                config_infoboard_Setting.Visibility = Visibility.Hidden;
                config_infoboard_Warning.Visibility = Visibility.Hidden;
                config_infoboard_About.Visibility = Visibility.Hidden;
            }

            // The page is recorded before the new menu is shown.
            lPageSelected = (int)PAGE.Profile;

            // Green marks the active Profile tab; Information uses yellow and Configuration uses
            // red.
            profile.Foreground = new SolidColorBrush(Color.FromArgb(255, 3, 214, 47));
            profile_menu.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Shows the Information page and restores the sub-board last chosen there.
        /// </summary>
        private void OnClick_info(object sender, RoutedEventArgs e)
        {
            // The arrows are disabled even when Information is already showing.
            arrow.IsEnabled = false;
            arrow_close.IsEnabled = false;

            if (lPageSelected == (int)PAGE.Information)
                return;

            // Only the Profile and Configuration pages are hidden, since leaving Information
            // itself returns early above.
            if (lPageSelected == (int)PAGE.Profile)
            {
                profile.Foreground = new SolidColorBrush(Color.FromArgb(255, 179, 179, 179));
                profile_menu.Visibility = Visibility.Hidden;
            }

            if (lPageSelected == (int)PAGE.Configuration)
            {
                config.Foreground = new SolidColorBrush(Color.FromArgb(255, 179, 179, 179));
                configuration_menu.Visibility = Visibility.Hidden;
                config_infoboard_Setting.Visibility = Visibility.Hidden;
                config_infoboard_Warning.Visibility = Visibility.Hidden;
                config_infoboard_About.Visibility = Visibility.Hidden;
            }

            lPageSelected = (int)PAGE.Information;

            information_menu.Visibility = Visibility.Visible;

            // Reopens the board for lInofSelected; an unknown value shows the GPU board, and
            // UserDefined shows Information_infoboard_1.
            switch (lInofSelected)
            {
                case (int)PSET.GPU:
                    Information_infoboard_GPU.Visibility = Visibility.Visible;
                    Information_infoboard_GPU.Opacity = 1;
                    break;
                case (int)PSET.Memory:
                    Information_infoboard_Memory.Visibility = Visibility.Visible;
                    Information_infoboard_Memory.Opacity = 1;
                    break;
                case (int)PSET.System:
                    Information_infoboard_System.Visibility = Visibility.Visible;
                    Information_infoboard_System.Opacity = 1;
                    break;
                case (int)PSET.UserDefined:
                    Information_infoboard_1.Visibility = Visibility.Visible;
                    Information_infoboard_1.Opacity = 1;
                    break;
                default:
                    Information_infoboard_GPU.Visibility = Visibility.Visible;
                    Information_infoboard_GPU.Opacity = 1;
                    break;
            }
            // Yellow marks the active Information tab.
            info.Foreground = new SolidColorBrush(Color.FromArgb(255, 230, 211, 7));
        }

        /// <summary>
        /// Shows the Configuration page and restores its last chosen sub-board.
        /// </summary>
        private void OnClick_Config(object sender, RoutedEventArgs e)
        {
            // The arrows are disabled on this page.
            arrow.IsEnabled = false;
            arrow_close.IsEnabled = false;

            if (lPageSelected == (int)PAGE.Configuration)
                return;

            // Else-if is enough because only one page is recorded in lPageSelected at a time.
            if (lPageSelected == (int)PAGE.Information)
            {
                information_menu.Visibility = Visibility.Hidden;
                Information_infoboard_GPU.Visibility = Visibility.Hidden;
                Information_infoboard_Memory.Visibility = Visibility.Hidden;
                Information_infoboard_System.Visibility = Visibility.Hidden;
                Information_infoboard_1.Visibility = Visibility.Hidden;
                Information_infoboard_2.Visibility = Visibility.Hidden;
                Information_infoboard_all.Visibility = Visibility.Hidden;

                info.Foreground = new SolidColorBrush(Color.FromArgb(255, 179, 179, 179));
            }
            else if (lPageSelected == (int)PAGE.Profile)
            {
                profile.Foreground = new SolidColorBrush(Color.FromArgb(255, 179, 179, 179));
                profile_menu.Visibility = Visibility.Hidden;
            }

            // Records Configuration as the current page.
            lPageSelected = (int)PAGE.Configuration;

            // Red marks the active Configuration tab.
            config.Foreground = new SolidColorBrush(Color.FromArgb(255, 228, 0, 0));
            configuration_menu.Visibility = Visibility.Visible;

            // An unknown lConfigSelected falls back to the Setting board.
            switch (lConfigSelected)
            {
                case (int)PSET.Setting:
                    config_infoboard_Setting.Visibility = Visibility.Visible;
                    config_infoboard_Setting.Opacity = 1;
                    break;
                case (int)PSET.Warning:
                    config_infoboard_Warning.Visibility = Visibility.Visible;
                    config_infoboard_Warning.Opacity = 1;
                    break;
                case (int)PSET.About:
                    config_infoboard_About.Visibility = Visibility.Visible;
                    config_infoboard_About.Opacity = 1;
                    break;
                default:
                    config_infoboard_Setting.Visibility = Visibility.Visible;
                    config_infoboard_Setting.Opacity = 1;
                    break;
            }
        }

        /// <summary>
        /// Switches among the Information sub-boards, ignoring clicks on the board that is already
        /// shown.
        /// </summary>
        private void OnInfoSelect(object sender, RoutedEventArgs e)
        {
            Button object1 = (Button)sender;
            Button object2 = null;

            long lStatus = 0;

            // A sender outside these four buttons leaves lStatus at 0.
            if (object1 == mode_GPU)
                lStatus = (int)(PSET.GPU);
            else if (object1 == mode_Memory)
                lStatus = (int)(PSET.Memory);
            else if (object1 == mode_System)
                lStatus = (int)(PSET.System);
            else if (object1 == mode_UserDefined)
                lStatus = (int)(PSET.UserDefined);

            // Comparing before any UI change makes a repeat click do nothing.
            if (lInofSelected == lStatus)
                return;

            // Finds the button of the sub-board shown before this click.
            if (lInofSelected == (int)(PSET.GPU))
                object2 = mode_GPU;
            else if (lInofSelected == (int)(PSET.Memory))
                object2 = mode_Memory;
            else if (lInofSelected == (int)(PSET.System))
                object2 = mode_System;
            else if (lInofSelected == (int)(PSET.UserDefined))
                object2 = mode_UserDefined;
            else
            {
                // An unknown previous value only stores the new choice; the boards stay as they
                // are until the next click.
                lInofSelected = lStatus;
                return;
            }

            // Toggling IsEnabled off and on runs the previous button's enabled-state changes while
            // leaving it enabled.
            object2.IsEnabled = false;
            object2.IsEnabled = true;

            // Each case sets all six boards explicitly so exactly one is visible; boards 2 and all
            // are hidden in every case.
            switch (lStatus)
            {
                case (int)PSET.GPU:
                    Information_infoboard_GPU.Visibility = Visibility.Visible;
                    Information_infoboard_GPU.Opacity = 1;
                    Information_infoboard_Memory.Visibility = Visibility.Hidden;
                    Information_infoboard_Memory.Opacity = 0;
                    Information_infoboard_System.Visibility = Visibility.Hidden;
                    Information_infoboard_System.Opacity = 0;
                    Information_infoboard_1.Visibility = Visibility.Hidden;
                    Information_infoboard_1.Opacity = 0;
                    Information_infoboard_2.Visibility = Visibility.Hidden;
                    Information_infoboard_2.Opacity = 0;
                    Information_infoboard_all.Visibility = Visibility.Hidden;
                    Information_infoboard_all.Opacity = 0;
                    break;
                case (int)PSET.Memory:
                    Information_infoboard_GPU.Visibility = Visibility.Hidden;
                    Information_infoboard_GPU.Opacity = 0;
                    Information_infoboard_Memory.Visibility = Visibility.Visible;
                    Information_infoboard_Memory.Opacity = 1;
                    Information_infoboard_System.Visibility = Visibility.Hidden;
                    Information_infoboard_System.Opacity = 0;
                    Information_infoboard_1.Visibility = Visibility.Hidden;
                    Information_infoboard_1.Opacity = 0;
                    Information_infoboard_2.Visibility = Visibility.Hidden;
                    Information_infoboard_2.Opacity = 0;
                    Information_infoboard_all.Visibility = Visibility.Hidden;
                    Information_infoboard_all.Opacity = 0;
                    break;
                case (int)PSET.System:
                    Information_infoboard_GPU.Visibility = Visibility.Hidden;
                    Information_infoboard_GPU.Opacity = 0;
                    Information_infoboard_Memory.Visibility = Visibility.Hidden;
                    Information_infoboard_Memory.Opacity = 0;
                    Information_infoboard_System.Visibility = Visibility.Visible;
                    Information_infoboard_System.Opacity = 1;
                    Information_infoboard_1.Visibility = Visibility.Hidden;
                    Information_infoboard_1.Opacity = 0;
                    Information_infoboard_2.Visibility = Visibility.Hidden;
                    Information_infoboard_2.Opacity = 0;
                    Information_infoboard_all.Visibility = Visibility.Hidden;
                    Information_infoboard_all.Opacity = 0;
                    break;
                case (int)PSET.UserDefined:
                    Information_infoboard_GPU.Visibility = Visibility.Hidden;
                    Information_infoboard_GPU.Opacity = 0;
                    Information_infoboard_Memory.Visibility = Visibility.Hidden;
                    Information_infoboard_Memory.Opacity = 0;
                    Information_infoboard_System.Visibility = Visibility.Hidden;
                    Information_infoboard_System.Opacity = 0;

                    Information_infoboard_1.Visibility = Visibility.Visible;
                    Information_infoboard_1.Opacity = 1;
                    Information_infoboard_2.Visibility = Visibility.Hidden;
                    Information_infoboard_2.Opacity = 0;
                    Information_infoboard_all.Visibility = Visibility.Hidden;
                    Information_infoboard_all.Opacity = 0;
                    break;
                // A status matching no case changes no board but is still stored below.
                default:
                    break;
            }
            // Stored last so the early-return check above compares against the board that was
            // actually shown.
            lInofSelected = lStatus;
        }

        /// <summary>
        /// Switches among the Setting, Warning and About boards, following the same steps as
        /// OnInfoSelect.
        /// </summary>
        private void OnConfigSelect(object sender, RoutedEventArgs e)
        {
            Button object1 = (Button)sender;
            Button object2 = null;

            long lStatus = 0;

            // A sender outside these three buttons leaves lStatus at 0.
            if (object1 == mode_setting_C)
                lStatus = (int)(PSET.Setting);
            else if (object1 == mode_warn_C)
                lStatus = (int)(PSET.Warning);
            else if (object1 == mode_about_C)
                lStatus = (int)(PSET.About);

            // A repeat click on the current board returns before anything changes.
            if (lConfigSelected == lStatus)
                return;

            // Finds the button of the board shown before this click.
            if (lConfigSelected == (int)(PSET.Setting))
                object2 = mode_setting_C;
            else if (lConfigSelected == (int)(PSET.Warning))
                object2 = mode_warn_C;
            else if (lConfigSelected == (int)(PSET.About))
                object2 = mode_about_C;
            else
            {
                // An unknown previous value only records the choice, leaving the boards untouched.
                lConfigSelected = lStatus;
                return;
            }

            // Toggling IsEnabled off and on runs the previous button's enabled-state changes while
            // leaving it enabled.
            object2.IsEnabled = false;
            object2.IsEnabled = true;

            // Each case sets all three boards, leaving one visible at opacity 1.
            switch (lStatus)
            {
                case (int)PSET.Setting:
                    config_infoboard_Setting.Visibility = Visibility.Visible;
                    config_infoboard_Setting.Opacity = 1;

                    config_infoboard_Warning.Visibility = Visibility.Hidden;
                    config_infoboard_Warning.Opacity = 0;
                    config_infoboard_About.Visibility = Visibility.Hidden;
                    config_infoboard_About.Opacity = 0;
                    break;
                case (int)PSET.Warning:
                    config_infoboard_Setting.Visibility = Visibility.Hidden;
                    config_infoboard_Setting.Opacity = 0;

                    config_infoboard_Warning.Visibility = Visibility.Visible;
                    config_infoboard_Warning.Opacity = 1;
                    config_infoboard_About.Visibility = Visibility.Hidden;
                    config_infoboard_About.Opacity = 0;
                    break;
                case (int)PSET.About:
                    config_infoboard_Setting.Visibility = Visibility.Hidden;
                    config_infoboard_Setting.Opacity = 0;

                    config_infoboard_Warning.Visibility = Visibility.Hidden;
                    config_infoboard_Warning.Opacity = 0;
                    config_infoboard_About.Visibility = Visibility.Visible;
                    config_infoboard_About.Opacity = 1;
                    break;
                default:
                    break;
            }
            // The new choice is stored after the boards are switched.
            lConfigSelected = lStatus;
        }
    }
}
