/*
 * Handles the tune window's clock, voltage and fan-speed edits, its 2D/3D level picker and its
 * Apply and Cancel buttons. An edit goes only into the staged tmp_UserClock, itmpUserDefineManuel
 * or tmpUser_Fan_T arrays, clamped to the field's range for the current level, and it moves the
 * matching thumb. Apply copies the staged arrays into the g_ and gUser_ arrays, stores them per
 * chip with fnStoreTempUserDefineData and calls VGA_SetProfile_2. Cancel copies the other way. The
 * _2_3D label chooses which tmp_UserClock entry an edit touches.
 */
namespace itracker2
{
    /// <summary>
    /// tune.xaml 的互動邏輯
    /// </summary>
    public partial class tune : System.Windows.Window
    {
        /// <summary>
        /// Commits a typed value when one of the six edit boxes loses focus. The sender is cast to
        /// TextBox, so wiring this handler to any other control throws InvalidCastException. The
        /// value is clamped, then written back into the box and into the staged array, and then the
        /// thumb is moved. Apply and Cancel are enabled only when the clamped value differs from
        /// the staged one.
        /// </summary>
        void OnLostFocus(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Controls.TextBox tb = ((System.Windows.Controls.TextBox)(sender));
            System.Windows.Controls.Button scrollBar;
            int nNum;
            uint ul;

            // nIndex picks the selected fan's entry in itmpUserDefineManuel. It is used only for
            // TB_Fan_Value and for restoring that box.
            int nIndex = iSelectFan;

            bool bChanged = false;

            // The level label is the only switch here. The exact text "2D" edits tmp_UserClock[0],
            // and any other text edits tmp_UserClock[2]. Entry 1 is never edited by this handler.
            if (_2_3D.Content.ToString() == "2D")
                ul = 0;
            else
                ul = 2;

            // Text that is not an Int32 is not committed, including empty text, letters, decimals
            // and numbers beyond the int range. The box is reset to the staged value for its
            // field, and the handler returns before the thumb or buttons change. A box that
            // matches none of the six keeps its text.
            if (!System.Int32.TryParse(tb.Text, out nNum))
            {
                if (tb == TB_Clock_GPU)
                {
                    tb.Text = tmp_UserClock[ul].uGPUClock.ToString();
                    return;
                }
                else if (tb == TB_Clock_Memory)
                {
                    tb.Text = tmp_UserClock[ul].uMemoryClock.ToString();
                    return;
                }
                else if (tb == TB_Clock_Shader)
                {
                    tb.Text = tmp_UserClock[ul].uShaderClock.ToString();
                    return;
                }
                else if (tb == TB_Voltage_GPU)
                {
                    tb.Text = tmp_UserClock[ul].uValtage.ToString();
                    return;
                }
                else if (tb == TB_Voltage_Memory)
                {
                    tb.Text = tmp_UserClock[ul].uMValtage.ToString();
                    return;
                }
                else if (tb == TB_Fan_Value)
                {
                    tb.Text = itmpUserDefineManuel[nIndex].ToString();
                    return;
                }
                else
                {
                    return;
                }   
            }
            // Each branch below copies its field's 2D or 3D range into the shared SD_Select_DF.
            // After this handler, SD_Select_DF holds the range of the box edited last, and the
            // thumb placement at the end reads it.
            if (tb == TB_Clock_GPU)
            {
                if (ul == 0)    // 2D
                {
                    SD_Select_DF.dMin = C_SD_ClockG_2D.dMin;
                    SD_Select_DF.dMax = C_SD_ClockG_2D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_ClockG_2D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_ClockG_2D.dMouseStep;
                }
                else
                {
                    SD_Select_DF.dMin = C_SD_ClockG_3D.dMin;
                    SD_Select_DF.dMax = C_SD_ClockG_3D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_ClockG_3D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_ClockG_3D.dMouseStep;
                }

                // Clamp into the range. With dMin 300 and dMax 900, typing 1200 stores 900 and
                // typing 50 stores 300, and the box then shows the clamped number instead of what
                // was typed.
                if (nNum > SD_Select_DF.dMax)
                    nNum = (int)SD_Select_DF.dMax;
                else if (nNum < SD_Select_DF.dMin)
                    nNum = (int)SD_Select_DF.dMin;

                tb.Text = nNum.ToString();

                // The comparison uses the clamped value. If 900 is staged and is also dMax, typing
                // 1200 clamps back to 900 and counts as no change.
                if (tmp_UserClock[ul].uGPUClock != nNum)
                    bChanged = true;

                tmp_UserClock[ul].uGPUClock = (uint)nNum;
                scrollBar = Thumb_Clock_GPU;

                BK_Clock_GPU.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (tb == TB_Clock_Memory)
            {
                if (ul == 0)
                {
                    SD_Select_DF.dMin = C_SD_ClockM_2D.dMin;
                    SD_Select_DF.dMax = C_SD_ClockM_2D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_ClockM_2D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_ClockM_2D.dMouseStep;
                }
                else
                {
                    SD_Select_DF.dMin = C_SD_ClockM_3D.dMin;
                    SD_Select_DF.dMax = C_SD_ClockM_3D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_ClockM_3D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_ClockM_3D.dMouseStep;
                }

                if (nNum > SD_Select_DF.dMax)
                    nNum = (int)SD_Select_DF.dMax;
                else if (nNum < SD_Select_DF.dMin)
                    nNum = (int)SD_Select_DF.dMin;

                tb.Text = nNum.ToString();

                if (tmp_UserClock[ul].uMemoryClock != nNum)
                    bChanged = true;

                tmp_UserClock[ul].uMemoryClock = (uint)nNum;
                scrollBar = Thumb_Clock_Memory;

                BK_Clock_Memory.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (tb == TB_Clock_Shader)
            {
                if (ul == 0)
                {
                    SD_Select_DF.dMin = C_SD_ClockS_2D.dMin;
                    SD_Select_DF.dMax = C_SD_ClockS_2D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_ClockS_2D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_ClockS_2D.dMouseStep;
                }
                else
                {
                    SD_Select_DF.dMin = C_SD_ClockS_3D.dMin;
                    SD_Select_DF.dMax = C_SD_ClockS_3D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_ClockS_3D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_ClockS_3D.dMouseStep;
                }

                if (nNum > SD_Select_DF.dMax)
                    nNum = (int)SD_Select_DF.dMax;
                else if (nNum < SD_Select_DF.dMin)
                    nNum = (int)SD_Select_DF.dMin;

                tb.Text = nNum.ToString();

                if (tmp_UserClock[ul].uShaderClock != nNum)
                    bChanged = true;

                tmp_UserClock[ul].uShaderClock = (uint)nNum;
                scrollBar = Thumb_Clock_Shader;

                BK_Clock_Shader.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (tb == TB_Voltage_GPU)
            {
                if (ul == 0)
                {
                    SD_Select_DF.dMin = C_SD_VoltageG_2D.dMin;
                    SD_Select_DF.dMax = C_SD_VoltageG_2D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_VoltageG_2D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_VoltageG_2D.dMouseStep;
                }
                else
                {
                    SD_Select_DF.dMin = C_SD_VoltageG_3D.dMin;
                    SD_Select_DF.dMax = C_SD_VoltageG_3D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_VoltageG_3D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_VoltageG_3D.dMouseStep;
                }

                if (nNum > SD_Select_DF.dMax)
                    nNum = (int)SD_Select_DF.dMax;
                else if (nNum < SD_Select_DF.dMin)
                    nNum = (int)SD_Select_DF.dMin;

                tb.Text = nNum.ToString();

                if (tmp_UserClock[ul].uValtage != nNum)
                    bChanged = true;

                tmp_UserClock[ul].uValtage = (uint)nNum;
                scrollBar = Thumb_Voltage_GPU;
                BK_Voltage_GPU.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (tb == TB_Voltage_Memory)
            {
                if (ul == 0)
                {
                    SD_Select_DF.dMin = C_SD_VoltageM_2D.dMin;
                    SD_Select_DF.dMax = C_SD_VoltageM_2D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_VoltageM_2D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_VoltageM_2D.dMouseStep;
                }
                else
                {
                    SD_Select_DF.dMin = C_SD_VoltageM_3D.dMin;
                    SD_Select_DF.dMax = C_SD_VoltageM_3D.dMax;
                    SD_Select_DF.dKeyinStep = C_SD_VoltageM_3D.dKeyinStep;
                    SD_Select_DF.dMouseStep = C_SD_VoltageM_3D.dMouseStep;
                }

                if (nNum > SD_Select_DF.dMax)
                    nNum = (int)SD_Select_DF.dMax;
                else if (nNum < SD_Select_DF.dMin)
                    nNum = (int)SD_Select_DF.dMin;

                tb.Text = nNum.ToString();

                if (tmp_UserClock[ul].uMValtage != nNum)
                    bChanged = true;

                tmp_UserClock[ul].uMValtage = (uint)nNum;
                scrollBar = Thumb_Voltage_Memory;
                BK_Voltage_Memory.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (tb == TB_Fan_Value)
            {
                // Only the limits come from C_SD_FanM here. The step fields of SD_Select_DF keep
                // whatever the previous edit of another box left in them.
                SD_Select_DF.dMin = C_SD_FanM.dMin;
                SD_Select_DF.dMax = C_SD_FanM.dMax;

                if (nNum > SD_Select_DF.dMax)
                    nNum = (int)SD_Select_DF.dMax;
                else if (nNum < SD_Select_DF.dMin)
                    nNum = (int)SD_Select_DF.dMin;

                tb.Text = nNum.ToString();

                // The manual value is kept per fan and indexed by iSelectFan, while the clock and
                // voltage fields are kept per level.
                if (itmpUserDefineManuel[nIndex] != nNum)
                    bChanged = true;

                itmpUserDefineManuel[nIndex] = (uint)nNum;
                scrollBar = Thumb_FanSpeed;
                BK_Fan_Value.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                scrollBar = Thumb_Clock_GPU;
            }

            System.Windows.Thickness st;

            // Thickness is a value type, so this line takes a copy of the margin. Only Left is
            // changed, and the copy is assigned back to Margin afterwards; Top, Right and Bottom
            // keep their values. Changing st alone would not move the thumb.
            st = scrollBar.Margin;

            if (nNum >= SD_Select_DF.dMax)
                nNum = (int)SD_Select_DF.dMax;
            else if (nNum <= SD_Select_DF.dMin)
                nNum = (int)SD_Select_DF.dMin;

            // Maps the value linearly onto the track. All thumbs use the GPU slider's width, so
            // every track must be that wide. For example, with dMin 100, dMax 600, a 300-wide
            // track and a 20-wide thumb, a value of 350 gives 250 * 281 / 500 = 140.5. A range
            // with dMax equal to dMin puts the thumb at the start.
            if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                st.Left = ((nNum - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width - scrollBar.Width + 1)) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
            else
                st.Left = 0;

            scrollBar.Margin = st;

            // A real change enables Cancel and Apply at full opacity and disables Save As at half
            // opacity. Save As then stays off until OnTunePage_ConfimClick turns it back on.
            // Unchanged input leaves all three buttons as they were.
            if (bChanged)
            {
                bt_TunePage_Cancel.IsEnabled = true;
                bt_TunePage_Cancel.Opacity = 1.0;

                bt_TunePage_Apply.IsEnabled = true;
                bt_TunePage_Apply.Opacity = 1.0;

                if (bt_TunePage_SaveAs.IsEnabled)
                {
                    bt_TunePage_SaveAs.IsEnabled = false;
                    bt_TunePage_SaveAs.Opacity = 0.5;
                }
            }
        }

        /// <summary>
        /// Shows the curve speed for the hovered point. Buttons t1_1 to t1_4 map to F0 to F3 of
        /// the selected fan.
        /// </summary>
        void OnTempertureBTMouseEnter(System.Object sender, System.Windows.Input.MouseEventArgs e)
        {
            System.Windows.Controls.Button tb = ((System.Windows.Controls.Button)(sender));
            int nIndex = iSelectFan;


            // Only the box's text changes; no staged array is written here. A sender that matches
            // none of the four buttons leaves TB_Fan_Value unchanged.
            if (tb == but_t1_4)
            {
                TB_Fan_Value.Text = tmpUser_Fan_T[nIndex].F3.ToString();
            }
            else if (tb == but_t1_3)
            {
                TB_Fan_Value.Text = tmpUser_Fan_T[nIndex].F2.ToString();
            }
            else if (tb == but_t1_2)
            {
                TB_Fan_Value.Text = tmpUser_Fan_T[nIndex].F1.ToString();
            }
            else if (tb == but_t1_1)
            {
                TB_Fan_Value.Text = tmpUser_Fan_T[nIndex].F0.ToString();
            }
            return;
        }

        /// <summary>
        /// This enter handler and the leave handler below show FAN_SET_TEMPEATURE_Title only while
        /// the pointer is over the control they are attached to.
        /// </summary>
        void OnFan_TemperatureBt_MouseEnter(System.Object sender, System.Windows.Input.MouseEventArgs e)
        {
            FAN_SET_TEMPEATURE_Title.Visibility = System.Windows.Visibility.Visible;
        }

        void OnFan_TemperatureBt_MouseLeave(System.Object sender, System.Windows.Input.MouseEventArgs e)
        {
            FAN_SET_TEMPEATURE_Title.Visibility = System.Windows.Visibility.Hidden;
        }

        void btChangeMainPage(System.Object sender, System.Windows.RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the selection3 level picker. Opening it sets bt_ChoseLevel to the level opposite
        /// the clicked button's text: a button showing "2D" offers "3D", and any other text offers
        /// "2D". A click while the picker is open only hides it.
        /// </summary>
        void OnSelectMultiLevel(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Controls.Button tb = ((System.Windows.Controls.Button)(sender));

            if (selection3.Visibility != System.Windows.Visibility.Visible)
            {
                if (tb.Content.ToString() == "2D")
                {
                    bt_ChoseLevel.Content = "3D";
                }
                else
                {
                    bt_ChoseLevel.Content = "2D";
                }
                selection3.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                selection3.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Copies the picked button's text into _2_3D, which OnLostFocus reads to choose entry 0 or
        /// 2 of tmp_UserClock. It then hides the picker and calls SetUIThumbData.
        /// </summary>
        void OnSelectLevel(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Controls.Button tb = ((System.Windows.Controls.Button)(sender));
            _2_3D.Content = tb.Content;
            selection3.Visibility = System.Windows.Visibility.Hidden;
            SetUIThumbData();
        }

        /// <summary>
        /// Hiding the picker here means the next OnSelectMultiLevel click opens it again instead of
        /// taking the close branch of the toggle.
        /// </summary>
        void OnSelectLevle_LostFocus(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            if (selection3.Visibility == System.Windows.Visibility.Visible)
            {
                selection3.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Commits or discards the staged tune data, depending on which button raised the event.
        /// Apply checks the four temperature boxes, commits the staged arrays, stores each chip's
        /// data and applies the profile. Cancel copies the committed arrays back into the staged
        /// ones and resets the fan mode and thumbs. The final check then decides whether Save As is
        /// enabled.
        /// </summary>
        void OnTunePage_ConfimClick(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Controls.Button bt = ((System.Windows.Controls.Button)(sender));
            // GPUNumber comes from fnGetFanNum(0) and bounds the per-index copies in both
            // branches. Only that many fan entries are committed or restored.
            int GPUNumber = (int)fnGetFanNum(0);
            ushort uIndex = 0;

            VGAClock_Mode userDefineClock = new VGAClock_Mode();

            // IsSupportSA is set for an ATI device 0 that reports no VDDCI support. In that case
            // the shader clocks are left out of userDefineClock.
            bool IsSupportSA = false;
            // Only the selected fan's T0 to T3 are read from the four temperature boxes; the other
            // fans keep their staged values.
            uint uIndexGPU = (uint)iSelectFan;

            bool isOverlap = false;

            uint[] uTemp = new uint[4];

            if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI && !fnIsSupportVDDCI(0))
            {
                IsSupportSA = true;
            }

            if (((System.Windows.Controls.Button)(sender)) == bt_TunePage_Apply)
            {
                // Apply hides every mode grid, including all twenty user-define grids.
                Grid_MODE_Optimaztion.Visibility = Grid_MODE_Optimaztion1.Visibility
                = Grid_MODE_Optimaztion2.Visibility = Grid_MODE_Optimaztion3.Visibility
                = Grid_MODE_Optimaztion4.Visibility = System.Windows.Visibility.Hidden;

                Grid_MODE_Gamer.Visibility = Grid_MODE_Gamer1.Visibility
                = Grid_MODE_Gamer2.Visibility = Grid_MODE_Gamer3.Visibility
                = Grid_MODE_Gamer4.Visibility = System.Windows.Visibility.Hidden;

                Grid_MODE_PowerSaving.Visibility = Grid_MODE_PowerSaving1.Visibility
                = Grid_MODE_PowerSaving2.Visibility = Grid_MODE_PowerSaving3.Visibility = Grid_MODE_PowerSaving4.Visibility
                = System.Windows.Visibility.Hidden;

                Grid_MODE_Default.Visibility = Grid_MODE_Default1.Visibility
                = Grid_MODE_Default2.Visibility = Grid_MODE_Default3.Visibility = Grid_MODE_Default4.Visibility
                = System.Windows.Visibility.Hidden;

                Grid_MODE_UserDefine1.Visibility = Grid_MODE_UserDefine5.Visibility
                = Grid_MODE_UserDefine9.Visibility = Grid_MODE_UserDefine13.Visibility
                = Grid_MODE_UserDefine17.Visibility = System.Windows.Visibility.Hidden;
                Grid_MODE_UserDefine2.Visibility = Grid_MODE_UserDefine6.Visibility
                = Grid_MODE_UserDefine10.Visibility = Grid_MODE_UserDefine14.Visibility
                = Grid_MODE_UserDefine18.Visibility = System.Windows.Visibility.Hidden;
                Grid_MODE_UserDefine3.Visibility = Grid_MODE_UserDefine7.Visibility
                = Grid_MODE_UserDefine11.Visibility = Grid_MODE_UserDefine15.Visibility
                = Grid_MODE_UserDefine19.Visibility = System.Windows.Visibility.Hidden;
                Grid_MODE_UserDefine4.Visibility = Grid_MODE_UserDefine8.Visibility
                = Grid_MODE_UserDefine12.Visibility = Grid_MODE_UserDefine16.Visibility
                = Grid_MODE_UserDefine20.Visibility = System.Windows.Visibility.Hidden;
                
                // UInt32.Parse throws on empty text, letters, negative numbers or values above
                // UInt32.MaxValue. Each failure falls back to the staged value for that slot and
                // rewrites its box with that value.
                try
                { uTemp[0] = System.UInt32.Parse(tb_temperture_Input_1.Text); } catch { uTemp[0] = tmpUser_Fan_T[uIndexGPU].T0; tb_temperture_Input_1.Text = tmpUser_Fan_T[uIndexGPU].T0.ToString(); }
                try
                { uTemp[1] = System.UInt32.Parse(tb_temperture_Input_2.Text); } catch { uTemp[1] = tmpUser_Fan_T[uIndexGPU].T1; tb_temperture_Input_2.Text = tmpUser_Fan_T[uIndexGPU].T1.ToString(); }
                try
                { uTemp[2] = System.UInt32.Parse(tb_temperture_Input_3.Text); } catch { uTemp[2] = tmpUser_Fan_T[uIndexGPU].T2; tb_temperture_Input_3.Text = tmpUser_Fan_T[uIndexGPU].T2.ToString(); }
                try
                { uTemp[3] = System.UInt32.Parse(tb_temperture_Input_4.Text); } catch { uTemp[3] = tmpUser_Fan_T[uIndexGPU].T3; tb_temperture_Input_4.Text = tmpUser_Fan_T[uIndexGPU].T3.ToString(); }

                // The four values must not decrease; any earlier value above a later one sets
                // isOverlap. Equal neighbours pass, so 40, 50, 50, 70 is accepted, while 40, 60,
                // 50, 70 fails because 60 > 50. The break leaves only the inner loop, and the
                // outer loop cannot clear the flag.
                for (int index1 = 0; index1 < 3; index1++)
                {
                    for (int index2 = index1 + 1; index2 < 4; index2++)
                    {
                        if (uTemp[index1] > uTemp[index2])
                        {
                            isOverlap = true;
                            break;
                        }
                    }
                }

                // When the order check fails, the boxes are reset to the staged values and
                // tmpUser_Fan_T keeps them. Apply still goes on and commits those earlier values.
                if (isOverlap == true)
                {
                    tb_temperture_Input_1.Text = tmpUser_Fan_T[uIndexGPU].T0.ToString();
                    tb_temperture_Input_2.Text = tmpUser_Fan_T[uIndexGPU].T1.ToString();
                    tb_temperture_Input_3.Text = tmpUser_Fan_T[uIndexGPU].T2.ToString();
                    tb_temperture_Input_4.Text = tmpUser_Fan_T[uIndexGPU].T3.ToString();
                }
                else
                {
                    tmpUser_Fan_T[uIndexGPU].T0 = uTemp[0];
                    tmpUser_Fan_T[uIndexGPU].T1 = uTemp[1];
                    tmpUser_Fan_T[uIndexGPU].T2 = uTemp[2];
                    tmpUser_Fan_T[uIndexGPU].T3 = uTemp[3];
                }

                // Apply and Cancel go back to half opacity. Setting lSelected to TEMP_MODE makes
                // the check at the end re-enable Save As.
                bt_TunePage_Cancel.IsEnabled = false;
                bt_TunePage_Cancel.Opacity = 0.5;

                bt_TunePage_Apply.IsEnabled = false;
                bt_TunePage_Apply.Opacity = 0.5;

                lSelected = DataDefine.TEMP_MODE;


                // All three tmp_UserClock entries are committed, including entry 1, which
                // OnLostFocus never edits.
                for (uint i = 0; i < 3; i++)
                {
                    g_UserClock[i].uGPUClock = tmp_UserClock[i].uGPUClock;
                    g_UserClock[i].uMemoryClock = tmp_UserClock[i].uMemoryClock;
                    g_UserClock[i].uShaderClock = tmp_UserClock[i].uShaderClock;
                    g_UserClock[i].uValtage = tmp_UserClock[i].uValtage;
                    g_UserClock[i].uMValtage = tmp_UserClock[i].uMValtage;
                }

                for (int index = 0; index < GPUNumber; index++)
                {
                    g_FanControlMode[index] = tmp_FanControlMode[index];

                    gUser_Fan_T[index].T3 = tmpUser_Fan_T[index].T3;
                    gUser_Fan_T[index].T2 = tmpUser_Fan_T[index].T2;
                    gUser_Fan_T[index].T1 = tmpUser_Fan_T[index].T1;
                    gUser_Fan_T[index].T0 = tmpUser_Fan_T[index].T0;

                    // F0 to F3 are clamped into the C_SD_FanM range in the staged array before the
                    // copy, so both arrays end up holding the same limited values. With dMin 30,
                    // an F2 of 10 becomes 30 in both.
                    if (tmpUser_Fan_T[index].F0 < C_SD_FanM.dMin)
                        tmpUser_Fan_T[index].F0 = (uint)C_SD_FanM.dMin;
                    else if (tmpUser_Fan_T[index].F0 > C_SD_FanM.dMax)
                        tmpUser_Fan_T[index].F0 = (uint)C_SD_FanM.dMax;

                    if (tmpUser_Fan_T[index].F1 < C_SD_FanM.dMin)
                        tmpUser_Fan_T[index].F1 = (uint)C_SD_FanM.dMin;
                    else if (tmpUser_Fan_T[index].F1 > C_SD_FanM.dMax)
                        tmpUser_Fan_T[index].F1 = (uint)C_SD_FanM.dMax;

                    if (tmpUser_Fan_T[index].F2 < C_SD_FanM.dMin)
                        tmpUser_Fan_T[index].F2 = (uint)C_SD_FanM.dMin;
                    else if (tmpUser_Fan_T[index].F2 > C_SD_FanM.dMax)
                        tmpUser_Fan_T[index].F2 = (uint)C_SD_FanM.dMax;

                    if (tmpUser_Fan_T[index].F3 < C_SD_FanM.dMin)
                        tmpUser_Fan_T[index].F3 = (uint)C_SD_FanM.dMin;
                    else if (tmpUser_Fan_T[index].F3 > C_SD_FanM.dMax)
                        tmpUser_Fan_T[index].F3 = (uint)C_SD_FanM.dMax;

                    gUser_Fan_T[index].F3 = tmpUser_Fan_T[index].F3;
                    gUser_Fan_T[index].F2 = tmpUser_Fan_T[index].F2;
                    gUser_Fan_T[index].F1 = tmpUser_Fan_T[index].F1;
                    gUser_Fan_T[index].F0 = tmpUser_Fan_T[index].F0;

                    igUserDefineManuel[index] = itmpUserDefineManuel[index];
                }

                // Entry 0 fills the fields ending in 1, and entry 2 fills the fields ending in 2.
                // The shader clocks are skipped when IsSupportSA is set.
                userDefineClock.uGPUClock1   = tmp_UserClock[0].uGPUClock;
                userDefineClock.uMemoryClock1 = tmp_UserClock[0].uMemoryClock;

                if (!IsSupportSA)
                    userDefineClock.uShaderClock1 = tmp_UserClock[0].uShaderClock;

                userDefineClock.uValtage1 = tmp_UserClock[0].uValtage;
                userDefineClock.uMValtage1 = tmp_UserClock[0].uMValtage;

                userDefineClock.uGPUClock2 = tmp_UserClock[2].uGPUClock;
                userDefineClock.uMemoryClock2 = tmp_UserClock[2].uMemoryClock;

                if(!IsSupportSA)
                    userDefineClock.uShaderClock2 = tmp_UserClock[2].uShaderClock;

                userDefineClock.uValtage2 = tmp_UserClock[2].uValtage;
                userDefineClock.uMValtage2 = tmp_UserClock[2].uMValtage;

                // Each chip up to uChipsNum gets one store call per fan. The inner count comes
                // from fnGetFanNum(uIndex), with uIndex at 0 on every pass.
                for (int iChilds = 0; iChilds < uChipsNum; iChilds++)
                {
                    uint nNumFanControl = fnGetFanNum(uIndex);

                    for (int index = 0; index < nNumFanControl; index++)
                    {
                        try
                        {
                            fnStoreTempUserDefineData((uint)(12 + index), out userDefineClock, tmp_FanControlMode[index], itmpUserDefineManuel[index], out tmpUser_Fan_T[index], (uint)iChilds);
                        }
                        catch
                        {
                            // A failed store shows SFunctionFail and requests shutdown. The return
                            // keeps the remaining stores, the title change and VGA_SetProfile_2
                            // from running after that.
                            System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2",
                                System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                            System.Windows.Application.Current.Shutdown();
                            return;
                        }
                    }
                }

                // Reached only when every store call returned normally. The profile is then
                // applied with lSelected set to TEMP_MODE.
                TUNE_TITLE.Text = STune;

                VGA_SetProfile_2((uint)lSelected);
            }
            else if (((System.Windows.Controls.Button)(sender)) == bt_TunePage_Cancel)
            {
                // Cancel restores all three clock entries from g_UserClock, so any edit made in
                // either level is discarded.
                for (uint i = 0; i < 3; i++)
                {
                    tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock;
                    tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock;
                    tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock;
                    tmp_UserClock[i].uValtage = g_UserClock[i].uValtage;
                    tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage;
                }

                for (int index = 0; index < GPUNumber; index++)
                {
                    tmp_FanControlMode[index] = g_FanControlMode[index];

                    tmpUser_Fan_T[index].T3 = gUser_Fan_T[index].T3;
                    tmpUser_Fan_T[index].T2 = gUser_Fan_T[index].T2;
                    tmpUser_Fan_T[index].T1 = gUser_Fan_T[index].T1;
                    tmpUser_Fan_T[index].T0 = gUser_Fan_T[index].T0;

                    // The committed F0 to F3 are clamped into C_SD_FanM before they are copied
                    // back, so Cancel can change g values that were out of range.
                    if (gUser_Fan_T[index].F0 < C_SD_FanM.dMin)
                        gUser_Fan_T[index].F0 = (uint)C_SD_FanM.dMin;
                    else if (gUser_Fan_T[index].F0 > C_SD_FanM.dMax)
                        gUser_Fan_T[index].F0 = (uint)C_SD_FanM.dMax;

                    if (gUser_Fan_T[index].F1 < C_SD_FanM.dMin)
                        gUser_Fan_T[index].F1 = (uint)C_SD_FanM.dMin;
                    else if (gUser_Fan_T[index].F1 > C_SD_FanM.dMax)
                        gUser_Fan_T[index].F1 = (uint)C_SD_FanM.dMax;

                    if (gUser_Fan_T[index].F2 < C_SD_FanM.dMin)
                        gUser_Fan_T[index].F2 = (uint)C_SD_FanM.dMin;
                    else if (gUser_Fan_T[index].F2 > C_SD_FanM.dMax)
                        gUser_Fan_T[index].F2 = (uint)C_SD_FanM.dMax;

                    if (gUser_Fan_T[index].F3 < C_SD_FanM.dMin)
                        gUser_Fan_T[index].F3 = (uint)C_SD_FanM.dMin;
                    else if (gUser_Fan_T[index].F3 > C_SD_FanM.dMax)
                        gUser_Fan_T[index].F3 = (uint)C_SD_FanM.dMax;

                    tmpUser_Fan_T[index].F3 = gUser_Fan_T[index].F3;
                    tmpUser_Fan_T[index].F2 = gUser_Fan_T[index].F2;
                    tmpUser_Fan_T[index].F1 = gUser_Fan_T[index].F1;
                    tmpUser_Fan_T[index].F0 = gUser_Fan_T[index].F0;

                    itmpUserDefineManuel[index] = igUserDefineManuel[index];
                }

                // Mode 2 is manual, 4 is temperature-based, and every other value selects auto.
                // The selected fan's own mode decides: raising Click runs OnClickFanMode, which
                // sets that mode on iSelectFan, so the fan panel matches the restored mode.
                if (tmp_FanControlMode[iSelectFan] == Fan_Control_Type.MANUEL)
                {
                    Fan_Manuel_Button.RaiseEvent(new System.Windows.RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
                }
                else if (tmp_FanControlMode[iSelectFan] == Fan_Control_Type.TEMPERATURE)
                {
                    Fan_Temperature_Button.RaiseEvent(new System.Windows.RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
                }
                else
                {
                    Fan_Auto_Button.RaiseEvent(new System.Windows.RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
                }
                // Called after the staged arrays and the fan mode have been restored.
                SetUIThumbData();

                // Cancel turns all three buttons off. The check below turns Save As back on if
                // lSelected still holds TEMP_MODE from an earlier Apply.
                bt_TunePage_Apply.IsEnabled = false;
                bt_TunePage_Apply.Opacity = 0.5;

                bt_TunePage_Cancel.IsEnabled = false;
                bt_TunePage_Cancel.Opacity = 0.5;

                bt_TunePage_SaveAs.IsEnabled = false;
                bt_TunePage_SaveAs.Opacity = 0.5;
            }

            // Runs for any sender. It is always true after Apply, true after Cancel only when an
            // earlier Apply set TEMP_MODE, and for any other button it is the only step taken.
            if (lSelected == DataDefine.TEMP_MODE)
            {
                bt_TunePage_SaveAs.IsEnabled = true;
                bt_TunePage_SaveAs.Opacity = 1.0;
            }
        }

        /// <summary>
        /// Disables Save As and dims it to half opacity. Only OnTunePage_ConfimClick turns it back
        /// on, when it finds lSelected equal to TEMP_MODE.
        /// </summary>
        void OnProfileSaveAS_OK_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            bt_TunePage_SaveAs.IsEnabled = false;
            bt_TunePage_SaveAs.Opacity = 0.5;
        }
    }
}
