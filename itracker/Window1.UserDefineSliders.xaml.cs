/*
 * Event handlers for the user-defined profile panel of Window1. Selecting a profile copies one of
 * three stored user profiles into working buffers (tmp_UserClock, itmpUserFanMode,
 * itmpUserDefineManuel, tmpUser_Fan_T), and the panel's buttons then close it with the user-define
 * flag cleared. Slider thumbs are moved in two ways: by dragging, where a MouseMove handler adds
 * the pointer delta to the thumb's left margin, or by holding a repeat button beside the thumb,
 * where a "First" mouse-down handler picks the direction and number of steps and the matching
 * RepClick handler applies one step per tick. Every handler maps between margin and value through
 * a linear scale over the track travel (track width minus thumb width plus one). All handlers
 * share BeforePoint, SD_Select_DF, btRepSlider, dFanMValue, iFanM_raptime and bFanM_add, so
 * OnButtonMouseDown must run before a voltage or clock drag, and each RepClick_First before its
 * RepClick ticks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Timers;
using System.Net.Mime;
using itracker2;
namespace itracker
{
    public partial class Window1 : Window
    {
        #region "ApplicationProfile"
        /// <summary>
        /// Loads the profile chosen by lSelected into the working copies that the slider handlers
        /// edit, leaving VgaProfileSetting and the stored fan tables untouched. It then moves the
        /// profile thumb, shows profile_infoboard in place of the default board and refreshes the
        /// fan display.
        /// </summary>
        void OnSelectShowUserDefined(object sender, RoutedEventArgs e)
        {
            // Only adapter 0 is read, because usVgaID is never changed in this method.
            ushort usVgaID = 0;
            // Stride of the flat per-profile settings array: each of the three levels takes five
            // consecutive entries in the order GPU clock, memory clock, shader clock, voltage and
            // memory voltage. For example, level i = 2 reads indices 10 through 14.
            ushort iSlidTume = 5;
            ushort uiProfileFan = 0;
            long new_BaseSelect = 0;
            bool IsAMDCard = false;

            // The vendor check only decides whether the shader clock is copied further down.
            if (fnGetVenderID(usVgaID) == (uint)VGA_VENDER.ATI)
            {
                IsAMDCard = true;
            }
            // FanNum bounds every fan loop below, so itmpUserFanMode, itmpUserDefineManuel and
            // tmpUser_Fan_T need at least FanNum entries.
            uint FanNum = fnGetFanNum(usVgaID);

            // The switch is evaluated again for each of the three levels. The fan-mode copy,
            // new_BaseSelect and uiProfileFan get the same values on every pass, so only the clock
            // fields differ between iterations.
            for (int i = 0; i < 3; i++)
            {
                // lSelected 16, 32 and 64 select UserDefined1, 2 and 3 with fan profile rows 0, 1
                // and 2. Any other value takes the default branch, which behaves exactly like 16.
                switch (lSelected)
                {
                    case 16:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 0];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 1];
                        // On ATI cards tmp_UserClock[i].uShaderClock is not assigned, so it keeps
                        // whatever value it held before this call.
                        if (IsAMDCard == false)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 4];
                        for (uint x = 0; x < FanNum; x++)
                        {
                            itmpUserFanMode[x] = User_Fan_Mode.User1[x];
                        }
                        // new_BaseSelect is later passed to SetProfileThumbLocation to place the
                        // profile selector thumb.
                        new_BaseSelect = 16;
                        // uiProfileFan is the row index into iUserDefinedManuel and User_Fan_T
                        // used after the loop.
                        uiProfileFan = 0;
                        break;
                    case 32:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[usVgaID].UserDefined2_Setting[i * iSlidTume + 0];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[usVgaID].UserDefined2_Setting[i * iSlidTume + 1];
                        if (IsAMDCard == false)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[usVgaID].UserDefined2_Setting[i * iSlidTume + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[usVgaID].UserDefined2_Setting[i * iSlidTume + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[usVgaID].UserDefined2_Setting[i * iSlidTume + 4];
                        for (uint x = 0; x < FanNum; x++)
                        {
                            itmpUserFanMode[x] = User_Fan_Mode.User2[x];
                        }
                        new_BaseSelect = 32;
                        uiProfileFan = 1;
                        break;
                    case 64:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[usVgaID].UserDefined3_Setting[i * iSlidTume + 0];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[usVgaID].UserDefined3_Setting[i * iSlidTume + 1];
                        if (IsAMDCard == false)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[usVgaID].UserDefined3_Setting[i * iSlidTume + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[usVgaID].UserDefined3_Setting[i * iSlidTume + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[usVgaID].UserDefined3_Setting[i * iSlidTume + 4];
                        for (uint x = 0; x < FanNum; x++)
                        {
                            itmpUserFanMode[x] = User_Fan_Mode.User3[x];
                        }
                        new_BaseSelect = 64;
                        uiProfileFan = 2;
                        break;
                    // Fallback: an unrecognised lSelected loads user profile 1 and fan row 0, the
                    // same as case 16.
                    default:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 0];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 1];
                        if (IsAMDCard == false)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[usVgaID].UserDefined1_Setting[i * iSlidTume + 4];
                        for (uint x = 0; x < FanNum; x++)
                        {
                            itmpUserFanMode[x] = User_Fan_Mode.User1[x];
                        }
                        new_BaseSelect = 16;
                        uiProfileFan = 0;
                        break;
                }
            }
            //foreach fan number
            for (uint x = 0; x < FanNum; x++)
            {
                // The manual fan percentage is always copied, even when the temperature curve
                // below is skipped.
                itmpUserDefineManuel[x] = iUserDefinedManuel[uiProfileFan, x];
                // The curve is copied only when at least one of the four temperature thresholds is
                // non-zero. An all-zero stored curve therefore leaves tmpUser_Fan_T[x] holding its
                // previous contents, both temperatures and fan speeds.
                if ((User_Fan_T[uiProfileFan, x].T3 + User_Fan_T[uiProfileFan, x].T2 + User_Fan_T[uiProfileFan, x].T1 + User_Fan_T[uiProfileFan, x].T0) > 0)
                {
                    tmpUser_Fan_T[x].T3 = User_Fan_T[uiProfileFan, x].T3;
                    tmpUser_Fan_T[x].T2 = User_Fan_T[uiProfileFan, x].T2;
                    tmpUser_Fan_T[x].T1 = User_Fan_T[uiProfileFan, x].T1;
                    tmpUser_Fan_T[x].T0 = User_Fan_T[uiProfileFan, x].T0;
                    tmpUser_Fan_T[x].F3 = User_Fan_T[uiProfileFan, x].F3;
                    tmpUser_Fan_T[x].F2 = User_Fan_T[uiProfileFan, x].F2;
                    tmpUser_Fan_T[x].F1 = User_Fan_T[uiProfileFan, x].F1;
                    tmpUser_Fan_T[x].F0 = User_Fan_T[uiProfileFan, x].F0;
                }
            }
            // This flag marks the user-defined profile as active. OnClick_UserDefine and
            // OnCancelClick_UserDefine clear it again.
            bProfileEnableUserDefine = true;
            SetProfileThumbLocation(new_BaseSelect, false, 0);
            // The base-mode label is cleared, and the two info boards are swapped by setting both
            // opacity and visibility.
            selectbar_UserDefined_BaseMode.Content = "";
            profile_infoboard.Opacity = 1;
            profile_infoboard.Visibility = Visibility.Visible;
            profile_infoboard_default.Opacity = 0;
            profile_infoboard_default.Visibility = Visibility.Collapsed;
            //sub show different fan speed
            OnShowDifferentFan(null, null);
        }
        /// <summary>
        /// Clears the user-define flag and then closes the panel by raising a synthetic Click on
        /// arrow_close, so whatever handler is attached to arrow_close runs next.
        /// </summary>
        void OnClick_UserDefine(object sender, RoutedEventArgs e)
        {
            //default don't use user define
            bProfileEnableUserDefine = false;
            arrow_close.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));			
        }
        /// <summary>
        /// Same as OnClick_UserDefine, except that OnSelectDifferentFan is called with null
        /// arguments before the panel is closed. The flag is cleared first, so that call already
        /// sees user-define as off.
        /// </summary>
        void OnCancelClick_UserDefine(object sender, RoutedEventArgs e)
        {
            //default don't use user define
            bProfileEnableUserDefine = false;
            OnSelectDifferentFan(null, null);
            arrow_close.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        }
        /// <summary>
        /// Mouse-down handler shared by the slider thumbs. It stores the drag start point and
        /// chooses the range descriptor SD_Select_DF, which OnVoltage_Thumb_MouseMove and
        /// OnClock_Thumb_MouseMove then use to convert the margin into a value. With
        /// uProfileShowLevel 2 the 3D descriptors are used, and with any other level the 2D ones.
        /// </summary>
        void OnButtonMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Recorded in window coordinates. Each MouseMove handler measures its horizontal delta
            // from this point and then updates it.
            BeforePoint = e.GetPosition(this);
            //setting defalut slider
            Button subThumb = (Button)sender;
            if (subThumb == Voltage_GPU_SliderThumb)
            {
                if (uProfileShowLevel == 2)
                {
                    SD_Select_DF = C_SD_VoltageG_3D;
                }
                else
                {
                    SD_Select_DF = C_SD_VoltageG_2D;
                }
            }
            else if (subThumb == Voltage_Mem_SliderThumb)
            {
                if (uProfileShowLevel == 2)
                {
                    SD_Select_DF = C_SD_VoltageM_3D;
                }
                else
                {
                    SD_Select_DF = C_SD_VoltageM_2D;
                }
            }
            else if (subThumb == Clock_GPU_SliderThumb)
            {
                if (uProfileShowLevel == 2)
                {
                    SD_Select_DF = C_SD_ClockG_3D;
                }
                else
                {
                    SD_Select_DF = C_SD_ClockG_2D;
                }
            }
            else if (subThumb == Clock_Mem_SliderThumb)
            {
                if (uProfileShowLevel == 2)
                {
                    SD_Select_DF = C_SD_ClockM_3D;
                }
                else
                {
                    SD_Select_DF = C_SD_ClockM_2D;
                }
            }
            else if (subThumb == Clock_Shader_SliderThumb)
            {
                if (uProfileShowLevel == 2)
                {
                    SD_Select_DF = C_SD_ClockS_3D;
                }
                else
                {
                    SD_Select_DF = C_SD_ClockS_2D;
                }
            }
            //warning
            else if (subThumb == Warning_FanSpeed_GPU_SliderThumb)
            {
                SD_Select_DF = C_SD_Warn_Fan_G;
                b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
                b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
                //background effect
                line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
            }
            else if (subThumb == Warning_T_GPU_SliderThumb)
            {
                SD_Select_DF = C_SD_Warn_T_GPU;
                b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
                b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
                //background effect
                line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
            }
            else if (subThumb == Warning_T_Memory_SliderThumb)
            {
                SD_Select_DF = C_SD_Warn_T_M;
                b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
                b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
                //background effect
                line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
            }
            else if (subThumb == Warning_Voltage_SliderThumb)
            {
                SD_Select_DF = C_SD_Warn_Voltage;
                b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
                b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
                //background effect
                line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
            }
        }

        /// <summary>
        /// Dragging the manual fan-speed thumb: it moves the thumb by the pointer delta, clamps it
        /// to the track, converts the margin into a percentage and stores that for the currently
        /// selected fan.
        /// </summary>
        private void OnFanM_Thumb_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            uint usvgaFanSelect = 0;
            // A selected fan index outside the count reported for adapter 0 falls back to fan 0.
            // The same guard opens every fan handler in this region.
            if (uTmpSelectFanum >= fnGetFanNum(0))
                usvgaFanSelect = 0;
            else
                usvgaFanSelect = uTmpSelectFanum;
            // The handler only acts while the left button is held. Without a press, BeforePoint is
            // not updated either.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point CurrentPoint = e.GetPosition(this);
                Button subThumb = (Button)sender;
                Thickness currentMargin = subThumb.Margin;
                // Adds the pointer's horizontal movement since the last event to the thumb's left
                // margin.
                currentMargin.Left = currentMargin.Left + (CurrentPoint.X - BeforePoint.X);
                if (currentMargin.Left <= 0)
                    currentMargin.Left = 0;
                //set max position
                if (currentMargin.Left >= FanSpeed_Manual_SliderSet.Width - subThumb.Width + 1)
                {
                    currentMargin.Left = FanSpeed_Manual_SliderSet.Width - subThumb.Width + 1;
                }
                subThumb.Margin = currentMargin;
                BeforePoint = CurrentPoint;
                // Linear map from margin to value, truncated to an integer before dMin is added.
                // For example, with a travel of 101, a range of 0 to 100 and a margin of 50.5,
                // this gives (int)(50.5 × 100 / 101) + 0 = 50.
                dFanMValue = (int)((currentMargin.Left) * (C_SD_FanM.dMax - C_SD_FanM.dMin) / (FanSpeed_Manual_SliderSet.Width - subThumb.Width + 1)) + C_SD_FanM.dMin;
                // Any value of 40 or below is stored and shown as 0, so no percentage from 1 to 40
                // can be set by dragging.
                if (dFanMValue <= 40)
                    dFanMValue = 0;
                subThumb.Content = dFanMValue + "%";
                // The result goes into the working manual-speed array, not into
                // iUserDefinedManuel.
                itmpUserDefineManuel[usvgaFanSelect] = (uint)dFanMValue;
            }
        }
        /// <summary>
        /// One repeat tick for the manual fan track. It moves dFanMValue by one dMouseStep in the
        /// direction chosen by OnFanM_RepClick_First, and does nothing once iFanM_raptime has
        /// counted down to zero, so the thumb stops near the clicked point even while the button is
        /// still held.
        /// </summary>
        private void OnFanM_RepClick(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            uint usvgaFanSelect = 0;
            if (uTmpSelectFanum >= fnGetFanNum(0))
                usvgaFanSelect = 0;
            else
                usvgaFanSelect = uTmpSelectFanum;
            if (iFanM_raptime <= 0)
                return;
            iFanM_raptime--;
            Thickness currentMargin = FanSpeed_Manual_SliderThumb.Margin;	
            //add or sub
			if (bFanM_add)
			{
                dFanMValue += C_SD_FanM.dMouseStep;
            }
            else
            {
                dFanMValue -= C_SD_FanM.dMouseStep;
            }
            // The upper clamp is dMax. At or below dMin the value becomes 0 rather than dMin.
            if (dFanMValue > C_SD_FanM.dMax)
            {
                dFanMValue = C_SD_FanM.dMax;
            }
            else if (dFanMValue <= C_SD_FanM.dMin)
            {
                dFanMValue = 0;
            }
            // Values at or below dMin put the thumb at the left end. Otherwise the margin comes
            // from the inverse of the drag mapping.
            if (dFanMValue <= C_SD_FanM.dMin)
            {
                currentMargin.Left = 0;
            }
            else
            {
                // Inverse map from value to margin. For example, with a range of 0 to 100, a
                // travel of 101 and a value of 50, the margin is 50 × 101 / 100 = 50.5.
                currentMargin.Left = (dFanMValue - C_SD_FanM.dMin) * (FanSpeed_Manual_SliderSet.Width - FanSpeed_Manual_SliderThumb.Width + 1) / (C_SD_FanM.dMax - C_SD_FanM.dMin);
            }
            FanSpeed_Manual_SliderThumb.Margin = currentMargin;
            FanSpeed_Manual_SliderThumb.Content = dFanMValue + "%";
            itmpUserDefineManuel[usvgaFanSelect] = (uint)dFanMValue;
        }
        /// <summary>
        /// Runs on the first press of the manual fan repeat button. It decides the step direction
        /// from the pointer position relative to the thumb, resyncs dFanMValue from the thumb's
        /// current margin, and converts the pixel gap between thumb and pointer into the number of
        /// ticks OnFanM_RepClick will apply.
        /// </summary>
        private void OnFanM_RepClick_First(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Thickness currentMargin = FanSpeed_Manual_SliderThumb.Margin;
            double next_raptime = 0;
            // Measured relative to the thumb: a positive X means the press is right of the thumb's
            // left edge, and a negative X means it is to the left of the thumb.
            Point CurrentPoint = e.GetPosition(FanSpeed_Manual_SliderThumb);
            //cal add or sub
            if (CurrentPoint.X > 0)
            {
                bFanM_add = true;
                // Distance past the thumb's right edge, in pixels.
                next_raptime = CurrentPoint.X - FanSpeed_Manual_SliderThumb.Width;
            }
            else
            {
                bFanM_add = false;
                // Distance from the press to the thumb's left edge, in pixels.
                next_raptime = 0 - CurrentPoint.X;
            }
            //cal current fan value for process
            dFanMValue = (int)((currentMargin.Left) * (C_SD_FanM.dMax - C_SD_FanM.dMin) / (FanSpeed_Manual_SliderSet.Width - FanSpeed_Manual_SliderThumb.Width + 1)) + C_SD_FanM.dMin;
            // Pixel distance converted to value units and then to whole steps. For example, 50 px
            // on a 101 px travel with a range of 100 and a step of 5 gives (int)(50 × 100 / 101 /
            // 5) = 9 ticks.
            iFanM_raptime = (int)((next_raptime * (C_SD_FanM.dMax - C_SD_FanM.dMin) / (FanSpeed_Manual_SliderSet.Width - FanSpeed_Manual_SliderThumb.Width + 1) / C_SD_FanM.dMouseStep));
            // One extra tick is added when increasing.
            if (bFanM_add)
			{
				iFanM_raptime = iFanM_raptime + 1;
            }
        }
        /// <summary>
        /// Drag handler for the four fan-curve temperature thumbs T3 to T0. All four use the T3
        /// track's width for their travel and C_SD_FanT for their range, and the value goes into
        /// whichever threshold field belongs to the dragged thumb.
        /// </summary>
        private void OnFanT_Thumb_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            uint usvgaFanSelect = 0;
            if (uTmpSelectFanum >= fnGetFanNum(0))
                usvgaFanSelect = 0;
            else
                usvgaFanSelect = uTmpSelectFanum;
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point CurrentPoint = e.GetPosition(this);
                Button subThumb = (Button)sender;
                Thickness currentMargin = subThumb.Margin;
                currentMargin.Left = currentMargin.Left + (CurrentPoint.X - BeforePoint.X);
                if (currentMargin.Left <= 0)
                    currentMargin.Left = 0;
                //set max position
                if (currentMargin.Left >= FanSpeed_Temperature_T3_SliderSet.Width - subThumb.Width + 1)
                {
                    currentMargin.Left = FanSpeed_Temperature_T3_SliderSet.Width - subThumb.Width + 1;
                }
                subThumb.Margin = currentMargin;
                BeforePoint = CurrentPoint;
                // Same truncating linear mapping as the manual fan thumb, but with the temperature
                // range. There is no snapping to 0 here.
                dFanMValue = (int)((currentMargin.Left) * (C_SD_FanT.dMax - C_SD_FanT.dMin) / (FanSpeed_Temperature_T3_SliderSet.Width - subThumb.Width + 1)) + C_SD_FanT.dMin;
                subThumb.Content = dFanMValue + "°C";
                //set bind value
                if (subThumb == FanSpeed_Temperature_T3_SliderThumb)
                {
                    tmpUser_Fan_T[usvgaFanSelect].T3 = (uint)dFanMValue;
                }
                else if (subThumb == FanSpeed_Temperature_T2_SliderThumb)
                {
                    tmpUser_Fan_T[usvgaFanSelect].T2 = (uint)dFanMValue;
                }
                else if (subThumb == FanSpeed_Temperature_T1_SliderThumb)
                {
                    tmpUser_Fan_T[usvgaFanSelect].T1 = (uint)dFanMValue;
                }
                else if (subThumb == FanSpeed_Temperature_T0_SliderThumb)
                {
                    tmpUser_Fan_T[usvgaFanSelect].T0 = (uint)dFanMValue;
                }
            }
        }
        /// <summary>
        /// First press of a temperature repeat button. It maps the button to its thumb in
        /// btRepSlider, which OnFanT_RepClick then moves; if the sender matches none of the four
        /// buttons, btRepSlider keeps the thumb from the previous press. The direction and tick
        /// count are computed as in OnFanM_RepClick_First, but with the C_SD_FanT range.
        /// </summary>
        private void OnFanT_RepClick_First(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RepeatButton subRepButton = (RepeatButton)sender;
            if (subRepButton == RepButton_FanT3)
            {
                btRepSlider = FanSpeed_Temperature_T3_SliderThumb;
            }
            else if (subRepButton == RepButton_FanT2)
            {
                btRepSlider = FanSpeed_Temperature_T2_SliderThumb;
            }
            else if (subRepButton == RepButton_FanT1)
            {
                btRepSlider = FanSpeed_Temperature_T1_SliderThumb;
            }
            else if (subRepButton == RepButton_FanT0)
            {
                btRepSlider = FanSpeed_Temperature_T0_SliderThumb;
            }
            Thickness currentMargin = btRepSlider.Margin;
            double next_raptime = 0;
            Point CurrentPoint = e.GetPosition(btRepSlider);
            //cal add or sub
            if (CurrentPoint.X > 0)
            {
                bFanM_add = true;
                next_raptime = CurrentPoint.X - btRepSlider.Width;
            }
            else
            {
                bFanM_add = false;
                next_raptime = 0 - CurrentPoint.X;
            }
            //cal current fan value for process
            dFanMValue = (int)((currentMargin.Left) * (C_SD_FanT.dMax - C_SD_FanT.dMin) / (FanSpeed_Temperature_T3_SliderSet.Width - btRepSlider.Width + 1)) + C_SD_FanT.dMin;
            // Tick count uses the T3 track width, the same as the drag and step handlers for this
            // group.
            iFanM_raptime = (int)((next_raptime * (C_SD_FanT.dMax - C_SD_FanT.dMin) / (FanSpeed_Temperature_T3_SliderSet.Width - btRepSlider.Width + 1) / C_SD_FanT.dMouseStep));
            if (bFanM_add)
            {
                iFanM_raptime = iFanM_raptime + 1;
            }
        }
        /// <summary>
        /// One repeat tick for a temperature thumb. It steps dFanMValue by C_SD_FanT.dMouseStep,
        /// moves btRepSlider to match, and writes the result to the corresponding threshold of the
        /// selected fan.
        /// </summary>
        private void OnFanT_RepClick(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            uint usvgaFanSelect = 0;
            if (uTmpSelectFanum >= fnGetFanNum(0))
                usvgaFanSelect = 0;
            else
                usvgaFanSelect = uTmpSelectFanum;
            if (iFanM_raptime <= 0)
                return;
            iFanM_raptime--;
            Thickness currentMargin = btRepSlider.Margin;
            //add or sub
            if (bFanM_add)
            {
                dFanMValue += C_SD_FanT.dMouseStep;
            }
            else
            {
                dFanMValue -= C_SD_FanT.dMouseStep;
            }
            if (dFanMValue > C_SD_FanT.dMax)
            {
                dFanMValue = C_SD_FanT.dMax;
            }
            else if (dFanMValue < C_SD_FanM.dMin)
            {
                dFanMValue = C_SD_FanT.dMin;
            }
            // Margin from value, using the T3 track and thumb widths for every temperature thumb.
            currentMargin.Left = (dFanMValue - C_SD_FanT.dMin) * (FanSpeed_Temperature_T3_SliderSet.Width - FanSpeed_Temperature_T3_SliderThumb.Width + 1) / (C_SD_FanT.dMax - C_SD_FanT.dMin);
            btRepSlider.Margin = currentMargin;
            btRepSlider.Content = dFanMValue + "°C";
            //set bind value
            if (btRepSlider == FanSpeed_Temperature_T3_SliderThumb)
            {
                tmpUser_Fan_T[usvgaFanSelect].T3 = (uint)dFanMValue;
            }
            else if (btRepSlider == FanSpeed_Temperature_T2_SliderThumb)
            {
                tmpUser_Fan_T[usvgaFanSelect].T2 = (uint)dFanMValue;
            }
            else if (btRepSlider == FanSpeed_Temperature_T1_SliderThumb)
            {
                tmpUser_Fan_T[usvgaFanSelect].T1 = (uint)dFanMValue;
            }
            else if (btRepSlider == FanSpeed_Temperature_T0_SliderThumb)
            {
                tmpUser_Fan_T[usvgaFanSelect].T0 = (uint)dFanMValue;
            }
        }

        /// <summary>
        /// Drag handler for the GPU and memory voltage thumbs. It converts the margin with the
        /// descriptor that OnButtonMouseDown placed in SD_Select_DF and stores the result in the
        /// working clock entry for the current show level.
        /// </summary>
        private void OnVoltage_Thumb_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point CurrentPoint = e.GetPosition(this);
                Button subThumb = (Button)sender;
                Thickness currentMargin = subThumb.Margin;
                currentMargin.Left = currentMargin.Left + (CurrentPoint.X - BeforePoint.X);
                if (currentMargin.Left <= 0)
                    currentMargin.Left = 0;
                //set max position
                if (currentMargin.Left >= Voltage_GPU_SliderSet.Width - subThumb.Width + 1)
                {
                    currentMargin.Left = Voltage_GPU_SliderSet.Width - subThumb.Width + 1;
                }
                subThumb.Margin = currentMargin;
                BeforePoint = CurrentPoint;
                // Unlike the fan and clock handlers, this result is not truncated, so the label
                // can show a fractional value. The stored value is truncated later by the uint
                // cast.
                dFanMValue = currentMargin.Left * (SD_Select_DF.dMax - SD_Select_DF.dMin) / (Voltage_GPU_SliderSet.Width - subThumb.Width + 1) + SD_Select_DF.dMin;
                //2d show value
                subThumb.Content = dFanMValue;
                //select index
                int index;
                // Show level 0 writes tmp_UserClock[0], and every other level writes
                // tmp_UserClock[2]. Entry 1 is never written by these handlers.
                if (uProfileShowLevel == 0)
                {
                    index = 0;
                }
                else
                {
                    index = 2;
                }
                if (sender == Voltage_GPU_SliderThumb)
                {
                    tmp_UserClock[index].uValtage = (uint)dFanMValue;
                }
                else if (sender == Voltage_Mem_SliderThumb)
                {
                    tmp_UserClock[index].uMValtage = (uint)dFanMValue;
                }
            }
        }


        /// <summary>
        /// First press of a voltage repeat button. It always selects the 2D descriptors, whatever
        /// uProfileShowLevel is, so the steps follow the 2D range even when a drag would use the 3D
        /// one.
        /// </summary>
        private void OnVoltage_RepClick_First(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RepeatButton subRepButton = (RepeatButton)sender;
            if (subRepButton == RepButton_Voltage_GPU)
            {
                btRepSlider = Voltage_GPU_SliderThumb;
                SD_Select_DF = C_SD_VoltageG_2D;
            }
            else if (subRepButton == RepButton_Voltage_Memory)
            {
                btRepSlider = Voltage_Mem_SliderThumb;
                SD_Select_DF = C_SD_VoltageM_2D;
            }
            Thickness currentMargin = btRepSlider.Margin;
            double next_raptime = 0;
            Point CurrentPoint = e.GetPosition(btRepSlider);
            //cal add or sub
            if (CurrentPoint.X > 0)
            {
                bFanM_add = true;
                next_raptime = CurrentPoint.X - btRepSlider.Width;
            }
            else
            {
                bFanM_add = false;
                next_raptime = 0 - CurrentPoint.X;
            }
            //cal current fan value for process
            dFanMValue = currentMargin.Left * (SD_Select_DF.dMax - SD_Select_DF.dMin) / (Voltage_GPU_SliderSet.Width - btRepSlider.Width + 1) + SD_Select_DF.dMin;
            iFanM_raptime = (int)((next_raptime * (SD_Select_DF.dMax - SD_Select_DF.dMin) / (Voltage_GPU_SliderSet.Width - btRepSlider.Width + 1) / SD_Select_DF.dMouseStep));
            if (bFanM_add)
            {
                iFanM_raptime = iFanM_raptime + 1;
            }
        }
        /// <summary>
        /// One repeat tick for a voltage thumb. It steps with SD_Select_DF.dMouseStep, repositions
        /// btRepSlider and writes the value into the same tmp_UserClock entry the drag handler
        /// uses.
        /// </summary>
        private void OnVoltage_RepClick(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            if (iFanM_raptime <= 0)
                return;
            iFanM_raptime--;
            Thickness currentMargin = btRepSlider.Margin;
            //add or sub
            if (bFanM_add)
            {
                dFanMValue += SD_Select_DF.dMouseStep;
            }
            else
            {
                dFanMValue -= SD_Select_DF.dMouseStep;
            }
            if (dFanMValue > SD_Select_DF.dMax)
            {
                dFanMValue = SD_Select_DF.dMax;
            }
            else if (dFanMValue < C_SD_FanM.dMin)
            {
                dFanMValue = SD_Select_DF.dMin;
            }
            // An empty or inverted range would divide by zero or go negative, so the thumb is
            // parked at the left end in that case.
            if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                currentMargin.Left = (dFanMValue - SD_Select_DF.dMin) * (Voltage_GPU_SliderSet.Width - btRepSlider.Width + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
            else
                currentMargin.Left = 0;
            btRepSlider.Margin = currentMargin;
            btRepSlider.Content = dFanMValue;
            //select index
            int index;
            if (uProfileShowLevel == 0)
            {
                index = 0;
            }
            else
            {
                index = 2;
            }
            // btRepSlider chooses between GPU voltage and memory voltage.
            if (btRepSlider == Voltage_GPU_SliderThumb)
            {
                tmp_UserClock[index].uValtage = (uint)dFanMValue;
            }
            else if (btRepSlider == Voltage_Mem_SliderThumb)
            {
                tmp_UserClock[index].uMValtage = (uint)dFanMValue;
            }
        }

        /// <summary>
        /// Drag handler shared by the clock thumbs and the four warning thumbs. All use the
        /// Clock_GPU track width for travel and SD_Select_DF for the range, and the value is routed
        /// to the warning fields or to tmp_UserClock depending on which thumb moved.
        /// </summary>
        private void OnClock_Thumb_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point CurrentPoint = e.GetPosition(this);
                Button subThumb = (Button)sender;
                Thickness currentMargin = subThumb.Margin;
                currentMargin.Left = currentMargin.Left + (CurrentPoint.X - BeforePoint.X);
                if (currentMargin.Left <= 0)
                    currentMargin.Left = 0;
                //set max position
                if (currentMargin.Left >= Clock_GPU_SliderSet.Width - subThumb.Width + 1)
                {
                    currentMargin.Left = Clock_GPU_SliderSet.Width - subThumb.Width + 1;
                }
                subThumb.Margin = currentMargin;
                BeforePoint = CurrentPoint;
                // Truncated linear mapping, like the fan handlers.
                dFanMValue = (int)((currentMargin.Left) * (SD_Select_DF.dMax - SD_Select_DF.dMin) / (Clock_GPU_SliderSet.Width - subThumb.Width + 1)) + SD_Select_DF.dMin;
                // The voltage warning thumb shows a percentage and updates four range labels from
                // it. Every other thumb shows the plain number.
                if (sender == Warning_Voltage_SliderThumb)
                {
                    subThumb.Content = dFanMValue + "%";
                    //warning voltage range process.
                    uint powerPlayIdx = 0;
                    tmp_Warn_Voltage_range = (ushort)dFanMValue;
                    // Scales 12.0 by the percentage. For example, 90 gives 12.0 × 90 / 100 =
                    // 10.80, shown as "10.80V".
                    double temp_calllate = 12.0 * tmp_Warn_Voltage_range / 100;
                    string tmp_str = temp_calllate.ToString("0.00");
                    Range_PCIE.Text = tmp_str + "V";
                    temp_calllate = 3.3 * tmp_Warn_Voltage_range / 100;
                    tmp_str = temp_calllate.ToString("0.00");
                    Range_VCC.Text = tmp_str + "V";
                    // Defaulted_Setting[8] is divided by 1000 and then scaled by the percentage.
                    // For example, a stored 1200 at 90 gives 1.2 × 0.9 = 1.08, shown as "1.08V".
                    temp_calllate = (float)VgaProfileSetting[powerPlayIdx].Defaulted_Setting[8] / 1000f * tmp_Warn_Voltage_range / 100f;
                    tmp_str = temp_calllate.ToString("0.00");
                    Rnage_Vcore.Text = tmp_str + "V";
                    temp_calllate = (float)VgaProfileSetting[powerPlayIdx].Defaulted_Setting[9] / 1000f * tmp_Warn_Voltage_range / 100f;
                    tmp_str = temp_calllate.ToString("0.00");
                    Range_FBVDDQ.Text = tmp_str + "V";
                }
                else
                {
                    subThumb.Content = dFanMValue;
                }
                //bing for tmp value
                if (subThumb == Warning_T_GPU_SliderThumb)
                {
                    tmp_Warn_Temp_GPU_Value = (ushort)dFanMValue;
                }
                else if (subThumb == Warning_T_Memory_SliderThumb)
                {
                    tmp_Warn_Temp_Memory_Value = (ushort)dFanMValue;
                }
                else if (subThumb == Warning_FanSpeed_GPU_SliderThumb)
                {
                    tmp_Warn_Fan_GPU_Value = (ushort)dFanMValue;
                }
                //select index
                int index;
                if (uProfileShowLevel == 0)
                {
                    index = 0;
                }
                else
                {
                    index = 2;
                }
                if (subThumb == Clock_GPU_SliderThumb)
                {
                    tmp_UserClock[index].uGPUClock = (uint)dFanMValue;
                }
                else if (subThumb == Clock_Mem_SliderThumb)
                {
                    tmp_UserClock[index].uMemoryClock = (uint)dFanMValue;
                }
                else if (subThumb == Clock_Shader_SliderThumb)
                {
                    tmp_UserClock[index].uShaderClock = (uint)dFanMValue;
                }

            }
        }
        /// <summary>
        /// First press of a clock or warning repeat button. It selects the target thumb and its
        /// descriptor (the 2D one for clocks), and for warning buttons it also enables and shows
        /// the apply/cancel buttons and dims line11 to line14. The direction and tick count are
        /// then computed from the pointer's offset to the thumb.
        /// </summary>
        private void OnClock_RepClick_First(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RepeatButton subRepButton = (RepeatButton)sender;
            if (subRepButton == RepButton_Clock_GPU)
            {
                btRepSlider = Clock_GPU_SliderThumb;
                SD_Select_DF = C_SD_ClockG_2D;
            }
            else if (subRepButton == RepButton_Clock_Mem)
            {
                btRepSlider = Clock_Mem_SliderThumb;
                SD_Select_DF = C_SD_ClockM_2D;
            }
            else if (subRepButton == RepButton_Clock_Shader)
            {
                btRepSlider = Clock_Shader_SliderThumb;
                SD_Select_DF = C_SD_ClockS_2D;
            }
            //warn setting
            else if (subRepButton == RepButton_Warn_FanG)
            {
                btRepSlider = Warning_FanSpeed_GPU_SliderThumb;
                SD_Select_DF = C_SD_Warn_Fan_G;
                b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
                b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
                //background effect
                line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
            }
            else if (subRepButton == RepButton_Warn_T_GPU)
            {
                btRepSlider = Warning_T_GPU_SliderThumb;
                SD_Select_DF = C_SD_Warn_T_GPU;
                b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
                b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
                //background effect
                line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
            }
            else if (subRepButton == RepButton_Warn_T_Memory)
            {
                btRepSlider = Warning_T_Memory_SliderThumb;
                SD_Select_DF = C_SD_Warn_T_M;
                b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
                b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
                //background effect
                line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
            }
            else if (subRepButton == RepButton_Warn_Valtage)
            {
                btRepSlider = Warning_Voltage_SliderThumb;
                SD_Select_DF = C_SD_Warn_Voltage;
                b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
                b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
                //background effect
                line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
            }
            Thickness currentMargin = btRepSlider.Margin;
            double next_raptime = 0;
            Point CurrentPoint = e.GetPosition(btRepSlider);
            //cal add or sub
            if (CurrentPoint.X > 0)
            {
                bFanM_add = true;
                next_raptime = CurrentPoint.X - btRepSlider.Width;
            }
            else
            {
                bFanM_add = false;
                next_raptime = 0 - CurrentPoint.X;
            }
            //cal current fan value for process
            dFanMValue = (int)((currentMargin.Left) * (SD_Select_DF.dMax - SD_Select_DF.dMin) / (Clock_GPU_SliderSet.Width - btRepSlider.Width + 1)) + SD_Select_DF.dMin;
            // Tick count is the pixel gap converted to value units and divided by the selected
            // descriptor's step, using the Clock_GPU track travel.
            iFanM_raptime = (int)((next_raptime * (SD_Select_DF.dMax - SD_Select_DF.dMin) / (Clock_GPU_SliderSet.Width - btRepSlider.Width + 1) / SD_Select_DF.dMouseStep));
            if (bFanM_add)
            {
                iFanM_raptime = iFanM_raptime + 1;
            }
        }
        #endregion
    }
}
