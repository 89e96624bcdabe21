/*
 * Saves the tuning values being edited into one of four user profile slots when the Save As apply
 * button is clicked. The slot is the first of the four profile buttons found collapsed. That
 * slot's branch copies the typed name and hotkey into the labels and name tables, and copies the
 * working clock levels, per-fan control settings and 14 memory timing values into the slot's
 * stored arrays. The hotkey is then stored and hotkeys are registered again, and the slot data
 * goes per chip and per fan to fnStoreUserDefineData and, when supported, to
 * fnSetMemoryTimingArgs. Last, the slot's mode grids and the profile buttons are shown again and
 * the save-out click is raised before the Save As flags are cleared.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Text;
using System.Timers;
using System.Windows.Interop;

namespace itracker2
{
    public partial class tune : System.Windows.Window
    {
        /// <summary>
        /// Any exception from the per-fan store call ends the application after a message box;
        /// otherwise the handler finishes by putting the window back into the profile list state.
        /// </summary>
        private void OnProfileManagement_ApplyforSaveAsClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // store new profile name into global array
            // Call API to save profile

            UInt16 ucChipSelect = 0;
            // ustep is the stride between clock levels in the flat UserDefinedN_Setting arrays,
            // matching the five values written per level: GPU clock, memory clock, shader clock,
            // voltage and memory voltage.
            UInt16 ustep = 5;
            // iFan starts from iSelectFan, but the save loop below reuses it as its counter and
            // sets it to 0 before it is first read.
            UInt16 iFan = (UInt16)iSelectFan;

            // VGAFunctionNum and uFanNum both receive chip 0's fan count here; uFanNum is fetched
            // again inside the save loop.
            UInt16 VGAFunctionNum = (UInt16)fnGetFanNum(ucChipSelect);
            // iPageSelect is the zero-based slot index (0 to 3) set by the branches below. It
            // indexes UserName, the memory timing rows and the User_Fan_T rows, and with an offset
            // of 4 it indexes the hotkey table.
            int iPageSelect = 0;
            // Tempargs starts as a fresh VGAClock_Mode, so any field not assigned below keeps its
            // default value, such as the shader clocks when bUnWDDI is set.
            VGAClock_Mode Tempargs;
            Tempargs = new VGAClock_Mode();

            bool bUnWDDI = false;
            UInt32 uFanNum;
            uFanNum = fnGetFanNum(ucChipSelect);

            // bUnWDDI is set only when chip 0 reports the ATI vendor ID and fnIsSupportVDDCI(0)
            // returns false; for any other vendor it stays false.
            if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI)
            {       
                if (fnIsSupportVDDCI(0) == false)
                    bUnWDDI = true;
            }

            // The slot being saved is the one whose profile button is collapsed. The branches test
            // User1 to User4 in order and only the first collapsed one runs. If none is collapsed,
            // no slot data is copied and iPageSelect stays 0 for the steps after the branches.
            if (bt_PM_User1.Visibility == Visibility.Collapsed)
            {
                // Hiding the label, edit box, background and s13 together, then showing only the
                // label, leaves the slot showing the typed name as plain text with the editor
                // gone.
                tb_ProfileName_User1.Visibility = tbox_ProfileName_User1.Visibility = BK_ProfileName_User1.Visibility = s13.Visibility = Visibility.Hidden;
                tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text;
                tb_ProfileName_User1.Visibility = Visibility.Visible;

                // The hotkey follows the same hide-then-show sequence, so its label ends up
                // showing the typed hotkey text.
                tb_Hotkey_User1.Visibility = tbox_Hotkey_User1.Visibility = BK_Hotkey_User1.Visibility = Visibility.Hidden;
                tb_Hotkey_User1.Text = tbox_Hotkey_User1.Text;
                tb_Hotkey_User1.Visibility = Visibility.Visible;

                Icon_PM_User1.Visibility = Visibility.Hidden;
                // s05 is made visible but with opacity 0, so it takes part in layout and hit
                // testing while drawing nothing.
                s05.Visibility = Visibility.Visible;
                s05.Opacity = 0;
                // The chained assignment puts the typed name into both the label and m_c1.
                // UserName[0] then takes the content's string, and the later store call reads the
                // slot name from UserName.
                m_c1.Content = tb_ProfileName_User1.Text = tbox_ProfileName_User1.Text;
                UserName[0] = m_c1.Content.ToString();
                // User slots keep their hotkeys at stHOTKey[4] to [7], so slot 1 uses index 4;
                // fnStoreHotKey below reads the same index through iPageSelect + 4.
                stHOTKey[4] = tbox_Hotkey_User1.Text;

                // lSelected records the user-defined mode of the slot being saved.
                lSelected = DataDefine.USERDEFINED1_MODE;
                iPageSelect = 0;
                // Each of the three clock levels occupies ustep consecutive entries. Level n
                // writes at n * 5 plus each element's offset, so level 2's GPU clock lands at 10
                // plus the GPU clock offset.
                for (int g_UserPorfile_num = 0; g_UserPorfile_num < 3; g_UserPorfile_num++)
                {
                    VgaProfileSetting[ucChipSelect].UserDefined1_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_GPUCLOCK] = g_UserClock[g_UserPorfile_num].uGPUClock;
                    VgaProfileSetting[ucChipSelect].UserDefined1_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MEMORYCLOCK] = g_UserClock[g_UserPorfile_num].uMemoryClock;
                    VgaProfileSetting[ucChipSelect].UserDefined1_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_SHADERCLOCK] = g_UserClock[g_UserPorfile_num].uShaderClock;
                    VgaProfileSetting[ucChipSelect].UserDefined1_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_VALTAGE] = g_UserClock[g_UserPorfile_num].uValtage;
                    VgaProfileSetting[ucChipSelect].UserDefined1_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MVALTAGE] = g_UserClock[g_UserPorfile_num].uMValtage;
                }
                // VGAFunctionNum holds chip 0's fan count, so every fan's mode and settings are
                // copied into the slot.
                for (uint f_iFan = 0; f_iFan < VGAFunctionNum; f_iFan++)
                {
                    // Each fan's control mode is stored. The extra settings copied depend on that
                    // mode, and a fan in any other mode gets only its mode stored.
                    User_Fan_Mode.User1[f_iFan] = g_FanControlMode[f_iFan];
                    // TEMPERATURE mode saves the fan's whole curve for the slot, while MANUEL mode
                    // saves only its single manual value into the slot's row of
                    // iUserDefinedManuel.
                    if (g_FanControlMode[f_iFan] == (uint)Fan_Control_Type.TEMPERATURE)
                    {
                        //--------------------------------
                        //Caculate FAN_Auto Setting

                        if (gUser_Fan_T[f_iFan].F0 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F0 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F0 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F0 = (uint)C_SD_FanM.dMax;
                        // This clamp and those beside it force each speed point F0 to F3 into
                        // C_SD_FanM's dMin..dMax range. The change is made in the working
                        // gUser_Fan_T array itself, so the edited values change too. With dMin 30
                        // and dMax 100, say, an F1 of 20 becomes 30 and an F1 of 120 becomes 100.
                        // The temperature points T0 to T3 are not clamped.
                        if (gUser_Fan_T[f_iFan].F1 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F1 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F1 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F1 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F2 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F2 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F2 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F2 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F3 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F3 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F3 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F3 = (uint)C_SD_FanM.dMax;

                        // The clamped curve, four temperatures and four speeds, is copied field by
                        // field into the USER1 row of User_Fan_T for this fan.
                        User_Fan_T[(uint)UserProfileValue.USER1, f_iFan].T3 = gUser_Fan_T[f_iFan].T3;
                        User_Fan_T[(uint)UserProfileValue.USER1, f_iFan].T2 = gUser_Fan_T[f_iFan].T2;
                        User_Fan_T[(uint)UserProfileValue.USER1, f_iFan].T1 = gUser_Fan_T[f_iFan].T1;
                        User_Fan_T[(uint)UserProfileValue.USER1, f_iFan].T0 = gUser_Fan_T[f_iFan].T0;
                        User_Fan_T[(uint)UserProfileValue.USER1, f_iFan].F3 = gUser_Fan_T[f_iFan].F3;
                        User_Fan_T[(uint)UserProfileValue.USER1, f_iFan].F2 = gUser_Fan_T[f_iFan].F2;
                        User_Fan_T[(uint)UserProfileValue.USER1, f_iFan].F1 = gUser_Fan_T[f_iFan].F1;
                        User_Fan_T[(uint)UserProfileValue.USER1, f_iFan].F0 = gUser_Fan_T[f_iFan].F0;
                    }
                    else if (g_FanControlMode[f_iFan] == (uint)Fan_Control_Type.MANUEL)
                        iUserDefinedManuel[(int)UserProfileValue.USER1, f_iFan] = igUserDefineManuel[f_iFan];
                }
                // The 14 working memory timing values are copied into row iPageSelect of
                // stUserDefineMemoryTimingArgs; that row is what fnSetMemoryTimingArgs receives
                // below.
                for (int igIndex = 0; igIndex < 14; igIndex++)
                    stUserDefineMemoryTimingArgs[iPageSelect, igIndex] = stg_MemoryTimingValue[igIndex];
            }
            else if (bt_PM_User2.Visibility == Visibility.Collapsed)
            {
                // Slot 2 repeats slot 1's steps with the User2 controls, s14 and s06, UserName[1],
                // stHOTKey[5], UserDefined2_Setting and the USER2 fan rows.
                tb_ProfileName_User2.Visibility = tbox_ProfileName_User2.Visibility = BK_ProfileName_User2.Visibility = s14.Visibility = Visibility.Hidden;
                tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text;
                tb_ProfileName_User2.Visibility = Visibility.Visible;

                tb_Hotkey_User2.Visibility = tbox_Hotkey_User2.Visibility = BK_Hotkey_User2.Visibility = Visibility.Hidden;
                tb_Hotkey_User2.Text = tbox_Hotkey_User2.Text;
                tb_Hotkey_User2.Visibility = Visibility.Visible;

                Icon_PM_User2.Visibility = Visibility.Hidden;
                s06.Visibility = Visibility.Visible;
                s06.Opacity = 0;
                m_c2.Content = tb_ProfileName_User2.Text = tbox_ProfileName_User2.Text;
                UserName[1] = m_c2.Content.ToString();
                stHOTKey[5] = tbox_Hotkey_User2.Text;

                lSelected = DataDefine.USERDEFINED2_MODE;
                iPageSelect = 1;
                // The counter here is uint rather than int; the indices it produces are the same.
                for (uint g_UserPorfile_num = 0; g_UserPorfile_num < 3; g_UserPorfile_num++)
                {
                    VgaProfileSetting[ucChipSelect].UserDefined2_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_GPUCLOCK] = g_UserClock[g_UserPorfile_num].uGPUClock;
                    VgaProfileSetting[ucChipSelect].UserDefined2_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MEMORYCLOCK] = g_UserClock[g_UserPorfile_num].uMemoryClock;
                    VgaProfileSetting[ucChipSelect].UserDefined2_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_SHADERCLOCK] = g_UserClock[g_UserPorfile_num].uShaderClock;
                    VgaProfileSetting[ucChipSelect].UserDefined2_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_VALTAGE] = g_UserClock[g_UserPorfile_num].uValtage;
                    VgaProfileSetting[ucChipSelect].UserDefined2_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MVALTAGE] = g_UserClock[g_UserPorfile_num].uMValtage;
                }
                for (uint f_iFan = 0; f_iFan < VGAFunctionNum; f_iFan++)
                {
                    User_Fan_Mode.User2[f_iFan] = g_FanControlMode[f_iFan];
                    if (g_FanControlMode[f_iFan] == (uint)Fan_Control_Type.TEMPERATURE)
                    {
                        //--------------------------------
                        //Caculate FAN_Auto Setting
                        if (gUser_Fan_T[f_iFan].F0 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F0 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F0 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F0 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F1 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F1 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F1 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F1 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F2 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F2 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F2 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F2 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F3 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F3 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F3 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F3 = (uint)C_SD_FanM.dMax;

                        User_Fan_T[(uint)UserProfileValue.USER2, f_iFan].T3 = gUser_Fan_T[f_iFan].T3;
                        User_Fan_T[(uint)UserProfileValue.USER2, f_iFan].T2 = gUser_Fan_T[f_iFan].T2;
                        User_Fan_T[(uint)UserProfileValue.USER2, f_iFan].T1 = gUser_Fan_T[f_iFan].T1;
                        User_Fan_T[(uint)UserProfileValue.USER2, f_iFan].T0 = gUser_Fan_T[f_iFan].T0;
                        User_Fan_T[(uint)UserProfileValue.USER2, f_iFan].F3 = gUser_Fan_T[f_iFan].F3;
                        User_Fan_T[(uint)UserProfileValue.USER2, f_iFan].F2 = gUser_Fan_T[f_iFan].F2;
                        User_Fan_T[(uint)UserProfileValue.USER2, f_iFan].F1 = gUser_Fan_T[f_iFan].F1;
                        User_Fan_T[(uint)UserProfileValue.USER2, f_iFan].F0 = gUser_Fan_T[f_iFan].F0;
                    }
                    else if (g_FanControlMode[f_iFan] == (uint)Fan_Control_Type.MANUEL)
                    {
                        iUserDefinedManuel[(int)UserProfileValue.USER2, f_iFan] = igUserDefineManuel[f_iFan];
                    }
                }
                for (int igIndex = 0; igIndex < 14; igIndex++)
                {
                    stUserDefineMemoryTimingArgs[iPageSelect, igIndex] = stg_MemoryTimingValue[igIndex];
                }
            }
            else if (bt_PM_User3.Visibility == Visibility.Collapsed)
            {
                // Slot 3 repeats the same steps with the User3 controls, s15 and s07, UserName[2],
                // stHOTKey[6], UserDefined3_Setting and the USER3 fan rows.
                tb_ProfileName_User3.Visibility = tbox_ProfileName_User3.Visibility = BK_ProfileName_User3.Visibility = s15.Visibility = Visibility.Hidden;
                tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text;
                tb_ProfileName_User3.Visibility = Visibility.Visible;

                tb_Hotkey_User3.Visibility = tbox_Hotkey_User3.Visibility = BK_Hotkey_User3.Visibility = Visibility.Hidden;
                tb_Hotkey_User3.Text = tbox_Hotkey_User3.Text;
                tb_Hotkey_User3.Visibility = Visibility.Visible;

                Icon_PM_User3.Visibility = Visibility.Hidden;
                s07.Visibility = Visibility.Visible;
                s07.Opacity = 0;
                m_c3.Content = tb_ProfileName_User3.Text = tbox_ProfileName_User3.Text;
                UserName[2] = m_c3.Content.ToString();
                stHOTKey[6] = tbox_Hotkey_User3.Text;

                lSelected = DataDefine.USERDEFINED3_MODE;
                iPageSelect = 2;
                for (uint g_UserPorfile_num = 0; g_UserPorfile_num < 3; g_UserPorfile_num++)
                {
                    VgaProfileSetting[ucChipSelect].UserDefined3_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_GPUCLOCK] = g_UserClock[g_UserPorfile_num].uGPUClock;
                    VgaProfileSetting[ucChipSelect].UserDefined3_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MEMORYCLOCK] = g_UserClock[g_UserPorfile_num].uMemoryClock;
                    VgaProfileSetting[ucChipSelect].UserDefined3_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_SHADERCLOCK] = g_UserClock[g_UserPorfile_num].uShaderClock;
                    VgaProfileSetting[ucChipSelect].UserDefined3_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_VALTAGE] = g_UserClock[g_UserPorfile_num].uValtage;
                    VgaProfileSetting[ucChipSelect].UserDefined3_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MVALTAGE] = g_UserClock[g_UserPorfile_num].uMValtage;
                }
                for (uint f_iFan = 0; f_iFan < VGAFunctionNum; f_iFan++)
                {
                    User_Fan_Mode.User3[f_iFan] = g_FanControlMode[f_iFan];
                    if (g_FanControlMode[f_iFan] == (uint)Fan_Control_Type.TEMPERATURE)
                    {
                        //--------------------------------
                        //Caculate FAN_Auto Setting
                        if (gUser_Fan_T[f_iFan].F0 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F0 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F0 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F0 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F1 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F1 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F1 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F1 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F2 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F2 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F2 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F2 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F3 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F3 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F3 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F3 = (uint)C_SD_FanM.dMax;

                        User_Fan_T[(uint)UserProfileValue.USER3, f_iFan].T3 = gUser_Fan_T[f_iFan].T3;
                        User_Fan_T[(uint)UserProfileValue.USER3, f_iFan].T2 = gUser_Fan_T[f_iFan].T2;
                        User_Fan_T[(uint)UserProfileValue.USER3, f_iFan].T1 = gUser_Fan_T[f_iFan].T1;
                        User_Fan_T[(uint)UserProfileValue.USER3, f_iFan].T0 = gUser_Fan_T[f_iFan].T0;
                        User_Fan_T[(uint)UserProfileValue.USER3, f_iFan].F3 = gUser_Fan_T[f_iFan].F3;
                        User_Fan_T[(uint)UserProfileValue.USER3, f_iFan].F2 = gUser_Fan_T[f_iFan].F2;
                        User_Fan_T[(uint)UserProfileValue.USER3, f_iFan].F1 = gUser_Fan_T[f_iFan].F1;
                        User_Fan_T[(uint)UserProfileValue.USER3, f_iFan].F0 = gUser_Fan_T[f_iFan].F0;
                    }
                    else if (g_FanControlMode[f_iFan] == (uint)Fan_Control_Type.MANUEL)
                        iUserDefinedManuel[(int)UserProfileValue.USER3, f_iFan] = igUserDefineManuel[f_iFan];
                }
                for (int igIndex = 0; igIndex < 14; igIndex++)
                    stUserDefineMemoryTimingArgs[iPageSelect, igIndex] = stg_MemoryTimingValue[igIndex];
            }
            else if (bt_PM_User4.Visibility == Visibility.Collapsed)
            {
                // Slot 4 repeats the same steps with the User4 controls, s16 and s08, UserName[3],
                // stHOTKey[7], UserDefined4_Setting and the USER4 fan rows.
                tb_ProfileName_User4.Visibility = tbox_ProfileName_User4.Visibility = BK_ProfileName_User4.Visibility = s16.Visibility = Visibility.Hidden;
                tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text;
                tb_ProfileName_User4.Visibility = Visibility.Visible;

                tb_Hotkey_User4.Visibility = tbox_Hotkey_User4.Visibility = BK_Hotkey_User4.Visibility = Visibility.Hidden;
                tb_Hotkey_User4.Text = tbox_Hotkey_User4.Text;
                tb_Hotkey_User4.Visibility = Visibility.Visible;

                Icon_PM_User4.Visibility = Visibility.Hidden;
                s08.Visibility = Visibility.Visible;
                s08.Opacity = 0;
                m_c4.Content = tb_ProfileName_User4.Text = tbox_ProfileName_User4.Text;
                UserName[3] = m_c4.Content.ToString();
                stHOTKey[7] = tbox_Hotkey_User4.Text;

                lSelected = DataDefine.USERDEFINED4_MODE;
                iPageSelect = 3;
                for (int g_UserPorfile_num = 0; g_UserPorfile_num < 3; g_UserPorfile_num++)
                {
                    VgaProfileSetting[ucChipSelect].UserDefined4_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_GPUCLOCK] = g_UserClock[g_UserPorfile_num].uGPUClock;
                    VgaProfileSetting[ucChipSelect].UserDefined4_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MEMORYCLOCK] = g_UserClock[g_UserPorfile_num].uMemoryClock;
                    VgaProfileSetting[ucChipSelect].UserDefined4_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_SHADERCLOCK] = g_UserClock[g_UserPorfile_num].uShaderClock;
                    VgaProfileSetting[ucChipSelect].UserDefined4_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_VALTAGE] = g_UserClock[g_UserPorfile_num].uValtage;
                    VgaProfileSetting[ucChipSelect].UserDefined4_Setting[g_UserPorfile_num * ustep + (int)VGADefaultProfileElements.ULONG_IDEFAULT_USER_MVALTAGE] = g_UserClock[g_UserPorfile_num].uMValtage;
                }
                for (uint f_iFan = 0; f_iFan < VGAFunctionNum; f_iFan++)
                {
                    User_Fan_Mode.User4[f_iFan] = g_FanControlMode[f_iFan];
                    if (g_FanControlMode[f_iFan] == (uint)Fan_Control_Type.TEMPERATURE)
                    {
                        //--------------------------------
                        //Caculate FAN_Auto Setting
                        if (gUser_Fan_T[f_iFan].F0 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F0 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F0 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F0 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F1 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F1 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F1 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F1 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F2 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F2 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F2 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F2 = (uint)C_SD_FanM.dMax;
                        if (gUser_Fan_T[f_iFan].F3 < C_SD_FanM.dMin) gUser_Fan_T[f_iFan].F3 = (uint)C_SD_FanM.dMin;
                        else if (gUser_Fan_T[f_iFan].F3 > C_SD_FanM.dMax) gUser_Fan_T[f_iFan].F3 = (uint)C_SD_FanM.dMax;

                        User_Fan_T[(uint)UserProfileValue.USER4, f_iFan].T3 = gUser_Fan_T[f_iFan].T3;
                        User_Fan_T[(uint)UserProfileValue.USER4, f_iFan].T2 = gUser_Fan_T[f_iFan].T2;
                        User_Fan_T[(uint)UserProfileValue.USER4, f_iFan].T1 = gUser_Fan_T[f_iFan].T1;
                        User_Fan_T[(uint)UserProfileValue.USER4, f_iFan].T0 = gUser_Fan_T[f_iFan].T0;
                        User_Fan_T[(uint)UserProfileValue.USER4, f_iFan].F3 = gUser_Fan_T[f_iFan].F3;
                        User_Fan_T[(uint)UserProfileValue.USER4, f_iFan].F2 = gUser_Fan_T[f_iFan].F2;
                        User_Fan_T[(uint)UserProfileValue.USER4, f_iFan].F1 = gUser_Fan_T[f_iFan].F1;
                        User_Fan_T[(uint)UserProfileValue.USER4, f_iFan].F0 = gUser_Fan_T[f_iFan].F0;
                    }
                    else if (g_FanControlMode[f_iFan] == (uint)Fan_Control_Type.MANUEL)
                        iUserDefinedManuel[(int)UserProfileValue.USER4, f_iFan] = igUserDefineManuel[f_iFan];
                }
                for (int igIndex = 0; igIndex < 14; igIndex++)
                    stUserDefineMemoryTimingArgs[iPageSelect, igIndex] = stg_MemoryTimingValue[igIndex];
            }

            // The slot's hotkey is stored under index iPageSelect + 4 (4 to 7) before hotkeys are
            // registered again, so the registration sees the new key.
            fnStoreHotKey(stHOTKey[iPageSelect + 4], (uint)(iPageSelect + 4));
            iTrakcerRegisterHotKey();

            // Tempargs gathers the 2D level's five values into its first set of fields.
            Tempargs.uGPUClock1 = g_UserClock[(uint)LevelDefine.MODE_2D].uGPUClock;
            Tempargs.uMemoryClock1 = g_UserClock[(uint)LevelDefine.MODE_2D].uMemoryClock;
            if (bUnWDDI == false)
                Tempargs.uShaderClock1 = g_UserClock[(uint)LevelDefine.MODE_2D].uShaderClock;
            // The voltages are copied whatever bUnWDDI is; only the shader clock depends on it.
            Tempargs.uValtage1 = g_UserClock[(uint)LevelDefine.MODE_2D].uValtage;
            Tempargs.uMValtage1 = g_UserClock[(uint)LevelDefine.MODE_2D].uMValtage;
            // The 3D level's values go into the second set of fields in the same pattern.
            Tempargs.uGPUClock2 = g_UserClock[(uint)LevelDefine.MODE_3D].uGPUClock;
            Tempargs.uMemoryClock2 = g_UserClock[(uint)LevelDefine.MODE_3D].uMemoryClock;
            if (bUnWDDI == false)
                Tempargs.uShaderClock2 = g_UserClock[(uint)LevelDefine.MODE_3D].uShaderClock;
            Tempargs.uValtage2 = g_UserClock[(uint)LevelDefine.MODE_3D].uValtage;
            Tempargs.uMValtage2 = g_UserClock[(uint)LevelDefine.MODE_3D].uMValtage;
            // Call API to save profiles
            for (int i = 0; i < uChipsNum; i++)
            {
                // The fan count is looked up for ucChipSelect, which is 0, on each chip pass, so
                // every chip is walked with chip 0's fan count.
                uFanNum = fnGetFanNum(ucChipSelect);
                for (iFan = 0; iFan < uFanNum; iFan++)
                {
                    // Only the name conversion and fnStoreUserDefineData are inside the try; the
                    // memory timing call and the earlier hotkey calls are outside it.
                    try
                    {
                        // The name is passed as UTF-16 bytes by reference to the first byte.
                        // GetBytes adds no byte-order mark, and the name gets a terminating zero,
                        // so "Game" becomes 10 bytes and an empty name 2.
                        byte[] temp = System.Text.UnicodeEncoding.Unicode.GetBytes(UserName[iPageSelect] + "\0");
                        // The record index is iPageSelect * 3 + iFan, so slot 3 (iPageSelect 2)
                        // with fan 1 gives 7. The chip index i is passed as the last argument.
                        fnStoreUserDefineData(
                                (uint)(iPageSelect * 3 + iFan),
                                ref temp[0],
                                out Tempargs,
                                g_FanControlMode[iFan],
                                igUserDefineManuel[iFan],
                                out User_Fan_T[iPageSelect, iFan],
                                (uint)i
                                );
                    }
                    catch
                    {
                        // An exception shows SFunctionFail and shuts down the application. The
                        // return stops the remaining chips, fans and UI updates in this handler
                        // from running.
                        System.Windows.MessageBox.Show(SFunctionFail, "BRIVERIA iTracker2", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        System.Windows.Application.Current.Shutdown();
                        return;
                    }
                }
                // Memory timings are stored once per chip, after that chip's fans, and only when
                // bSupportMemoryTiming is set.
                if (bSupportMemoryTiming)
                {
                    // The ref argument is the first element of the slot's row. C# rectangular
                    // arrays are stored row by row, so the row's 14 values follow it in memory.
                    // The slot number here is one-based (iPageSelect + 1), unlike the zero-based
                    // and +4 indices used above.
                    fnSetMemoryTimingArgs(ref stUserDefineMemoryTimingArgs[iPageSelect, 0],
                        (uint)(iPageSelect + 1),
                        (uint)i
                        );
                }
            }
            // Each slot owns five mode grids spaced four apart. Slot n+1 shows grids n+1, n+5,
            // n+9, n+13 and n+17, so iPageSelect 1 shows grids 2, 6, 10, 14 and 18.
            switch (iPageSelect)
            {
                case 0:
                    {
                        Grid_MODE_UserDefine1.Visibility = Grid_MODE_UserDefine5.Visibility = Grid_MODE_UserDefine9.Visibility = Grid_MODE_UserDefine13.Visibility = Grid_MODE_UserDefine17.Visibility = Visibility.Visible;
                        break;
                    }
                case 1:
                    {
                        Grid_MODE_UserDefine2.Visibility = Grid_MODE_UserDefine6.Visibility = Grid_MODE_UserDefine10.Visibility = Grid_MODE_UserDefine14.Visibility = Grid_MODE_UserDefine18.Visibility = Visibility.Visible;
                        break;
                    }
                case 2:
                    {
                        Grid_MODE_UserDefine3.Visibility = Grid_MODE_UserDefine7.Visibility = Grid_MODE_UserDefine11.Visibility = Grid_MODE_UserDefine15.Visibility = Grid_MODE_UserDefine19.Visibility = Visibility.Visible;
                        break;
                    }
                case 3:
                    {
                        Grid_MODE_UserDefine4.Visibility = Grid_MODE_UserDefine8.Visibility = Grid_MODE_UserDefine12.Visibility = Grid_MODE_UserDefine16.Visibility = Grid_MODE_UserDefine20.Visibility = Visibility.Visible;
                        break;
                    }
            }

            // Enable Optimized/Gaming/Power Saving/Default button
            bt_PM_Optimized.Visibility = bt_PM_Gaming.Visibility = bt_PM_PowerSaving.Visibility = bt_PM_Default.Visibility = Visibility.Visible;

            // Enable Profile 1~4 button
            bt_PM_User1.Visibility = bt_PM_User2.Visibility = bt_PM_User3.Visibility = bt_PM_User4.Visibility = Visibility.Visible;

            // Hiding the apply button ends the Save As step on screen.
            bt_ProfileManagement_Apply_forSaveAs.Visibility = Visibility.Hidden;

            // Raising ClickEvent runs the save-out button's Click handlers at once, as though it
            // were clicked. They run before the flags below are cleared, so they still see
            // bSaveAsPageRun and bInProfileManage as they were during Save As.
            bt_ProfileManage_for_saveout.RaiseEvent(new System.Windows.RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
            bSaveAsPageRun = false;
            // The Save As button is disabled and dimmed to half opacity until something enables it
            // again.
            bt_TunePage_SaveAs.IsEnabled = false;
            bt_TunePage_SaveAs.Opacity = 0.5;
            bInProfileManage = false;

            // fnEnableMultiLevel(true) is called last, after every flag above has been cleared.
            fnEnableMultiLevel(true);
        }
    }
}
