/*
 * Drives a panel of slider thumbs and pickers: it steps one slider thumb per call, chooses the 2D
 * or 3D level, edits the three user-defined labels in place, pages an information list and picks a
 * fan control type. OnClock_RepClick writes each step into pending per-level clock fields or into
 * warning fields, and OnSelectedFanControlMode writes a pending fan control type for each fan.
 * SetProfileThumbLocation redraws the clock, voltage and fan controls from those pending fields or
 * from the stored profile tables of the first card. On_Click_ListLevelButton calls it after
 * changing uProfileShowLevel. Level 0 maps to slot 0 of the per-level data and every other level
 * to slot 2, both where data is written and where it is redrawn.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

using Microsoft.Win32;

using System.Security.Cryptography;


using System.Windows.Interop;

using System.Security.Permissions;


using System.Runtime.Remoting;

using System.Runtime.CompilerServices;
using System.Windows.Markup;
using System.ComponentModel.Design;
using itracker2;

namespace itracker
{
    /// <summary>
    /// Window1.xaml 的互動邏輯
    /// </summary>
    public partial class Window1 : Window
    {


        /********************************************************************/
        /********************************************************************/
        /************************ itracker Event & Function *****************/
        /********************************************************************/
        /********************************************************************/

        private void OnClock_RepClick(object sender, RoutedEventArgs e)
        {
            // Moves the thumb held in btRepSlider by one increment per call and stops once
            // iFanM_raptime reaches zero. Before the first call the caller must set that counter,
            // bFanM_add, btRepSlider, SD_Select_DF and a starting dFanMValue. Example: with
            // iFanM_raptime at 3, the next three calls each move the value and the fourth returns
            // at once without touching the thumb. A zero or negative counter means no step at all.
            if (iFanM_raptime <= 0)
            {
                return;
            }

            // The counter is spent before the move, so each accepted call uses exactly one step,
            // even when the clamp below leaves the value where it was at dMin or dMax.
            iFanM_raptime--;


            // Thickness is a struct, so f is a copy of the margin. The new Left takes effect only
            // when f is assigned back to btRepSlider.Margin further down.
            Thickness f = btRepSlider.Margin;

            // bFanM_add picks the direction: true adds SD_Select_DF.dMouseStep and false subtracts
            // it. Example: a value of 40 with a step of 5 becomes 45 when adding and 35 when
            // subtracting.
            if (bFanM_add)
            {
                dFanMValue = dFanMValue + SD_Select_DF.dMouseStep;
            }
            else
            {
                dFanMValue = dFanMValue - SD_Select_DF.dMouseStep;
            }

            // Clamps the value into the slider's range, so repeated steps stop at an end instead
            // of running past it. Example: with dMax 100, a value of 98 plus a step of 5 gives
            // 103, which becomes 100.
            if (dFanMValue > SD_Select_DF.dMax)
                dFanMValue = SD_Select_DF.dMax;
            else if (dFanMValue < SD_Select_DF.dMin)
                dFanMValue = SD_Select_DF.dMin;

            // Maps the value linearly onto the free track width (track width minus thumb width
            // plus one). Example: dMin 0, dMax 100, track 200, thumb 21 gives 180 pixels of
            // travel, so a value of 50 lands at Left 90. A slider with dMax equal to dMin puts
            // the thumb at the start.
            if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                f.Left = (dFanMValue - SD_Select_DF.dMin) * (Clock_GPU_SliderSet.Width - btRepSlider.Width + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
            else
                f.Left = 0;

            // Caps Left at the free track width used in the formula above, which is exactly where
            // a value of dMax lands.
            if (f.Left >= Clock_GPU_SliderSet.Width - btRepSlider.Width + 1)
                f.Left = Clock_GPU_SliderSet.Width - btRepSlider.Width + 1;

            // Writes the copied margin back so the thumb actually moves on screen.
            btRepSlider.Margin = f;

            // The voltage-warning thumb holds a percentage. Its label gets a % suffix and the
            // percent is turned into four voltage readouts, while every other thumb shows the
            // plain number.
            if (btRepSlider == Warning_Voltage_SliderThumb)
            {
                uint uVGAIndex = 0;

                btRepSlider.Content = dFanMValue.ToString() + "%";
                // The cast to ushort drops any fraction, so 12.7 is stored as 12. The readouts
                // below are computed from this truncated value, not from dFanMValue.
                tmp_Warn_Voltage_range = (ushort)dFanMValue;

                double temp = 0;
                string sTemp;

                // Takes the percent of a fixed 12.0 V and formats it with two decimals. Example:
                // 15% gives 12.0 * 15 / 100 = 1.8, shown as 1.80V.
                temp = 12.0 * tmp_Warn_Voltage_range / 100;
                sTemp = temp.ToString("0.00");
                Range_PCIE.Text = sTemp + "V";

                // Applies the same rule to a fixed 3.3 V. Example: 10% gives 3.3 * 10 / 100 =
                // 0.33, shown as 0.33V.
                temp = 3.3 * tmp_Warn_Voltage_range / 100;
                sTemp = temp.ToString("0.00");
                Range_VCC.Text = sTemp + "V";

                // Reads slot 8 of the first card's Defaulted_Setting array, divides it by 1000 and
                // takes the chosen percent of the result. Example: a stored 1200 at 10% gives 1.2
                // * 10 / 100 = 0.12, shown as 0.12V. The first card is used because uVGAIndex is
                // fixed at 0.
                temp = ((float)VgaProfileSetting[uVGAIndex].Defaulted_Setting[8]) / 1000 * tmp_Warn_Voltage_range / 100;
                sTemp = temp.ToString("0.00");
                Rnage_Vcore.Text = sTemp + "V";

                // Applies the same scaling to slot 9 of that array and writes the result to
                // Range_FBVDDQ. Both slots are read by fixed position, so the array needs at least
                // ten entries.
                temp = ((float)VgaProfileSetting[uVGAIndex].Defaulted_Setting[9]) / 1000 * tmp_Warn_Voltage_range / 100;
                sTemp = temp.ToString("0.00");
                Range_FBVDDQ.Text = sTemp + "V";
            }
            else
            {
                // Non-voltage thumbs get the double itself as Content, and WPF displays its string
                // form, so a fractional step shows its decimals.
                btRepSlider.Content = dFanMValue;
            }
            // Each of the three warning thumbs copies the value, truncated to ushort, into its own
            // tmp_Warn_ field. A clock thumb matches none of these and falls through to the clock
            // checks below.
            if (btRepSlider == Warning_T_GPU_SliderThumb)
            {
                tmp_Warn_Temp_GPU_Value = (ushort)dFanMValue;
            }
            else if (btRepSlider == Warning_T_Memory_SliderThumb)
            {
                tmp_Warn_Temp_Memory_Value = (ushort)dFanMValue;
            }
            else if (btRepSlider == Warning_FanSpeed_GPU_SliderThumb)
            {
                tmp_Warn_Fan_GPU_Value = (ushort)dFanMValue;
            }

            // Picks the tmp_UserClock slot for the shown level: level 0 uses slot 0 and any other
            // level uses slot 2. This matches the uLevelIndex rule in SetProfileThumbLocation, so
            // a redraw with bKeepClock true reads back what is written here.
            int i_profile = 0;

            if (uProfileShowLevel == 0)
            {

                i_profile = 0;
            }
            else
            {
                i_profile = 2;
            }

            // Each clock thumb writes only its own field of the selected slot, truncated to uint.
            // A warning or voltage thumb changes none of the clock slots.
            if (btRepSlider == Clock_GPU_SliderThumb)
            {
                tmp_UserClock[i_profile].uGPUClock = (uint)dFanMValue;

            }

            else if (btRepSlider == Clock_Mem_SliderThumb)
            {
                tmp_UserClock[i_profile].uMemoryClock = (uint)dFanMValue;

            }
            else if (btRepSlider == Clock_Shader_SliderThumb)
            {
                tmp_UserClock[i_profile].uShaderClock = (uint)dFanMValue;

            }

        }

        /// <summary>
        /// Toggles the level drop-down that belongs to the clicked header button. A sender that is
        /// neither header changes nothing, but it must still be a Button or the cast throws.
        /// </summary>
        private void On_SelectLevel_Click(object sender, RoutedEventArgs e)
        {
            Button btnSender = (Button)sender;

            if (btnSender == Show_LevelButton)
            {
                // IsVisible is also false when an ancestor is hidden, so a list inside a hidden
                // parent is set to Visible rather than Hidden.
                if (List_All_Level.IsVisible == true)
                {
                    List_All_Level.Visibility = Visibility.Hidden;
                }
                else
                {
                    List_All_Level.Visibility = Visibility.Visible;
                }
            }
            else if (btnSender == Show_LevelButton_Default)
            {
                if (List_All_Level_Default.IsVisible == true)
                {
                    List_All_Level_Default.Visibility = Visibility.Hidden;
                }
                else
                {
                    List_All_Level_Default.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Applies the level picked in either drop-down. Both header buttons get the same caption,
        /// and uProfileShowLevel becomes 0 for 2D or 2 for 3D. The sliders are then redrawn for
        /// that level and both lists are closed. A sender outside the four list buttons leaves the
        /// level unchanged but still redraws and closes the lists.
        /// </summary>
        private void On_Click_ListLevelButton(object sender, RoutedEventArgs e)
        {
            Button btnSender = (Button)sender;
            if (btnSender == ListLevel_2D || btnSender == ListLevel_2D_D)
            {
                Show_LevelButton.Content = "2D";
                Show_LevelButton_Default.Content = "2D";
                uProfileShowLevel = 0;
            }
            else if (btnSender == ListLevel_3D || btnSender == ListLevel_3D_D)
            {
                Show_LevelButton.Content = "3D";
                Show_LevelButton_Default.Content = "3D";
                uProfileShowLevel = 2;
            }

            // The buttons without _D redraw with pending edits kept (bKeepClock true, fan
            // uTmpSelectFanum). The _D buttons reload from the stored profile tables for fan
            // uTmpShowFannum. Passing mode 0 makes SetProfileThumbLocation use lSelected.
            if (btnSender == ListLevel_2D || btnSender == ListLevel_3D)
            {
                SetProfileThumbLocation(0, true, uTmpSelectFanum);
            }
            else
            {
                SetProfileThumbLocation(0, false, uTmpShowFannum);
            }
            // Both lists close whichever one was used, so neither drop-down stays open after a
            // choice.
            List_All_Level.Visibility = Visibility.Hidden;
            List_All_Level_Default.Visibility = Visibility.Hidden;


        }



        /// <summary>
        /// Starts an in-place edit of a label. The matching text box is shown, filled with the
        /// label's current text and given keyboard focus, and OnText_LostFocus later copies the
        /// text back.
        /// </summary>
        private void OnChangeName(object sender, RoutedEventArgs e)
        {
            Button btnSender = (Button)sender;

            if (btnSender == radiobar_UserDefined_1_Text)
            {
                Input_UserDefined1.Visibility = Visibility.Visible;
                // Focusable is set to true for this box only. Keyboard.Focus moves focus only to
                // an element that is focusable.
                Input_UserDefined1.Focusable = true;
                // Content is cast straight to string, so a label whose Content is some other
                // non-null type throws InvalidCastException.
                Input_UserDefined1.Text = (string)radiobar_UserDefined_1_Text.Content;
                Keyboard.Focus(Input_UserDefined1);
            }
            else if (btnSender == radiobar_UserDefined_2_Text)
            {
                Input_UserDefined2.Visibility = Visibility.Visible;
                Input_UserDefined2.Text = (string)radiobar_UserDefined_2_Text.Content;
                Keyboard.Focus(Input_UserDefined2);
            }
            else if (btnSender == radiobar_UserDefined_3_Text)
            {
                Input_UserDefined3.Visibility = Visibility.Visible;
                Input_UserDefined3.Text = (string)radiobar_UserDefined_3_Text.Content;
                Keyboard.Focus(Input_UserDefined3);
            }
        }

        /// <summary>
        /// Finishes the edit started in OnChangeName. When a box loses focus, its text becomes the
        /// label's Content as typed, with no trimming or length check, and the box is hidden again.
        /// </summary>
        private void OnText_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtSender = (TextBox)sender;

            if (txtSender == Input_UserDefined1)
            {
                radiobar_UserDefined_1_Text.Content = Input_UserDefined1.Text;
                Input_UserDefined1.Visibility = Visibility.Hidden;
            }
            else if (txtSender == Input_UserDefined2)
            {
                radiobar_UserDefined_2_Text.Content = Input_UserDefined2.Text;
                Input_UserDefined2.Visibility = Visibility.Hidden;
            }
            else if (txtSender == Input_UserDefined3)
            {
                radiobar_UserDefined_3_Text.Content = Input_UserDefined3.Text;
                Input_UserDefined3.Visibility = Visibility.Hidden;
            }
        }



        /// <summary>
        /// Pages the children of Information_List_Canvas four at a time, one step per arrow click,
        /// and lays out the four visible items left to right, 163 pixels apart. iBeginItem is the
        /// index of the first shown item and stays between 0 and uListItem - 4. The canvas needs at
        /// least uListItem children.
        /// </summary>
        private void OnChangeListData(object sender, RoutedEventArgs e)
        {
            Button btnSender = (Button)sender;

            if (btnSender == arrow_r_1)
            {
                // Refuses to move right once the last four items are already shown. It disables
                // the arrow and skips the relayout.
                if (iBeginItem > uListItem - 5)
                {
                    btnSender.IsEnabled = false;
                    return;
                }
                else
                {
                    iBeginItem = iBeginItem + 1;
                    // Moving right makes a left step possible again, so the left arrow is
                    // re-enabled if an earlier click disabled it.
                    if (arrow_l_1.IsEnabled == false)
                        arrow_l_1.IsEnabled = true;
                }
            }
            else if (btnSender == arrow_l_1)
            {
                // Refuses to move left past the first item, mirroring the right-arrow branch.
                if (iBeginItem <= 0)
                {
                    btnSender.IsEnabled = false;
                    return;
                }
                else
                {
                    iBeginItem = iBeginItem - 1;
                    if (arrow_r_1.IsEnabled == false)
                        arrow_r_1.IsEnabled = true;
                }
            }

            // Shows items iBeginItem through iBeginItem + 3 and hides the rest. Example: with
            // uListItem 6 and iBeginItem 2, items 0 and 1 are hidden and items 2, 3, 4 and 5 are
            // placed at Left 0, 163, 326 and 489.
            for (int i = 0; i < uListItem; i++)
            {
                if (i < iBeginItem || i >= iBeginItem + 4)
                {
                    Information_List_Canvas.Children[i].Visibility = Visibility.Hidden;
                }
                else
                {
                    Information_List_Canvas.Children[i].Visibility = Visibility.Visible;
                    Canvas.SetLeft(Information_List_Canvas.Children[i], 163 * (i - iBeginItem));
                    Canvas.SetTop(Information_List_Canvas.Children[i], 0);
                }
            }

            // Disables the clicked arrow as soon as it reaches its end, so no extra click is
            // needed to grey it out. Example with uListItem 6: a right click from 1 to 2 gives 2 >
            // 1 and disables the right arrow, and a left click from 1 to 0 disables the left
            // arrow.
            if (iBeginItem > uListItem - 5 || iBeginItem <= 0)
            {
                btnSender.IsEnabled = false;
            }

        }



        private void OnDragEnter(object sender, DragEventArgs e)
        {

        }


        private void OnDrag(object sender, DragEventArgs e)
        {

        }


        private void OnMouseLDown(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Redraws the clock, voltage and fan controls for one mode, level and fan. In lShowMode, 0
        /// means use lSelected, and bit 31 means leave the fan controls alone. bKeepClock true
        /// reads the pending tmp_ fields filled by the edit handlers, while false reads the stored
        /// tables of the first card. uFanSelect picks the fan, and bProfileEnableUserDefine decides
        /// whether the editable thumbs or the barset thumbs are moved.
        /// </summary>
        private void SetProfileThumbLocation(long lShowMode, bool bKeepClock, uint uFanSelect)
        {
            uint uGPUClock = 0;
            uint uMemoryClock = 0;
            uint uShaderClock = 0;
            uint uVdcc = 0;
            uint uVmemory = 0;
            uint uFanSpeedManual = 0;
            uint uThresholdT3 = 0;
            uint uThresholdT2 = 0;
            uint uThresholdT1 = 0;
            uint uThresholdT0 = 0;
            uint uFanSpeedOffT3 = 0;
            uint uFanSpeedOffT2 = 0;
            uint uFanSpeedOffT1 = 0;
            uint uFanSpeedOffT0 = 0;
            uint uFanSel = 0;

            // These defaults apply when lShowMode matches no case: fan mode 1 and user-defined row
            // 0. On the stored-table path, all clocks and voltages also stay at 0.
            long uFanMode = 1;
            bool bIsUserDefinedValue = false;

            int iUserDefinedIndex = 0;

            bool bIsShowMode = true;

            ushort uVGAIndex = 0;
            ushort uLevelIndex = 0;
            ushort uSettingNum = 5;

            bool bIsAMD = false;

            // On an ATI card the shader clock is neither read nor drawn, so uShaderClock stays 0
            // and the shader thumb keeps its old place.
            if (fnGetVenderID(uVGAIndex) == (uint)VGA_VENDER.ATI)
            {
                bIsAMD = true;
            }


            // A fan index at or past the count returned by fnGetFanNum(0) falls back to fan 0, so
            // an out-of-range request shows the first fan.
            if (uFanSelect >= fnGetFanNum(0))
            {
                uFanSel = 0;
            }
            else
            {
                uFanSel = uFanSelect;
            }

            // Bit 31 of lShowMode is a flag, not part of the mode. It is removed before the mode
            // is matched and it clears bIsShowMode, which skips the fan section at the end.
            // Example: a mode value with 0x80000000 added redraws clocks and voltages for that
            // mode and leaves the fan controls as they were.
            if ((lShowMode & 0x80000000L) == 0x80000000L)
            {
                lShowMode = lShowMode - 0x80000000L;
                bIsShowMode = false;
            }

            // Mode 0 stands for the current selection in lSelected. On_Click_ListLevelButton uses
            // it to redraw without naming a mode.
            if (lShowMode == 0)
            {
                lShowMode = lSelected;
            }

            bIsUserDefinedValue = bProfileEnableUserDefine;


            // Level 0 maps to slot 0, and level 2 or any other value maps to slot 2.
            if (uProfileShowLevel == 0)
            {
                uLevelIndex = 0;
            }
            else if (uProfileShowLevel == 2)
            {
                uLevelIndex = 2;
            }
            else
            {
                uLevelIndex = 2;
            }

            // On the keep path, clocks and voltages come from the pending tmp_UserClock slot and
            // the fan mode from itmpUserFanMode. OnClock_RepClick and OnSelectedFanControlMode
            // fill these, so the display shows unsaved edits.
            if (bKeepClock)
            {
                uGPUClock = tmp_UserClock[uLevelIndex].uGPUClock;
                uMemoryClock = tmp_UserClock[uLevelIndex].uMemoryClock;
                if (bIsAMD == false)
                    uShaderClock = tmp_UserClock[uLevelIndex].uShaderClock;
                uVdcc = tmp_UserClock[uLevelIndex].uValtage;
                uVmemory = tmp_UserClock[uLevelIndex].uMValtage;

                // On this path the mode only decides iUserDefinedIndex: 0, 1 or 2 for the three
                // user-defined modes, and 0 for every other case. All listed cases take the same
                // pending fan mode.
                switch (lShowMode)
                {
                    case (long)FanControlItem.Fan_Mode_Choose.Optimized:
                    case (long)FanControlItem.Fan_Mode_Choose.Gaming:
                    case (long)FanControlItem.Fan_Mode_Choose.Default:
                    case (long)FanControlItem.Fan_Mode_Choose.PowerSaving:
                        uFanMode = itmpUserFanMode[uFanSel];
                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.UserDefined1:
                        uFanMode = itmpUserFanMode[uFanSel];
                        iUserDefinedIndex = 0;
                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.UserDefined2:
                        uFanMode = itmpUserFanMode[uFanSel];
                        iUserDefinedIndex = 1;
                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.UserDefined3:
                        uFanMode = itmpUserFanMode[uFanSel];
                        iUserDefinedIndex = 2;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // On the stored path, each mode has its own settings array in
                // VgaProfileSetting[0]. The four preset modes force fan mode 1, while the
                // user-defined modes take the fan mode saved for the chosen fan.
                switch (lShowMode)
                {
                    case (long)FanControlItem.Fan_Mode_Choose.Optimized:
                        // Each array holds five entries per level slot, so a field sits at
                        // uLevelIndex * 5 plus its BasicSettingData offset. Example: slot 2 with a
                        // field offset of 1 reads entry 11.
                        uGPUClock = VgaProfileSetting[uVGAIndex].Optimized_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.GPU_Clock];
                        uMemoryClock = VgaProfileSetting[uVGAIndex].Optimized_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Memory_Clock];
                        if (bIsAMD == false)
                            uShaderClock = VgaProfileSetting[uVGAIndex].Optimized_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Shader_Clock];
                        uVdcc = VgaProfileSetting[uVGAIndex].Optimized_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDCC];
                        uVmemory = VgaProfileSetting[uVGAIndex].Optimized_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDDC];
                        uFanMode = 1;
                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.Gaming:
                        uGPUClock = VgaProfileSetting[uVGAIndex].Gaming_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.GPU_Clock];
                        uMemoryClock = VgaProfileSetting[uVGAIndex].Gaming_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Memory_Clock];
                        if (bIsAMD == false)
                            uShaderClock = VgaProfileSetting[uVGAIndex].Gaming_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Shader_Clock];
                        uVdcc = VgaProfileSetting[uVGAIndex].Gaming_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDCC];
                        uVmemory = VgaProfileSetting[uVGAIndex].Gaming_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDDC];
                        uFanMode = 1;
                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.Default:
                        uGPUClock = VgaProfileSetting[uVGAIndex].Defaulted_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.GPU_Clock];
                        uMemoryClock = VgaProfileSetting[uVGAIndex].Defaulted_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Memory_Clock];
                        if (bIsAMD == false)
                            uShaderClock = VgaProfileSetting[uVGAIndex].Defaulted_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Shader_Clock];
                        uVdcc = VgaProfileSetting[uVGAIndex].Defaulted_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDCC];
                        uVmemory = VgaProfileSetting[uVGAIndex].Defaulted_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDDC];
                        uFanMode = 1;
                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.PowerSaving:
                        uGPUClock = VgaProfileSetting[uVGAIndex].PowerSaving_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.GPU_Clock];
                        uMemoryClock = VgaProfileSetting[uVGAIndex].PowerSaving_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Memory_Clock];
                        if (bIsAMD == false)
                            uShaderClock = VgaProfileSetting[uVGAIndex].PowerSaving_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Shader_Clock];
                        uVdcc = VgaProfileSetting[uVGAIndex].PowerSaving_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDCC];
                        uVmemory = VgaProfileSetting[uVGAIndex].PowerSaving_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDDC];

                        uFanMode = 1;
                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.UserDefined1:
                        uGPUClock = VgaProfileSetting[uVGAIndex].UserDefined1_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.GPU_Clock];
                        uMemoryClock = VgaProfileSetting[uVGAIndex].UserDefined1_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Memory_Clock];
                        if (bIsAMD == false)
                            uShaderClock = VgaProfileSetting[uVGAIndex].UserDefined1_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Shader_Clock];
                        uVdcc = VgaProfileSetting[uVGAIndex].UserDefined1_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDCC];
                        uVmemory = VgaProfileSetting[uVGAIndex].UserDefined1_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDDC];

                        // User-defined modes also set iUserDefinedIndex, which picks the row of
                        // iUserDefinedManuel and User_Fan_T read below.
                        uFanMode = User_Fan_Mode.User1[uFanSel];
                        iUserDefinedIndex = 0;

                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.UserDefined2:
                        uGPUClock = VgaProfileSetting[uVGAIndex].UserDefined2_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.GPU_Clock];
                        uMemoryClock = VgaProfileSetting[uVGAIndex].UserDefined2_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Memory_Clock];
                        if (bIsAMD == false)
                            uShaderClock = VgaProfileSetting[uVGAIndex].UserDefined2_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Shader_Clock];
                        uVdcc = VgaProfileSetting[uVGAIndex].UserDefined2_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDCC];
                        uVmemory = VgaProfileSetting[uVGAIndex].UserDefined2_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDDC];

                        uFanMode = User_Fan_Mode.User2[uFanSel];
                        iUserDefinedIndex = 1;

                        break;
                    case (long)FanControlItem.Fan_Mode_Choose.UserDefined3:
                        uGPUClock = VgaProfileSetting[uVGAIndex].UserDefined3_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.GPU_Clock];
                        uMemoryClock = VgaProfileSetting[uVGAIndex].UserDefined3_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Memory_Clock];
                        if (bIsAMD == false)
                            uShaderClock = VgaProfileSetting[uVGAIndex].UserDefined3_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.Shader_Clock];
                        uVdcc = VgaProfileSetting[uVGAIndex].UserDefined3_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDCC];
                        uVmemory = VgaProfileSetting[uVGAIndex].UserDefined3_Setting[uLevelIndex * uSettingNum + (int)InformationData.BasicSettingData.VDDC];

                        uFanMode = User_Fan_Mode.User3[uFanSel];
                        iUserDefinedIndex = 2;

                        break;
                    // An unmatched mode leaves every clock and voltage at 0, fan mode at 1 and the
                    // row at 0.
                    default:
                        break;
                }
            }

            // The manual fan speed follows the same split: the stored per-row, per-fan value on
            // the stored path, and the pending per-fan value on the keep path.
            if (!bKeepClock)
                uFanSpeedManual = iUserDefinedManuel[iUserDefinedIndex, uFanSel];
            else
            {
                uFanSpeedManual = itmpUserDefineManuel[uFanSel];
            }

            // Stored thresholds are used only when their four values sum to more than 0. A stored
            // row of all-zero thresholds counts as unset, and the pending tmpUser_Fan_T values are
            // shown instead, as they always are on the keep path.
            if (!bKeepClock && (User_Fan_T[iUserDefinedIndex, uFanSel].T3 + User_Fan_T[iUserDefinedIndex, uFanSel].T2 + User_Fan_T[iUserDefinedIndex, uFanSel].T1 + User_Fan_T[iUserDefinedIndex, uFanSel].T0) > 0)
            {
                uThresholdT3 = User_Fan_T[iUserDefinedIndex, uFanSel].T3;
                uThresholdT2 = User_Fan_T[iUserDefinedIndex, uFanSel].T2;
                uThresholdT1 = User_Fan_T[iUserDefinedIndex, uFanSel].T1;
                uThresholdT0 = User_Fan_T[iUserDefinedIndex, uFanSel].T0;
                uFanSpeedOffT3 = User_Fan_T[iUserDefinedIndex, uFanSel].F3;
                uFanSpeedOffT2 = User_Fan_T[iUserDefinedIndex, uFanSel].F2;
                uFanSpeedOffT1 = User_Fan_T[iUserDefinedIndex, uFanSel].F1;
                uFanSpeedOffT0 = User_Fan_T[iUserDefinedIndex, uFanSel].F0;
            }
            else
            {
                uThresholdT3 = tmpUser_Fan_T[uFanSel].T3;
                uThresholdT2 = tmpUser_Fan_T[uFanSel].T2;
                uThresholdT1 = tmpUser_Fan_T[uFanSel].T1;
                uThresholdT0 = tmpUser_Fan_T[uFanSel].T0;
                uFanSpeedOffT3 = tmpUser_Fan_T[uFanSel].F3;
                uFanSpeedOffT2 = tmpUser_Fan_T[uFanSel].F2;
                uFanSpeedOffT1 = tmpUser_Fan_T[uFanSel].F1;
                uFanSpeedOffT0 = tmpUser_Fan_T[uFanSel].F0;
            }

            // Holds the range of the slider being placed; each block below assigns it before use.
            Slider_DataDefine sdTemp = new Slider_DataDefine();

            long temp = 0;
            Button local;
            Thickness a;
            //////////GPU CLOCK//////////////////
            temp = uGPUClock;
            // bProfileEnableUserDefine picks which set of thumbs moves: the editable slider thumbs
            // when true, the barset thumbs when false. Both sets are placed against the same track
            // widths.
            if (bIsUserDefinedValue == true)
                local = Clock_GPU_SliderThumb;
            else
                local = barset15;
            a = local.Margin;

            // Only level 2 selects the 3D range; every other level uses the 2D range.
            if (uProfileShowLevel == 2)
                sdTemp = C_SD_ClockG_3D;
            else
                sdTemp = C_SD_ClockG_2D;

            // Uses the same linear mapping as OnClock_RepClick, capped at the right end just
            // below. Example: a range of 300 to 700, a track of 200, a thumb of 21 and a clock of
            // 500 give (500 - 300) * 180 / 400 = 90.
            a.Left = (temp - sdTemp.dMin) * (Clock_GPU_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
            if (a.Left >= Clock_GPU_SliderSet.Width - local.Width + 1)
                a.Left = Clock_GPU_SliderSet.Width - local.Width + 1;
            local.Margin = a;
            local.Content = temp;

            //////////MEMORY CLOCK//////////////////
            if (bIsUserDefinedValue == true)
                local = Clock_Mem_SliderThumb;
            else
                local = barset16;
            a = local.Margin;
            temp = uMemoryClock;
            if (uProfileShowLevel == 2)
                sdTemp = C_SD_ClockM_3D;
            else
                sdTemp = C_SD_ClockM_2D;
            a.Left = (temp - sdTemp.dMin) * (Clock_Mem_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
            if (a.Left >= Clock_Mem_SliderSet.Width - local.Width + 1)
                a.Left = Clock_Mem_SliderSet.Width - local.Width + 1;
            local.Margin = a;
            local.Content = temp;

            // The whole shader block is skipped on ATI cards, matching the skipped read above.
            if (bIsAMD == false)
            {
                //////////Shader CLOCK//////////////////
                if (bIsUserDefinedValue == true)
                    local = Clock_Shader_SliderThumb;
                else
                    local = barset17;
                a = local.Margin;

                // The shader thumb moves only when the 3D shader range has a non-zero minimum;
                // otherwise its position and label stay as they were.
                if (C_SD_ClockS_3D.dMin != 0)
                {
                    temp = uShaderClock;
                    if (uProfileShowLevel == 2)
                        sdTemp = C_SD_ClockS_3D;
                    else
                        sdTemp = C_SD_ClockS_2D;
                    a.Left = (temp - sdTemp.dMin) * (Clock_Shader_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
                    if (a.Left >= Clock_Shader_SliderSet.Width - local.Width + 1)
                        a.Left = Clock_Shader_SliderSet.Width - local.Width + 1;
                    local.Content = temp;
                    local.Margin = a;
                }
            }

            //////////Voltage Core//////////////////
            if (bIsUserDefinedValue == true)
                local = Voltage_GPU_SliderThumb;
            else
                local = barset18;
            a = local.Margin;
            temp = uVdcc;
            if (uProfileShowLevel == 2)
                sdTemp = C_SD_VoltageG_3D;
            else
                sdTemp = C_SD_VoltageG_2D;
            a.Left = (temp - sdTemp.dMin) * (Voltage_GPU_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);

            if (a.Left >= Voltage_Memory_SliderSet.Width - local.Width + 1)
                a.Left = Voltage_Memory_SliderSet.Width - local.Width + 1;

            local.Content = temp;
            local.Margin = a;

            //////////Voltage Memory//////////////////
            if (bIsUserDefinedValue == true)
                local = Voltage_Mem_SliderThumb;
            else
                local = barset19;
            a = local.Margin;
            temp = uVmemory;
            if (uProfileShowLevel == 2)
                sdTemp = C_SD_VoltageM_3D;
            else
                sdTemp = C_SD_VoltageM_2D;
            a.Left = (temp - sdTemp.dMin) * (Voltage_Memory_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
            if (a.Left >= Voltage_Memory_SliderSet.Width - local.Width + 1)
                a.Left = Voltage_Memory_SliderSet.Width - local.Width + 1;
            local.Content = temp;
            local.Margin = a;

            // The fan controls are redrawn only when bit 31 of the mode was clear.
            if (bIsShowMode == true)
            {
                // In the non-editable view, v6, v7 and v8 are hidden. The d6 to d8 and x6 to x8
                // sets then show the mode.
                if (bIsUserDefinedValue == false)
                {
                    v6.Visibility = Visibility.Hidden;
                    v7.Visibility = Visibility.Hidden;
                    v8.Visibility = Visibility.Hidden;
                }

                // Fan modes 1, 2 and 4 give the same v3/v4/v5 and x3/x4/x5 patterns that
                // OnSelectedFanControlMode sets for AUTO, MANUEL and TEMPERATURE. The non-editable
                // view uses d6 to d8 and x6 to x8 in the same layout. Any other value leaves all
                // these controls unchanged.
                switch (uFanMode)
                {
                    case 1:
                        {
                            if (bIsUserDefinedValue == true)
                            {
                                v3.Visibility = Visibility.Hidden;
                                v4.Visibility = Visibility.Visible;
                                v5.Visibility = Visibility.Hidden;

                                x3.Visibility = Visibility.Visible;
                                x4.Visibility = Visibility.Hidden;
                                x5.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                d6.Visibility = Visibility.Hidden;
                                d7.Visibility = Visibility.Visible;
                                d8.Visibility = Visibility.Hidden;

                                x6.Visibility = Visibility.Visible;
                                x7.Visibility = Visibility.Hidden;
                                x8.Visibility = Visibility.Visible;
                            }
                        }
                        break;
                    case 2:
                        {
                            if (bIsUserDefinedValue == true)
                            {
                                v3.Visibility = Visibility.Visible;
                                v4.Visibility = Visibility.Hidden;
                                v5.Visibility = Visibility.Hidden;

                                x3.Visibility = Visibility.Hidden;
                                x4.Visibility = Visibility.Visible;
                                x5.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                d6.Visibility = Visibility.Visible;
                                d7.Visibility = Visibility.Hidden;
                                d8.Visibility = Visibility.Hidden;

                                x6.Visibility = Visibility.Hidden;
                                x7.Visibility = Visibility.Visible;
                                x8.Visibility = Visibility.Visible;

                            }
                        }
                        break;
                    case 4:
                        {
                            if (bIsUserDefinedValue == true)
                            {
                                v3.Visibility = Visibility.Hidden;
                                v4.Visibility = Visibility.Hidden;
                                v5.Visibility = Visibility.Visible;

                                x3.Visibility = Visibility.Visible;
                                x4.Visibility = Visibility.Visible;
                                x5.Visibility = Visibility.Hidden;
                            }
                            else
                            {
                                d6.Visibility = Visibility.Hidden;
                                d7.Visibility = Visibility.Hidden;
                                d8.Visibility = Visibility.Visible;

                                x6.Visibility = Visibility.Visible;
                                x7.Visibility = Visibility.Visible;
                                x8.Visibility = Visibility.Hidden;
                            }
                        }
                        break;
                    default:
                        break;
                }

                //FanSpeed Manual Value
                if (bIsUserDefinedValue == true)
                    local = FanSpeed_Manual_SliderThumb;
                else
                    local = FanSpeed_Manual_SliderThumb_D;
                a = local.Margin;
                temp = uFanSpeedManual;
                sdTemp = C_SD_FanM;

                // A speed at or below the fan range minimum pins the thumb to the left edge; above
                // it, the usual linear mapping applies.
                if (temp <= C_SD_FanM.dMin)
                {
                    a.Left = 0;
                }
                else
                {
                    // The fan-speed and temperature thumbs are all placed against the width of
                    // Voltage_Memory_SliderSet.
                    a.Left = (temp - sdTemp.dMin) * (Voltage_Memory_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
                }

                local.Content = temp + "%";
                local.Margin = a;

                //Threshold T3
                if (bIsUserDefinedValue == true)
                    local = FanSpeed_Temperature_T3_SliderThumb;
                else
                    local = barset21;
                a = local.Margin;
                temp = uThresholdT3;
                // The temperature range set here is also used for T2 and T0, which do not assign
                // sdTemp themselves.
                sdTemp = C_SD_FanT;
                a.Left = (temp - sdTemp.dMin) * (Voltage_Memory_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
                local.Content = temp + "°C";
                local.Margin = a;

                //Threshold T2
                if (bIsUserDefinedValue == true)
                    local = FanSpeed_Temperature_T2_SliderThumb;
                else
                    local = barset22;
                a = local.Margin;
                temp = uThresholdT2;
                a.Left = (temp - sdTemp.dMin) * (Voltage_Memory_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
                local.Content = temp + "°C";
                local.Margin = a;

                //Threshold T1
                if (bIsUserDefinedValue == true)
                    local = FanSpeed_Temperature_T1_SliderThumb;
                else
                    local = barset23;
                a = local.Margin;
                temp = uThresholdT1;
                sdTemp = C_SD_FanT;
                a.Left = (temp - sdTemp.dMin) * (Voltage_Memory_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
                local.Content = temp + "°C";
                local.Margin = a;

                //Threshold T0
                if (bIsUserDefinedValue == true)
                    local = FanSpeed_Temperature_T0_SliderThumb;
                else
                    local = barset24;
                a = local.Margin;
                temp = uThresholdT0;
                a.Left = (temp - sdTemp.dMin) * (Voltage_Memory_SliderSet.Width - local.Width + 1) / (sdTemp.dMax - sdTemp.dMin);
                local.Content = temp + "°C";
                local.Margin = a;

                // The four fan speeds tied to the thresholds are shown only as text with a %
                // suffix; no thumb moves for them.
                if (bIsUserDefinedValue == true)
                {
                    FanSpeed_Temperature_T3_FanValue.Content = uFanSpeedOffT3.ToString() + "%";
                    FanSpeed_Temperature_T2_FanValue.Content = uFanSpeedOffT2.ToString() + "%";
                    FanSpeed_Temperature_T1_FanValue.Content = uFanSpeedOffT1.ToString() + "%";
                    FanSpeed_Temperature_T0_FanValue.Content = uFanSpeedOffT0.ToString() + "%";
                }
                else
                {
                    barset25.Content = uFanSpeedOffT3.ToString() + "%";
                    barset26.Content = uFanSpeedOffT2.ToString() + "%";
                    barset27.Content = uFanSpeedOffT1.ToString() + "%";
                    barset28.Content = uFanSpeedOffT0.ToString() + "%";
                }
            }
        }


        /// <summary>
        /// Stores the fan control type chosen by clicking one of three grids into itmpUserFanMode
        /// for the selected fan, and sets the visibility of v3 to v5 and x3 to x5 at once.
        /// SetProfileThumbLocation reads the stored value back when called with bKeepClock true.
        /// Any other grid changes nothing.
        /// </summary>
        private void OnSelectedFanControlMode(object sender, MouseButtonEventArgs e)
        {
            Grid gridSender = (Grid)sender;
            uint uFanSel = 0;

            // Uses the same fan clamp as SetProfileThumbLocation: an index at or past
            // fnGetFanNum(0) writes to fan 0.
            if (uTmpSelectFanum >= fnGetFanNum(0))
            {
                uFanSel = 0;
            }
            else
            {
                uFanSel = uTmpSelectFanum;
            }

            // Each choice leaves exactly one of v3, v4 and v5 visible and hides its paired x,
            // matching the patterns SetProfileThumbLocation uses for modes 2, 1 and 4. Only this
            // set is touched; d6 to d8 and x6 to x8 stay as they were.
            if (gridSender == radiobar_FanSpeed_M)
            {
                itmpUserFanMode[uFanSel] = Fan_Control_Type.MANUEL;
                v3.Visibility = Visibility.Visible;
                x3.Visibility = Visibility.Hidden;

                v4.Visibility = Visibility.Hidden;
                x4.Visibility = Visibility.Visible;

                v5.Visibility = Visibility.Hidden;
                x5.Visibility = Visibility.Visible;
            }
            else if (gridSender == radiobar_FanSpeed_A)
            {
                itmpUserFanMode[uFanSel] = Fan_Control_Type.AUTO;


                v3.Visibility = Visibility.Hidden;
                x3.Visibility = Visibility.Visible;

                v4.Visibility = Visibility.Visible;
                x4.Visibility = Visibility.Hidden;

                v5.Visibility = Visibility.Hidden;
                x5.Visibility = Visibility.Visible;
            }
            else if (gridSender == radiobar_FanSpeed_T)
            {
                itmpUserFanMode[uFanSel] = Fan_Control_Type.TEMPERATURE;


                v3.Visibility = Visibility.Hidden;
                x3.Visibility = Visibility.Visible;

                v4.Visibility = Visibility.Hidden;
                x4.Visibility = Visibility.Visible;

                v5.Visibility = Visibility.Visible;
                x5.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Opens or closes List_All_Mode when selectbar_UserDefined_BaseMode is clicked, using the
        /// same IsVisible test as On_SelectLevel_Click.
        /// </summary>
        private void On_SelectBaseOnMode_Click(object sender, RoutedEventArgs e)
        {
            Button btnSender = (Button)sender;

            if (btnSender == selectbar_UserDefined_BaseMode)
            {
                if (List_All_Mode.IsVisible == true)
                {
                    List_All_Mode.Visibility = Visibility.Hidden;
                }
                else
                {
                    List_All_Mode.Visibility = Visibility.Visible;
                }
            }
        }





    }
}
