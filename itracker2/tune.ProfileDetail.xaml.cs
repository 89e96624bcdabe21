/*
 * Fills the tune window's profile detail page for whichever profile button is currently collapsed,
 * and lets the user switch that page between two fans. OnProfileManagement_DetailClick hides every
 * mode icon and picks the fan index from iSelectFan_Detail. It then checks the profile buttons in
 * a fixed order and copies the first match's clock, voltage, memory-timing and fan values into the
 * page's text boxes before making the page visible. OnSelectMultiFan_Detail opens the fan list and
 * the lost-focus handler closes it. OnSelectFan_Detail toggles iSelectFan_Detail and refills the
 * page through the same method, which keeps the chosen fan only when the sender is
 * bt_ChoseFan_Detail.
 */
using System;
using System.Windows;
using System.Windows.Controls;
namespace itracker2
{
	public partial class tune : Window
	{
        /// <summary>
        /// Builds the detail view of one profile from shared state, without reading any input from
        /// the event itself beyond identity of sender. The active profile is the one whose bt_PM_
        /// button is collapsed. Its values come from VgaProfileSetting, stDefMemoryTimingValue or
        /// stUserDefineMemoryTimingArgs, User_Fan_Mode, User_Fan_T and iUserDefinedManuel. Besides
        /// updating the page, it sets uDetail_Select to a code for the shown profile and can change
        /// stored fan speeds by clamping them. It is called both for the first opening and for
        /// every fan switch.
        /// </summary>
        private void OnProfileManagement_DetailClick(object sender, RoutedEventArgs e) 
        {
            // Stays 0 for the whole call, so only the first entry of VgaProfileSetting is ever
            // read here.
            ushort iGPUId = 0;
            // Width of one block in each *_Setting array, with five values per block. A value's
            // index is block * 5 + offset, and the offsets 0 to 4 feed the GPU clock, memory
            // clock, shader clock, GPU voltage and memory voltage boxes in that offset order.
            ushort USERDEFINED_MAX_COUNT = 5;
            // The fan count decides below whether the fan selector is offered; a count of 0 or 1
            // keeps uFanInx at 0.
            ushort uFanNum = (ushort)fnGetFanNum(0);
            // Reused with two meanings: first as the block number in the *_Setting arrays, then in
            // the user profiles as the row into the memory-timing, fan-curve and manual-speed
            // tables. The fan lookups depend on the value left in it by the memory-timing step.
            ushort tmpInx = 0;
            // Every fan lookup below reads the fan chosen in the detail page's fan selector; it is
            // reset to the first fan when the page is opened.
            uint uFanInx = 0;

            fnEnableMultiLevel(false);

            // All eight mode icons are hidden first so that at most one is visible after the
            // profile chain below. If no profile button is collapsed, none is shown.
            Icon_G.Visibility =
            Icon_P.Visibility =
            Icon_O.Visibility =
            Icon_D.Visibility = Visibility.Collapsed;

            // The custom-profile icons are cleared with the built-in ones, because the chain below
            // can land on either kind.
            Icon_C1.Visibility =
            Icon_C2.Visibility =
            Icon_C3.Visibility =
            Icon_C4.Visibility = Visibility.Collapsed;

            //hide MemoryTiming information
            if (bSupportMemoryTiming == false)
            {
                // This method only ever collapses the timing grid. When the flag is true the grid
                // keeps whatever visibility it already had.
                Grid_Detail_MemorintTiming_Informtion.Visibility = Visibility.Collapsed;               
            }

            // With two or more fans the selector is shown and, unless it made this call, reset to
            // the first fan with its label set to SMain; selectionFan_Detail is collapsed. With
            // one fan or none the selector stays hidden.
            if (uFanNum >= 2)
            {
                // The selector is made visible on every call with two or more fans, including
                // refreshes caused by a fan switch.
                SelectFan_Detail.Visibility = Visibility.Visible;
                if (sender != bt_ChoseFan_Detail)
                {
                    _SelectFan_Detail.Content = SMain;
                    iSelectFan_Detail = 0;
                }
                // Read after the possible reset, so a first opening always shows fan 0, while a
                // switch shows the toggled fan.
                uFanInx = (uint)iSelectFan_Detail;
                // Closing the drop-down here means a fan choice that refills the page also closes
                // the list of choices.
                selectionFan_Detail.Visibility = Visibility.Collapsed;
            }
            else
            {
                // With one fan or none the drop-down is not touched, and uFanInx keeps its initial
                // 0.
                SelectFan_Detail.Visibility = Visibility.Collapsed;
            }


            // The chain treats the collapsed button as the active profile. The order is Optimized,
            // Gaming, PowerSaving, Default, then User1 to User4, and only the first collapsed
            // button is used. If none is collapsed, every text box keeps its previous content and
            // uDetail_Select is unchanged.
            if (bt_PM_Optimized.Visibility == Visibility.Collapsed)
            {

                Icon_O.Visibility = Visibility.Visible;
                // Each profile writes a distinct single-bit code: Optimized 1, Gaming 2, Default
                // 4, PowerSaving 8, User1 16, User2 32, User3 64 and User4 128. The codes do not
                // follow the order of the checks.
                uDetail_Select = 1;

                // Content is an object, so the concatenation uses its ToString. Built-in profiles
                // append SDetail, while the user profiles append SModeDetail.
                tb_Detial_ModeTitle.Text = m_o1.Content + SDetail;

                tmpInx = 0;
                // Block 0 supplies the 2D boxes: indices 0 * 5 + offset give 0 to 4. The boxes are
                // filled in offset order 0, 2, 3, 1, 4, and because each assignment is independent
                // that order has no effect.
                tb_Value_GPUClock_2D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_2D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_2D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_2D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_2D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // Block 2 supplies the 3D boxes, at indices 10 to 14; for example the memory
                // voltage is read from 2 * 5 + 4 = 14. Block 1, indices 5 to 9, is never read by
                // this method, and each *_Setting array must hold at least 15 values.
                tmpInx = 2;
                tb_Value_GPUClock_3D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_3D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_3D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_3D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_3D.Text = VgaProfileSetting[iGPUId].Optimized_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // Built-in profiles have no timing table of their own; all four show the same
                // fourteen defaults, indices 0 to 13.
                tb_Value_MemoryTiming_1.Text = stDefMemoryTimingValue[0].ToString();
                tb_Value_MemoryTiming_2.Text = stDefMemoryTimingValue[1].ToString();
                tb_Value_MemoryTiming_3.Text = stDefMemoryTimingValue[2].ToString();
                tb_Value_MemoryTiming_4.Text = stDefMemoryTimingValue[3].ToString();
                tb_Value_MemoryTiming_5.Text = stDefMemoryTimingValue[4].ToString();
                tb_Value_MemoryTiming_6.Text = stDefMemoryTimingValue[5].ToString();
                tb_Value_MemoryTiming_7.Text = stDefMemoryTimingValue[6].ToString();
                tb_Value_MemoryTiming_8.Text = stDefMemoryTimingValue[7].ToString();
                tb_Value_MemoryTiming_9.Text = stDefMemoryTimingValue[8].ToString();
                tb_Value_MemoryTiming_10.Text = stDefMemoryTimingValue[9].ToString();
                tb_Value_MemoryTiming_11.Text = stDefMemoryTimingValue[10].ToString();
                tb_Value_MemoryTiming_12.Text = stDefMemoryTimingValue[11].ToString();
                tb_Value_MemoryTiming_13.Text = stDefMemoryTimingValue[12].ToString();
                tb_Value_MemoryTiming_14.Text = stDefMemoryTimingValue[13].ToString();

                // Built-in profiles always report the auto fan mode and hide both fan grids. The
                // curve and manual boxes keep stale text, but it stays hidden.
                tb_FanCtrolMode.Text = SAutoMode;
                Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_Gaming.Visibility == Visibility.Collapsed)
            {
                // Only the icon, title, code and source array differ from the Optimized branch;
                // the index layout is the same.
                Icon_G.Visibility = Visibility.Visible;

                tb_Detial_ModeTitle.Text = m_g1.Content + SDetail;
                // Gaming writes 2, although it is the second profile checked.
                uDetail_Select = 2;

                tmpInx = 0;
                // Same block arithmetic as above: block 0 for 2D gives indices 0 to 4 of
                // Gaming_Setting.
                tb_Value_GPUClock_2D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_2D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_2D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_2D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_2D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                tmpInx = 2;
                // Block 2 again: 3D indices 10 to 14 of Gaming_Setting.
                tb_Value_GPUClock_3D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_3D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_3D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_3D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_3D.Text = VgaProfileSetting[iGPUId].Gaming_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // The same shared defaults as the other built-in profiles, so switching between
                // Gaming and Optimized leaves the timing boxes identical.
                tb_Value_MemoryTiming_1.Text = stDefMemoryTimingValue[0].ToString();
                tb_Value_MemoryTiming_2.Text = stDefMemoryTimingValue[1].ToString();
                tb_Value_MemoryTiming_3.Text = stDefMemoryTimingValue[2].ToString();
                tb_Value_MemoryTiming_4.Text = stDefMemoryTimingValue[3].ToString();
                tb_Value_MemoryTiming_5.Text = stDefMemoryTimingValue[4].ToString();
                tb_Value_MemoryTiming_6.Text = stDefMemoryTimingValue[5].ToString();
                tb_Value_MemoryTiming_7.Text = stDefMemoryTimingValue[6].ToString();
                tb_Value_MemoryTiming_8.Text = stDefMemoryTimingValue[7].ToString();
                tb_Value_MemoryTiming_9.Text = stDefMemoryTimingValue[8].ToString();
                tb_Value_MemoryTiming_10.Text = stDefMemoryTimingValue[9].ToString();
                tb_Value_MemoryTiming_11.Text = stDefMemoryTimingValue[10].ToString();
                tb_Value_MemoryTiming_12.Text = stDefMemoryTimingValue[11].ToString();
                tb_Value_MemoryTiming_13.Text = stDefMemoryTimingValue[12].ToString();
                tb_Value_MemoryTiming_14.Text = stDefMemoryTimingValue[13].ToString();

                // Fan mode is forced to auto for Gaming too, whatever the stored fan settings are.
                tb_FanCtrolMode.Text = SAutoMode;
                Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_PowerSaving.Visibility == Visibility.Collapsed)
            {
                Icon_P.Visibility = Visibility.Visible;

                tb_Detial_ModeTitle.Text = m_p1.Content + SDetail;
                // PowerSaving writes 8 even though it is checked before Default, which writes 4.
                uDetail_Select = 8;

                tmpInx = 0;
                // PowerSaving_Setting uses the same layout, with block 0 for 2D at indices 0 to 4.
                tb_Value_GPUClock_2D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_2D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_2D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_2D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_2D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                tmpInx = 2;
                // PowerSaving 3D values come from block 2, indices 10 to 14.
                tb_Value_GPUClock_3D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_3D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_3D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_3D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_3D.Text = VgaProfileSetting[iGPUId].PowerSaving_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // Shared default timings again; no per-profile timing exists for PowerSaving.
                tb_Value_MemoryTiming_1.Text = stDefMemoryTimingValue[0].ToString();
                tb_Value_MemoryTiming_2.Text = stDefMemoryTimingValue[1].ToString();
                tb_Value_MemoryTiming_3.Text = stDefMemoryTimingValue[2].ToString();
                tb_Value_MemoryTiming_4.Text = stDefMemoryTimingValue[3].ToString();
                tb_Value_MemoryTiming_5.Text = stDefMemoryTimingValue[4].ToString();
                tb_Value_MemoryTiming_6.Text = stDefMemoryTimingValue[5].ToString();
                tb_Value_MemoryTiming_7.Text = stDefMemoryTimingValue[6].ToString();
                tb_Value_MemoryTiming_8.Text = stDefMemoryTimingValue[7].ToString();
                tb_Value_MemoryTiming_9.Text = stDefMemoryTimingValue[8].ToString();
                tb_Value_MemoryTiming_10.Text = stDefMemoryTimingValue[9].ToString();
                tb_Value_MemoryTiming_11.Text = stDefMemoryTimingValue[10].ToString();
                tb_Value_MemoryTiming_12.Text = stDefMemoryTimingValue[11].ToString();
                tb_Value_MemoryTiming_13.Text = stDefMemoryTimingValue[12].ToString();
                tb_Value_MemoryTiming_14.Text = stDefMemoryTimingValue[13].ToString();

                // Auto fan text and both fan grids collapsed, as for every built-in profile.
                tb_FanCtrolMode.Text = SAutoMode;
                Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;
            }
            else if (bt_PM_Default.Visibility == Visibility.Collapsed)
            {
                // Default is the last built-in profile checked; a collapsed user button is only
                // considered after it.
                Icon_D.Visibility = Visibility.Visible;

                tb_Detial_ModeTitle.Text = m_a1.Content + SDetail;
                // Default writes 4.
                uDetail_Select = 4;

                tmpInx = 0;
                // Defaulted_Setting block 0 gives the 2D values at indices 0 to 4.
                tb_Value_GPUClock_2D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_2D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_2D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_2D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_2D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                tmpInx = 2;
                // Defaulted_Setting block 2 gives the 3D values at indices 10 to 14.
                tb_Value_GPUClock_3D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_3D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_3D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_3D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_3D.Text = VgaProfileSetting[iGPUId].Defaulted_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // The same fourteen default timings shown for every built-in profile.
                tb_Value_MemoryTiming_1.Text = stDefMemoryTimingValue[0].ToString();
                tb_Value_MemoryTiming_2.Text = stDefMemoryTimingValue[1].ToString();
                tb_Value_MemoryTiming_3.Text = stDefMemoryTimingValue[2].ToString();
                tb_Value_MemoryTiming_4.Text = stDefMemoryTimingValue[3].ToString();
                tb_Value_MemoryTiming_5.Text = stDefMemoryTimingValue[4].ToString();
                tb_Value_MemoryTiming_6.Text = stDefMemoryTimingValue[5].ToString();
                tb_Value_MemoryTiming_7.Text = stDefMemoryTimingValue[6].ToString();
                tb_Value_MemoryTiming_8.Text = stDefMemoryTimingValue[7].ToString();
                tb_Value_MemoryTiming_9.Text = stDefMemoryTimingValue[8].ToString();
                tb_Value_MemoryTiming_10.Text = stDefMemoryTimingValue[9].ToString();
                tb_Value_MemoryTiming_11.Text = stDefMemoryTimingValue[10].ToString();
                tb_Value_MemoryTiming_12.Text = stDefMemoryTimingValue[11].ToString();
                tb_Value_MemoryTiming_13.Text = stDefMemoryTimingValue[12].ToString();
                tb_Value_MemoryTiming_14.Text = stDefMemoryTimingValue[13].ToString();

                // Fan section forced to auto and hidden for Default as well.
                tb_FanCtrolMode.Text = SAutoMode;
                Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;

            }
            else if (bt_PM_User1.Visibility == Visibility.Collapsed)
            {
                // From here the profiles are user-defined. Each shows its own timing row and its
                // stored fan mode for the selected fan instead of a fixed auto mode.
                Icon_C1.Visibility = Visibility.Visible;

                // User profiles use SModeDetail as the title suffix rather than SDetail.
                tb_Detial_ModeTitle.Text = m_c1.Content + SModeDetail;
                // User1 writes 16.
                uDetail_Select = 16;

                tmpInx = 0;
                // UserDefined1_Setting follows the same five-per-block layout, with block 0 for
                // 2D.
                tb_Value_GPUClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_2D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_2D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                tmpInx = 2;
                // UserDefined1_Setting block 2, indices 10 to 14, gives the 3D values.
                tb_Value_GPUClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_3D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_3D.Text = VgaProfileSetting[iGPUId].UserDefined1_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // Row 0 of the user timing table belongs to User1; User2 to User4 use rows 1 to 3.
                tmpInx = 0;
                // Each row holds fourteen timing values read from columns 0 to 13, so the table's
                // second dimension must be at least 14.
                tb_Value_MemoryTiming_1.Text = stUserDefineMemoryTimingArgs[tmpInx, 0].ToString();
                tb_Value_MemoryTiming_2.Text = stUserDefineMemoryTimingArgs[tmpInx, 1].ToString();
                tb_Value_MemoryTiming_3.Text = stUserDefineMemoryTimingArgs[tmpInx, 2].ToString();
                tb_Value_MemoryTiming_4.Text = stUserDefineMemoryTimingArgs[tmpInx, 3].ToString();
                tb_Value_MemoryTiming_5.Text = stUserDefineMemoryTimingArgs[tmpInx, 4].ToString();
                tb_Value_MemoryTiming_6.Text = stUserDefineMemoryTimingArgs[tmpInx, 5].ToString();
                tb_Value_MemoryTiming_7.Text = stUserDefineMemoryTimingArgs[tmpInx, 6].ToString();
                tb_Value_MemoryTiming_8.Text = stUserDefineMemoryTimingArgs[tmpInx, 7].ToString();
                tb_Value_MemoryTiming_9.Text = stUserDefineMemoryTimingArgs[tmpInx, 8].ToString();
                tb_Value_MemoryTiming_10.Text = stUserDefineMemoryTimingArgs[tmpInx, 9].ToString();
                tb_Value_MemoryTiming_11.Text = stUserDefineMemoryTimingArgs[tmpInx, 10].ToString();
                tb_Value_MemoryTiming_12.Text = stUserDefineMemoryTimingArgs[tmpInx, 11].ToString();
                tb_Value_MemoryTiming_13.Text = stUserDefineMemoryTimingArgs[tmpInx, 12].ToString();
                tb_Value_MemoryTiming_14.Text = stUserDefineMemoryTimingArgs[tmpInx, 13].ToString();

                // The mode is stored per fan, so two fans of the same profile can show different
                // modes. If the stored value matches none of the three modes, the fan text and
                // both grids keep what the previous call set.
                if (User_Fan_Mode.User1[uFanInx] == (uint)Fan_Control_Type.AUTO)
                {
                    tb_FanCtrolMode.Text = SAutoMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                    Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;
                }
                else if (User_Fan_Mode.User1[uFanInx] == (uint)Fan_Control_Type.TEMPERATURE)
                {
                    // Temperature mode shows the curve grid and hides the manual one; the two fan
                    // grids are never both visible after a branch here.
                    tb_FanCtrolMode.Text = STempMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Visible;
                    Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;

                    // User1 indexes the curve table with the literal row 0, which equals the
                    // tmpInx set above. The other user profiles index it with tmpInx.
                    tb_Value_FanControl_T3.Text = User_Fan_T[0, uFanInx].T3.ToString();
                    tb_Value_FanControl_T2.Text = User_Fan_T[0, uFanInx].T2.ToString();
                    tb_Value_FanControl_T1.Text = User_Fan_T[0, uFanInx].T1.ToString();
                    tb_Value_FanControl_T0.Text = User_Fan_T[0, uFanInx].T0.ToString();

                    // Each speed point is clamped into the range dMin to dMax before display. With
                    // dMin 30 and dMax 100, for example, an F0 of 20 becomes 30, an F0 of 120
                    // becomes 100, and 55 is left as is.
                    if (User_Fan_T[0, uFanInx].F0 < C_SD_FanM.dMin)
                    {
                        // The clamped value is written back into User_Fan_T, so merely opening the
                        // detail page changes the stored curve. Anything later that reads or saves
                        // the table sees the corrected speed.
                        User_Fan_T[0, uFanInx].F0 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[0, uFanInx].F0 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[0, uFanInx].F0 = (UInt32)C_SD_FanM.dMax;
                    }

                    // Same clamp for the second speed point; each point is checked on its own, so
                    // no ordering between F0 and F3 is enforced.
                    if (User_Fan_T[0, uFanInx].F1 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[0, uFanInx].F1 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[0, uFanInx].F1 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[0, uFanInx].F1 = (UInt32)C_SD_FanM.dMax;
                    }

                    // Third speed point, clamped the same way.
                    if (User_Fan_T[0, uFanInx].F2 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[0, uFanInx].F2 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[0, uFanInx].F2 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[0, uFanInx].F2 = (UInt32)C_SD_FanM.dMax;
                    }

                    // Fourth speed point, clamped the same way.
                    if (User_Fan_T[0, uFanInx].F3 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[0, uFanInx].F3 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[0, uFanInx].F3 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[0, uFanInx].F3 = (UInt32)C_SD_FanM.dMax;
                    }

                    // Shown after clamping, so the boxes always display values within dMin and
                    // dMax, and the same values now stored.
                    tb_Value_FanControl_F3.Text = User_Fan_T[0, uFanInx].F3.ToString();
                    tb_Value_FanControl_F2.Text = User_Fan_T[0, uFanInx].F2.ToString();
                    tb_Value_FanControl_F1.Text = User_Fan_T[0, uFanInx].F1.ToString();
                    tb_Value_FanControl_F0.Text = User_Fan_T[0, uFanInx].F0.ToString();

                }
                else if (User_Fan_Mode.User1[uFanInx] == (uint)Fan_Control_Type.MANUEL)
                {
                    // Manual mode shows a single speed from iUserDefinedManuel and hides the curve
                    // grid.
                    tb_FanCtrolMode.Text = SManualMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                    Grid_FanControl_Manuel.Visibility = Visibility.Visible;

                    // Row 0 is User1, and the column is the selected fan, matching the curve
                    // table's layout.
                    tb_Value_FanControl_Manuel.Text = iUserDefinedManuel[0, uFanInx].ToString();
                }

            }
            else if (bt_PM_User2.Visibility == Visibility.Collapsed)
            {
                // User2 mirrors User1, with row 1 in every per-profile table.
                Icon_C2.Visibility = Visibility.Visible;

                tb_Detial_ModeTitle.Text = m_c2.Content + SModeDetail;
                // User2 writes 32.
                uDetail_Select = 32;

                tmpInx = 0;
                // UserDefined2_Setting block 0 gives the 2D values.
                tb_Value_GPUClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_2D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_2D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                tmpInx = 2;
                // UserDefined2_Setting block 2 gives the 3D values.
                tb_Value_GPUClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_3D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_3D.Text = VgaProfileSetting[iGPUId].UserDefined2_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // Setting tmpInx to 1 selects User2's timing row, and the fan lookups below reuse
                // the same value as their row. Changing it here changes both.
                tmpInx = 1;
                tb_Value_MemoryTiming_1.Text = stUserDefineMemoryTimingArgs[tmpInx, 0].ToString();
                tb_Value_MemoryTiming_2.Text = stUserDefineMemoryTimingArgs[tmpInx, 1].ToString();
                tb_Value_MemoryTiming_3.Text = stUserDefineMemoryTimingArgs[tmpInx, 2].ToString();
                tb_Value_MemoryTiming_4.Text = stUserDefineMemoryTimingArgs[tmpInx, 3].ToString();
                tb_Value_MemoryTiming_5.Text = stUserDefineMemoryTimingArgs[tmpInx, 4].ToString();
                tb_Value_MemoryTiming_6.Text = stUserDefineMemoryTimingArgs[tmpInx, 5].ToString();
                tb_Value_MemoryTiming_7.Text = stUserDefineMemoryTimingArgs[tmpInx, 6].ToString();
                tb_Value_MemoryTiming_8.Text = stUserDefineMemoryTimingArgs[tmpInx, 7].ToString();
                tb_Value_MemoryTiming_9.Text = stUserDefineMemoryTimingArgs[tmpInx, 8].ToString();
                tb_Value_MemoryTiming_10.Text = stUserDefineMemoryTimingArgs[tmpInx, 9].ToString();
                tb_Value_MemoryTiming_11.Text = stUserDefineMemoryTimingArgs[tmpInx, 10].ToString();
                tb_Value_MemoryTiming_12.Text = stUserDefineMemoryTimingArgs[tmpInx, 11].ToString();
                tb_Value_MemoryTiming_13.Text = stUserDefineMemoryTimingArgs[tmpInx, 12].ToString();
                tb_Value_MemoryTiming_14.Text = stUserDefineMemoryTimingArgs[tmpInx, 13].ToString();


                // Stored fan mode of User2 for the selected fan; an unmatched value leaves the fan
                // section as it was.
                if (User_Fan_Mode.User2[uFanInx] == (uint)Fan_Control_Type.AUTO)
                {
                    tb_FanCtrolMode.Text = SAutoMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                    Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;
                }
                else if (User_Fan_Mode.User2[uFanInx] == (uint)Fan_Control_Type.TEMPERATURE)
                {
                    tb_FanCtrolMode.Text = STempMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Visible;
                    Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;

                    // Row tmpInx, still 1 from the timing step, selects User2's curve.
                    tb_Value_FanControl_T3.Text = User_Fan_T[tmpInx, uFanInx].T3.ToString();
                    tb_Value_FanControl_T2.Text = User_Fan_T[tmpInx, uFanInx].T2.ToString();
                    tb_Value_FanControl_T1.Text = User_Fan_T[tmpInx, uFanInx].T1.ToString();
                    tb_Value_FanControl_T0.Text = User_Fan_T[tmpInx, uFanInx].T0.ToString();

                    // Same in-place clamp to dMin to dMax, applied to User2's curve row.
                    if (User_Fan_T[tmpInx, uFanInx].F0 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F0 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F0 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F0 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F1 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F1 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F1 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F1 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F2 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F2 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F2 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F2 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F3 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F3 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F3 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F3 = (UInt32)C_SD_FanM.dMax;
                    }



                    // Displayed after all four points are clamped and stored back.
                    tb_Value_FanControl_F3.Text = User_Fan_T[tmpInx, uFanInx].F3.ToString();
                    tb_Value_FanControl_F2.Text = User_Fan_T[tmpInx, uFanInx].F2.ToString();
                    tb_Value_FanControl_F1.Text = User_Fan_T[tmpInx, uFanInx].F1.ToString();
                    tb_Value_FanControl_F0.Text = User_Fan_T[tmpInx, uFanInx].F0.ToString();

                }
                else if (User_Fan_Mode.User2[uFanInx] == (uint)Fan_Control_Type.MANUEL)
                {
                    // Manual mode for User2 shows a single speed.
                    tb_FanCtrolMode.Text = SManualMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                    Grid_FanControl_Manuel.Visibility = Visibility.Visible;

                    // Row 1 again, from tmpInx, and the selected fan as column.
                    tb_Value_FanControl_Manuel.Text = iUserDefinedManuel[tmpInx, uFanInx].ToString();
                }
            }
            else if (bt_PM_User3.Visibility == Visibility.Collapsed)
            {
                // User3 uses row 2 of each per-profile table.
                Icon_C3.Visibility = Visibility.Visible;

                tb_Detial_ModeTitle.Text = m_c3.Content + SModeDetail;
                // User3 writes 64.
                uDetail_Select = 64;

                tmpInx = 0;
                // UserDefined3_Setting block 0 gives the 2D values.
                tb_Value_GPUClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_2D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_2D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // tmpInx is already 2 for the 3D block, which happens to equal User3's row.
                tmpInx = 2;
                tb_Value_GPUClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_3D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_3D.Text = VgaProfileSetting[iGPUId].UserDefined3_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // The second assignment of 2 switches tmpInx from block number to User3's row. It
                // has the same value, so removing either assignment leaves the result unchanged,
                // but the fan lookups rely on tmpInx being 2 here.
                tmpInx = 2;
                tb_Value_MemoryTiming_1.Text = stUserDefineMemoryTimingArgs[tmpInx, 0].ToString();
                tb_Value_MemoryTiming_2.Text = stUserDefineMemoryTimingArgs[tmpInx, 1].ToString();
                tb_Value_MemoryTiming_3.Text = stUserDefineMemoryTimingArgs[tmpInx, 2].ToString();
                tb_Value_MemoryTiming_4.Text = stUserDefineMemoryTimingArgs[tmpInx, 3].ToString();
                tb_Value_MemoryTiming_5.Text = stUserDefineMemoryTimingArgs[tmpInx, 4].ToString();
                tb_Value_MemoryTiming_6.Text = stUserDefineMemoryTimingArgs[tmpInx, 5].ToString();
                tb_Value_MemoryTiming_7.Text = stUserDefineMemoryTimingArgs[tmpInx, 6].ToString();
                tb_Value_MemoryTiming_8.Text = stUserDefineMemoryTimingArgs[tmpInx, 7].ToString();
                tb_Value_MemoryTiming_9.Text = stUserDefineMemoryTimingArgs[tmpInx, 8].ToString();
                tb_Value_MemoryTiming_10.Text = stUserDefineMemoryTimingArgs[tmpInx, 9].ToString();
                tb_Value_MemoryTiming_11.Text = stUserDefineMemoryTimingArgs[tmpInx, 10].ToString();
                tb_Value_MemoryTiming_12.Text = stUserDefineMemoryTimingArgs[tmpInx, 11].ToString();
                tb_Value_MemoryTiming_13.Text = stUserDefineMemoryTimingArgs[tmpInx, 12].ToString();
                tb_Value_MemoryTiming_14.Text = stUserDefineMemoryTimingArgs[tmpInx, 13].ToString();

                // User3's stored fan mode for the selected fan; values other than the three modes
                // leave the previous fan display.
                if (User_Fan_Mode.User3[uFanInx] == (uint)Fan_Control_Type.AUTO)
                {
                    tb_FanCtrolMode.Text = SAutoMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                    Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;
                }
                else if (User_Fan_Mode.User3[uFanInx] == (uint)Fan_Control_Type.TEMPERATURE)
                {
                    tb_FanCtrolMode.Text = STempMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Visible;
                    Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;

                    // Curve row 2 belongs to User3.
                    tb_Value_FanControl_T3.Text = User_Fan_T[tmpInx, uFanInx].T3.ToString();
                    tb_Value_FanControl_T2.Text = User_Fan_T[tmpInx, uFanInx].T2.ToString();
                    tb_Value_FanControl_T1.Text = User_Fan_T[tmpInx, uFanInx].T1.ToString();
                    tb_Value_FanControl_T0.Text = User_Fan_T[tmpInx, uFanInx].T0.ToString();


                    // The clamp writes back into User3's row of User_Fan_T, as for the other user
                    // profiles.
                    if (User_Fan_T[tmpInx, uFanInx].F0 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F0 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F0 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F0 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F1 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F1 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F1 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F1 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F2 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F2 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F2 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F2 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F3 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F3 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F3 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F3 = (UInt32)C_SD_FanM.dMax;
                    }

                    // Shown from the table after clamping.
                    tb_Value_FanControl_F3.Text = User_Fan_T[tmpInx, uFanInx].F3.ToString();
                    tb_Value_FanControl_F2.Text = User_Fan_T[tmpInx, uFanInx].F2.ToString();
                    tb_Value_FanControl_F1.Text = User_Fan_T[tmpInx, uFanInx].F1.ToString();
                    tb_Value_FanControl_F0.Text = User_Fan_T[tmpInx, uFanInx].F0.ToString();

                }
                else if (User_Fan_Mode.User3[uFanInx] == (uint)Fan_Control_Type.MANUEL)
                {
                    tb_FanCtrolMode.Text = SManualMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                    Grid_FanControl_Manuel.Visibility = Visibility.Visible;

                    // Manual speed from row 2 for User3.
                    tb_Value_FanControl_Manuel.Text = iUserDefinedManuel[tmpInx, uFanInx].ToString();
                }

            }
            else if (bt_PM_User4.Visibility == Visibility.Collapsed)
            {
                // User4 uses row 3 of each per-profile table.
                Icon_C4.Visibility = Visibility.Visible;

                tb_Detial_ModeTitle.Text = m_c4.Content + SModeDetail;
                // User4 writes 128, the highest code set by this method.
                uDetail_Select = 128;

                tmpInx = 0;
                // UserDefined4_Setting block 0 gives the 2D values.
                tb_Value_GPUClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_2D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_2D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_2D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                tmpInx = 2;
                // UserDefined4_Setting block 2 gives the 3D values.
                tb_Value_GPUClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT].ToString();
                tb_Value_ShaderClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT + 2].ToString();
                tb_Value_GPUVoltage_3D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT + 3].ToString();
                tb_Value_MemoryClock_3D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT + 1].ToString();
                tb_Value_MemoryVoltage_3D.Text = VgaProfileSetting[iGPUId].UserDefined4_Setting[tmpInx * USERDEFINED_MAX_COUNT + 4].ToString();

                // Row 3 is the last row read, so the user timing, curve and manual tables each
                // need at least four rows.
                tmpInx = 3;
                tb_Value_MemoryTiming_1.Text = stUserDefineMemoryTimingArgs[tmpInx, 0].ToString();
                tb_Value_MemoryTiming_2.Text = stUserDefineMemoryTimingArgs[tmpInx, 1].ToString();
                tb_Value_MemoryTiming_3.Text = stUserDefineMemoryTimingArgs[tmpInx, 2].ToString();
                tb_Value_MemoryTiming_4.Text = stUserDefineMemoryTimingArgs[tmpInx, 3].ToString();
                tb_Value_MemoryTiming_5.Text = stUserDefineMemoryTimingArgs[tmpInx, 4].ToString();
                tb_Value_MemoryTiming_6.Text = stUserDefineMemoryTimingArgs[tmpInx, 5].ToString();
                tb_Value_MemoryTiming_7.Text = stUserDefineMemoryTimingArgs[tmpInx, 6].ToString();
                tb_Value_MemoryTiming_8.Text = stUserDefineMemoryTimingArgs[tmpInx, 7].ToString();
                tb_Value_MemoryTiming_9.Text = stUserDefineMemoryTimingArgs[tmpInx, 8].ToString();
                tb_Value_MemoryTiming_10.Text = stUserDefineMemoryTimingArgs[tmpInx, 9].ToString();
                tb_Value_MemoryTiming_11.Text = stUserDefineMemoryTimingArgs[tmpInx, 10].ToString();
                tb_Value_MemoryTiming_12.Text = stUserDefineMemoryTimingArgs[tmpInx, 11].ToString();
                tb_Value_MemoryTiming_13.Text = stUserDefineMemoryTimingArgs[tmpInx, 12].ToString();
                tb_Value_MemoryTiming_14.Text = stUserDefineMemoryTimingArgs[tmpInx, 13].ToString();

                // User4's stored fan mode for the selected fan; an unmatched value leaves the fan
                // section unchanged.
                if (User_Fan_Mode.User4[uFanInx] == (uint)Fan_Control_Type.AUTO)
                {
                    tb_FanCtrolMode.Text = SAutoMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                    Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;
                }
                else if (User_Fan_Mode.User4[uFanInx] == (uint)Fan_Control_Type.TEMPERATURE)
                {
                    tb_FanCtrolMode.Text = STempMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Visible;
                    Grid_FanControl_Manuel.Visibility = Visibility.Collapsed;

                    // Curve row 3 belongs to User4.
                    tb_Value_FanControl_T3.Text = User_Fan_T[tmpInx, uFanInx].T3.ToString();
                    tb_Value_FanControl_T2.Text = User_Fan_T[tmpInx, uFanInx].T2.ToString();
                    tb_Value_FanControl_T1.Text = User_Fan_T[tmpInx, uFanInx].T1.ToString();
                    tb_Value_FanControl_T0.Text = User_Fan_T[tmpInx, uFanInx].T0.ToString();

                    // Same clamp and write-back into User4's curve row.
                    if (User_Fan_T[tmpInx, uFanInx].F0 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F0 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F0 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F0 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F1 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F1 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F1 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F1 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F2 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F2 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F2 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F2 = (UInt32)C_SD_FanM.dMax;
                    }

                    if (User_Fan_T[tmpInx, uFanInx].F3 < C_SD_FanM.dMin)
                    {
                        User_Fan_T[tmpInx, uFanInx].F3 = (UInt32)C_SD_FanM.dMin;
                    }
                    else if (User_Fan_T[tmpInx, uFanInx].F3 > C_SD_FanM.dMax)
                    {
                        User_Fan_T[tmpInx, uFanInx].F3 = (UInt32)C_SD_FanM.dMax;
                    }

                    // Displayed after the four points are clamped.
                    tb_Value_FanControl_F3.Text = User_Fan_T[tmpInx, uFanInx].F3.ToString();
                    tb_Value_FanControl_F2.Text = User_Fan_T[tmpInx, uFanInx].F2.ToString();
                    tb_Value_FanControl_F1.Text = User_Fan_T[tmpInx, uFanInx].F1.ToString();
                    tb_Value_FanControl_F0.Text = User_Fan_T[tmpInx, uFanInx].F0.ToString();
                }
                else if (User_Fan_Mode.User4[uFanInx] == (uint)Fan_Control_Type.MANUEL)
                {
                    tb_FanCtrolMode.Text = SManualMode;
                    Grid_FanCotrol_Temperature_Value.Visibility = Visibility.Collapsed;
                    Grid_FanControl_Manuel.Visibility = Visibility.Visible;

                    // Manual speed from row 3 for User4.
                    tb_Value_FanControl_Manuel.Text = iUserDefinedManuel[tmpInx, uFanInx].ToString();
                }

            }

            // The page is shown even when no profile button was collapsed, in which case it holds
            // whatever the last call filled in.
            detail.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Opens the detail page's fan choice, offering the fan that is not shown.
        /// </summary>
        private void OnSelectMultiFan_Detail(object sender, RoutedEventArgs e)
        {
            // The button offers the fan not currently shown: SSub while fan 0 is selected, SMain
            // otherwise. OnSelectFan_Detail later copies this label into the selector.
            bt_ChoseFan_Detail.Content = (iSelectFan_Detail == 0) ? SSub : SMain;
            selectionFan_Detail.Visibility = Visibility.Visible;
            // Focus goes to the offer button so that OnSelectFan_Detail_LostFocus, the handler
            // that collapses this same list, can close it once focus moves away.
            bt_ChoseFan_Detail.Focus();
        }

        private void OnSelectFan_Detail_LostFocus(object sender, RoutedEventArgs e)
        {
            // Only hides the list of choices; the selected fan and the page's contents stay as
            // they are.
            selectionFan_Detail.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Shows the detail of the offered fan: the page is filled again for it.
        /// </summary>
        private void OnSelectFan_Detail(object sender, RoutedEventArgs e)
        {
            // A toggle rather than a chosen index: 0 becomes 1 and any other value becomes 0. Only
            // fans 0 and 1 are reachable this way.
            iSelectFan_Detail = (iSelectFan_Detail == 0) ? 1 : 0;
            // The selector label must be set before the refill, because the refill only resets it
            // when the sender is not bt_ChoseFan_Detail.
            _SelectFan_Detail.Content = bt_ChoseFan_Detail.Content;
            // The original sender is passed on. If it is bt_ChoseFan_Detail, the refill keeps the
            // toggled index; any other sender makes the refill reset the fan to 0 and the label to
            // SMain, undoing the toggle. The refill also collapses the choice list when there are
            // two or more fans.
            OnProfileManagement_DetailClick(sender, e);
        }

	}
}
