/*
 * Fills the tuning window's sliders from the stored clock, voltage and per-fan settings, and
 * switches the fan panel between manual, temperature and auto modes. SetUIThumbData picks row 0 or
 * 2 of tmp_UserClock from the 2D/3D label and writes those values into the text boxes. It then
 * parses each text back, clamps it into its range, and moves that slider's thumb by setting its
 * left margin. OnClickFanMode stores the chosen mode for the selected fan, toggles the panels, may
 * re-check the four temperature points, and then calls SetUIThumbData. SD_Select_DF is a shared
 * working range that each slider block overwrites before use. bChangeShowFanNu lets OnSelectFan
 * refresh the view without enabling Apply.
 */
using System.Windows;
using System.Windows.Controls;
using CHARTXLib;

using System.Windows.Interop;


namespace itracker2
{
    /// <summary>
    /// tune.xaml 的互動邏輯
    /// </summary>
    public partial class tune : Window
    {

        /// <summary>
        /// Rebuilds the visible slider state from the in-memory values. It has to run again
        /// whenever tmp_UserClock, tmpUser_Fan_T, tmp_FanControlMode or iSelectFan change;
        /// OnClickFanMode calls it at its end.
        /// </summary>
        private void SetUIThumbData()
        {
            // Row index into tmp_UserClock: 0 when the mode label reads "2D", otherwise 2. Row 1
            // is never read here.
            int iGPUPerformenceMode = 0;

            // Any label text other than exactly "2D" selects row 2 and the 3D ranges below.
            if (_2_3D.Content.ToString() == "2D")
            {
                //Performence Mode = 2D
                iGPUPerformenceMode = 0;
            }
            else
            {
                //Performence Mode = 3D
                iGPUPerformenceMode = 2;
            }

            // The text boxes are filled first because the thumb positions below are parsed back
            // from these texts, not read from tmp_UserClock directly.
            TB_Clock_GPU.Text = tmp_UserClock[iGPUPerformenceMode].uGPUClock.ToString();
            TB_Clock_Memory.Text = tmp_UserClock[iGPUPerformenceMode].uMemoryClock.ToString();
            TB_Clock_Shader.Text = tmp_UserClock[iGPUPerformenceMode].uShaderClock.ToString();
            TB_Voltage_GPU.Text = tmp_UserClock[iGPUPerformenceMode].uValtage.ToString();
            TB_Voltage_Memory.Text = tmp_UserClock[iGPUPerformenceMode].uMValtage.ToString();

            //Get Fan For Mode Manuel, Auto & Temperature Page
            int select_fan = iSelectFan;

            // i is the scratch value for every slider below; each block reassigns it from its own
            // source before clamping.
            int i = 0;

            // Which fan panel is shown depends on the stored mode of the currently selected fan.
            if (tmp_FanControlMode[select_fan] == (uint)Fan_Control_Type.MANUEL)
            {
                // Manual mode shows the stored manual speed, shows the single speed thumb, hides
                // the temperature-point row and lets the fan value area take clicks.
                TB_Fan_Value.Text = itmpUserDefineManuel[select_fan].ToString();
                Thumb_FanSpeed.Visibility = System.Windows.Visibility.Visible;
                FAN_SET_TEMPEATURE.Visibility = Grid_FAN_TemperatureSetting.Visibility = Visibility.Hidden;
                BK_Fan_Value.IsHitTestVisible = true;

                // If the text is not a number, TryParse leaves i at 0, and the clamp below then
                // raises it to dMin.
                int.TryParse(TB_Fan_Value.Text, out i);


                // SD_Select_DF is shared by every slider; each block loads its own min and max
                // into it before clamping and placing the thumb.
                SD_Select_DF.dMin = C_SD_FanM.dMin;
                SD_Select_DF.dMax = C_SD_FanM.dMax;

                Button p = Thumb_FanSpeed;
                Thickness tt = p.Margin;
                // Clamps i into [dMin, dMax] so that the thumb can never be placed outside its
                // track.
                if (i >= SD_Select_DF.dMax)
                    i = (int)SD_Select_DF.dMax;
                else if (i <= SD_Select_DF.dMin)
                    i = (int)SD_Select_DF.dMin;
                // The thumb's left edge is linear in the value: (i - dMin) * (track width - thumb
                // width + 1) / (dMax - dMin). For example, with a range of 0..100, a 221-wide
                // track, a 20-wide thumb and i = 50, left = 50 * 202 / 100 = 101. A zero-width
                // range puts the thumb at the left edge instead of dividing by zero.
                if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                    tt.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width - p.Width + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
                else
                    tt.Left = 0;
                // Thickness is a struct, so the changed copy must be assigned back to Margin for
                // the thumb to move.
                p.Margin = tt;
            }

            else if (tmp_FanControlMode[select_fan] == (uint)Fan_Control_Type.TEMPERATURE)
            {
                // Each of the four speed points F0..F3 is clamped into the fan range in place.
                // Out-of-range stored values are therefore corrected in tmpUser_Fan_T itself, not
                // only on screen.
                if (tmpUser_Fan_T[select_fan].F0 < C_SD_FanM.dMin) tmpUser_Fan_T[select_fan].F0 = (uint)(C_SD_FanM.dMin);
                else if (tmpUser_Fan_T[select_fan].F0 > C_SD_FanM.dMax) tmpUser_Fan_T[select_fan].F0 = (uint)(C_SD_FanM.dMax);

                if (tmpUser_Fan_T[select_fan].F1 < C_SD_FanM.dMin) tmpUser_Fan_T[select_fan].F1 = (uint)(C_SD_FanM.dMin);
                else if (tmpUser_Fan_T[select_fan].F1 > C_SD_FanM.dMax) tmpUser_Fan_T[select_fan].F1 = (uint)(C_SD_FanM.dMax);

                if (tmpUser_Fan_T[select_fan].F2 < C_SD_FanM.dMin) tmpUser_Fan_T[select_fan].F2 = (uint)(C_SD_FanM.dMin);
                else if (tmpUser_Fan_T[select_fan].F2 > C_SD_FanM.dMax) tmpUser_Fan_T[select_fan].F2 = (uint)(C_SD_FanM.dMax);

                if (tmpUser_Fan_T[select_fan].F3 < C_SD_FanM.dMin) tmpUser_Fan_T[select_fan].F3 = (uint)(C_SD_FanM.dMin);
                else if (tmpUser_Fan_T[select_fan].F3 > C_SD_FanM.dMax) tmpUser_Fan_T[select_fan].F3 = (uint)(C_SD_FanM.dMax);

                // The fan value box shows the first point's speed. The four point buttons and the
                // input boxes show the temperatures T0..T3.
                TB_Fan_Value.Text = tmpUser_Fan_T[select_fan].F0.ToString();
                but_t1_1.Content = (tmpUser_Fan_T[select_fan].T0).ToString() + "°C";
                but_t1_2.Content = (tmpUser_Fan_T[select_fan].T1).ToString() + "°C";
                but_t1_3.Content = (tmpUser_Fan_T[select_fan].T2).ToString() + "°C";
                but_t1_4.Content = (tmpUser_Fan_T[select_fan].T3).ToString() + "°C";

                tb_temperture_Input_1.Text = tmpUser_Fan_T[select_fan].T0.ToString();
                tb_temperture_Input_2.Text = tmpUser_Fan_T[select_fan].T1.ToString();
                tb_temperture_Input_3.Text = tmpUser_Fan_T[select_fan].T2.ToString();
                tb_temperture_Input_4.Text = tmpUser_Fan_T[select_fan].T3.ToString();

                // In temperature mode the single thumb is hidden, and the four point buttons take
                // its place on the track.
                Thumb_FanSpeed.Visibility = System.Windows.Visibility.Hidden;
                FAN_SET_TEMPEATURE.Visibility = Grid_FAN_TemperatureSetting.Visibility = Visibility.Visible;
                BK_Fan_Value.IsHitTestVisible = true;

                SD_Select_DF.dMin = C_SD_FanM.dMin;
                SD_Select_DF.dMax = C_SD_FanM.dMax;

                // Each point button is placed by the clamped speed F of its own point. i is
                // refilled from F0, F1, F2 and F3 in turn.
                i = (int)tmpUser_Fan_T[select_fan].F0;
                Button p = but_t1_1;
                Thickness tt = p.Margin;
                if (i >= SD_Select_DF.dMax)
                    i = (int)SD_Select_DF.dMax;
                else if (i <= SD_Select_DF.dMin)
                    i = (int)SD_Select_DF.dMin;
                // The first two points use a span of track width - 16 and then shift left by 13.
                // For example, with a range of 0..100, a 221-wide track and F0 = 50: 50 * 205 /
                // 100 - 13 = 89.5.
                tt.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width + 13 - 30 + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin) - 13;
                p.Margin = tt;

                i = (int)tmpUser_Fan_T[select_fan].F1;
                Button p1 = but_t1_2;
                Thickness tt1 = p1.Margin;
                if (i >= SD_Select_DF.dMax)
                    i = (int)SD_Select_DF.dMax;
                else if (i <= SD_Select_DF.dMin)
                    i = (int)SD_Select_DF.dMin;
                tt1.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width + 13 - 30 + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin) - 13;
                p1.Margin = tt1;

                i = (int)tmpUser_Fan_T[select_fan].F2;
                Button p2 = but_t1_3;
                Thickness tt2 = p2.Margin;
                if (i >= SD_Select_DF.dMax)
                    i = (int)SD_Select_DF.dMax;
                else if (i <= SD_Select_DF.dMin)
                    i = (int)SD_Select_DF.dMin;
                // The last two points use a span of track width - 15 and then shift right by 34.
                // With the same example and F2 = 50: 50 * 206 / 100 + 34 = 137.
                tt2.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width + 19 - 34) / (SD_Select_DF.dMax - SD_Select_DF.dMin) + 34;
                p2.Margin = tt2;

                i = (int)tmpUser_Fan_T[select_fan].F3;
                Button p3 = but_t1_4;
                Thickness tt3 = p3.Margin;
                if (i >= SD_Select_DF.dMax)
                    i = (int)SD_Select_DF.dMax;
                else if (i <= SD_Select_DF.dMin)
                    i = (int)SD_Select_DF.dMin;
                tt3.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width + 19 - 34) / (SD_Select_DF.dMax - SD_Select_DF.dMin) + 34;
                p3.Margin = tt3;
            }
            else
            {
                // This branch covers auto and any mode value other than manual or temperature. No
                // thumb or point row is shown, and the fan value area ignores clicks.
                Thumb_FanSpeed.Visibility = System.Windows.Visibility.Hidden;
                FAN_SET_TEMPEATURE.Visibility = Grid_FAN_TemperatureSetting.Visibility = Visibility.Hidden;
                BK_Fan_Value.IsHitTestVisible = false;
            }

            // The clock and voltage sliders follow. Each one is measured against the GPU clock
            // slider's width, so they all assume one track width.
            Button p4 = Thumb_Clock_GPU;
            Thickness tt4 = p4.Margin;

            // i comes from the text written above from tmp_UserClock. A non-numeric text leaves 0,
            // which clamps to dMin.
            int.TryParse(TB_Clock_GPU.Text, out i);

            // The range follows the same 2D/3D choice as the tmp_UserClock row, so the value and
            // its limits belong to the same mode.
            if (iGPUPerformenceMode == 0)
            {
                SD_Select_DF.dMin = C_SD_ClockG_2D.dMin;
                SD_Select_DF.dMax = C_SD_ClockG_2D.dMax;
            }
            else
            {
                SD_Select_DF.dMin = C_SD_ClockG_3D.dMin;
                SD_Select_DF.dMax = C_SD_ClockG_3D.dMax;
            }

            // Hides the highlight frame, clearing any highlight that OnGotFocus left on this
            // field.
            BK_Clock_GPU.Visibility = System.Windows.Visibility.Hidden;
            if (i >= SD_Select_DF.dMax)
                i = (int)SD_Select_DF.dMax;
            else if (i <= SD_Select_DF.dMin)
                i = (int)SD_Select_DF.dMin;
            if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                tt4.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width - p4.Width + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
            else
                tt4.Left = 0;
            p4.Margin = tt4;


            Button p5 = Thumb_Clock_Memory;
            Thickness tt5 = p5.Margin;
            int.TryParse(TB_Clock_Memory.Text, out i);
            if (iGPUPerformenceMode == 0)
            {
                SD_Select_DF.dMin = C_SD_ClockM_2D.dMin;
                SD_Select_DF.dMax = C_SD_ClockM_2D.dMax;
            }
            else
            {
                SD_Select_DF.dMin = C_SD_ClockM_3D.dMin;
                SD_Select_DF.dMax = C_SD_ClockM_3D.dMax;
            }
            BK_Clock_Memory.Visibility = System.Windows.Visibility.Hidden;
            if (i >= SD_Select_DF.dMax)
                i = (int)SD_Select_DF.dMax;
            else if (i <= SD_Select_DF.dMin)
                i = (int)SD_Select_DF.dMin;
            if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                tt5.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width - p5.Width + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
            else
                tt5.Left = 0;
            p5.Margin = tt5;

            // The shader slider is positioned only while its row is visible; otherwise its thumb
            // keeps its previous margin.
            if (Grid_CLOCK_SHADER.Visibility == Visibility.Visible)
            {
                Button p6 = Thumb_Clock_Shader;
                Thickness tt6 = p6.Margin;
                int.TryParse(TB_Clock_Shader.Text, out i);
                if (iGPUPerformenceMode == 0)
                {
                    SD_Select_DF.dMin = C_SD_ClockS_2D.dMin;
                    SD_Select_DF.dMax = C_SD_ClockS_2D.dMax;
                }

                else
                {
                    SD_Select_DF.dMin = C_SD_ClockS_3D.dMin;
                    SD_Select_DF.dMax = C_SD_ClockS_3D.dMax;
                }
                BK_Clock_Shader.Visibility = System.Windows.Visibility.Hidden;
                if (i >= SD_Select_DF.dMax)
                    i = (int)SD_Select_DF.dMax;
                else if (i <= SD_Select_DF.dMin)
                    i = (int)SD_Select_DF.dMin;
                if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                    tt6.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width - p6.Width + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
                else
                    tt6.Left = 0;
                p6.Margin = tt6;
            }

            Button p7 = Thumb_Voltage_GPU;
            Thickness tt7 = p7.Margin;
            int.TryParse(TB_Voltage_GPU.Text, out i);
            if (iGPUPerformenceMode == 0)
            {
                SD_Select_DF.dMin = C_SD_VoltageG_2D.dMin;
                SD_Select_DF.dMax = C_SD_VoltageG_2D.dMax;
            }
            else
            {
                SD_Select_DF.dMin = C_SD_VoltageG_3D.dMin;
                SD_Select_DF.dMax = C_SD_VoltageG_3D.dMax;
            }
            BK_Voltage_GPU.Visibility = System.Windows.Visibility.Hidden;
            if (i >= SD_Select_DF.dMax)
                i = (int)SD_Select_DF.dMax;
            else if (i <= SD_Select_DF.dMin)
                i = (int)SD_Select_DF.dMin;
            if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                tt7.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width - p7.Width + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
            else
                tt7.Left = 0;
            p7.Margin = tt7;

            Button p8 = Thumb_Voltage_Memory;
            Thickness tt8 = p8.Margin;
            int.TryParse(TB_Voltage_Memory.Text, out i);
            if (iGPUPerformenceMode == 0)
            {
                SD_Select_DF.dMin = C_SD_VoltageM_2D.dMin;
                SD_Select_DF.dMax = C_SD_VoltageM_2D.dMax;
            }

            else
            {
                SD_Select_DF.dMin = C_SD_VoltageM_3D.dMin;
                SD_Select_DF.dMax = C_SD_VoltageM_3D.dMax;
            }
            BK_Voltage_Memory.Visibility = System.Windows.Visibility.Hidden;
            if (i >= SD_Select_DF.dMax)
                i = (int)SD_Select_DF.dMax;
            else if (i <= SD_Select_DF.dMin)
                i = (int)SD_Select_DF.dMin;
            if (SD_Select_DF.dMax - SD_Select_DF.dMin > 0)
                tt8.Left = (i - SD_Select_DF.dMin) * (Slider_Clock_GPU.Width - p8.Width + 1) / (SD_Select_DF.dMax - SD_Select_DF.dMin);
            else
                tt8.Left = 0;
            p8.Margin = tt8;

            // Leaves the shared range on the fan limits when the method returns, so later code
            // that reads SD_Select_DF sees the fan range.
            SD_Select_DF.dMin = C_SD_FanM.dMin;
            SD_Select_DF.dMax = C_SD_FanM.dMax;

            BK_Fan_Value.Visibility = System.Windows.Visibility.Hidden;
        }
        /// <summary>
        /// Handles the three mode buttons and is also called directly by OnSelectFan with e null,
        /// so e must not be used. The sender alone decides the mode. A sender that matches none of
        /// the buttons changes nothing, but still refreshes the thumbs and the Apply/Cancel state.
        /// </summary>
        private void OnClickFanMode(object sender, RoutedEventArgs e)
        {

            Button Value = (Button)sender;
            int _select_fan = iSelectFan;
            bool bWrongTemp = false;
            // Collects the four temperature inputs for the order check below.
            uint[] tmp = new uint[4];

            // Reference comparison with the named buttons selects the branch.
            if (Value == Fan_Manuel_Button)
            {
                tmp_FanControlMode[_select_fan] = (uint)Fan_Control_Type.MANUEL;
                // The button of the mode just chosen is hidden, and the other two are shown as the
                // available switches.
                Fan_Manuel_Button.Visibility = System.Windows.Visibility.Hidden;
                Fan_Temperature_Button.Visibility = System.Windows.Visibility.Visible;
                Fan_Auto_Button.Visibility = System.Windows.Visibility.Visible;

                FAN_MODE_MANUEL.Visibility = System.Windows.Visibility.Visible;
                FAN_MODE_TEMERATURE.Visibility = System.Windows.Visibility.Hidden;
                FAN_SET_TEMPEATURE.Visibility = System.Windows.Visibility.Hidden;
                Grid_FAN_TemperatureSetting.Visibility = System.Windows.Visibility.Hidden;
                FAN_MODE_AUTO.Visibility = System.Windows.Visibility.Hidden;

                // lSelectFanMode is set to 2 for manual, 4 for temperature and 1 for auto.
                lSelectFanMode = 2;
                Thumb_FanSpeed.Visibility = System.Windows.Visibility.Visible;
                TB_Fan_Value.IsHitTestVisible = true;
                TB_Fan_Value.Text = itmpUserDefineManuel[_select_fan].ToString();

                tb_FanSelectedMode.Text = SManualMode;
                // The temperature inputs are validated only when the point row is in its
                // speed-editing state (title equal to SSetFanSpeed). That row is then put back
                // into its temperature state.
                if (FAN_SET_TEMPEATURE_Title.Text == SSetFanSpeed)
                {
                    Grid_Temperature_Input_1.Visibility = Grid_Temperature_Input_2.Visibility = Grid_Temperature_Input_3.Visibility = Grid_Temperature_Input_4.Visibility = Visibility.Hidden;
                    // Text that uint.Parse rejects (empty, negative, non-numeric or too large)
                    // falls back to the stored temperature, and the box is reset to show it.
                    try
                    {
                        tmp[0] = uint.Parse(tb_temperture_Input_1.Text);
                    }
                    catch
                    {
                        tmp[0] = tmpUser_Fan_T[_select_fan].T0;
                        tb_temperture_Input_1.Text = tmpUser_Fan_T[_select_fan].T0.ToString();
                    }

                    try
                    {
                        tmp[1] = uint.Parse(tb_temperture_Input_2.Text);
                    }
                    catch
                    {
                        tmp[1] = tmpUser_Fan_T[_select_fan].T1;
                        tb_temperture_Input_2.Text = tmpUser_Fan_T[_select_fan].T1.ToString();
                    }
                    try
                    {
                        tmp[2] = uint.Parse(tb_temperture_Input_3.Text);
                    }
                    catch
                    {
                        tmp[2] = tmpUser_Fan_T[_select_fan].T2;
                        tb_temperture_Input_3.Text = tmpUser_Fan_T[_select_fan].T2.ToString();
                    }
                    try
                    {
                        tmp[3] = uint.Parse(tb_temperture_Input_4.Text);
                    }
                    catch
                    {
                        tmp[3] = tmpUser_Fan_T[_select_fan].T3;
                        tb_temperture_Input_4.Text = tmpUser_Fan_T[_select_fan].T3.ToString();
                    }

                    // Checks every pair i < j for tmp[i] > tmp[j]. Equal values pass, so 40, 50,
                    // 50, 70 is accepted and 40, 60, 50, 70 is not. break leaves only the inner
                    // loop, but the flag is already set.
                    for (int iii = 0; iii < 3; iii++)
                    {
                        for (int jjj = iii + 1; jjj < 4; jjj++)
                        {
                            if (tmp[iii] > tmp[jjj])
                            {
                                bWrongTemp = true;
                                break;
                            }
                        }
                    }
                    // On any order violation all four boxes revert to the stored values, including
                    // the ones that were valid. Accepted inputs stay only in the boxes; this
                    // handler does not write them to tmpUser_Fan_T.
                    if (bWrongTemp)
                    {
                        tb_temperture_Input_1.Text = tmpUser_Fan_T[_select_fan].T0.ToString();
                        tb_temperture_Input_2.Text = tmpUser_Fan_T[_select_fan].T1.ToString();
                        tb_temperture_Input_3.Text = tmpUser_Fan_T[_select_fan].T2.ToString();
                        tb_temperture_Input_4.Text = tmpUser_Fan_T[_select_fan].T3.ToString();
                    }
                    // The button labels are built from the box texts, so they show either the
                    // accepted inputs or the restored values.
                    but_t1_1.Content = tb_temperture_Input_1.Text + "°C";
                    but_t1_2.Content = tb_temperture_Input_2.Text + "°C";
                    but_t1_3.Content = tb_temperture_Input_3.Text + "°C";
                    but_t1_4.Content = tb_temperture_Input_4.Text + "°C";
                    but_t1_1.IsHitTestVisible = but_t1_2.IsHitTestVisible = but_t1_3.IsHitTestVisible = but_t1_4.IsHitTestVisible = true;
                    // Sets the title back to SSetTemp, which is the state that the SSetFanSpeed
                    // test above checks against.
                    FAN_SET_TEMPEATURE_Title.Text = SSetTemp;
                }
            }
            else if (Value == Fan_Temperature_Button)
            {
                // Temperature mode reloads the boxes and labels from the stored T0..T3, which
                // discards any unsaved text in them.
                tmp_FanControlMode[_select_fan] = (uint)Fan_Control_Type.TEMPERATURE;
                Fan_Manuel_Button.Visibility = System.Windows.Visibility.Visible;
                Fan_Temperature_Button.Visibility = System.Windows.Visibility.Hidden;
                Fan_Auto_Button.Visibility = System.Windows.Visibility.Visible;
                FAN_MODE_MANUEL.Visibility = System.Windows.Visibility.Hidden;
                FAN_MODE_TEMERATURE.Visibility = System.Windows.Visibility.Visible;
                FAN_SET_TEMPEATURE.Visibility = System.Windows.Visibility.Visible;
                FAN_MODE_AUTO.Visibility = System.Windows.Visibility.Hidden;

                tb_temperture_Input_1.Text = tmpUser_Fan_T[_select_fan].T0.ToString();
                tb_temperture_Input_2.Text = tmpUser_Fan_T[_select_fan].T1.ToString();
                tb_temperture_Input_3.Text = tmpUser_Fan_T[_select_fan].T2.ToString();
                tb_temperture_Input_4.Text = tmpUser_Fan_T[_select_fan].T3.ToString();

                but_t1_1.Content = tb_temperture_Input_1.Text + "°C";
                but_t1_2.Content = tb_temperture_Input_2.Text + "°C";
                but_t1_3.Content = tb_temperture_Input_3.Text + "°C";
                but_t1_4.Content = tb_temperture_Input_4.Text + "°C";

                // Only F0 is clamped here because it is the only speed shown in the fan value box.
                // SetUIThumbData then clamps all four points.
                if (tmpUser_Fan_T[_select_fan].F0 < C_SD_FanM.dMin) tmpUser_Fan_T[_select_fan].F0 = (uint)(C_SD_FanM.dMin);
                else if (tmpUser_Fan_T[_select_fan].F0 > C_SD_FanM.dMax) tmpUser_Fan_T[_select_fan].F0 = (uint)(C_SD_FanM.dMax);

                TB_Fan_Value.Text = tmpUser_Fan_T[_select_fan].F0.ToString();
                lSelectFanMode = 4;
                Thumb_FanSpeed.Visibility = System.Windows.Visibility.Hidden;
                // In this mode the fan value box cannot be clicked; speeds are set through the
                // point buttons instead.
                TB_Fan_Value.IsHitTestVisible = false;
                Grid_FAN_TemperatureSetting.Visibility = System.Windows.Visibility.Visible;

                tb_FanSelectedMode.Text = STempMode;
            }
            else if (Value == Fan_Auto_Button)
            {
                // Auto mode shows SAuto in the value box instead of a number, so SetUIThumbData
                // parses nothing for the fan.
                tmp_FanControlMode[_select_fan] = (uint)Fan_Control_Type.AUTO;
                Fan_Manuel_Button.Visibility = System.Windows.Visibility.Visible;
                Fan_Temperature_Button.Visibility = System.Windows.Visibility.Visible;
                Fan_Auto_Button.Visibility = System.Windows.Visibility.Hidden;
                FAN_MODE_MANUEL.Visibility = System.Windows.Visibility.Hidden;
                FAN_MODE_TEMERATURE.Visibility = System.Windows.Visibility.Hidden;
                FAN_SET_TEMPEATURE.Visibility = System.Windows.Visibility.Hidden;
                Grid_FAN_TemperatureSetting.Visibility = System.Windows.Visibility.Hidden;
                FAN_MODE_AUTO.Visibility = System.Windows.Visibility.Visible;

                lSelectFanMode = 1;
                Thumb_FanSpeed.Visibility = System.Windows.Visibility.Hidden;
                TB_Fan_Value.IsHitTestVisible = false;
                TB_Fan_Value.Text = SAuto;
                tb_FanSelectedMode.Text = SAutoMode;

                // Uses the same validation as the manual branch, so leaving speed editing for auto
                // also leaves the boxes holding an ascending set.
                if (FAN_SET_TEMPEATURE_Title.Text == SSetFanSpeed)
                {
                    Grid_Temperature_Input_1.Visibility = Grid_Temperature_Input_2.Visibility = Grid_Temperature_Input_3.Visibility = Grid_Temperature_Input_4.Visibility = Visibility.Hidden;
                    try
                    {
                        tmp[0] = uint.Parse(tb_temperture_Input_1.Text);
                    }
                    catch
                    {
                        tmp[0] = tmpUser_Fan_T[_select_fan].T0;
                        tb_temperture_Input_1.Text = tmpUser_Fan_T[_select_fan].T0.ToString();
                    }

                    try
                    {
                        tmp[1] = uint.Parse(tb_temperture_Input_2.Text);
                    }
                    catch
                    {
                        tmp[1] = tmpUser_Fan_T[_select_fan].T1;
                        tb_temperture_Input_2.Text = tmpUser_Fan_T[_select_fan].T1.ToString();
                    }
                    try
                    {
                        tmp[2] = uint.Parse(tb_temperture_Input_3.Text);
                    }
                    catch
                    {
                        tmp[2] = tmpUser_Fan_T[_select_fan].T2;
                        tb_temperture_Input_3.Text = tmpUser_Fan_T[_select_fan].T2.ToString();
                    }
                    try
                    {
                        tmp[3] = uint.Parse(tb_temperture_Input_4.Text);
                    }
                    catch
                    {
                        tmp[3] = tmpUser_Fan_T[_select_fan].T3;
                        tb_temperture_Input_4.Text = tmpUser_Fan_T[_select_fan].T3.ToString();
                    }
                    //chk temperature array order ,40<50<60<70
                    for (int iii = 0; iii < 3; iii++)
                    {
                        for (int jjj = iii + 1; jjj < 4; jjj++)
                        {
                            if (tmp[iii] > tmp[jjj])
                            {
                                bWrongTemp = true;
                                break;
                            }
                        }
                    }
                    if (bWrongTemp)
                    {
                        tb_temperture_Input_1.Text = tmpUser_Fan_T[_select_fan].T0.ToString();
                        tb_temperture_Input_2.Text = tmpUser_Fan_T[_select_fan].T1.ToString();
                        tb_temperture_Input_3.Text = tmpUser_Fan_T[_select_fan].T2.ToString();
                        tb_temperture_Input_4.Text = tmpUser_Fan_T[_select_fan].T3.ToString();
                    }
                    but_t1_1.Content = tb_temperture_Input_1.Text + "°C";
                    but_t1_2.Content = tb_temperture_Input_2.Text + "°C";
                    but_t1_3.Content = tb_temperture_Input_3.Text + "°C";
                    but_t1_4.Content = tb_temperture_Input_4.Text + "°C";
                    but_t1_1.IsHitTestVisible = but_t1_2.IsHitTestVisible = but_t1_3.IsHitTestVisible = but_t1_4.IsHitTestVisible = true;
                    FAN_SET_TEMPEATURE_Title.Text = SSetTemp;
                }
            }

            // Runs after the mode is stored so that it reads the new tmp_FanControlMode entry.
            SetUIThumbData();

            // A click by the user counts as a change: Apply and Cancel are enabled and Save As is
            // disabled. A call from OnSelectFan only clears the flag, so the flag affects a single
            // call.
            if (!bChangeShowFanNu)
            {
                bt_TunePage_Cancel.IsEnabled = true;
                bt_TunePage_Cancel.Opacity = 1;
                bt_TunePage_Apply.IsEnabled = true;
                bt_TunePage_Apply.Opacity = 1;

                if (bt_TunePage_SaveAs.IsEnabled == true)
                {
                    bt_TunePage_SaveAs.IsEnabled = false;
                    bt_TunePage_SaveAs.Opacity = 0.5;
                }
            }
            else
            {
                bChangeShowFanNu = false;
            }
        }

        /// <summary>
        /// Opens the fan choice, offering the fan that is not selected: main (0) or sub (1).
        /// </summary>
        private void OnSelectMultiFan(object sender, RoutedEventArgs e)
        {
            bt_ChoseFan.Content = (iSelectFan == 0) ? SSub : SMain;
            selectionFan.Visibility = Visibility.Visible;
            // Gives the offered button focus, which is the state OnSelectFan_LostFocus reacts to.
            bt_ChoseFan.Focus();
        }

        /// <summary>
        /// Hides the fan choice with Collapsed, so it takes no layout space once closed.
        /// </summary>
        private void OnSelectFan_LostFocus(object sender, RoutedEventArgs e)
        {
            selectionFan.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Selects the offered fan and shows its own mode and values. Showing them goes through
        /// OnClickFanMode with bChangeShowFanNu set, so it does not count as a change.
        /// </summary>
        private void OnSelectFan(object sender, RoutedEventArgs e)
        {
            // Toggles the fan between 0 and 1; any other value becomes 0.
            iSelectFan = (iSelectFan == 0) ? 1 : 0;
            // The header takes the offered label, which names the fan that is now selected.
            _SelectFan.Content = bt_ChoseFan.Content;
            selectionFan.Visibility = Visibility.Collapsed;

            bChangeShowFanNu = true;
            // The displayed panel follows the new fan's stored mode, and any value other than
            // manual or temperature is shown as auto.
            if (tmp_FanControlMode[iSelectFan] == (uint)Fan_Control_Type.MANUEL)
                OnClickFanMode(Fan_Manuel_Button, null);
            else if (tmp_FanControlMode[iSelectFan] == (uint)Fan_Control_Type.TEMPERATURE)
                OnClickFanMode(Fan_Temperature_Button, null);
            else
                OnClickFanMode(Fan_Auto_Button, null);
        }

        /// <summary>
        /// Focus handler for the value boxes. It hides all six highlight frames, shows the frame
        /// beside the focused box, and selects the box's text so typing replaces it. The sender is
        /// cast to TextBox, so this handler must be attached only to text boxes.
        /// </summary>
        private void OnGotFocus(object sender, RoutedEventArgs e)
        {
            TextBox Value = (TextBox)sender;
            BK_Clock_GPU.Visibility = System.Windows.Visibility.Hidden;
            BK_Clock_Memory.Visibility = System.Windows.Visibility.Hidden;
            BK_Clock_Shader.Visibility = System.Windows.Visibility.Hidden;
            BK_Voltage_GPU.Visibility = System.Windows.Visibility.Hidden;
            BK_Voltage_Memory.Visibility = System.Windows.Visibility.Hidden;
            BK_Fan_Value.Visibility = System.Windows.Visibility.Hidden;
            if (Value == TB_Clock_GPU)
                BK_Clock_GPU.Visibility = System.Windows.Visibility.Visible;
            else if (Value == TB_Clock_Memory)
                BK_Clock_Memory.Visibility = System.Windows.Visibility.Visible;
            else if (Value == TB_Clock_Shader)
                BK_Clock_Shader.Visibility = System.Windows.Visibility.Visible;
            else if (Value == TB_Voltage_GPU)
                BK_Voltage_GPU.Visibility = System.Windows.Visibility.Visible;
            else if (Value == TB_Voltage_Memory)
                BK_Voltage_Memory.Visibility = System.Windows.Visibility.Visible;
            else if (Value == TB_Fan_Value)
                BK_Fan_Value.Visibility = System.Windows.Visibility.Visible;

            Value.SelectAll();
        }
    }

}
