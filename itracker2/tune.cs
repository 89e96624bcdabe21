/*
 * Event handlers for the tune window: skin preview, setting switches, page switching and profile
 * management. On the profile page, editing a name or hotkey box enables Save, shows Cancel and
 * hides Quit. Save passes names and hotkeys to fnStoreUserName and fnStoreHotKey, calls
 * iTrakcerRegisterHotKey and restores the buttons. The flag bSaveAsPageRun decides whether edits
 * touch Save and Cancel, and which exit button Quit clicks. Hotkey text is built by OnHotKeyDown,
 * which refuses a combination already shown in any of the eight hotkey boxes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.Text;
namespace itracker2
{
    /// <summary>
    /// Interaction logic for tune.xaml
    /// </summary>
    /// 

    public partial class tune : System.Windows.Window
    {
        #region user skin UI

        # region style role

        /// <summary>
        /// Previews a skin while the pointer is over a colour button. skin_bg and all of g_1, r_1,
        /// b_1, y_1 and gray_1 are collapsed, then only the one paired with the hovered button is
        /// shown. A sender that is none of the five buttons leaves all of them collapsed, and the
        /// cast throws if the sender is not a Button.
        /// </summary>
        private void OnUIButteonMouseEnter(object sender, MouseEventArgs e)
        {
            Button tmpObj = (Button)sender;
            skin_bg.Visibility = Visibility.Collapsed;
            g_1.Visibility = r_1.Visibility = b_1.Visibility = y_1.Visibility = gray_1.Visibility = Visibility.Collapsed;
            if (tmpObj == this.bt_UI_yellow)
                y_1.Visibility = Visibility.Visible;
            else if (tmpObj == this.bt_UI_green)
                g_1.Visibility = Visibility.Visible;
            else if (tmpObj == this.bt_UI_red)
                r_1.Visibility = Visibility.Visible;
            else if (tmpObj == this.bt_UI_blue)
                b_1.Visibility = Visibility.Visible;
            else if (tmpObj == this.bt_UI_gray)
                gray_1.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Undoes the hover preview: skin_bg comes back and the image for the stored choice
        /// tmpUIColor is shown again. The values are single bits: 0x01 r_1, 0x02 b_1, 0x04 g_1,
        /// 0x08 y_1, 0x10 gray_1. A combined value such as 0x03 matches no case.
        /// </summary>
        private void OnUIButteonMouseLeave(object sender, MouseEventArgs e)
        {
            skin_bg.Visibility = Visibility.Visible;
            g_1.Visibility = r_1.Visibility = b_1.Visibility = y_1.Visibility = gray_1.Visibility = Visibility.Collapsed;

            switch (tmpUIColor)
            {
                case 0x01:
                    r_1.Visibility = Visibility.Visible;
                    break;
                case 0x02:
                    b_1.Visibility = Visibility.Visible;
                    break;
                case 0x04:
                    g_1.Visibility = Visibility.Visible;
                    break;
                case 0x08:
                    y_1.Visibility = Visibility.Visible;
                    break;
                case 0x10:
                    gray_1.Visibility = Visibility.Visible;
                    break;
                // Any other value, zero included, shows y_1 and writes 0x01 into tmpUIColor, so
                // the next leave takes the 0x01 case and shows r_1.
                default:
                    y_1.Visibility = Visibility.Visible;
                    tmpUIColor = 0x01;
                    break;
            }
        }
        #endregion // end of style role

        #region Setting function

        /// <summary>
        /// A click on one of the four setting images flips the matching tmp_ flag and shows the new
        /// state by copying the Source of im_Enable or im_Disable. Only the flag and the image
        /// change here; the Apply button is enabled and made fully opaque after every click.
        /// </summary>
        private void OnSettingItemClick(object sender, MouseButtonEventArgs e)
        {
            Image tmpObj = (Image)sender;
            // Stays false when the sender is none of the four images, so such a sender would get
            // the disabled picture.
            bool tmpbool = false;
            if (tmpObj == this.im_to_tray)
            {
                if (tmp_boot_mini == true)
                    tmpbool = tmp_boot_mini = false;
                else
                    tmpbool = tmp_boot_mini = true;
            }
            else if (tmpObj == this.im_Mini_in3D)
            {
                if (tmp_3D_mini == true)
                    tmpbool = tmp_3D_mini = false;
                else
                    tmpbool = tmp_3D_mini = true;
            }
            else if (tmpObj == this.im_justshowMW)
            {
                if (tmp_JustShowMW == true)
                    tmpbool = tmp_JustShowMW = false;
                else
                    tmpbool = tmp_JustShowMW = true;
            }
            else if (tmpObj == this.im_keepsetting)
            {
                if (tmp_KeepSettingAboutReboot == true)
                    tmpbool = tmp_KeepSettingAboutReboot = false;
                else
                    tmpbool = tmp_KeepSettingAboutReboot = true;
            }
            if (tmpbool == true)
                tmpObj.Source = this.im_Enable.Source;
            else
                tmpObj.Source = this.im_Disable.Source;
            bt_Setting_Apply.IsEnabled = true;
            bt_Setting_Apply.Opacity = 1;
        }
        #endregion // end of Setting Function

        private void OnBurnClick(object sender, RoutedEventArgs e)
        {
        }

        private void btMemorytuningValueShowClick(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// These three page handlers each leave exactly one of Setting, about and tune1 visible.
        /// </summary>
        private void OnSettingButtonClick(object sender, RoutedEventArgs e)
        {
            Setting.Visibility = Visibility.Visible;
            about.Visibility = Visibility.Collapsed;
            tune1.Visibility = Visibility.Collapsed;
        }

        private void OnAboutButtonClick(object sender, RoutedEventArgs e)
        {
            Setting.Visibility = Visibility.Collapsed;
            about.Visibility = Visibility.Visible;
            tune1.Visibility = Visibility.Collapsed;
        }

        private void OnTuneButtonClock(object sender, RoutedEventArgs e)
        {
            Setting.Visibility = Visibility.Collapsed;
            about.Visibility = Visibility.Collapsed;
            tune1.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Closing About returns to tune1 and leaves Setting's visibility as it was.
        /// </summary>
        private void On_About_OK_Click(object sender, RoutedEventArgs e)
        {
            about.Visibility = Visibility.Collapsed;
            tune1.Visibility = Visibility.Visible;
        }


        /// <summary>
        /// Typing in a name box (not the code filling it) marks the profiles as changed. In
        /// save-as mode only Quit is hidden, and Save and Cancel are left as they are.
        /// </summary>
        private void OnChangedUserName(object sender, TextChangedEventArgs e)
        {
            if (!((TextBox)sender).IsKeyboardFocused)
                return;
            if (bSaveAsPageRun == false)
            {
                if (bt_ProfileManage_Save.IsEnabled == false)
                {
                    // Opacity goes back to 1 here because saving drops it to 0.5 when it disables
                    // the button.
                    bt_ProfileManage_Save.IsEnabled = true;
                    bt_ProfileManage_Save.Opacity = 1;
                }
                if (bt_ProfileManage_Cancel.Visibility != Visibility.Visible)
                {
                    bt_ProfileManage_Cancel.Visibility = Visibility.Visible;
                }
            }

            if (bt_ProfileManage_Quit.Visibility != Visibility.Collapsed)
            {
                bt_ProfileManage_Quit.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Turns a key press in a hotkey box into text such as Ctrl+Alt+F5 and writes it into the
        /// box, unless some hotkey box already shows it. The last accepted main key is kept in
        /// hotkeyVk.
        /// </summary>
        private void OnHotKeyDown(object sender, KeyEventArgs e)
        {
            // This TextBox is never shown; it only collects the combination text.
            TextBox tmpbox = new TextBox();
            tmpbox.Text = String.Empty;
            // Only letters, top-row digits, keypad digits and F1 to F12 pass. Every other key, a
            // lone Ctrl, Alt or Shift included, is marked handled and dropped, so a combination is
            // built only when its main key arrives.
            if (!((e.Key >= System.Windows.Input.Key.A && e.Key <= System.Windows.Input.Key.Z) ||
                (e.Key >= System.Windows.Input.Key.D0 && e.Key <= System.Windows.Input.Key.D9) ||
                (e.Key >= System.Windows.Input.Key.NumPad0 && e.Key <= System.Windows.Input.Key.NumPad9) ||
                (e.Key >= System.Windows.Input.Key.NumPad0 && e.Key <= System.Windows.Input.Key.NumPad9) ||
                (e.Key >= System.Windows.Input.Key.F1 && e.Key <= System.Windows.Input.Key.F12)
                ))
            {
                e.Handled = true;
                return;
            }
            // Modifiers come from the keyboard state at the moment of the key and are always
            // written in the order Ctrl, Alt, Shift, whatever order they were pressed in.
            if (e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.RightCtrl))
            {
                tmpbox.Text += "Ctrl+";
            }
            if (e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.LeftAlt) || e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.RightAlt))
            {
                tmpbox.Text += "Alt+";
            }
            if (e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.LeftShift) || e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.RightShift))
            {
                tmpbox.Text += "Shift+";
            }
            if (e.Key >= System.Windows.Input.Key.A && e.Key <= System.Windows.Input.Key.Z)
            {
                tmpbox.Text += ((System.Windows.Input.Key)e.Key).ToString();
                hotkeyVk = e.Key;
            }
            else if (e.Key >= System.Windows.Input.Key.D0 && e.Key <= System.Windows.Input.Key.D9)
            {
                // Top-row digit names start with D, so removing the first character turns D7 into
                // 7: Ctrl+Shift+D7 gives Ctrl+Shift+7.
                tmpbox.Text += ((System.Windows.Input.Key)e.Key).ToString().Remove(0, 1);
                hotkeyVk = e.Key;
            }
            else if (e.Key >= System.Windows.Input.Key.NumPad0 && e.Key <= System.Windows.Input.Key.NumPad9)
            {
                // Keypad keys keep their full names, for example Alt+NumPad3.
                tmpbox.Text += ((System.Windows.Input.Key)e.Key).ToString();
                hotkeyVk = e.Key;
            }
            else if (e.Key >= System.Windows.Input.Key.NumPad0 && e.Key <= System.Windows.Input.Key.NumPad9)
            {
                tmpbox.Text += ((System.Windows.Input.Key)e.Key).ToString().Replace("Pad", "");
                hotkeyVk = e.Key;
            }
            else if (e.Key >= System.Windows.Input.Key.F1 && e.Key <= System.Windows.Input.Key.F12)
            {
                tmpbox.Text += ((System.Windows.Input.Key)e.Key).ToString();
                hotkeyVk = e.Key;
            }

            TextBox targetTb = (TextBox)sender;
            bool bRepeat = false;

            // The text is compared with all eight hotkey boxes, the edited box included. Pressing
            // the combination that box already shows is therefore a repeat and changes nothing.
            // hotkeyVk was set above, so it is updated even for a repeat.
            if (tbox_Hotkey_Optimized.Text == tmpbox.Text)
            {
                bRepeat = true;
            }
            else if (tbox_Hotkey_Gaming.Text == tmpbox.Text)
            {
                bRepeat = true;
            }
            else if (tbox_Hotkey_PowerSaving.Text == tmpbox.Text)
            {
                bRepeat = true;
            }
            else if (tbox_Hotkey_Default.Text == tmpbox.Text)
            {
                bRepeat = true;
            }
            else if (tbox_Hotkey_User1.Text == tmpbox.Text)
            {
                bRepeat = true;
            }
            else if (tbox_Hotkey_User2.Text == tmpbox.Text)
            {
                bRepeat = true;
            }
            else if (tbox_Hotkey_User3.Text == tmpbox.Text)
            {
                bRepeat = true;
            }
            else if (tbox_Hotkey_User4.Text == tmpbox.Text)
            {
                bRepeat = true;
            }

            if (bRepeat == false)
                targetTb.Text = tmpbox.Text;

            // Handled is set in every case so the key's own character is not also typed into the
            // box.
            e.Handled = true;
            // Only a new, accepted combination marks the profiles as changed, with the same button
            // changes OnChangedUserName makes.
            if (bRepeat == false)
            {
                if (bSaveAsPageRun == false)
                {
                    if (bt_ProfileManage_Save.IsEnabled == false)
                    {
                        bt_ProfileManage_Save.IsEnabled = true;
                        bt_ProfileManage_Save.Opacity = 1;
                    }
                    if (bt_ProfileManage_Cancel.Visibility != Visibility.Visible)
                    {
                        bt_ProfileManage_Cancel.Visibility = Visibility.Visible;
                    }
                }

                if (bt_ProfileManage_Quit.Visibility != Visibility.Collapsed)
                {
                    bt_ProfileManage_Quit.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Commits the profile page. Each name box is copied into its tb_ text and m_c content,
        /// then read back into UserName, so all three hold the same text.
        /// </summary>
        private void OnProfileManage_SaveClick(object sender, RoutedEventArgs e)
        {
            m_c1.Content = tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text;
            m_c2.Content = tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text;
            m_c3.Content = tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text;
            m_c4.Content = tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text;

            UserName[0] = m_c1.Content.ToString();
            UserName[1] = m_c2.Content.ToString();
            UserName[2] = m_c3.Content.ToString();
            UserName[3] = m_c4.Content.ToString();

            // The title changes only when the selected mode is one of the four user modes, so a
            // renamed active profile shows its new name at once.
            if (lSelected == DataDefine.USERDEFINED1_MODE)
                TUNE_TITLE.Text = m_c1.Content.ToString();
            else if (lSelected == DataDefine.USERDEFINED2_MODE)
                TUNE_TITLE.Text = m_c2.Content.ToString();
            else if (lSelected == DataDefine.USERDEFINED3_MODE)
                TUNE_TITLE.Text = m_c3.Content.ToString();
            else if (lSelected == DataDefine.USERDEFINED4_MODE)
                TUNE_TITLE.Text = m_c4.Content.ToString();

            // Slot order is fixed, and the loop below passes each slot number as the index: 0
            // Optimized, 1 Gaming, 2 PowerSaving, 3 Default, 4 to 7 User1 to User4.
            stHOTKey[0] = tbox_Hotkey_Optimized.Text;
            stHOTKey[1] = tbox_Hotkey_Gaming.Text;
            stHOTKey[2] = tbox_Hotkey_PowerSaving.Text;
            stHOTKey[3] = tbox_Hotkey_Default.Text;
            stHOTKey[4] = tbox_Hotkey_User1.Text;
            stHOTKey[5] = tbox_Hotkey_User2.Text;
            stHOTKey[6] = tbox_Hotkey_User3.Text;
            stHOTKey[7] = tbox_Hotkey_User4.Text;


            for (UInt32 i = 0; i < 8; i++)
                fnStoreHotKey(stHOTKey[i], i);

            for (UInt32 i = 0; i < 4; i++)
            {
                // Names go to the native library as UTF-16 bytes with a terminating zero. A
                // reference to the first byte is passed in place of the array.
                byte[] byte_UserName = Encoding.Unicode.GetBytes(UserName[i] + "\0");
                fnStoreUserName(ref byte_UserName[0], i);
            }

            // Registration is called after all eight hotkeys and four names have been passed to
            // the store functions.
            iTrakcerRegisterHotKey();

            // The buttons return to the unedited state: Save disabled at half opacity, Cancel
            // hidden, Quit shown.
            if (bt_ProfileManage_Save.IsEnabled == true)
            {
                bt_ProfileManage_Save.IsEnabled = false;
                bt_ProfileManage_Save.Opacity = 0.5;
            }

            if (bt_ProfileManage_Cancel.Visibility != Visibility.Collapsed)
            {
                bt_ProfileManage_Cancel.Visibility = Visibility.Collapsed;
            }

            if (bt_ProfileManage_Quit.Visibility != Visibility.Visible)
            {
                bt_ProfileManage_Quit.Visibility = Visibility.Visible;
            }

            // The handler is called directly, with null for both sender and event arguments.
            OnProfileManagementStayMouseLButtonDown(null, null);
            fnEnableMultiLevel(true);
        }

        /// <summary>
        /// Leaves profile management. Save, Cancel and the detail button are collapsed and
        /// bInProfileManage is cleared. Then a Click is raised on one of two exit buttons, so that
        /// button's Click handlers run as if it had been pressed.
        /// </summary>
        private void OnProfileManage_QuitClick(object sender, RoutedEventArgs e)
        {
            if (bt_ProfileManage_Save.Visibility != Visibility.Collapsed)
            {
                bt_ProfileManage_Save.Visibility = Visibility.Collapsed;
            }

            if (bt_ProfileManage_Cancel.Visibility != Visibility.Collapsed)
            {
                bt_ProfileManage_Cancel.Visibility = Visibility.Collapsed;
            }

            if (bt_ProfileManagement_Detail.Visibility != Visibility.Collapsed)
            {
                bt_ProfileManagement_Detail.Visibility = Visibility.Collapsed;
            }
            OnProfileManagementStayMouseLButtonDown(null, null);
            bInProfileManage = false;
            
            // bSaveAsPageRun is cleared only after the Click is raised, so handlers of
            // bt_ProfileManage_for_saveout still see it as true.
            if (bSaveAsPageRun == true)
            {
                bt_ProfileManage_for_saveout.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                bSaveAsPageRun = false;
            }
            else
            {
                bt_ProfileManage_for_manageout.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }
            fnEnableMultiLevel(true);
        }

        /// <summary>
        /// A mouse press on an image moves keyboard focus to it.
        /// </summary>
        private void OnGetMouseFocus(object sender, MouseButtonEventArgs e)
        {
            Image tmpImage = (Image)sender;
            tmpImage.Focus();
        }


        #endregion // End of user skin UI

    }
}
