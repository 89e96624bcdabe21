/*
 * Applies a chosen tuning profile when one of eight profile buttons is clicked. Each button maps
 * to one bit in a 64-bit selection value, and a switch on that bit decides where the data comes
 * from. The clock table of VgaProfileSetting[0] fills three clock entries. For preset profiles
 * every fan goes to mode 1; for the four user profiles the saved per-fan mode and fan curve or
 * duty value are used. Memory timing arguments are handed on, the matching group of grids is
 * shown, the fan-mode button for the selected fan is clicked in code, and the bit is stored in
 * lSelected before TimerUpdate_Profile runs.
 */
using System;
using System.Media;
using System.Windows;
using System.Windows.Controls;

namespace itracker2
{
    /// <summary>
    /// tune.xaml 的互動邏輯
    /// </summary>
    public partial class tune : System.Windows.Window
    {
        /// <summary>
        /// Click handler shared by the profile buttons m_o1, m_g1, m_p1, m_a1 and m_c1..m_c4. The
        /// clicked button is found by comparing sender against those fields. Both the g_ (working)
        /// and tmp_ copies of clock and fan state are written with the same values, so the two
        /// copies match after a selection. The page's Cancel, Apply and SaveAs buttons are left
        /// disabled.
        /// </summary>
        private void OnSelectProfileMode(object sender, RoutedEventArgs e)
        {
            // The cast throws if the handler is wired to a sender that is not a Button.
            Button m_ClickButton = (Button)sender;
            // Assigned on every path of the fan-mode switch further down, so it is never read
            // unassigned.
            Button m_SelectedFanModeBTN;
            // Stays 0 if the sender is none of the eight profile buttons. In that case no case of
            // the profile switch matches, no clocks or fan data change, and lSelected ends up 0.
            UInt64 settingvalue = 0x0000000000000000;
            // Every table read and memory-timing call in this method uses entry 0 of
            // VgaProfileSetting.
            UInt16 ProfileID = 0x00;
            // Stride of one clock entry in a profile's flat settings array: five values per entry,
            // so entry i starts at index i * 5.
            UInt16 TableAdd = 0x05;
            // Index of the fan currently chosen on the page. It picks the fan whose mode later
            // decides which fan-mode button is clicked.
            UInt16 fanNo = (UInt16)iSelectFan;
            UInt16 FanNums = 1;
            // Overwrites the initial 1 with the count reported for index 0. Every per-fan loop
            // below runs from 0 up to, but not including, this count.
            FanNums = (UInt16)fnGetFanNum(0);
            // Runs before the re-entry check below, so it takes effect even when the call then
            // returns early.
            fnEnableMultiLevel(false);
             // Re-entry guard. While bSetProfileAction is set, a click returns here without
             // touching any state. This method sets the flag and never clears it.
             if(bSetProfileAction) { return; }
            bSetProfileAction = true;
             // All eight profile buttons are disabled for the rest of the selection. This method
             // never enables them again.
             m_o1.IsEnabled = m_g1.IsEnabled = m_p1.IsEnabled = m_a1.IsEnabled = m_c1.IsEnabled = m_c2.IsEnabled = m_c3.IsEnabled = m_c4.IsEnabled = false;

            // Hides the group of grids belonging to the profile now shown. The else-if chain hides
            // only the first visible group it finds, checked in the order Optimization, Gamer,
            // PowerSaving, Default, UserDefine1 to UserDefine4.
            if /*OPTIMAZTION*/(Grid_MODE_Optimaztion.Visibility == Visibility.Visible)
            {
                Grid_MODE_Optimaztion.Visibility = Grid_MODE_Optimaztion1.Visibility = Grid_MODE_Optimaztion2.Visibility =
                    Grid_MODE_Optimaztion3.Visibility = Grid_MODE_Optimaztion4.Visibility = Visibility.Hidden;
            }
            else if /*GAMER*/ (Grid_MODE_Gamer.Visibility == Visibility.Visible)
            {
                Grid_MODE_Gamer.Visibility = Grid_MODE_Gamer1.Visibility = Grid_MODE_Gamer2.Visibility =
                   Grid_MODE_Gamer3.Visibility = Grid_MODE_Gamer4.Visibility = Visibility.Hidden;
            }
            else if/*POWERSAVING*/(Grid_MODE_PowerSaving.Visibility == Visibility.Visible)
            {
                Grid_MODE_PowerSaving.Visibility = Grid_MODE_PowerSaving1.Visibility = Grid_MODE_PowerSaving2.Visibility =
                   Grid_MODE_PowerSaving3.Visibility = Grid_MODE_PowerSaving4.Visibility = Visibility.Hidden;
            }
            else if/*DEFAULT*/(Grid_MODE_Default.Visibility == Visibility.Visible)
            {
                Grid_MODE_Default.Visibility = Grid_MODE_Default1.Visibility = Grid_MODE_Default2.Visibility =
                   Grid_MODE_Default3.Visibility = Grid_MODE_Default4.Visibility = Visibility.Hidden;
            }
            else if /*UserDefine1*/(Grid_MODE_UserDefine1.Visibility == Visibility.Visible)
            {
                // User-defined groups use a stride of four between grid numbers: profile 1 owns 1,
                // 5, 9, 13 and 17; profile 2 owns 2, 6, 10, 14 and 18, and so on.
                Grid_MODE_UserDefine1.Visibility = Grid_MODE_UserDefine5.Visibility = Grid_MODE_UserDefine9.Visibility =
                   Grid_MODE_UserDefine13.Visibility = Grid_MODE_UserDefine17.Visibility = Visibility.Hidden;
            }
            else if /*UserDefine2*/(Grid_MODE_UserDefine2.Visibility == Visibility.Visible)
            {
                Grid_MODE_UserDefine2.Visibility = Grid_MODE_UserDefine6.Visibility = Grid_MODE_UserDefine10.Visibility =
                   Grid_MODE_UserDefine14.Visibility = Grid_MODE_UserDefine18.Visibility = Visibility.Hidden;
            }
            else if /*UserDefine3*/(Grid_MODE_UserDefine3.Visibility == Visibility.Visible)
            {
                Grid_MODE_UserDefine3.Visibility = Grid_MODE_UserDefine7.Visibility = Grid_MODE_UserDefine11.Visibility =
                   Grid_MODE_UserDefine15.Visibility = Grid_MODE_UserDefine19.Visibility = Visibility.Hidden;
            }
            else if /*UserDefine4*/(Grid_MODE_UserDefine4.Visibility == Visibility.Visible)
            {
                Grid_MODE_UserDefine4.Visibility = Grid_MODE_UserDefine8.Visibility = Grid_MODE_UserDefine12.Visibility =
                   Grid_MODE_UserDefine16.Visibility = Grid_MODE_UserDefine20.Visibility = Visibility.Hidden;
            }
            // Maps the clicked button to a single bit. Default is 0x4 and PowerSaving is 0x8, so
            // the bit order differs from the button order. User profiles 1 to 4 take bits 0x10,
            // 0x20, 0x40 and 0x80.
            if (m_ClickButton == m_o1)
            {   //o1 OPTIMAZTION
                settingvalue = 0x0000000000000001;
            }
            else if (m_ClickButton == m_g1)
            {   //g1 GAMER
                settingvalue = 0x0000000000000002;
            }
            else if (m_ClickButton == m_p1)
            {    //p1 POWERSAVING
                settingvalue = 0x0000000000000008;
            }
            else if (m_ClickButton == m_a1)
            {   //a1  DEFAULT
                settingvalue = 0x0000000000000004;
            }
            else if (m_ClickButton == m_c1)
            {    //Private1
                settingvalue = 0x0000000000000010;
            }
            else if (m_ClickButton == m_c2)
            {   //Private2
                settingvalue = 0x0000000000000020;
            }
            else if (m_ClickButton == m_c3)
            {    //Private3
                settingvalue = 0x0000000000000040;
            }
            else if (m_ClickButton == m_c4)
            {   //Private4
                settingvalue = 0x0000000000000080;
            }
            // The page title copies the clicked button's content as text.
            TUNE_TITLE.Text = m_ClickButton.Content.ToString();
            // The case labels are the same bits assigned above. Writing them as 0x0000010 and so
            // on still gives 0x10, 0x20, 0x40 and 0x80, matching the user-profile bits.
            switch (settingvalue)
            {
                // Optimization shows its grid group before loading values. The other cases show
                // theirs at the end of the case.
                case 0x00000001:
                    Grid_MODE_Optimaztion.Visibility = Grid_MODE_Optimaztion1.Visibility = Grid_MODE_Optimaztion2.Visibility =
                        Grid_MODE_Optimaztion3.Visibility = Grid_MODE_Optimaztion4.Visibility = System.Windows.Visibility.Visible;
                    // Reads three clock entries of five values each from the Optimized table.
                    // Example: for i = 2 the reads are indices 10 to 14, giving GPU, memory,
                    // shader, uValtage and uMValtage. The array must hold at least 15 values.
                    for (int i = 0; i < 3; i++)
                    {
                        tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[ProfileID].Optimized_Setting[i * TableAdd];
                        tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[ProfileID].Optimized_Setting[i * TableAdd + 0x01];
                        tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[ProfileID].Optimized_Setting[i * TableAdd + 0x02];
                        tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[ProfileID].Optimized_Setting[i * TableAdd + 0x03];
                        tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[ProfileID].Optimized_Setting[i * TableAdd + 0x04];
                    }
                    // Preset profiles do not read any saved fan data. Every fan from 0 to FanNums
                    // - 1 gets mode 1 in both the working and temporary arrays.
                    for (ushort j = 0; j < FanNums; j++)
                    {
                        g_FanControlMode[j] = tmp_FanControlMode[j] = (UInt32)1;   //default value
                    }
                    // Sets the selected fan again. This also covers fanNo when it is not below
                    // FanNums, a slot the loop above would skip.
                    g_FanControlMode[fanNo] = tmp_FanControlMode[fanNo] = (UInt32)1; //Auto mode
                    // Preset profiles always pass the default timing values at index 0 with
                    // profile number 0. User profiles pass their own row and numbers 1 to 4.
                    if (bSupportMemoryTiming)//original Memory Timing
                    {
                        fnSetMemoryTimingArgs(ref stDefMemoryTimingValue[0], 0, ProfileID);
                    }
                    break;
                // Gamer case: the same three-entry load, fan reset and default timing as
                // Optimization, but read from Gaming_Setting. The grids are shown only after the
                // values are set.
                case 0x00000002:
                    for (int i = 0; i < 3; i++)
                    {
                        tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[ProfileID].Gaming_Setting[i * TableAdd];
                        tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[ProfileID].Gaming_Setting[i * TableAdd + 0x01];
                        tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[ProfileID].Gaming_Setting[i * TableAdd + 0x02];
                        tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[ProfileID].Gaming_Setting[i * TableAdd + 0x03];
                        tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[ProfileID].Gaming_Setting[i * TableAdd + 0x04];
                    }
                    for (ushort j = 0; j < FanNums; j++)
                    {
                        g_FanControlMode[j] = tmp_FanControlMode[j] = (UInt32)1;   //default value
                    }
                    g_FanControlMode[fanNo] = tmp_FanControlMode[fanNo] = (UInt32)1; //Auto mode
                    if (bSupportMemoryTiming)//original Memory Timing
                    {
                        fnSetMemoryTimingArgs(ref stDefMemoryTimingValue[0], 0, ProfileID);
                    }
                    Grid_MODE_Gamer.Visibility = Grid_MODE_Gamer1.Visibility = Grid_MODE_Gamer2.Visibility =
                        Grid_MODE_Gamer3.Visibility = Grid_MODE_Gamer4.Visibility = System.Windows.Visibility.Visible;
                    break;
                // PowerSaving case: identical in shape to Gamer, reading PowerSaving_Setting.
                case 0x00000008://POWERSAVING
                    for (int i = 0; i < 3; i++)
                    {
                        tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[ProfileID].PowerSaving_Setting[i * TableAdd];
                        tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[ProfileID].PowerSaving_Setting[i * TableAdd + 0x01];
                        tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[ProfileID].PowerSaving_Setting[i * TableAdd + 0x02];
                        tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[ProfileID].PowerSaving_Setting[i * TableAdd + 0x03];
                        tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[ProfileID].PowerSaving_Setting[i * TableAdd + 0x04];
                    }
                    for (ushort j = 0; j < FanNums; j++)
                    {
                        g_FanControlMode[j] = tmp_FanControlMode[j] = (UInt32)1;   //default value
                    }
                    g_FanControlMode[fanNo] = tmp_FanControlMode[fanNo] = (UInt32)1; //Auto mode
                    if (bSupportMemoryTiming)//original Memory Timing
                    {
                        fnSetMemoryTimingArgs(ref stDefMemoryTimingValue[0], 0, ProfileID);
                    }
                    Grid_MODE_PowerSaving.Visibility = Grid_MODE_PowerSaving1.Visibility = Grid_MODE_PowerSaving2.Visibility =
                        Grid_MODE_PowerSaving3.Visibility = Grid_MODE_PowerSaving4.Visibility = System.Windows.Visibility.Visible;
                    break;
                // Default case: identical in shape to Gamer, reading Defaulted_Setting.
                case 0x00000004://DEFAULT
                    for (int i = 0; i < 3; i++)
                    {

                        tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[ProfileID].Defaulted_Setting[i * TableAdd];
                        tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[ProfileID].Defaulted_Setting[i * TableAdd + 0x01];
                        tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[ProfileID].Defaulted_Setting[i * TableAdd + 0x02];
                        tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[ProfileID].Defaulted_Setting[i * TableAdd + 0x03];
                        tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[ProfileID].Defaulted_Setting[i * TableAdd + 0x04];
                    }
                    for (ushort j = 0; j < FanNums; j++)
                    {
                        g_FanControlMode[j] = tmp_FanControlMode[j] = (UInt32)1;   //default value
                    }
                    g_FanControlMode[fanNo] = tmp_FanControlMode[fanNo] = (UInt32)1; //Auto mode
                    if (bSupportMemoryTiming)//original Memory Timing
                    {
                        fnSetMemoryTimingArgs(ref stDefMemoryTimingValue[0], 0, ProfileID);
                    }
                    Grid_MODE_Default.Visibility = Grid_MODE_Default1.Visibility = Grid_MODE_Default2.Visibility =
                        Grid_MODE_Default3.Visibility = Grid_MODE_Default4.Visibility = System.Windows.Visibility.Visible;
                    break;
                // First user profile. Row 0 of User_Fan_T, iUserDefinedManuel and
                // stUserDefineMemoryTimingArgs belongs to it, and rows 1 to 3 belong to profiles 2
                // to 4.
                case 0x0000010://Private1
                    for (int i = 0; i < 3; i++)
                    {
                        tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[ProfileID].UserDefined1_Setting[i * TableAdd];
                        tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[ProfileID].UserDefined1_Setting[i * TableAdd + 0x01];
                        tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[ProfileID].UserDefined1_Setting[i * TableAdd + 0x02];
                        tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[ProfileID].UserDefined1_Setting[i * TableAdd + 0x03];
                        tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[ProfileID].UserDefined1_Setting[i * TableAdd + 0x04];
                    }
                    // For each fan, the saved mode of this profile decides what else is loaded.
                    // Temperature mode copies a four-point curve, manual mode copies one duty
                    // value, and any other mode copies nothing further.
                    for (UInt32 j = 0; j < FanNums; j++)
                    {
                        // A stored mode of 0 is replaced by AUTO in User_Fan_Mode itself. The
                        // fix-up is kept, so later reads see AUTO instead of 0.
                        if (User_Fan_Mode.User1[j] == 0)
                            User_Fan_Mode.User1[j] = (uint)Fan_Control_Type.AUTO;    //default value
                        g_FanControlMode[j] = tmp_FanControlMode[j] = User_Fan_Mode.User1[j];
                        if (g_FanControlMode[j] == Fan_Control_Type.TEMPERATURE)//Temperature input architecture
                        {
                            // The temperature points T3..T0 are copied as stored, with no range
                            // check, unlike the speeds below.
                            tmpUser_Fan_T[j].T3 = gUser_Fan_T[j].T3 = User_Fan_T[0, j].T3;//fan temperature authority
                            tmpUser_Fan_T[j].T2 = gUser_Fan_T[j].T2 = User_Fan_T[0, j].T2;//fan temperature authority
                            tmpUser_Fan_T[j].T1 = gUser_Fan_T[j].T1 = User_Fan_T[0, j].T1;//fan temperature authority
                            tmpUser_Fan_T[j].T0 = gUser_Fan_T[j].T0 = User_Fan_T[0, j].T0;//fan temperature authority
                            // Each speed point F0..F3 is clamped into C_SD_FanM's dMin..dMax
                            // inside User_Fan_T itself, before copying. Example: with a range of
                            // 20 to 100, a stored 10 becomes 20, a stored 120 becomes 100, and 50
                            // is unchanged.
                            if (User_Fan_T[0, j].F0 < C_SD_FanM.dMin)
                                User_Fan_T[0, j].F0 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[0, j].F0 > C_SD_FanM.dMax)
                                User_Fan_T[0, j].F0 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[0, j].F1 < C_SD_FanM.dMin)
                                User_Fan_T[0, j].F1 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[0, j].F1 > C_SD_FanM.dMax)
                                User_Fan_T[0, j].F1 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[0, j].F2 < C_SD_FanM.dMin)
                                User_Fan_T[0, j].F2 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[0, j].F2 > C_SD_FanM.dMax)
                                User_Fan_T[0, j].F2 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[0, j].F3 < C_SD_FanM.dMin)
                                User_Fan_T[0, j].F3 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[0, j].F3 > C_SD_FanM.dMax)
                                User_Fan_T[0, j].F3 = (UInt32)C_SD_FanM.dMax;
                            // Copies the speeds only after clamping, so both the working and
                            // temporary curves always hold in-range speeds.
                            tmpUser_Fan_T[j].F3 = gUser_Fan_T[j].F3 = User_Fan_T[0, j].F3;//fan speed authority
                            tmpUser_Fan_T[j].F2 = gUser_Fan_T[j].F2 = User_Fan_T[0, j].F2;//fan speed authority
                            tmpUser_Fan_T[j].F1 = gUser_Fan_T[j].F1 = User_Fan_T[0, j].F1;//fan speed authority
                            tmpUser_Fan_T[j].F0 = gUser_Fan_T[j].F0 = User_Fan_T[0, j].F0;//fan speed authority

                        }
                        else if (g_FanControlMode[j] == Fan_Control_Type.MANUEL)//Duty Cycle input architecture
                        {
                            // In manual mode the fan's single duty value for this profile is
                            // copied into both the working and temporary arrays.
                            igUserDefineManuel[j] =
                            itmpUserDefineManuel[j] = iUserDefinedManuel[0, j];  //add manuel
                        }
                    }
                    // Selected fan again, taken from this profile's saved mode. If fanNo is not
                    // below FanNums, the slot receives the stored value without the zero-to-AUTO
                    // fix-up.
                    g_FanControlMode[fanNo] =
                        tmp_FanControlMode[fanNo] = User_Fan_Mode.User1[fanNo];
                    if (bSupportMemoryTiming)//Private1 Memory Timing
                    {

                        // Hands on this profile's own timing row, with 1 as the profile number.
                        fnSetMemoryTimingArgs(ref stUserDefineMemoryTimingArgs[0, 0], 1, ProfileID);
                    }
                    Grid_MODE_UserDefine1.Visibility = Grid_MODE_UserDefine5.Visibility = Grid_MODE_UserDefine9.Visibility =
                        Grid_MODE_UserDefine13.Visibility = Grid_MODE_UserDefine17.Visibility = System.Windows.Visibility.Visible;
                    break;
                // Second user profile: the same steps as the first, reading row 1 and
                // User_Fan_Mode.User2, with profile number 2 for memory timing.
                case 0x0000020://Private2
                    for (int i = 0; i < 3; i++)
                    {
                        tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[ProfileID].UserDefined2_Setting[i * TableAdd];
                        tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[ProfileID].UserDefined2_Setting[i * TableAdd + 0x01];
                        tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[ProfileID].UserDefined2_Setting[i * TableAdd + 0x02];
                        tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[ProfileID].UserDefined2_Setting[i * TableAdd + 0x03];
                        tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[ProfileID].UserDefined2_Setting[i * TableAdd + 0x04];
                    }
                    for (UInt32 j = 0; j < FanNums; j++)
                    {
                        if (User_Fan_Mode.User2[j] == 0)
                            User_Fan_Mode.User2[j] = (uint)Fan_Control_Type.AUTO;    //default value
                        g_FanControlMode[j] = tmp_FanControlMode[j] = User_Fan_Mode.User2[j];
                        if (g_FanControlMode[j] == Fan_Control_Type.TEMPERATURE)//Temperature input architecture
                        {
                            tmpUser_Fan_T[j].T3 = gUser_Fan_T[j].T3 = User_Fan_T[1, j].T3;//fan temperature authority
                            tmpUser_Fan_T[j].T2 = gUser_Fan_T[j].T2 = User_Fan_T[1, j].T2;//fan temperature authority
                            tmpUser_Fan_T[j].T1 = gUser_Fan_T[j].T1 = User_Fan_T[1, j].T1;//fan temperature authority
                            tmpUser_Fan_T[j].T0 = gUser_Fan_T[j].T0 = User_Fan_T[1, j].T0;//fan temperature authority

                            // Clamps the row-1 speeds in place, as for profile 1, before copying
                            // them to the working and temporary curves.
                            if (User_Fan_T[1, j].F0 < C_SD_FanM.dMin)
                                User_Fan_T[1, j].F0 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[1, j].F0 > C_SD_FanM.dMax)
                                User_Fan_T[1, j].F0 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[1, j].F1 < C_SD_FanM.dMin)
                                User_Fan_T[1, j].F1 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[1, j].F1 > C_SD_FanM.dMax)
                                User_Fan_T[1, j].F1 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[1, j].F2 < C_SD_FanM.dMin)
                                User_Fan_T[1, j].F2 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[1, j].F2 > C_SD_FanM.dMax)
                                User_Fan_T[1, j].F2 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[1, j].F3 < C_SD_FanM.dMin)
                                User_Fan_T[1, j].F3 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[1, j].F3 > C_SD_FanM.dMax)
                                User_Fan_T[1, j].F3 = (UInt32)C_SD_FanM.dMax;
                            tmpUser_Fan_T[j].F3 = gUser_Fan_T[j].F3 = User_Fan_T[1, j].F3;//fan speed authority
                            tmpUser_Fan_T[j].F2 = gUser_Fan_T[j].F2 = User_Fan_T[1, j].F2;//fan speed authority
                            tmpUser_Fan_T[j].F1 = gUser_Fan_T[j].F1 = User_Fan_T[1, j].F1;//fan speed authority
                            tmpUser_Fan_T[j].F0 = gUser_Fan_T[j].F0 = User_Fan_T[1, j].F0;//fan speed authority
                        }
                        else if (g_FanControlMode[j] == Fan_Control_Type.MANUEL)//Duty Cycle input architecture
                        {
                            igUserDefineManuel[j] =
                            itmpUserDefineManuel[j] = iUserDefinedManuel[1, j];  //add manuel
                        }
                    }
                    g_FanControlMode[fanNo] =
                        tmp_FanControlMode[fanNo] = User_Fan_Mode.User2[fanNo];
                    if (bSupportMemoryTiming)//Private2 Memory Timing
                    {
                        // Passes the row-1 timing arguments with profile number 2.
                        fnSetMemoryTimingArgs(ref stUserDefineMemoryTimingArgs[1, 0], 2, ProfileID);
                    }
                    Grid_MODE_UserDefine2.Visibility = Grid_MODE_UserDefine6.Visibility = Grid_MODE_UserDefine10.Visibility =
                        Grid_MODE_UserDefine14.Visibility = Grid_MODE_UserDefine18.Visibility = System.Windows.Visibility.Visible;
                    break;
                // Third user profile: row 2 of every per-profile table, User_Fan_Mode.User3, and
                // profile number 3.
                case 0x0000040://Private3
                    for (int i = 0; i < 3; i++)
                    {
                        tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[ProfileID].UserDefined3_Setting[i * TableAdd];
                        tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[ProfileID].UserDefined3_Setting[i * TableAdd + 0x01];
                        tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[ProfileID].UserDefined3_Setting[i * TableAdd + 0x02];
                        tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[ProfileID].UserDefined3_Setting[i * TableAdd + 0x03];
                        tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[ProfileID].UserDefined3_Setting[i * TableAdd + 0x04];
                    }
                    for (UInt32 j = 0; j < FanNums; j++)
                    {
                        if (User_Fan_Mode.User3[j] == 0)
                            User_Fan_Mode.User3[j] = (uint)Fan_Control_Type.AUTO;    //default value
                        g_FanControlMode[j] = tmp_FanControlMode[j] = User_Fan_Mode.User3[j];
                        if (g_FanControlMode[j] == Fan_Control_Type.TEMPERATURE)//Temperature input architecture
                        {
                            tmpUser_Fan_T[j].T3 = gUser_Fan_T[j].T3 = User_Fan_T[2, j].T3;//fan temperature authority
                            tmpUser_Fan_T[j].T2 = gUser_Fan_T[j].T2 = User_Fan_T[2, j].T2;//fan temperature authority
                            tmpUser_Fan_T[j].T1 = gUser_Fan_T[j].T1 = User_Fan_T[2, j].T1;//fan temperature authority
                            tmpUser_Fan_T[j].T0 = gUser_Fan_T[j].T0 = User_Fan_T[2, j].T0;//fan temperature authority

                            // Same in-place clamp of F0..F3 into dMin..dMax, here for row 2.
                            if (User_Fan_T[2, j].F0 < C_SD_FanM.dMin)
                                User_Fan_T[2, j].F0 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[2, j].F0 > C_SD_FanM.dMax)
                                User_Fan_T[2, j].F0 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[2, j].F1 < C_SD_FanM.dMin)
                                User_Fan_T[2, j].F1 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[2, j].F1 > C_SD_FanM.dMax)
                                User_Fan_T[2, j].F1 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[2, j].F2 < C_SD_FanM.dMin)
                                User_Fan_T[2, j].F2 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[2, j].F2 > C_SD_FanM.dMax)
                                User_Fan_T[2, j].F2 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[2, j].F3 < C_SD_FanM.dMin)
                                User_Fan_T[2, j].F3 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[2, j].F3 > C_SD_FanM.dMax)
                                User_Fan_T[2, j].F3 = (UInt32)C_SD_FanM.dMax;

                            tmpUser_Fan_T[j].F3 = gUser_Fan_T[j].F3 = User_Fan_T[2, j].F3;//fan speed authority
                            tmpUser_Fan_T[j].F2 = gUser_Fan_T[j].F2 = User_Fan_T[2, j].F2;//fan speed authority
                            tmpUser_Fan_T[j].F1 = gUser_Fan_T[j].F1 = User_Fan_T[2, j].F1;//fan speed authority
                            tmpUser_Fan_T[j].F0 = gUser_Fan_T[j].F0 = User_Fan_T[2, j].F0;//fan speed authority
                        }
                        else if (g_FanControlMode[j] == Fan_Control_Type.MANUEL)//Duty Cycle input architecture
                        {
                            igUserDefineManuel[j] =
                            itmpUserDefineManuel[j] = iUserDefinedManuel[2, j];  //add manuel
                        }
                    }
                    g_FanControlMode[fanNo] =
                        tmp_FanControlMode[fanNo] = User_Fan_Mode.User3[fanNo];
                    if (bSupportMemoryTiming)//Private3 Memory Timing
                    {
                        // Passes the row-2 timing arguments with profile number 3.
                        fnSetMemoryTimingArgs(ref stUserDefineMemoryTimingArgs[2, 0], 3, ProfileID);
                    }
                    Grid_MODE_UserDefine3.Visibility = Grid_MODE_UserDefine7.Visibility = Grid_MODE_UserDefine11.Visibility =
                        Grid_MODE_UserDefine15.Visibility = Grid_MODE_UserDefine19.Visibility = System.Windows.Visibility.Visible;
                    break;
                // Fourth user profile: row 3 of every per-profile table, User_Fan_Mode.User4, and
                // profile number 4.
                case 0x0000080://Private4
                    for (int i = 0; i < 3; i++)
                    {
                        tmp_UserClock[i].uGPUClock = g_UserClock[i].uGPUClock = VgaProfileSetting[ProfileID].UserDefined4_Setting[i * TableAdd];
                        tmp_UserClock[i].uMemoryClock = g_UserClock[i].uMemoryClock = VgaProfileSetting[ProfileID].UserDefined4_Setting[i * TableAdd + 0x01];
                        tmp_UserClock[i].uShaderClock = g_UserClock[i].uShaderClock = VgaProfileSetting[ProfileID].UserDefined4_Setting[i * TableAdd + 0x02];
                        tmp_UserClock[i].uValtage = g_UserClock[i].uValtage = VgaProfileSetting[ProfileID].UserDefined4_Setting[i * TableAdd + 0x03];
                        tmp_UserClock[i].uMValtage = g_UserClock[i].uMValtage = VgaProfileSetting[ProfileID].UserDefined4_Setting[i * TableAdd + 0x04];
                    }
                    for (UInt32 j = 0; j < FanNums; j++)
                    {
                        if (User_Fan_Mode.User4[j] == 0)
                            User_Fan_Mode.User4[j] = (uint)Fan_Control_Type.AUTO;    //default value
                        g_FanControlMode[j] = tmp_FanControlMode[j] = User_Fan_Mode.User4[j];
                        if (g_FanControlMode[j] == Fan_Control_Type.TEMPERATURE)//Temperature input architecture
                        {
                            tmpUser_Fan_T[j].T3 = gUser_Fan_T[j].T3 = User_Fan_T[3, j].T3;//fan temperature authority
                            tmpUser_Fan_T[j].T2 = gUser_Fan_T[j].T2 = User_Fan_T[3, j].T2;//fan temperature authority
                            tmpUser_Fan_T[j].T1 = gUser_Fan_T[j].T1 = User_Fan_T[3, j].T1;//fan temperature authority
                            tmpUser_Fan_T[j].T0 = gUser_Fan_T[j].T0 = User_Fan_T[3, j].T0;//fan temperature authority

                            // Same in-place clamp of F0..F3 into dMin..dMax, here for row 3.
                            if (User_Fan_T[3, j].F0 < C_SD_FanM.dMin)
                                User_Fan_T[3, j].F0 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[3, j].F0 > C_SD_FanM.dMax)
                                User_Fan_T[3, j].F0 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[3, j].F1 < C_SD_FanM.dMin)
                                User_Fan_T[3, j].F1 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[3, j].F1 > C_SD_FanM.dMax)
                                User_Fan_T[3, j].F1 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[3, j].F2 < C_SD_FanM.dMin)
                                User_Fan_T[3, j].F2 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[3, j].F2 > C_SD_FanM.dMax)
                                User_Fan_T[3, j].F2 = (UInt32)C_SD_FanM.dMax;
                            if (User_Fan_T[3, j].F3 < C_SD_FanM.dMin)
                                User_Fan_T[3, j].F3 = (UInt32)C_SD_FanM.dMin;
                            else if (User_Fan_T[3, j].F3 > C_SD_FanM.dMax)
                                User_Fan_T[3, j].F3 = (UInt32)C_SD_FanM.dMax;
                            tmpUser_Fan_T[j].F3 = gUser_Fan_T[j].F3 = User_Fan_T[3, j].F3;//fan speed authority
                            tmpUser_Fan_T[j].F2 = gUser_Fan_T[j].F2 = User_Fan_T[3, j].F2;//fan speed authority
                            tmpUser_Fan_T[j].F1 = gUser_Fan_T[j].F1 = User_Fan_T[3, j].F1;//fan speed authority
                            tmpUser_Fan_T[j].F0 = gUser_Fan_T[j].F0 = User_Fan_T[3, j].F0;//fan speed authority
                        }
                        else if (g_FanControlMode[j] == Fan_Control_Type.MANUEL)//Duty Cycle input architecture
                        {
                            igUserDefineManuel[j] =
                            itmpUserDefineManuel[j] = iUserDefinedManuel[3, j];  //add manuel
                        }
                    }
                    g_FanControlMode[fanNo] =
                        tmp_FanControlMode[fanNo] = User_Fan_Mode.User4[fanNo];
                    if (bSupportMemoryTiming)//Private4 Memory Timing
                    {
                        // Passes the row-3 timing arguments with profile number 4.
                        fnSetMemoryTimingArgs(ref stUserDefineMemoryTimingArgs[3, 0], 4, ProfileID);
                    }
                    Grid_MODE_UserDefine4.Visibility = Grid_MODE_UserDefine8.Visibility = Grid_MODE_UserDefine12.Visibility =
                        Grid_MODE_UserDefine16.Visibility = Grid_MODE_UserDefine20.Visibility = System.Windows.Visibility.Visible;
                    break;
            }
            // Chooses the fan-mode button from the selected fan's final mode: 1 is auto, 2 is
            // manual, 4 is temperature. Any other value, including one left from before when no
            // profile case matched, falls back to auto.
            switch (g_FanControlMode[fanNo])
            {
                case 1:
                    m_SelectedFanModeBTN = Fan_Auto_Button;
                    break;
                case 2:
                    m_SelectedFanModeBTN = Fan_Manuel_Button;
                    break;
                case 4:
                    m_SelectedFanModeBTN = Fan_Temperature_Button;
                    break;
                default:
                    m_SelectedFanModeBTN = Fan_Auto_Button;
                    break;
            }
            // Raises Click on the chosen fan-mode button in code, so that button's own click
            // handler runs for the fan modes just set.
            m_SelectedFanModeBTN.RaiseEvent(new System.Windows.RoutedEventArgs(System.Windows.Controls.Button.ClickEvent));
            // After a profile is loaded, Cancel, Apply and SaveAs are disabled and dimmed to half
            // opacity.
            bt_TunePage_Cancel.IsEnabled =false;
            bt_TunePage_Cancel.Opacity = 0.5;
            bt_TunePage_Apply.IsEnabled = false;
            bt_TunePage_Apply.Opacity = 0.5;
            bt_TunePage_SaveAs.IsEnabled = false;
            bt_TunePage_SaveAs.Opacity = 0.5;
            // Stores the selected bit, widened to long. Example: choosing user profile 3 stores
            // 0x40 (64), and an unrecognised sender stores 0.
            lSelected = (long)settingvalue;
            // Runs only after all the clock, fan and timing state above has been written and
            // lSelected holds the new bit.
            TimerUpdate_Profile();


        }
    }
}
