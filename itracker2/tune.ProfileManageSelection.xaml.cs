/*
 * Switches the profile-management list between rows. The selected row shows editable text boxes
 * for its hotkey, and for its name on the four user rows; every other row shows read-only text
 * blocks. The selection is stored only in control visibility: the collapsed bt_PM_* button and the
 * collapsed element among s01..s08 mark the selected row. Each handler finds the previous
 * selection by scanning those controls in a fixed order before resetting them. Leaving a row
 * copies its text box into its text block, and entering a row copies the text block back into the
 * box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Timers;
using System.Windows.Interop;
using WinForms = System.Windows.Forms;

namespace itracker2
{
    /// <summary>
    /// tune.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class tune : Window
    {
        /// <summary>
        /// The sender must be a Rectangle, or the cast below throws InvalidCastException. The
        /// handler closes the row marked by the first non-visible element among s01..s08 and then
        /// marks the clicked rectangle instead. It leaves the bt_PM_* buttons and Icon_PM_* icons
        /// as they are, so the item-click handler's own selection marker is not changed here.
        /// </summary>
        private void OnProfileManagementStayFWMouseLButtonDown(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Shapes.Rectangle currentProfile = (System.Windows.Shapes.Rectangle)sender;

            // 현재 선택된 프로파일에 대한 설정을 저장함.... 그래야 해제시 값이 없어지지 않기 때문임.
            // 모든 Profile 액박 Hotkey에 대한 값과 visibility가 모두 설정되어 있는 상태...

            if (s01.Visibility != Visibility.Visible)
            {
                // The checks run in the fixed order s01 to s08, so only the first non-visible
                // marker is committed; any later collapsed marker would leave its row open. If
                // every marker is visible, nothing is committed and the method only moves the
                // selection.
                tbox_Hotkey_Optimized.Visibility = BK_Hotkey_Optimized.Visibility = s9.Visibility = Visibility.Collapsed;
                // The text is copied before the box is hidden so the typed hotkey stays visible in
                // the read-only block; the box keeps the same text for the next time the row is
                // opened.
                tb_Hotkey_Optimized.Text = tbox_Hotkey_Optimized.Text;
                tb_Hotkey_Optimized.Visibility = Visibility.Visible;
            }
            else if (s02.Visibility != Visibility.Visible)
            {
                tbox_Hotkey_Gaming.Visibility = BK_Hotkey_Gaming.Visibility = s10.Visibility = Visibility.Collapsed;
                tb_Hotkey_Gaming.Text = tbox_Hotkey_Gaming.Text;
                tb_Hotkey_Gaming.Visibility = Visibility.Visible;
            }
            else if (s03.Visibility != Visibility.Visible)
            {
                tbox_Hotkey_PowerSaving.Visibility = BK_Hotkey_PowerSaving.Visibility = s11.Visibility = Visibility.Collapsed;
                tb_Hotkey_PowerSaving.Text = tbox_Hotkey_PowerSaving.Text;
                tb_Hotkey_PowerSaving.Visibility = Visibility.Visible;
            }
            else if (s04.Visibility != Visibility.Visible)
            {
                tbox_Hotkey_Default.Visibility = BK_Hotkey_Default.Visibility = s12.Visibility = Visibility.Collapsed;
                tb_Hotkey_Default.Text = tbox_Hotkey_Default.Text;
                tb_Hotkey_Default.Visibility = Visibility.Visible;
            }
            else if (s05.Visibility != Visibility.Visible)
            {
                // User rows also carry an editable name, which is committed the same way. In this
                // handler s13..s16 are collapsed together with the hotkey controls rather than the
                // name controls.
                tbox_ProfileName_User1.Visibility = BK_ProfileName_User1.Visibility = Visibility.Collapsed;
                tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text;
                tb_ProfileName_User1.Visibility = Visibility.Visible;

                tbox_Hotkey_User1.Visibility = BK_Hotkey_User1.Visibility = s13.Visibility = Visibility.Collapsed;
                tb_Hotkey_User1.Text = tbox_Hotkey_User1.Text;
                tb_Hotkey_User1.Visibility = Visibility.Visible;
            }
            else if (s06.Visibility != Visibility.Visible)
            {
                tbox_ProfileName_User2.Visibility = BK_ProfileName_User2.Visibility = Visibility.Collapsed;
                tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text;
                tb_ProfileName_User2.Visibility = Visibility.Visible;

                tbox_Hotkey_User2.Visibility = BK_Hotkey_User2.Visibility = s14.Visibility = Visibility.Collapsed;
                tb_Hotkey_User2.Text = tbox_Hotkey_User2.Text;
                tb_Hotkey_User2.Visibility = Visibility.Visible;
            }
            else if (s07.Visibility != Visibility.Visible)
            {
                tbox_ProfileName_User3.Visibility = BK_ProfileName_User3.Visibility = Visibility.Collapsed;
                tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text;
                tb_ProfileName_User3.Visibility = Visibility.Visible;

                tbox_Hotkey_User3.Visibility = BK_Hotkey_User3.Visibility = s15.Visibility = Visibility.Collapsed;
                tb_Hotkey_User3.Text = tbox_Hotkey_User3.Text;
                tb_Hotkey_User3.Visibility = Visibility.Visible;
            }
            else if (s08.Visibility != Visibility.Visible)
            {
                tbox_ProfileName_User4.Visibility = BK_ProfileName_User4.Visibility = Visibility.Collapsed;
                tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text;
                tb_ProfileName_User4.Visibility = Visibility.Visible;

                tbox_Hotkey_User4.Visibility = BK_Hotkey_User4.Visibility = s16.Visibility = Visibility.Collapsed;
                tb_Hotkey_User4.Text = tbox_Hotkey_User4.Text;
                tb_Hotkey_User4.Visibility = Visibility.Visible;
            }


            // All eight markers are reset to visible before the sender is collapsed. If the sender
            // is one of s01..s08, it is then the only collapsed marker, and the next call treats
            // it as the selected row.
            s01.Visibility = s02.Visibility = s03.Visibility = s04.Visibility = s05.Visibility = s06.Visibility
                = s07.Visibility = s08.Visibility = Visibility.Visible;



            // s17..s24 are only ever made visible here; nothing in this handler collapses them.
            s17.Visibility = s18.Visibility = s19.Visibility = s20.Visibility = s21.Visibility = s22.Visibility = s23.Visibility = s24.Visibility = Visibility.Visible;

            // Collapsing the sender must come after the reset above; done earlier, the reset would
            // undo it and no row would count as selected.
            currentProfile.Visibility = Visibility.Collapsed;

        }




        /// <summary>
        /// The sender must be a Button, or the cast throws. The handler runs in four steps: an
        /// optional reload of all values in save-as mode, a commit of the previously selected row,
        /// a visibility reset that marks the clicked button, and the opening of the clicked row
        /// with the footer buttons updated.
        /// </summary>
        private void OnProfileManagementItemClick(object sender, RoutedEventArgs e)
        {
            Button bt_PM_ClickedNow = (Button)sender;


            if (bSaveAsPageRun)
            {
                // Both the text block and the text box are written, so the commit step below
                // copies the reloaded value rather than any unsaved edit. UserName must hold at
                // least four entries and stHOTKey at least eight, or the indexing throws.
                tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text = UserName[0];
                tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text = UserName[1];
                tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text = UserName[2];
                tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text = UserName[3];

                // stHOTKey indices 0..7 go to Optimized, Gaming, PowerSaving, Default and
                // User1..User4. This is the same order the selection chains below scan in.
                tb_Hotkey_Optimized.Text = tbox_Hotkey_Optimized.Text = stHOTKey[0];
                tb_Hotkey_Gaming.Text = tbox_Hotkey_Gaming.Text = stHOTKey[1];
                tb_Hotkey_PowerSaving.Text = tbox_Hotkey_PowerSaving.Text = stHOTKey[2];
                tb_Hotkey_Default.Text = tbox_Hotkey_Default.Text = stHOTKey[3];
                tb_Hotkey_User1.Text = tbox_Hotkey_User1.Text = stHOTKey[4];
                tb_Hotkey_User2.Text = tbox_Hotkey_User2.Text = stHOTKey[5];
                tb_Hotkey_User3.Text = tbox_Hotkey_User3.Text = stHOTKey[6];
                tb_Hotkey_User4.Text = tbox_Hotkey_User4.Text = stHOTKey[7];

                // Save is disabled and dimmed to half opacity after the reload, since nothing has
                // changed yet. The IsEnabled check only skips a redundant write.
                if (bt_ProfileManage_Save.IsEnabled == true)
                {
                    bt_ProfileManage_Save.IsEnabled = false;
                    bt_ProfileManage_Save.Opacity = 0.5;
                }

                // In save-as mode, Cancel is hidden and Quit is shown whenever the values are
                // reloaded.
                if (bt_ProfileManage_Cancel.Visibility != Visibility.Collapsed)
                    bt_ProfileManage_Cancel.Visibility = Visibility.Collapsed;

                if (bt_ProfileManage_Quit.Visibility != Visibility.Visible)
                    bt_ProfileManage_Quit.Visibility = Visibility.Visible;


            }

            // 프로파일을 클릭한 경우임...

            if (bt_PM_Optimized.Visibility == Visibility.Collapsed)
            {
                // The previous selection is the first collapsed bt_PM_* button in list order. This
                // chain must run before the reset below makes every button visible; otherwise the
                // old row could not be found and its text box would stay open. On the first click
                // no button is collapsed, and nothing is committed.
                tbox_Hotkey_Optimized.Visibility = BK_Hotkey_Optimized.Visibility = s9.Visibility = Visibility.Collapsed;
                tb_Hotkey_Optimized.Text = tbox_Hotkey_Optimized.Text;
                tb_Hotkey_Optimized.Visibility = Visibility.Visible;
                Icon_PM_Optimized.Visibility = Visibility.Collapsed;


            }
            else if (bt_PM_Gaming.Visibility == Visibility.Collapsed)
            {
                tbox_Hotkey_Gaming.Visibility = BK_Hotkey_Gaming.Visibility = s10.Visibility = Visibility.Collapsed;
                tb_Hotkey_Gaming.Text = tbox_Hotkey_Gaming.Text;
                tb_Hotkey_Gaming.Visibility = Visibility.Visible;
                Icon_PM_Gaming.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_PowerSaving.Visibility == Visibility.Collapsed)
            {
                tbox_Hotkey_PowerSaving.Visibility = BK_Hotkey_PowerSaving.Visibility = s11.Visibility = Visibility.Collapsed;
                tb_Hotkey_PowerSaving.Text = tbox_Hotkey_PowerSaving.Text;
                tb_Hotkey_PowerSaving.Visibility = Visibility.Visible;
                Icon_PM_PowerSaving.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_Default.Visibility == Visibility.Collapsed)
            {
                tbox_Hotkey_Default.Visibility = BK_Hotkey_Default.Visibility = s12.Visibility = Visibility.Collapsed;
                tb_Hotkey_Default.Text = tbox_Hotkey_Default.Text;
                tb_Hotkey_Default.Visibility = Visibility.Visible;
                Icon_PM_Default.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_User1.Visibility == Visibility.Collapsed)
            {
                // On user rows, s13..s16 are hidden here together with the name box. The rectangle
                // handler hides them with the hotkey group instead; either way they end up
                // collapsed.
                tbox_ProfileName_User1.Visibility = BK_ProfileName_User1.Visibility = s13.Visibility = Visibility.Collapsed;
                tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text;
                tb_ProfileName_User1.Visibility = Visibility.Visible;

                tbox_Hotkey_User1.Visibility = BK_Hotkey_User1.Visibility = Visibility.Collapsed;
                tb_Hotkey_User1.Text = tbox_Hotkey_User1.Text;
                tb_Hotkey_User1.Visibility = Visibility.Visible;

                // Hiding the icon is what marks this row as no longer selected in the list.
                Icon_PM_User1.Visibility = Visibility.Collapsed;
            }

            else if (bt_PM_User2.Visibility == Visibility.Collapsed)
            {
                tbox_ProfileName_User2.Visibility = BK_ProfileName_User2.Visibility = s14.Visibility = Visibility.Collapsed;
                tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text;
                tb_ProfileName_User2.Visibility = Visibility.Visible;

                tbox_Hotkey_User2.Visibility = BK_Hotkey_User2.Visibility = Visibility.Collapsed;
                tb_Hotkey_User2.Text = tbox_Hotkey_User2.Text;
                tb_Hotkey_User2.Visibility = Visibility.Visible;

                Icon_PM_User2.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_User3.Visibility == Visibility.Collapsed)
            {
                tbox_ProfileName_User3.Visibility = BK_ProfileName_User3.Visibility = s15.Visibility = Visibility.Collapsed;
                tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text;
                tb_ProfileName_User3.Visibility = Visibility.Visible;

                tbox_Hotkey_User3.Visibility = BK_Hotkey_User3.Visibility = Visibility.Collapsed;
                tb_Hotkey_User3.Text = tbox_Hotkey_User3.Text;
                tb_Hotkey_User3.Visibility = Visibility.Visible;
                Icon_PM_User3.Visibility = Visibility.Collapsed;
            }

            else if (bt_PM_User4.Visibility == Visibility.Collapsed)
            {
                tbox_ProfileName_User4.Visibility = BK_ProfileName_User4.Visibility = s16.Visibility = Visibility.Collapsed;
                tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text;
                tb_ProfileName_User4.Visibility = Visibility.Visible;

                tbox_Hotkey_User4.Visibility = BK_Hotkey_User4.Visibility = Visibility.Collapsed;
                tb_Hotkey_User4.Text = tbox_Hotkey_User4.Text;
                tb_Hotkey_User4.Visibility = Visibility.Visible;


                Icon_PM_User4.Visibility = Visibility.Collapsed;
            }

            /////////////////////////////////////////////////////////////
            bt_PM_Optimized.Visibility = bt_PM_Gaming.Visibility = bt_PM_PowerSaving.Visibility = bt_PM_Default.Visibility
                = bt_PM_User1.Visibility = bt_PM_User2.Visibility = bt_PM_User3.Visibility = bt_PM_User4.Visibility = Visibility.Visible;
            // Resetting s01..s08 also clears the marker that the rectangle handler reads, so both
            // handlers agree on the new selection once one marker is collapsed below.
            s01.Visibility = s02.Visibility = s03.Visibility = s04.Visibility = s05.Visibility = s06.Visibility
                = s07.Visibility = s08.Visibility = Visibility.Visible;


            // Click한 항목's 테두리 숨김
            bt_PM_ClickedNow.Visibility = Visibility.Collapsed;

            // Click한 항목's Hotkey 및 Checkbox 사각상자 보이기...
            if (bt_PM_Optimized.Visibility == Visibility.Collapsed)
            {
                // After the reset, only the clicked button is collapsed, so this chain opens
                // exactly the clicked row. If the sender is not one of the eight buttons, no
                // branch matches and no row opens. For example, with Gaming selected and
                // bt_PM_User2 clicked, the first chain commits Gaming by hiding its box, s10 and
                // its icon. User2 is then the only collapsed button, so this chain reaches the
                // User2 branch: it shows the name and hotkey boxes with s14 and the icon, and
                // collapses s06.
                tbox_Hotkey_Optimized.Visibility = BK_Hotkey_Optimized.Visibility = s9.Visibility = Visibility.Visible;
                // Here the copy runs the other way: the box is seeded from the text block, so
                // reopening a row shows its last committed value.
                tbox_Hotkey_Optimized.Text = tb_Hotkey_Optimized.Text;
                tb_Hotkey_Optimized.Visibility = Visibility.Collapsed;

                Icon_PM_Optimized.Visibility = Visibility.Visible;
                // Collapsing s01 records this row as selected for the rectangle handler, which
                // looks for the first non-visible marker from s01 onward.
                s01.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_Gaming.Visibility == Visibility.Collapsed)
            {
                tbox_Hotkey_Gaming.Visibility = BK_Hotkey_Gaming.Visibility = s10.Visibility = Visibility.Visible;
                tbox_Hotkey_Gaming.Text = tb_Hotkey_Gaming.Text;
                tb_Hotkey_Gaming.Visibility = Visibility.Collapsed;

                Icon_PM_Gaming.Visibility = Visibility.Visible;
                s02.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_PowerSaving.Visibility == Visibility.Collapsed)
            {
                tbox_Hotkey_PowerSaving.Visibility = BK_Hotkey_PowerSaving.Visibility = s11.Visibility = Visibility.Visible;
                tbox_Hotkey_PowerSaving.Text = tb_Hotkey_PowerSaving.Text;
                tb_Hotkey_PowerSaving.Visibility = Visibility.Collapsed;

                Icon_PM_PowerSaving.Visibility = Visibility.Visible;
                s03.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_Default.Visibility == Visibility.Collapsed)
            {
                tbox_Hotkey_Default.Visibility = BK_Hotkey_Default.Visibility = s12.Visibility = Visibility.Visible;
                tbox_Hotkey_Default.Text = tb_Hotkey_Default.Text;
                tb_Hotkey_Default.Visibility = Visibility.Collapsed;

                Icon_PM_Default.Visibility = Visibility.Visible;
                s04.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_User1.Visibility == Visibility.Collapsed)
            {
                // The name box, its background and s13 are shown together, and the hotkey box is
                // opened just below it, so both fields of a user row become editable at once.
                tbox_ProfileName_User1.Visibility = BK_ProfileName_User1.Visibility = s13.Visibility = Visibility.Visible;
                tbox_ProfileName_User1.Text = tb_ProfileName_User1.Text;
                tb_ProfileName_User1.Visibility = Visibility.Collapsed;

                tbox_Hotkey_User1.Visibility = BK_Hotkey_User1.Visibility = Visibility.Visible;
                tbox_Hotkey_User1.Text = tb_Hotkey_User1.Text;
                tb_Hotkey_User1.Visibility = Visibility.Collapsed;

                Icon_PM_User1.Visibility = Visibility.Visible;
                s05.Visibility = Visibility.Collapsed;
            }

            else if (bt_PM_User2.Visibility == Visibility.Collapsed)
            {
                tbox_ProfileName_User2.Visibility = BK_ProfileName_User2.Visibility = s14.Visibility = Visibility.Visible;
                tbox_ProfileName_User2.Text = tb_ProfileName_User2.Text;
                tb_ProfileName_User2.Visibility = Visibility.Collapsed;

                tbox_Hotkey_User2.Visibility = BK_Hotkey_User2.Visibility = Visibility.Visible;
                tbox_Hotkey_User2.Text = tb_Hotkey_User2.Text;
                tb_Hotkey_User2.Visibility = Visibility.Collapsed;

                Icon_PM_User2.Visibility = Visibility.Visible;
                s06.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_User3.Visibility == Visibility.Collapsed)
            {
                tbox_ProfileName_User3.Visibility = BK_ProfileName_User3.Visibility = s15.Visibility = Visibility.Visible;
                tbox_ProfileName_User3.Text = tb_ProfileName_User3.Text;
                tb_ProfileName_User3.Visibility = Visibility.Collapsed;

                tbox_Hotkey_User3.Visibility = BK_Hotkey_User3.Visibility = Visibility.Visible;
                tbox_Hotkey_User3.Text = tb_Hotkey_User3.Text;
                tb_Hotkey_User3.Visibility = Visibility.Collapsed;

                Icon_PM_User3.Visibility = Visibility.Visible;
                s07.Visibility = Visibility.Collapsed;
            }

            else if (bt_PM_User4.Visibility == Visibility.Collapsed)
            {
                tbox_ProfileName_User4.Visibility = BK_ProfileName_User4.Visibility = s16.Visibility = Visibility.Visible;
                tbox_ProfileName_User4.Text = tb_ProfileName_User4.Text;
                tb_ProfileName_User4.Visibility = Visibility.Collapsed;

                tbox_Hotkey_User4.Visibility = BK_Hotkey_User4.Visibility = Visibility.Visible;
                tbox_Hotkey_User4.Text = tb_Hotkey_User4.Text;
                tb_Hotkey_User4.Visibility = Visibility.Collapsed;

                Icon_PM_User4.Visibility = Visibility.Visible;
                // Each branch collapses only its own marker, so at most one of s01..s08 is
                // collapsed when this chain finishes.
                s08.Visibility = Visibility.Collapsed;
            }




            // Once a row is chosen in save-as mode, the save-as Apply button is enabled at full
            // opacity. Outside that mode, the Detail button is enabled instead.
            if (bSaveAsPageRun == true)
            {

                if (bt_ProfileManagement_Apply_forSaveAs.IsEnabled == false)
                {
                    bt_ProfileManagement_Apply_forSaveAs.IsEnabled = true;
                    bt_ProfileManagement_Apply_forSaveAs.Opacity = 1;
                }
            }
            else

            {
                if (bt_ProfileManagement_Detail.IsEnabled == false)
                {
                    bt_ProfileManagement_Detail.IsEnabled = true;
                    bt_ProfileManagement_Detail.Opacity = 1;
                }

                // Outside save-as mode these two lines run on every click, so a click always ends
                // with Cancel hidden and Quit shown, matching the save-as reload path.
                bt_ProfileManage_Cancel.Visibility = Visibility.Collapsed;
                bt_ProfileManage_Quit.Visibility = Visibility.Visible;
            }
        }
    }
}
