/*
 * Runs the settings page and the start of a VBIOS burn for the tune window. Settings edits are
 * held in the tmp fields and applied to the screen at once. Apply copies them into
 * stSettingPageValue and stores them through fnStoreSettingData. Cancel copies the stored values
 * back into the tmp fields and redraws whatever changed. The skin is drawn by UpdateUIColor, which
 * hides every colored variant in this window and in MonitorWindow and then shows only the set for
 * tmpUIColor. The burn handler starts BurnVBIOS if it is not already alive, after switching off
 * fan control, locking the detail page and closing the monitor window.
 */
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows;
using CHARTXLib;


using System.Windows.Controls;


namespace itracker2
{
    /// <summary>
    /// Interaction logic for tune.xaml    
    /// </summary>
    public partial class tune
    {

        /// <summary>
        /// Redraws the skin from tmpUIColor alone, so any caller changes the skin by setting
        /// tmpUIColor first and then calling this. Every colored element is hidden first and one
        /// color set is then shown, which keeps exactly one set visible.
        /// </summary>
        void UpdateUIColor()
        {

            // The hide-everything pass must come before the switch. Without it, elements of the
            // previous color would stay visible next to the new color.
            G6.Visibility = Y6.Visibility = B6.Visibility = R6.Visibility = GRAY6.Visibility = Visibility.Hidden;
            mode_stay_R.Visibility = mode_stay_G.Visibility = mode_stay_B.Visibility = mode_stay_Y.Visibility = mode_stay_GRAY.Visibility = Visibility.Hidden;

            G5.Visibility = Y5.Visibility = B5.Visibility = R5.Visibility = GRAY5.Visibility = Visibility.Hidden;

            G3.Visibility = Y3.Visibility = B3.Visibility = R3.Visibility = GRAY3.Visibility = Visibility.Hidden;

            G.Visibility = Y.Visibility = B.Visibility = R.Visibility = GRAY.Visibility = Visibility.Hidden;

            G2.Visibility = Y2.Visibility = B2.Visibility = R2.Visibility = GRAY2.Visibility = Visibility.Hidden;

            G4.Visibility = Y4.Visibility = B4.Visibility = R4.Visibility = GRAY4.Visibility = Visibility.Hidden;

            G8.Visibility = Y8.Visibility = B8.Visibility = R8.Visibility = GRAY8.Visibility = Visibility.Hidden;

            G1.Visibility = Y1.Visibility = B1.Visibility = R1.Visibility = GRAY1.Visibility = Visibility.Hidden;

            G7.Visibility = Y7.Visibility = B7.Visibility = R7.Visibility = GRAY7.Visibility = Visibility.Hidden;

            stay_bg_y.Visibility = stay_bg_r.Visibility = stay_bg_b.Visibility = stay_bg_g.Visibility = Visibility.Hidden;

            stay_select_yellow.Visibility = stay_select_red.Visibility = stay_select_green.Visibility = stay_select_blue.Visibility = stay_select_gray.Visibility = Visibility.Hidden;

            g_1.Visibility = r_1.Visibility = b_1.Visibility = y_1.Visibility = gray_1.Visibility = Visibility.Hidden;


            // skin_bg is shown for every color, so it is the one background layer that does not
            // depend on the skin.
            skin_bg.Visibility = Visibility.Visible;

            // MonitorWindow holds its own colored elements, so the separate monitor window changes
            // skin together with this one.
            MonitorWindow.R.Visibility = MonitorWindow.G.Visibility = MonitorWindow.B.Visibility = MonitorWindow.Y.Visibility = MonitorWindow.GRAY.Visibility = Visibility.Hidden;

            MonitorWindow.R1.Visibility = MonitorWindow.G1.Visibility = MonitorWindow.B1.Visibility = MonitorWindow.Y1.Visibility = MonitorWindow.GRAY1.Visibility = Visibility.Hidden;

            R11.Visibility = G11.Visibility = B11.Visibility = Y11.Visibility = GRAY11.Visibility = Visibility.Hidden;


            // Each case shows the ten numbered variants, the mode_stay, stay_select and lowercase
            // _1 elements, and two MonitorWindow elements of one color.
            switch (tmpUIColor)
            {
                case UICOLOR.UI_YELLOW:
                    stay_bg_y.Visibility = Visibility.Visible;
                    Y.Visibility = Y1.Visibility = Y2.Visibility = Y3.Visibility = Y4.Visibility = Y5.Visibility = Y6.Visibility = Y7.Visibility = Y8.Visibility = Y11.Visibility = Visibility.Visible;
                    mode_stay_Y.Visibility = Visibility.Visible;
                    y_1.Visibility = Visibility.Visible;
                    stay_select_yellow.Visibility = Visibility.Visible;
                    MonitorWindow.Y.Visibility = Visibility.Visible;
                    MonitorWindow.Y1.Visibility = Visibility.Visible;


                    break;


                case UICOLOR.UI_RED:
                    stay_bg_r.Visibility = Visibility.Visible;
                    R.Visibility = R1.Visibility = R2.Visibility = R3.Visibility = R4.Visibility = R5.Visibility = R6.Visibility = R7.Visibility = R8.Visibility = R11.Visibility = Visibility.Visible;
                    mode_stay_R.Visibility = Visibility.Visible;
                    r_1.Visibility = Visibility.Visible;
                    stay_select_red.Visibility = Visibility.Visible;


                    MonitorWindow.R.Visibility = Visibility.Visible;
                    MonitorWindow.R1.Visibility = Visibility.Visible;


                    break;


                case UICOLOR.UI_GREEN:

                    stay_bg_g.Visibility = Visibility.Visible;
                    G.Visibility = G1.Visibility = G2.Visibility = G3.Visibility = G4.Visibility = G5.Visibility = G6.Visibility = G7.Visibility = G8.Visibility = G11.Visibility = Visibility.Visible;
                    mode_stay_G.Visibility = Visibility.Visible;
                    stay_select_green.Visibility = Visibility.Visible;
                    g_1.Visibility = Visibility.Visible;
                    MonitorWindow.G.Visibility = Visibility.Visible;
                    MonitorWindow.G1.Visibility = Visibility.Visible;

                    break;


                case UICOLOR.UI_BLUE:


                    stay_bg_b.Visibility = Visibility.Visible;
                    B.Visibility = B1.Visibility = B2.Visibility = B3.Visibility = B4.Visibility = B5.Visibility = B6.Visibility = B7.Visibility = B8.Visibility = B11.Visibility = Visibility.Visible;
                    mode_stay_B.Visibility = Visibility.Visible;

                    MonitorWindow.B.Visibility = Visibility.Visible;
                    MonitorWindow.B1.Visibility = Visibility.Visible;


                    b_1.Visibility = Visibility.Visible;
                    stay_select_blue.Visibility = Visibility.Visible;
                    break;


                // The gray case has no stay_bg element to show, so after a gray switch none of the
                // four stay_bg elements is visible.
                case UICOLOR.UI_GRAY:

                    GRAY.Visibility = GRAY1.Visibility = GRAY2.Visibility = GRAY3.Visibility = GRAY4.Visibility = GRAY5.Visibility = GRAY6.Visibility = GRAY7.Visibility = GRAY8.Visibility = GRAY11.Visibility = Visibility.Visible;
                    mode_stay_GRAY.Visibility = Visibility.Visible;
                    stay_select_gray.Visibility = Visibility.Visible;
                    gray_1.Visibility = Visibility.Visible;
                    MonitorWindow.GRAY.Visibility = Visibility.Visible;
                    MonitorWindow.GRAY1.Visibility = Visibility.Visible;

                    break;


                // A value that matches no color, such as a stored g_UISkin outside the UICOLOR
                // set, is drawn as red.
                default:
                    stay_bg_r.Visibility = Visibility.Visible;
                    R.Visibility = R1.Visibility = R2.Visibility = R3.Visibility = R4.Visibility = R5.Visibility = R6.Visibility = R7.Visibility = R8.Visibility = R11.Visibility = Visibility.Visible;
                    mode_stay_R.Visibility = Visibility.Visible;
                    r_1.Visibility = Visibility.Visible;
                    stay_select_red.Visibility = Visibility.Visible;

                    MonitorWindow.R.Visibility = Visibility.Visible;
                    MonitorWindow.R1.Visibility = Visibility.Visible;

                    // tmpUIColor is forced to red so the state matches the screen. A later Apply
                    // then stores (uint)UI_RED instead of the unknown value.
                    tmpUIColor = UICOLOR.UI_RED;

                    break;
            }

        }

        /// <summary>
        /// Commits the staged settings. The tmp fields are copied into stSettingPageValue before
        /// fnStoreSettingData receives it, so the stored data and the committed struct hold the
        /// same values.
        /// </summary>
        private void OnSetting_ApplyClick(object sender, RoutedEventArgs e)
        {
            stSettingPageValue.g_boot_mini = tmp_boot_mini;
            stSettingPageValue.g_3D_mini = tmp_3D_mini;
            stSettingPageValue.g_RunWM = tmp_JustShowMW;
            stSettingPageValue.g_KeepProfile = tmp_KeepSettingAboutReboot;
            // The skin is kept as a uint in the settings struct. Cancel casts it back to long when
            // restoring tmpUIColor.
            stSettingPageValue.g_UISkin = (uint)tmpUIColor;
            fnStoreSettingData(stSettingPageValue);

            //exit from setting page..
            Setting.Visibility = Visibility.Hidden;
            tune1.Visibility = Visibility.Visible;
            // Apply is greyed out after committing because the staged and committed values now
            // match. In this code only a skin button click turns it back on.
            bt_Setting_Apply.IsEnabled = false;
            bt_Setting_Apply.Opacity = 0.5;
        }

        /// <summary>
        /// Save only closes the page. It neither copies the tmp fields nor stores anything, so
        /// staged edits stay pending for a later Apply or Cancel.
        /// </summary>
        private void OnSetting_SaveClick(object sender, RoutedEventArgs e)
        {
            Setting.Visibility = Visibility.Hidden;
            tune1.Visibility = Visibility.Visible;

        }
        /// <summary>
        /// Rolls back staged edits. Each tmp field that differs from its committed value is reset,
        /// and its on-screen control is redrawn. Fields that match are left alone, so UpdateUIColor
        /// runs only when the skin really differs.
        /// </summary>
        private void OnSetting_CancelClick(object sender, RoutedEventArgs e)
        {
            if (stSettingPageValue.g_UISkin != tmpUIColor)
            {
                tmpUIColor = (long)stSettingPageValue.g_UISkin;
                UpdateUIColor();
            }

            if (stSettingPageValue.g_boot_mini != tmp_boot_mini)
            {
                tmp_boot_mini = stSettingPageValue.g_boot_mini;

                // A toggle's picture is chosen by copying the Source of the shared im_Enable or
                // im_Disable image. The same approach is used for every boolean setting below.
                if (stSettingPageValue.g_boot_mini)
                {
                    im_to_tray.Source = im_Enable.Source;

                }
                else
                {
                    im_to_tray.Source = im_Disable.Source;
                }

            }

            if (stSettingPageValue.g_3D_mini != tmp_3D_mini)
            {
                tmp_3D_mini = stSettingPageValue.g_3D_mini;
                if (stSettingPageValue.g_3D_mini)
                {
                    im_Mini_in3D.Source = im_Enable.Source;

                }
                else
                {
                    im_Mini_in3D.Source = im_Disable.Source;
                }

            }

            if (stSettingPageValue.g_RunWM != tmp_JustShowMW)
            {
                tmp_JustShowMW = stSettingPageValue.g_RunWM;
                if (stSettingPageValue.g_RunWM)
                {
                    im_justshowMW.Source = im_Enable.Source;

                }
                else
                {
                    im_justshowMW.Source = im_Disable.Source;
                }
            }

            if (stSettingPageValue.g_KeepProfile != tmp_KeepSettingAboutReboot)
            {
                tmp_KeepSettingAboutReboot = stSettingPageValue.g_KeepProfile;
                if (stSettingPageValue.g_KeepProfile)
                {
                    im_keepsetting.Source = im_Enable.Source;

                }
                else
                {
                    im_keepsetting.Source = im_Disable.Source;
                }
            }

            // After the rollback nothing is pending, so Apply is disabled just as it is after a
            // commit.
            bt_Setting_Apply.IsEnabled = false;
            bt_Setting_Apply.Opacity = 0.5;

            //exit from setting page..
            Setting.Visibility = Visibility.Hidden;
            tune1.Visibility = Visibility.Visible;

        }




        /// <summary>
        /// Shared handler for the five skin buttons. The sender must be a Button, because the cast
        /// fails otherwise. A Button that is none of the five leaves tmpUIColor unchanged but still
        /// redraws and enables Apply.
        /// </summary>
        private void OnChangeSkinClick(object sender, RoutedEventArgs e)
        {
            Button appBtn = (Button)sender;


            if (appBtn == bt_UI_yellow)
            {
                tmpUIColor = UICOLOR.UI_YELLOW;

            }
            else if (appBtn == bt_UI_green)
            {
                tmpUIColor = UICOLOR.UI_GREEN;

            }
            else if (appBtn == bt_UI_red)
            {
                tmpUIColor = UICOLOR.UI_RED;

            }
            else if (appBtn == bt_UI_blue)
            {
                tmpUIColor = UICOLOR.UI_BLUE;

            }
            else if (appBtn == bt_UI_gray)
            {
                tmpUIColor = UICOLOR.UI_GRAY;

            }

            // The new skin is previewed at once but is only staged. Cancel restores the committed
            // skin and Apply stores this one.
            UpdateUIColor();

            // Apply is enabled even when the already active color is clicked again.
            bt_Setting_Apply.IsEnabled = true;
            bt_Setting_Apply.Opacity = 1;

        }



        /// <summary>
        /// Starts the burn. The IsAlive check makes a second click during a running burn do
        /// nothing.
        /// </summary>
        private void OnBurnOKClick(object sender, RoutedEventArgs e)
        {
            if (BurnVBIOS.IsAlive == true)
                return;

            // Fan control and the burn button are switched off before the burn thread starts, so
            // neither can be used while it runs.
            fnEnableMultiLevel(false); //close fan control...
            burn.IsEnabled = false;

            // The wait indicator is shown, and the detail page's close button stops taking clicks
            // until the burn code restores it.
            wait.Visibility = Visibility.Visible;
            bt_DetailPage_Close.IsHitTestVisible = false;

            //to Hide monitor window..
            if (MonitorWindow.Visibility == Visibility.Visible)
            {

                // Raising the Click event on M_close runs the monitor window's own close handler,
                // rather than just setting its Visibility.
                MonitorWindow.M_close.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
            }

            // TimerUpdate is called only after Start, so it runs with the burn already in
            // progress.
            BurnVBIOS.Start();

            TimerUpdate();

        }

        private void OnBurnCancelClick(object sender, RoutedEventArgs e)
        {


        }

        /// <summary>
        /// The selected fan mode text is hidden while the pointer is over the fan mode control, and
        /// the leave handler below shows it again.
        /// </summary>
        private void OnFanModeMouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            tb_FanSelectedMode.Visibility = Visibility.Hidden;
        }

        private void OnFanModeMouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            tb_FanSelectedMode.Visibility = Visibility.Visible;
        }

    }
}
