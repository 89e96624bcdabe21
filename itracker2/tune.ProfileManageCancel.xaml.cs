/*
 * Cancel and reset handling for the profile-management panel of the tune window. Each profile's
 * name and hotkey appear twice: in a tb_ control showing the value and in a tbox_ control used to
 * edit it. Cancel writes the default strings from the two arrays into both controls. It then calls
 * the mouse-down handler with null arguments, which closes whichever profile row is open for
 * editing and shows all eight row buttons again. The bSaveAsPageRun flag switches that handler
 * between resetting the save-as buttons and greying out the detail button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Win32;			//registry
using System.Windows.Forms;
using Application = System.Windows.Application;

namespace itracker2
{
    /// <summary>
    /// Interaction logic for tune.xaml
    /// </summary>
    public partial class tune : Window
    {
        /// <summary>
        /// Starts false and is only read in this file; while true, the mouse-down handler also
        /// resets all texts and the save-as Apply and Quit buttons.
        /// </summary>
        bool bSaveAsPageRun = false;
        /// <summary>
        /// Default names for the four user profiles, indexed 0 to 3 for User1 to User4; Cancel and
        /// the save-as reset copy them into both the display and edit controls.
        /// </summary>
        String []UserName = { "Profile 1", "Profile 2", "Profile 3", "Profile 4" };
        /// <summary>
        /// Default hotkeys by index: 0 to 3 belong to Optimized, Gaming, PowerSaving and Default,
        /// and 4 to 7 to User1 to User4, matching the assignment order in both reset blocks.
        /// </summary>
        String[] stHOTKey = { "F8", "F9", "F10", "F11","Up","Down","Left","Right" };
        #region DetailFunction

        private void OnDetail_CancelClick(object sender, RoutedEventArgs e)
        {
            // Hidden rather than Collapsed, so the detail panel keeps its layout space while not
            // drawn.
            this.detail.Visibility = Visibility.Hidden;
        }

        #endregion

        #region Profile Management Function

        private void OnProfileManagementStayMouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }
        private void OnProfileManagementStayMouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }
        /// <summary>
        /// Reads neither sender nor e, which is why Cancel can call it directly with nulls.
        /// </summary>
        private void OnProfileManagementStayMouseLButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(bSaveAsPageRun)
            {

                // The chained assignment sets the edit box first, then the display block, to the
                // same default. Because this runs before the row-closing branches below, their
                // copy from edit box to display keeps the default.
                tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text = UserName[0];
                tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text = UserName[1];
                tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text = UserName[2];
                tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text = UserName[3];

                tb_Hotkey_Optimized.Text = tbox_Hotkey_Optimized.Text = stHOTKey[0]; //F8
                tb_Hotkey_Gaming.Text = tbox_Hotkey_Gaming.Text = stHOTKey[1]; //F9
                tb_Hotkey_PowerSaving.Text = tbox_Hotkey_PowerSaving.Text = stHOTKey[2]; //F10
                tb_Hotkey_Default.Text = tbox_Hotkey_Default.Text = stHOTKey[3]; //F11
                tb_Hotkey_User1.Text = tbox_Hotkey_User1.Text = stHOTKey[4]; //Up
                tb_Hotkey_User2.Text = tbox_Hotkey_User2.Text = stHOTKey[5]; //Down
                tb_Hotkey_User3.Text = tbox_Hotkey_User3.Text = stHOTKey[6]; //Left
                tb_Hotkey_User4.Text = tbox_Hotkey_User4.Text = stHOTKey[7]; //Right

                // Opacity 0.5 is the greyed look paired with IsEnabled false here; Quit gets
                // opacity 1 when it is re-enabled.
                if (bt_ProfileManagement_Apply_forSaveAs.IsEnabled)
                {
                    bt_ProfileManagement_Apply_forSaveAs.IsEnabled = false;
                    bt_ProfileManagement_Apply_forSaveAs.Opacity = 0.5;
                }
                if (bt_ProfileManage_Quit.IsEnabled == false)
                {
                    bt_ProfileManage_Quit.IsEnabled = true;
                    bt_ProfileManage_Quit.Opacity = 1;
                }
            }
            // A row button that is Collapsed marks the row open for editing. The else-if chain
            // closes only the first collapsed row in the order Optimized, Gaming, PowerSaving,
            // Default, User1 to User4. Example: if only bt_PM_Gaming is Collapsed, the first test
            // fails and the Gaming branch copies tbox_Hotkey_Gaming into tb_Hotkey_Gaming.
            if (bt_PM_Optimized.Visibility == System.Windows.Visibility.Collapsed)
            {
                // Hides the edit box, its background and s9 together, then copies the edited text
                // into the display block before showing it.
                tbox_Hotkey_Optimized.Visibility = BK_Hotkey_Optimized.Visibility = s9.Visibility = System.Windows.Visibility.Hidden;
                tb_Hotkey_Optimized.Text = tbox_Hotkey_Optimized.Text;
                tb_Hotkey_Optimized.Visibility = System.Windows.Visibility.Visible;
                Icon_PM_Optimized.Visibility = System.Windows.Visibility.Hidden;
                // s01 becomes Visible at Opacity 0: it stays in the layout but is fully
                // transparent.
                s01.Visibility = System.Windows.Visibility.Visible;
                s01.Opacity = 0;
            }
            else if (bt_PM_Gaming.Visibility == System.Windows.Visibility.Collapsed)
            {
                tbox_Hotkey_Gaming.Visibility = BK_Hotkey_Gaming.Visibility = s10.Visibility = System.Windows.Visibility.Hidden;
                tb_Hotkey_Gaming.Text = tbox_Hotkey_Gaming.Text;
                tb_Hotkey_Gaming.Visibility = System.Windows.Visibility.Visible;
                Icon_PM_Gaming.Visibility = System.Windows.Visibility.Hidden;
                s02.Visibility = System.Windows.Visibility.Visible;
                s02.Opacity = 0;
            }
            else if (bt_PM_PowerSaving.Visibility == System.Windows.Visibility.Collapsed)
            {
                tbox_Hotkey_PowerSaving.Visibility = BK_Hotkey_PowerSaving.Visibility = s11.Visibility = System.Windows.Visibility.Hidden;
                tb_Hotkey_PowerSaving.Text = tbox_Hotkey_PowerSaving.Text;
                tb_Hotkey_PowerSaving.Visibility = System.Windows.Visibility.Visible;
                Icon_PM_PowerSaving.Visibility = System.Windows.Visibility.Hidden;
                s03.Visibility = System.Windows.Visibility.Visible;
                s03.Opacity = 0;
            }
            else if (bt_PM_Default.Visibility == System.Windows.Visibility.Collapsed)
            {
                tbox_Hotkey_Default.Visibility = BK_Hotkey_Default.Visibility = s12.Visibility = System.Windows.Visibility.Hidden;
                tb_Hotkey_Default.Text = tbox_Hotkey_Default.Text;
                tb_Hotkey_Default.Visibility = System.Windows.Visibility.Visible;
                Icon_PM_Default.Visibility = System.Windows.Visibility.Hidden;
                s04.Visibility = System.Windows.Visibility.Visible;
                s04.Opacity = 0;
            }


            else if (bt_PM_User1.Visibility == System.Windows.Visibility.Collapsed)
            {
                // User rows have an editable name as well as a hotkey, so each user branch commits
                // both pairs of controls instead of one.
                tbox_ProfileName_User1.Visibility = BK_ProfileName_User1.Visibility = s13.Visibility = System.Windows.Visibility.Hidden;
                tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text;
                tb_ProfileName_User1.Visibility = System.Windows.Visibility.Visible;

                tbox_Hotkey_User1.Visibility = BK_Hotkey_User1.Visibility = System.Windows.Visibility.Hidden;
                tb_Hotkey_User1.Text = tbox_Hotkey_User1.Text;
                tb_Hotkey_User1.Visibility = System.Windows.Visibility.Visible;

                Icon_PM_User1.Visibility = System.Windows.Visibility.Hidden;
                s05.Visibility = System.Windows.Visibility.Visible;
                s05.Opacity = 0;
            }
            else if (bt_PM_User2.Visibility == System.Windows.Visibility.Collapsed)
            {
                tbox_ProfileName_User2.Visibility = BK_ProfileName_User2.Visibility = s14.Visibility = System.Windows.Visibility.Hidden;
                tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text;
                tb_ProfileName_User2.Visibility = System.Windows.Visibility.Visible;

                tbox_Hotkey_User2.Visibility = BK_Hotkey_User2.Visibility = System.Windows.Visibility.Hidden;
                tb_Hotkey_User2.Text = tbox_Hotkey_User2.Text;
                tb_Hotkey_User2.Visibility = System.Windows.Visibility.Visible;

                Icon_PM_User2.Visibility = System.Windows.Visibility.Hidden;
                s06.Visibility = System.Windows.Visibility.Visible;
                s06.Opacity = 0;
            }
            else if (bt_PM_User3.Visibility == System.Windows.Visibility.Collapsed)
            {
                tbox_ProfileName_User3.Visibility = BK_ProfileName_User3.Visibility = s15.Visibility = System.Windows.Visibility.Hidden;
                tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text;
                tb_ProfileName_User3.Visibility = System.Windows.Visibility.Visible;

                tbox_Hotkey_User3.Visibility = BK_Hotkey_User3.Visibility = System.Windows.Visibility.Hidden;
                tb_Hotkey_User3.Text = tbox_Hotkey_User3.Text;
                tb_Hotkey_User3.Visibility = System.Windows.Visibility.Visible;

                Icon_PM_User3.Visibility = System.Windows.Visibility.Hidden;
                s07.Visibility = System.Windows.Visibility.Visible;
                s07.Opacity = 0;
            }
            else if (bt_PM_User4.Visibility == System.Windows.Visibility.Collapsed)
            {
                tbox_ProfileName_User4.Visibility = BK_ProfileName_User4.Visibility = s16.Visibility = System.Windows.Visibility.Hidden;
                tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text;
                tb_ProfileName_User4.Visibility = System.Windows.Visibility.Visible;

                tbox_Hotkey_User4.Visibility = BK_Hotkey_User4.Visibility = System.Windows.Visibility.Hidden;
                tb_Hotkey_User4.Text = tbox_Hotkey_User4.Text;
                tb_Hotkey_User4.Visibility = System.Windows.Visibility.Visible;

                Icon_PM_User4.Visibility = System.Windows.Visibility.Hidden;
                s08.Visibility = System.Windows.Visibility.Visible;
                s08.Opacity = 0;
            }
            
            // Runs after the chain whichever branch was taken. Any other collapsed row button
            // reappears here without its edit controls being hidden.
            bt_PM_Optimized.Visibility = bt_PM_Gaming.Visibility = bt_PM_PowerSaving.Visibility = bt_PM_Default.Visibility = bt_PM_User1.Visibility = bt_PM_User2.Visibility = bt_PM_User3.Visibility = bt_PM_User4.Visibility= System.Windows.Visibility.Visible;
            // Outside save-as mode the detail button is shown but disabled and greyed at 0.5.
            if (!bSaveAsPageRun)
            {
                bt_ProfileManagement_Detail.Visibility = System.Windows.Visibility.Visible;
                bt_ProfileManagement_Detail.IsEnabled = false;
                bt_ProfileManagement_Detail.Opacity = 0.5;
            }
        }
        /// <summary>
        /// Discards edits by restoring defaults into both display and edit controls, with no other
        /// source of stored values. The button states are updated and then the open row is closed
        /// through the shared handler.
        /// </summary>
        private void OnProfileManage_CancelClick(object sender, RoutedEventArgs e)
        {
            tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text = UserName[0];
            tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text = UserName[1];
            tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text = UserName[2];
            tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text = UserName[3];

            tb_Hotkey_Optimized.Text = tbox_Hotkey_Optimized.Text = stHOTKey[0]; //F8
            tb_Hotkey_Gaming.Text = tbox_Hotkey_Gaming.Text = stHOTKey[1]; //F9
            tb_Hotkey_PowerSaving.Text = tbox_Hotkey_PowerSaving.Text = stHOTKey[2]; //F10
            tb_Hotkey_Default.Text = tbox_Hotkey_Default.Text = stHOTKey[3]; //F11
            tb_Hotkey_User1.Text = tbox_Hotkey_User1.Text = stHOTKey[4]; //Up
            tb_Hotkey_User2.Text = tbox_Hotkey_User2.Text = stHOTKey[5]; //Down
            tb_Hotkey_User3.Text = tbox_Hotkey_User3.Text = stHOTKey[6]; //Left
            tb_Hotkey_User4.Text = tbox_Hotkey_User4.Text = stHOTKey[7]; //Right

            // Nothing is left to save after the reset, so Save is greyed out.
            if (bt_ProfileManage_Save.IsEnabled==true)
            {
                bt_ProfileManage_Save.IsEnabled = false;
                bt_ProfileManage_Save.Opacity = 0.5;
            }
            
            // The test passes when Cancel is Visible or already Hidden; it is then set to Hidden,
            // which keeps its layout slot.
            if (bt_ProfileManage_Cancel.Visibility != Visibility.Collapsed)
            {
                this.bt_ProfileManage_Cancel .Visibility = System.Windows.Visibility.Hidden;
            }
            // Quit stands in for the hidden Cancel, so the user can leave the panel.
            if (bt_ProfileManage_Quit.Visibility != Visibility.Visible)
            {
                this.bt_ProfileManage_Quit.Visibility = System.Windows.Visibility.Visible;
            }
            // In save-as mode the called handler repeats this disabling and the text reset; doing
            // it twice is harmless.
            if (bSaveAsPageRun == true)
            {
                bt_ProfileManagement_Apply_forSaveAs.IsEnabled = false;
                bt_ProfileManagement_Apply_forSaveAs.Opacity = 0.5;
            }
            // Null sender and arguments are acceptable because the handler never reads them. It
            // also makes every row button visible again.
            OnProfileManagementStayMouseLButtonDown(null, null);
        }
        #endregion
    }
}
