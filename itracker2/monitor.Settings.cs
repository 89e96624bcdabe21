/*
 * Drives the settings page of the monitor window: it loads a language dictionary for the current
 * culture and edits a working copy of the monitoring settings (item colors, polling interval,
 * warning limits, log path) held in stTmpVgaMonitorData and sTmpLogPath, while Cancel copies the
 * stored values back from Tune_Window. Each list row is 20 units tall on the canvas, so a Y
 * position divided by 20 gives a row. uOrder[row] holds a 1-based item number, so
 * stMWList[uOrder[row] - 1] is the item drawn in that row. uSource is the selected row. The
 * reorder code keeps the uClickItem enabled items in the first rows, and only those rows can be
 * dragged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Resources;
using System.Windows.Shapes;
using System.IO;

namespace itracker2
{
    public partial class monitor : Window
    {    
        private void LoadLanguage()
        {
            // The culture name picks the dictionary: Hong Kong, Macau and Taiwan share zh-CHT,
            // Singapore and mainland China share zh-CHS, and any other culture looks for a file
            // named exactly after it, for example Lang\fr-FR.xaml for "fr-FR".
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            ResourceDictionary dict = null;
            // LoadComponent throws when no such resource exists; the empty catch leaves dict null
            // so the default dictionary below is used instead.
            try
            {               
		        if (ci.Name == "zh-HK" || ci.Name == "zh-MO" || ci.Name == "zh-TW")
                {
			        dict = Application.LoadComponent(new Uri(@"Lang\zh-CHT.xaml", UriKind.Relative)) as ResourceDictionary;
		        } 
		        else if (ci.Name == "zh-SG" || ci.Name == "zh-CN")
                {
			        dict = Application.LoadComponent(new Uri(@"Lang\zh-CHS.xaml", UriKind.Relative)) as ResourceDictionary;
		        }
                else
                {
                    dict = Application.LoadComponent(new Uri(@"Lang\" + ci.Name + ".xaml", UriKind.Relative)) as ResourceDictionary;
                }
	        } 		
	        catch
            {
	        }
		
	        if (dict != null)
	        {
		        // Existing merged dictionaries are removed first so that only one language's
		        // strings are active and a previous language's keys cannot shadow the new ones.
		        if (this.Resources.MergedDictionaries.Count > 0)
                {
			        this.Resources.MergedDictionaries.Clear();
		        }
		        this.Resources.MergedDictionaries.Add(dict); 
	        }
	        else
	        {
                // This fallback load is outside the try block, so a failure here propagates to the
                // caller.
                dict = Application.LoadComponent(new Uri(@"Lang\DefaultLanguage.xaml", UriKind.Relative)) as ResourceDictionary;
                if (dict != null)
		        {
                    if (this.Resources.MergedDictionaries.Count > 0)
                    {
                        this.Resources.MergedDictionaries.Clear();
                    }
                    this.Resources.MergedDictionaries.Add(dict);
                }
	        }
        }

        private void OnMWItemMouseLButtonDown(object sender, MouseButtonEventArgs e)
        {			
            Grid g1 = (Grid)sender;			
        }

        private void OnColorLinebuttonClick(object sender, RoutedEventArgs e)
        {           
            Button button = (Button)sender;
            // Buttons c01 to c12 map to indices 0 to 11. If the sender is none of them, the
            // preview image is left as it is and index 0 is stored.
            uint uColorIndex = 0;

            if(button == c01)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color01.Source;
                uColorIndex = 0;
            }
            else if(button == c02)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color02.Source;
                uColorIndex = 1;
            }           
            else if(button == c03)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color03.Source;
                uColorIndex = 2;
            }            
            else if(button == c04)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color04.Source;
                uColorIndex = 3;
            }           
            else if(button == c05)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color05.Source;
                uColorIndex = 4;
            }            
            else if(button == c06)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color06.Source;
                uColorIndex = 5;
            }           
            else if(button == c07)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color07.Source;
                uColorIndex = 6;
            }            
            else if(button == c08)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color08.Source;
                uColorIndex = 7;
            }            
            else if(button == c09)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color09.Source;
                uColorIndex = 8;
            }           
            else if(button == c10)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color10.Source;
                uColorIndex = 9;
            }           
            else if(button == c11)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color11.Source;
                uColorIndex =10;
            }           
            else if(button == c12)
            {
                im_WM_Setting_Properity_ColorSeleted.Source = im_color12.Source;
                uColorIndex = 11;
            }
            // The color is written by item number, not by row: with uSource 2 and uOrder[2] equal
            // to 5, it updates stMWList[4] and uColor[4].
            stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)].Im_Item_Color.Source = im_WM_Setting_Properity_ColorSeleted.Source;
            stTmpVgaMonitorData.uColor[((stTmpVgaMonitorData.uOrder[uSource])- 1)] = (int)uColorIndex;           
        }

        private void bt_WM_Setting_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Restores the working copy from the committed data in Tune_Window, so all edits made
            // on this page since it opened are dropped.
            stTmpVgaMonitorData.uClickItem = Tune_Window.stVgaMonitorData.uClickItem;
            stTmpVgaMonitorData.uPollingTimer = Tune_Window.stVgaMonitorData.uPollingTimer;
            stTmpVgaMonitorData.uSupportTitleItem = Tune_Window.stVgaMonitorData.uSupportTitleItem;
            sTmpLogPath = Tune_Window.sLogPath;
            // The arrays are copied element by element for utitleSupportItem entries, so the
            // temporary arrays keep their own storage and do not alias Tune_Window's arrays.
            for (uint i = 0; i < utitleSupportItem; i++)
            {
                stTmpVgaMonitorData.uColor[i] = Tune_Window.stVgaMonitorData.uColor[i];
                stTmpVgaMonitorData.uOrder[i] = Tune_Window.stVgaMonitorData.uOrder[i];
                stTmpVgaMonitorData.uWarning[i] = Tune_Window.stVgaMonitorData.uWarning[i];
                stTmpVgaMonitorData.uWarningEnable[i] = Tune_Window.stVgaMonitorData.uWarningEnable[i];
            }

            // Per-chip display flags are restored for each of Tune_Window.uChipsNum chips.
            for (uint i = 0; i < Tune_Window.uChipsNum; i++)
            {
                stTmp_VGA_ShowFunction[i].flag_Clock = Tune_Window.VGA_ShowFunction[i].flag_Clock;
                stTmp_VGA_ShowFunction[i].flag_Fan = Tune_Window.VGA_ShowFunction[i].flag_Fan;
                stTmp_VGA_ShowFunction[i].flag_Loading = Tune_Window.VGA_ShowFunction[i].flag_Loading;
                stTmp_VGA_ShowFunction[i].flag_PowerConsumption = Tune_Window.VGA_ShowFunction[i].flag_PowerConsumption;
                stTmp_VGA_ShowFunction[i].flag_Temperature = Tune_Window.VGA_ShowFunction[i].flag_Temperature;
                stTmp_VGA_ShowFunction[i].flag_Voltage = Tune_Window.VGA_ShowFunction[i].flag_Voltage;
                stTmp_VGA_ShowFunction[i].flag_PowerPhase = Tune_Window.VGA_ShowFunction[i].flag_PowerPhase;

            }
            // The list is rebuilt only after all values are restored, so the controls show the
            // restored settings before the monitor page is displayed again.
            ReSetWMSettingList();
            InitialMonitorSetting();
            monitor1.Visibility = Visibility.Visible;
            Monitor_setting.Visibility = Visibility.Hidden;
            Monitor_page.Visibility = Visibility.Visible;
        }

        private void OnEditGotFocus(object sender, RoutedEventArgs e)
        {
            TextBox textbox = (TextBox)sender;

            // All three highlight backgrounds are hidden first, so at most one is shown at a time;
            // BK_Path is never shown again by this handler.
            BK_PollingTimer.Visibility = Visibility.Hidden;
            BK_WarningMaxValue.Visibility = Visibility.Hidden;         
            BK_Path.Visibility = Visibility.Hidden;
            if (textbox == TB_PollingTimer)
            {

                BK_PollingTimer.Visibility = Visibility.Visible;
            }
            else if (textbox == TB_WarningMaxValue)
            {

                BK_WarningMaxValue.Visibility = Visibility.Visible;
            }
            // Selecting all the text lets typed input replace the current value.
            textbox.SelectAll();
        }

        private void OnEditLostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            uint ungStr;          
            // Empty, non-numeric or negative text fails the parse, so nothing is stored and the
            // highlight background stays visible.
            if (uint.TryParse(textbox.Text, out ungStr) == false)
            {
                return;
            }
            if (textbox == TB_PollingTimer)
            {
                stTmpVgaMonitorData.uPollingTimer = ungStr;
                BK_PollingTimer.Visibility = Visibility.Hidden;
            }
            else if (textbox == TB_WarningMaxValue)
            {

                BK_WarningMaxValue.Visibility = Visibility.Hidden;
                (stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)]).tb_Item_MaxWarning.Text = ungStr.ToString();
                // The limit is stored by item number (uOrder[uSource] - 1), the same slot that the
                // item's displayed text uses.
                stTmpVgaMonitorData.uWarning[((stTmpVgaMonitorData.uOrder[uSource]) - 1)] = (int)ungStr;
            }
        }
        private void OnSelectLogPath(object sender, RoutedEventArgs e)
        {            
            // The current path is created if it is missing so the dialog can open on it; creation
            // errors are ignored and the dialog still opens.
            if (!(Directory.Exists(sTmpLogPath.ToString())))
            {              
                try
                {
                   Directory.CreateDirectory(sTmpLogPath.ToString());
                }
                catch
                {
                            
                }
            }

            System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            folderBrowserDialog.Description = "Select Log Path Directory";
            folderBrowserDialog.ShowNewFolderButton = true;           
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog.SelectedPath = sTmpLogPath;
            // The WPF window's Win32 handle is wrapped in OldWindow and passed as the IWin32Window
            // owner, so the Windows Forms dialog opens modal to this window.
            System.Windows.Interop.HwndSource _source = PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource;
            System.Windows.Forms.IWin32Window owner = new OldWindow(_source.Handle);
            System.Windows.Forms.DialogResult result = folderBrowserDialog.ShowDialog(owner);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Only OK updates both the working path and the text box; a cancelled dialog
                // leaves both unchanged.
                sTmpLogPath = TB_Path.Text = folderBrowserDialog.SelectedPath;
            }
        }
        private void OnWarningItemClick(object sender, MouseButtonEventArgs e)
        {          
            // The checkbox state is read from which image the checkbox currently shows. Toggling
            // off hides the item's limit text with opacity 0 and stores 0 in uWarningEnable;
            // OnGanvasMouseLeftDown later reads that opacity back as the enabled state.
            if(im_MaxWarningClickItem.Source == im_CheckItem_Clicked.Source)
            {
                im_MaxWarningClickItem.Source = im_CheckItem_unClick.Source;
                TB_WarningMaxValue.IsHitTestVisible = false;
                stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)].tb_Item_MaxWarning.Opacity = 0;
                stTmpVgaMonitorData.uWarningEnable[((stTmpVgaMonitorData.uOrder[uSource]) - 1)] = 0;
            }
            else
            {
                im_MaxWarningClickItem.Source = im_CheckItem_Clicked.Source;
                TB_WarningMaxValue.IsHitTestVisible = true;
                stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)].tb_Item_MaxWarning.Opacity = 1;
                stTmpVgaMonitorData.uWarningEnable[(stTmpVgaMonitorData.uOrder[uSource]) - 1] = 1;
            }
        }
      

        private void OnDropItem(object sender, DragEventArgs e)
        {
            Grid g = (Grid)sender;
        }
        /// <summary>
        /// Moves item uSelect (an item number, not a row) to the boundary of the enabled block in
        /// uOrder. The caller must already have changed uClickItem, because the new count decides
        /// where the item lands.
        /// </summary>
        private void ReOrderList(uint uSelect, bool bclick)
        {
            uint j = 0;
            // With no enabled items the order is left as it is, so disabling the last enabled item
            // does not move it.
            if (stTmpVgaMonitorData.uClickItem == 0)
            {
                return;
            }

            // If uSelect is not found in uOrder, j stays 0 and row 0 is treated as its row.
            for (uint i = 0; i < utitleSupportItem; i++)
            {
                if (stTmpVgaMonitorData.uOrder[i] == uSelect)
                {
                    j = i;
                    break;
                }
            }
            // Enabling shifts rows uClickItem-1 to j-1 down by one and puts the item in row
            // uClickItem-1. Example: uOrder [3,1,4,2,5], uClickItem now 3, item 2 in row 3:
            // uOrder[3] becomes 4, then uOrder[2] becomes 2, which gives [3,1,2,4,5].
            if (bclick == true)
            {
                if (j != 0)
                {
                    for(int i = (int)j ; i >= (int)stTmpVgaMonitorData.uClickItem; i--)
                    {
                        if(i == 0)
                        {
                            break;
                        }
                        stTmpVgaMonitorData.uOrder[i] = stTmpVgaMonitorData.uOrder[i-1];
                        
                    }                    
                }
                stTmpVgaMonitorData.uOrder[stTmpVgaMonitorData.uClickItem - 1] = (int)uSelect;
            }
            else
            {
                // Disabling shifts rows j+1 onward up by one and puts the item in row uClickItem,
                // the first disabled row. Example: [3,1,2,4,5], uClickItem now 2, item 1 in row 1:
                // the loop gives [3,2,4,4,5], then row 2 becomes 1, which gives [3,2,1,4,5]. The
                // loop reads row uClickItem+1.
                for (int i = (int)j; i <= (int)stTmpVgaMonitorData.uClickItem; i++)
                {                   
                    stTmpVgaMonitorData.uOrder[i] = stTmpVgaMonitorData.uOrder[i + 1];
                   
                }
                stTmpVgaMonitorData.uOrder[stTmpVgaMonitorData.uClickItem] = (int)uSelect;
            }
        }
        private void ReListLayout()
        {

            for (uint i = 0; i < utitleSupportItem; i++)
            {

                // Each item is placed by its row in uOrder: the item in row 3 goes to top 60 and
                // left 0.
                Canvas.SetTop(stMWList[((stTmpVgaMonitorData.uOrder[i]) - 1)], (i)*(20));
                Canvas.SetLeft(stMWList[((stTmpVgaMonitorData.uOrder[i]) - 1)], (0));
                stMWList[((stTmpVgaMonitorData.uOrder[i]) - 1)].Visibility = Visibility.Visible;

            }
        }
        
        private void OnDropEnter(object sender, DragEventArgs e)
        {         
            Grid g = (Grid)sender;
        }
            
        private void OnGanvasMouseLeftDown(object sender, MouseButtonEventArgs e)
        {
            // The press is treated as the start of a drag unless it turns out to be a selection
            // toggle below.
            this.bEnableDrop = true;
            startPoint = e.GetPosition(Ganvas__WM_Setting_ChoseItem);
            // The row comes from the press height: Y 47 gives row 2.
            uint uSelect = (uint)(startPoint.Y / 20);
            // If the pressed item is not flagged bSelect but a neighbouring item is, the
            // neighbour's flag is cleared and the selection moves to that neighbour's row; a
            // flagged pressed item has its flag cleared. Either case counts as a toggle, and
            // dragging is turned off.
            if (stMWList[((stTmpVgaMonitorData.uOrder[uSelect]) - 1)].bSelect == false)
            {               
                if (((uSelect + 1 < utitleSupportItem) && (stMWList[((stTmpVgaMonitorData.uOrder[uSelect + 1]) - 1)].bSelect == true)))
                {               
                    stMWList[((stTmpVgaMonitorData.uOrder[uSelect + 1]) - 1)].bSelect = false;                    
                    uSelect++;                   
                    this.bEnableDrop = false;                    
                }
                else if (uSelect > 0 && (stMWList[((stTmpVgaMonitorData.uOrder[uSelect - 1]) - 1)].bSelect == true))
                {
                    stMWList[((stTmpVgaMonitorData.uOrder[uSelect - 1]) - 1)].bSelect = false;                   
                    uSelect--;                   
                    this.bEnableDrop = false;
                }
                
            }
            else
            {                
                stMWList[((stTmpVgaMonitorData.uOrder[uSelect]) - 1)].bSelect = false;               
                this.bEnableDrop = false;
            }

            // Before uSource moves to another row, a valid limit still being typed is saved
            // against the previously selected item, so the edit is not lost when the fields below
            // are refilled.
            if (uSource != uSelect)
            {
                uint uGetNumber;
                if (im_MaxWarningClickItem.Source == im_CheckItem_Clicked.Source && BK_WarningMaxValue.Visibility == Visibility.Visible)
                {
                    if (uint.TryParse(TB_WarningMaxValue.Text, out uGetNumber) == true)
                    {
                        BK_WarningMaxValue.Visibility = Visibility.Hidden;
                        (stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)]).tb_Item_MaxWarning.Text = uGetNumber.ToString();
                        stTmpVgaMonitorData.uWarning[((stTmpVgaMonitorData.uOrder[uSource]) - 1)] = (int)uGetNumber;
                    }
                }
                uSource = uSelect;
                // The properties panel is refilled from the newly selected item: title plus
                // SProperties, color preview, and the limit fields.
                tb_WM_SettingProperity.Text = (stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)]).tb_Item_Title.Text + SProperties;
                im_WM_Setting_Properity_ColorSeleted.Source = (stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)]).Im_Item_Color.Source;
                // A collapsed limit text means the item has no warning limit, so the limit panel
                // is hidden.
                if ((stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)]).tb_Item_MaxWarning.Visibility == Visibility.Collapsed)
                {                         
                    Grid_MaxWarningSetting.Visibility = Visibility.Hidden;
                }
                else
                {
                    Grid_MaxWarningSetting.Visibility = Visibility.Visible;                      
                    // The unit is chosen by looking for the localized strings SVoltage,
                    // STemperature or SFan in the panel title; the first one found wins, and no
                    // match gives no unit.
                    if (tb_WM_SettingProperity.Text.IndexOf(SVoltage) != -1)
                    {
                        tb_WarningUnit.Text = "mV";
                    }
                    else if (tb_WM_SettingProperity.Text.IndexOf(STemperature) != -1)
                    {
                        tb_WarningUnit.Text = "°C";
                    }
                    else if (tb_WM_SettingProperity.Text.IndexOf(SFan) != -1)
                    {
                        tb_WarningUnit.Text = "RPM";
                    }
                    else
                    {
                        tb_WarningUnit.Text = "";
                    }

                    // Opacity 1 on the item's limit text is read as "limit enabled", the same
                    // state that OnWarningItemClick writes.
                    if ((stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)]).tb_Item_MaxWarning.Opacity == 1)
                    {
                        im_MaxWarningClickItem.Source = im_CheckItem_Clicked.Source;
                        TB_WarningMaxValue.IsHitTestVisible = true;
                    }
                    else
                    {
                        im_MaxWarningClickItem.Source = im_CheckItem_unClick.Source;
                        TB_WarningMaxValue.IsHitTestVisible = false;
                    }
                    TB_WarningMaxValue.Text = stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)].tb_Item_MaxWarning.Text;
                }
            }
            // The visibility of the item's im_Item_UnClick image decides the branch: when it is
            // not visible the item is shown at full opacity with g3 usable; otherwise both are
            // dimmed to 0.3 and g3 stops taking input.
            if (stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)].im_Item_UnClick.Visibility != Visibility.Visible)
            {

                stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)].Opacity = 1.0;
                g3.Opacity = 1.0;
                g3.IsHitTestVisible = true;
                // Order changes happen only on a toggle press, not on a press that may become a
                // drag.
                if (this.bEnableDrop == false)
                {                   
                    // The count is raised before ReOrderList because that method places the item
                    // using the new count; it receives the item number taken from uOrder, not the
                    // row.
                    stTmpVgaMonitorData.uClickItem++;
                    ReOrderList((uint)stTmpVgaMonitorData.uOrder[uSource], true);
                    ReListLayout();
                    UpdateTmpShowData();
                }

            }
            else
            {
                stMWList[((stTmpVgaMonitorData.uOrder[uSource]) - 1)].Opacity = 0.3;
                g3.Opacity = 0.3;
                g3.IsHitTestVisible = false;
                if (this.bEnableDrop == false)
                {
                    // The check keeps the unsigned count from wrapping below zero.
                    if (stTmpVgaMonitorData.uClickItem> 0)
                    {
                        stTmpVgaMonitorData.uClickItem--;
                    }                   
                    ReOrderList((uint)stTmpVgaMonitorData.uOrder[uSource], false);
                    ReListLayout();
                    UpdateTmpShowData();
                    return;
                }
                            
            }
        }

        private void OnGanvasMouseLeftUP(object sender, MouseButtonEventArgs e)
        {
            // Only a press that left dragging enabled is completed here; toggle presses end at
            // mouse-down.
            if (bEnableDrop == false)
            {              
                return;
            }
            this.bEnableDrop = false;
            endPoint = e.GetPosition(Ganvas__WM_Setting_ChoseItem);
            // The source row is recomputed from the press point, and releasing above the canvas
            // counts as row 0.
            uSource = (uint)(startPoint.Y / 20);
            if (endPoint.Y < 0) 
            {
                endPoint.Y = 0;
            }
            uint uChangeSeQution = (uint)(endPoint.Y / 20);
            // Only rows within the enabled block can be dragged: with uClickItem 3, rows 0 to 2
            // can move.
            if (uSource + 1 > stTmpVgaMonitorData.uClickItem)
            {               
                return;
            }        
            if (uSource == uChangeSeQution)
            {
                return;
            }
            uint uTemp = (uint)stTmpVgaMonitorData.uOrder[uSource];
            if (uSource < uChangeSeQution)
            {
                // A downward target is clamped to the last enabled row. Example: uClickItem 3,
                // dragging row 0 to row 4: the target becomes 2, rows 1 and 2 shift up, and the
                // dragged item lands in row 2.
                if (uChangeSeQution >= (stTmpVgaMonitorData.uClickItem - 1))
                {
                    uChangeSeQution = stTmpVgaMonitorData.uClickItem -1;
                }
                for (uint i = uSource; i < uChangeSeQution; i++)
                {
                    stTmpVgaMonitorData.uOrder[i] = stTmpVgaMonitorData.uOrder[i + 1];
                }
                stTmpVgaMonitorData.uOrder[(int)(uChangeSeQution)] = (int)uTemp;
            }
            else
            {
                if (uSource == 0)
                {
                    return;
                }
                // An upward drag shifts rows from the target row to uSource-1 down by one, then
                // puts the saved item at the target row.
                for (uint i = uSource; i > uChangeSeQution; i--)
                {
                    if (i == 0)
                    {
                        break;
                    }
                    stTmpVgaMonitorData.uOrder[i] = stTmpVgaMonitorData.uOrder[i - 1];
                }
                stTmpVgaMonitorData.uOrder[(int)uChangeSeQution] = (int)uTemp;
            }
            // Canvas positions are recomputed from the new order.
            ReListLayout();
        }

        private void OnGetMouseFocus(object sender, MouseButtonEventArgs e)
        {
            Image item = (Image)sender;
            // Moves keyboard focus to the clicked image; when that succeeds, a focused text box
            // loses focus and its lost-focus event is raised.
            item.Focus();
        }
    }
}
