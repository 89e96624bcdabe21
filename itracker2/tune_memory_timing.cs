/*
 * Lets the user pick memory timing values from a pop-up list and sets up a "save as" state for
 * profiles. Fifteen timing buttons each show a current value. Clicking one fills a shared list of
 * up to 60 buttons with the other values allowed for that timing, and places the list beside that
 * timing's grid. Clicking a list entry copies its value back to the timing button and enables the
 * apply button. The field uSelectedItem links these handlers: 0 means no list is open, and 1 to 15
 * names the timing the open list belongs to, so the list handler must run before the select
 * handler has a target.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Input;

namespace itracker2
{
    public partial class tune : Window, IComponentConnector
    {
        /// <summary>
        /// Opens or closes the value list for the clicked timing button, which must be one of
        /// but_memory01 to but_memory15. The range comes from row uSelectedItem - 1 of
        /// stMemoryTimingArgs: column 1 holds the lowest value and column 2 the highest. The list
        /// shows every value from lowest to highest except the button's current one.
        /// </summary>
        private void OnShowMemoryTimingList(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.Button button = (System.Windows.Controls.Button)sender;
            System.Windows.Controls.Grid selectGrid = null;
            uint nItem = 0;
            uint nMinClocks = 0;
            bool bFirstNum = false;
            // Acts as a toggle. If any list is already open, a click on any timing button only
            // closes it and clears the selection, so a second click is needed to open a different
            // timing's list.
            if (uSelectedItem != 0)
            {
                ScrollViewerMemoryTuning_ChoseItem.Visibility = Grid_MemoryTuning_Select.Visibility = System.Windows.Visibility.Hidden;
                uSelectedItem = 0;
                return;
            }
            // Maps the sender to its anchor grid and a 1-based index. The index is stored in
            // uSelectedItem so OnSelectTimingItem knows which button to update later.
            if (button == but_memory01)
            {
                selectGrid = Grid_T01;
                uSelectedItem = 1;
            }
            else if (button == but_memory02)
            {
                selectGrid = Grid_T02;
                uSelectedItem = 2;
            }
            else if (button == but_memory03)
            {
                selectGrid = Grid_T03;
                uSelectedItem = 3;
            }
            else if (button == but_memory04)
            {
                selectGrid = Grid_T04;
                uSelectedItem = 4;
            }
            else if (button == but_memory05)
            {
                selectGrid = Grid_T05;
                uSelectedItem = 5;
            }
            else if (button == but_memory06)
            {
                selectGrid = Grid_T06;
                uSelectedItem = 6;
            }
            else if (button == but_memory07)
            {
                selectGrid = Grid_T07;
                uSelectedItem = 7;
            }
            else if (button == but_memory08)
            {
                selectGrid = Grid_T08;
                uSelectedItem = 8;
            }
            else if (button == but_memory09)
            {
                selectGrid = Grid_T09;
                uSelectedItem = 9;
            }
            else if (button == but_memory10)
            {
                selectGrid = Grid_T10;
                uSelectedItem = 10;
            }
            else if (button == but_memory11)
            {
                selectGrid = Grid_T11;
                uSelectedItem = 11;
            }
            else if (button == but_memory12)
            {
                selectGrid = Grid_T12;
                uSelectedItem = 12;
            }
            else if (button == but_memory13)
            {
                selectGrid = Grid_T13;
                uSelectedItem = 13;
            }
            else if (button == but_memory14)
            {
                selectGrid = Grid_T14;
                uSelectedItem = 14;
            }
            else if (button == but_memory15)
            {
                selectGrid = Grid_T15;
                uSelectedItem = 15;
            }

            // The count is highest minus lowest, one fewer than the values in the inclusive range,
            // because the current value is left out. For example, with lowest 5 and highest 8
            // there are four values (5, 6, 7, 8) and nItem is 3.
            nItem = stMemoryTimingArgs[uSelectedItem - 1, 2] - stMemoryTimingArgs[uSelectedItem - 1, 1];
            // Starting value of the list. The loop below may raise it by one to step over the
            // current value.
            nMinClocks = stMemoryTimingArgs[uSelectedItem - 1, 1];
            // Hides all 60 list buttons first. A previous timing may have filled more slots than
            // this one, and those must not stay visible with old values.
            bt_List_Item01.Visibility = bt_List_Item02.Visibility = bt_List_Item03.Visibility = bt_List_Item04.Visibility = bt_List_Item05.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item06.Visibility = bt_List_Item07.Visibility = bt_List_Item08.Visibility = bt_List_Item09.Visibility = bt_List_Item10.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item11.Visibility = bt_List_Item12.Visibility = bt_List_Item13.Visibility = bt_List_Item14.Visibility = bt_List_Item15.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item16.Visibility = bt_List_Item17.Visibility = bt_List_Item18.Visibility = bt_List_Item19.Visibility = bt_List_Item20.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item21.Visibility = bt_List_Item22.Visibility = bt_List_Item23.Visibility = bt_List_Item24.Visibility = bt_List_Item25.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item26.Visibility = bt_List_Item27.Visibility = bt_List_Item28.Visibility = bt_List_Item29.Visibility = bt_List_Item30.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item31.Visibility = bt_List_Item32.Visibility = bt_List_Item33.Visibility = bt_List_Item34.Visibility = bt_List_Item35.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item36.Visibility = bt_List_Item37.Visibility = bt_List_Item38.Visibility = bt_List_Item39.Visibility = bt_List_Item40.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item41.Visibility = bt_List_Item42.Visibility = bt_List_Item43.Visibility = bt_List_Item44.Visibility = bt_List_Item45.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item46.Visibility = bt_List_Item47.Visibility = bt_List_Item48.Visibility = bt_List_Item49.Visibility = bt_List_Item50.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item51.Visibility = bt_List_Item52.Visibility = bt_List_Item53.Visibility = bt_List_Item54.Visibility = bt_List_Item55.Visibility = System.Windows.Visibility.Hidden;
            bt_List_Item56.Visibility = bt_List_Item57.Visibility = bt_List_Item58.Visibility = bt_List_Item59.Visibility = bt_List_Item60.Visibility = System.Windows.Visibility.Hidden;

            // Marks whether the current value has been skipped yet. The loop allows the skip only
            // once, so later values are shifted by exactly one.
            bFirstNum = false;
            for (uint i = 0; i < nItem; ++i)
            {
                // Once the next value would equal the button's current value, nMinClocks goes up
                // by one so every later slot shows one higher. For example, lowest 5, highest 8
                // and current 6 give i=0→5, then i=1 hits 6 and shows 7, then i=2→8, so the list
                // reads 5, 7, 8. If the current value is the highest, it never matches and the
                // list is 5, 6, 7. uint.Parse throws if the button text is not a plain unsigned
                // number.
                if (bFirstNum == false && (nMinClocks + i) == uint.Parse(button.Content.ToString()))
                {
                    bFirstNum = true;
                    ++nMinClocks;
                }
                // Writes the value into slot i and shows it. There are only 60 slots, so when
                // nItem is larger, indexes from 60 up fall through and those values are not
                // listed.
                switch (i)
                {
                    case 0: bt_List_Item01.Content = (nMinClocks + i); bt_List_Item01.Visibility = Visibility.Visible; break;
                    case 1: bt_List_Item02.Content = (nMinClocks + i); bt_List_Item02.Visibility = Visibility.Visible; break;
                    case 2: bt_List_Item03.Content = (nMinClocks + i); bt_List_Item03.Visibility = Visibility.Visible; break;
                    case 3: bt_List_Item04.Content = (nMinClocks + i); bt_List_Item04.Visibility = Visibility.Visible; break;
                    case 4: bt_List_Item05.Content = (nMinClocks + i); bt_List_Item05.Visibility = Visibility.Visible; break;
                    case 5: bt_List_Item06.Content = (nMinClocks + i); bt_List_Item06.Visibility = Visibility.Visible; break;
                    case 6: bt_List_Item07.Content = (nMinClocks + i); bt_List_Item07.Visibility = Visibility.Visible; break;
                    case 7: bt_List_Item08.Content = (nMinClocks + i); bt_List_Item08.Visibility = Visibility.Visible; break;
                    case 8: bt_List_Item09.Content = (nMinClocks + i); bt_List_Item09.Visibility = Visibility.Visible; break;
                    case 9: bt_List_Item10.Content = (nMinClocks + i); bt_List_Item10.Visibility = Visibility.Visible; break;
                    case 10: bt_List_Item11.Content = (nMinClocks + i); bt_List_Item11.Visibility = Visibility.Visible; break;
                    case 11: bt_List_Item12.Content = (nMinClocks + i); bt_List_Item12.Visibility = Visibility.Visible; break;
                    case 12: bt_List_Item13.Content = (nMinClocks + i); bt_List_Item13.Visibility = Visibility.Visible; break;
                    case 13: bt_List_Item14.Content = (nMinClocks + i); bt_List_Item14.Visibility = Visibility.Visible; break;
                    case 14: bt_List_Item15.Content = (nMinClocks + i); bt_List_Item15.Visibility = Visibility.Visible; break;
                    case 15: bt_List_Item16.Content = (nMinClocks + i); bt_List_Item16.Visibility = Visibility.Visible; break;
                    case 16: bt_List_Item17.Content = (nMinClocks + i); bt_List_Item17.Visibility = Visibility.Visible; break;
                    case 17: bt_List_Item18.Content = (nMinClocks + i); bt_List_Item18.Visibility = Visibility.Visible; break;
                    case 18: bt_List_Item19.Content = (nMinClocks + i); bt_List_Item19.Visibility = Visibility.Visible; break;
                    case 19: bt_List_Item20.Content = (nMinClocks + i); bt_List_Item20.Visibility = Visibility.Visible; break;
                    case 20: bt_List_Item21.Content = (nMinClocks + i); bt_List_Item21.Visibility = Visibility.Visible; break;
                    case 21: bt_List_Item22.Content = (nMinClocks + i); bt_List_Item22.Visibility = Visibility.Visible; break;
                    case 22: bt_List_Item23.Content = (nMinClocks + i); bt_List_Item23.Visibility = Visibility.Visible; break;
                    case 23: bt_List_Item24.Content = (nMinClocks + i); bt_List_Item24.Visibility = Visibility.Visible; break;
                    case 24: bt_List_Item25.Content = (nMinClocks + i); bt_List_Item25.Visibility = Visibility.Visible; break;
                    case 25: bt_List_Item26.Content = (nMinClocks + i); bt_List_Item26.Visibility = Visibility.Visible; break;
                    case 26: bt_List_Item27.Content = (nMinClocks + i); bt_List_Item27.Visibility = Visibility.Visible; break;
                    case 27: bt_List_Item28.Content = (nMinClocks + i); bt_List_Item28.Visibility = Visibility.Visible; break;
                    case 28: bt_List_Item29.Content = (nMinClocks + i); bt_List_Item29.Visibility = Visibility.Visible; break;
                    case 29: bt_List_Item30.Content = (nMinClocks + i); bt_List_Item30.Visibility = Visibility.Visible; break;
                    case 30: bt_List_Item31.Content = (nMinClocks + i); bt_List_Item31.Visibility = Visibility.Visible; break;
                    case 31: bt_List_Item32.Content = (nMinClocks + i); bt_List_Item32.Visibility = Visibility.Visible; break;
                    case 32: bt_List_Item33.Content = (nMinClocks + i); bt_List_Item33.Visibility = Visibility.Visible; break;
                    case 33: bt_List_Item34.Content = (nMinClocks + i); bt_List_Item34.Visibility = Visibility.Visible; break;
                    case 34: bt_List_Item35.Content = (nMinClocks + i); bt_List_Item35.Visibility = Visibility.Visible; break;
                    case 35: bt_List_Item36.Content = (nMinClocks + i); bt_List_Item36.Visibility = Visibility.Visible; break;
                    case 36: bt_List_Item37.Content = (nMinClocks + i); bt_List_Item37.Visibility = Visibility.Visible; break;
                    case 37: bt_List_Item38.Content = (nMinClocks + i); bt_List_Item38.Visibility = Visibility.Visible; break;
                    case 38: bt_List_Item39.Content = (nMinClocks + i); bt_List_Item39.Visibility = Visibility.Visible; break;
                    case 39: bt_List_Item40.Content = (nMinClocks + i); bt_List_Item40.Visibility = Visibility.Visible; break;
                    case 40: bt_List_Item41.Content = (nMinClocks + i); bt_List_Item41.Visibility = Visibility.Visible; break;
                    case 41: bt_List_Item42.Content = (nMinClocks + i); bt_List_Item42.Visibility = Visibility.Visible; break;
                    case 42: bt_List_Item43.Content = (nMinClocks + i); bt_List_Item43.Visibility = Visibility.Visible; break;
                    case 43: bt_List_Item44.Content = (nMinClocks + i); bt_List_Item44.Visibility = Visibility.Visible; break;
                    case 44: bt_List_Item45.Content = (nMinClocks + i); bt_List_Item45.Visibility = Visibility.Visible; break;
                    case 45: bt_List_Item46.Content = (nMinClocks + i); bt_List_Item46.Visibility = Visibility.Visible; break;
                    case 46: bt_List_Item47.Content = (nMinClocks + i); bt_List_Item47.Visibility = Visibility.Visible; break;
                    case 47: bt_List_Item48.Content = (nMinClocks + i); bt_List_Item48.Visibility = Visibility.Visible; break;
                    case 48: bt_List_Item49.Content = (nMinClocks + i); bt_List_Item49.Visibility = Visibility.Visible; break;
                    case 49: bt_List_Item50.Content = (nMinClocks + i); bt_List_Item50.Visibility = Visibility.Visible; break;
                    case 50: bt_List_Item51.Content = (nMinClocks + i); bt_List_Item51.Visibility = Visibility.Visible; break;
                    case 51: bt_List_Item52.Content = (nMinClocks + i); bt_List_Item52.Visibility = Visibility.Visible; break;
                    case 52: bt_List_Item53.Content = (nMinClocks + i); bt_List_Item53.Visibility = Visibility.Visible; break;
                    case 53: bt_List_Item54.Content = (nMinClocks + i); bt_List_Item54.Visibility = Visibility.Visible; break;
                    case 54: bt_List_Item55.Content = (nMinClocks + i); bt_List_Item55.Visibility = Visibility.Visible; break;
                    case 55: bt_List_Item56.Content = (nMinClocks + i); bt_List_Item56.Visibility = Visibility.Visible; break;
                    case 56: bt_List_Item57.Content = (nMinClocks + i); bt_List_Item57.Visibility = Visibility.Visible; break;
                    case 57: bt_List_Item58.Content = (nMinClocks + i); bt_List_Item58.Visibility = Visibility.Visible; break;
                    case 58: bt_List_Item59.Content = (nMinClocks + i); bt_List_Item59.Visibility = Visibility.Visible; break;
                    case 59: bt_List_Item60.Content = (nMinClocks + i); bt_List_Item60.Visibility = Visibility.Visible; break;
                }
            }

            // Reads the anchor grid's Canvas position, so the grid and the scroll viewer are
            // expected to be laid out on a Canvas.
            double nTopPosition = Canvas.GetTop(selectGrid);
            double nLeftPosition = Canvas.GetLeft(selectGrid);

            // Moves the list 30 down and 62.5 right from the grid's top-left corner, so it opens
            // next to the chosen timing and not on top of it.
            nTopPosition += 30;
            nLeftPosition += 62.5;

            Canvas.SetTop(ScrollViewerMemoryTuning_ChoseItem, nTopPosition);
            Canvas.SetLeft(ScrollViewerMemoryTuning_ChoseItem, nLeftPosition); 

            // Resets the scroll position, because the same viewer is reused and could still be
            // scrolled from the previous list.
            ScrollViewerMemoryTuning_ChoseItem.ScrollToTop();
            // Shows the list together with Grid_MemoryTuning_Select. Every close path hides both
            // together.
            ScrollViewerMemoryTuning_ChoseItem.Visibility = Grid_MemoryTuning_Select.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Handles a click on a list entry. It copies the entry's content to the timing button
        /// chosen when the list opened, closes the list and enables applying the change.
        /// </summary>
        private void OnSelectTimingItem(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.Button button = (System.Windows.Controls.Button)sender;
            uint uResult = 0;
            uint.TryParse(button.Content.ToString(), out uResult);
            

            // Picks the target from uSelectedItem. If it is 0, no case matches and no timing
            // button changes, but the list is still closed and apply is still enabled below.
            switch (uSelectedItem)
            {
                // The content object itself is assigned, so the timing button shows the same value
                // as the list entry. OnShowMemoryTimingList later parses this text to find the
                // current value.
                case 1: but_memory01.Content = button.Content; break;
                case 2: but_memory02.Content = button.Content; break;
                case 3: but_memory03.Content = button.Content; break;
                case 4: but_memory04.Content = button.Content; break;
                case 5: but_memory05.Content = button.Content; break;
                case 6: but_memory06.Content = button.Content; break;
                case 7: but_memory07.Content = button.Content; break;
                case 8: but_memory08.Content = button.Content; break;
                case 9: but_memory09.Content = button.Content; break;
                case 10: but_memory10.Content = button.Content; break;
                case 11: but_memory11.Content = button.Content; break;
                case 12: but_memory12.Content = button.Content; break;
                case 13: but_memory13.Content = button.Content; break;
                case 14: but_memory14.Content = button.Content; break;
                case 15: but_memory15.Content = button.Content; break;
            }

            // Closes the list and clears uSelectedItem. Without the reset, the next timing-button
            // click would only take the close branch.
            ScrollViewerMemoryTuning_ChoseItem.Visibility = Grid_MemoryTuning_Select.Visibility = System.Windows.Visibility.Hidden;
            uSelectedItem = 0;

            // Turns the apply button on. Full opacity goes with the enabled state, as the save-as
            // button below pairs disabled with 0.5.
            bt_MeomryTuning_Apply.IsEnabled = true;
            bt_MeomryTuning_Apply.Opacity = 1;
        }

        /// <summary>
        /// Mouse handler on a page image. It dismisses any open value list when the user clicks
        /// elsewhere on the page.
        /// </summary>
        private void OnGetMemoryTuningPageFocus(object sender, MouseButtonEventArgs e)
        {
            Image image = (Image)sender;

            // Closes the list and clears the selection, so the next timing-button click opens a
            // list again and does not merely close one.
            ScrollViewerMemoryTuning_ChoseItem.Visibility = Grid_MemoryTuning_Select.Visibility = System.Windows.Visibility.Hidden;
            uSelectedItem = 0;
            // Moves keyboard focus to the clicked image, away from the timing and list buttons.
            image.Focus();

        }

        /// <summary>
        /// Switches the profile page into save-as mode. It sets the flags bSaveAsPageRun and
        /// bInProfileManage, locks the preset profile buttons and swaps the detail button for a
        /// save-as apply button that starts disabled.
        /// </summary>
        private void OnTunePage_Confim_SaveasClick(object sender, RoutedEventArgs e)
        {
            // Passes false to fnEnableMultiLevel before the save-as flags are set.
            fnEnableMultiLevel(false);
            bSaveAsPageRun = true;
            bInProfileManage = true;
            // Turns off hit testing on the four preset buttons, so clicks on them are ignored
            // while save-as is active. They are left visible.
            bt_PM_Optimized.IsHitTestVisible = bt_PM_Gaming.IsHitTestVisible = bt_PM_PowerSaving.IsHitTestVisible = bt_PM_Default.IsHitTestVisible = false;

            // The visibility checks only avoid setting a property that already holds the wanted
            // value. The result is the same either way: detail hidden, save-as apply shown.
            if (bt_ProfileManagement_Detail.Visibility == Visibility.Visible)
                bt_ProfileManagement_Detail.Visibility = Visibility.Hidden;
            if (bt_ProfileManagement_Apply_forSaveAs.Visibility != Visibility.Visible)
                bt_ProfileManagement_Apply_forSaveAs.Visibility = Visibility.Visible;

            // The save-as apply button appears disabled and half transparent. It stays unusable
            // until something enables it again.
            bt_ProfileManagement_Apply_forSaveAs.IsEnabled = false;
            bt_ProfileManagement_Apply_forSaveAs.Opacity = 0.5;
        }

    }
}
