/*
 * Handles the profile panel's editing flow. Picking one of four presets or one of three
 * user-defined slots copies three clock set points (five values each) and per-fan modes into
 * temporary buffers. The fan-curve percentages are edited through hidden text boxes, and saving
 * validates the buffers before writing them into VgaProfileSetting[0], the per-slot fan arrays and
 * fnStoreUserDefineData for each chip. tmp_UserClock, itmpUserFanMode, itmpUserDefineManuel and
 * tmpUser_Fan_T are shared by all these handlers and stay apart from the stored values until
 * OnSave_UserDefinedData copies them back. lShowData carries the current choice as a bit value (1,
 * 2, 4, 8 for presets; 16, 32, 64 for user slots) into SetProfileThumbLocation. The monitor
 * interval handlers parse the picked list entry into a 2D or 3D timer field and re-enable the
 * apply and cancel buttons.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using System.Timers;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Windows.Input;
using System.Security.Principal;
using itracker2;

namespace itracker
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// Loads one of four preset profiles into the temporary buffers. The sender decides
        /// lShowData (1, 2, 4 or 8). A sender matching none of the four buttons leaves lShowData as
        /// it was, and if that value is 16, 32 or 64 the switch below matches no case, so the
        /// buffers keep their contents.
        /// </summary>
        void On_Click_ListModeButton(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            // Set when fnGetVenderID(0) equals the compared VGA_VENDER member. While it is set,
            // the shader clock at offset 2 is neither read nor written here or in the other
            // handlers, so uShaderClock keeps its earlier value.
            bool bIsGeForceSeries = false;
            if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI)
            {
                bIsGeForceSeries = true;
            }

            if ((Button)b == ListLevel_O)
            {
                lShowData = 1;

            }
            else if ((Button)b == ListLevel_G)
            {
                lShowData = 2;
            }
            else if ((Button)b == ListLevel_D)
            {
                lShowData = 4;

            }
            else if ((Button)b == ListLevel_P)
            {
                lShowData = 8;

            }

            // Shows the chosen button's caption on the selector bar.
            selectbar_UserDefined_BaseMode.Content = b.Content;

            SetProfileThumbLocation(lShowData, false, 0);

            // Only setting block 0 is read. Each profile array holds three set points of five
            // values: offset 0 GPU clock, 1 memory clock, 2 shader clock, 3 uValtage, 4 uMValtage.
            // For set point i = 2 the reads cover indices 10 to 14.
            ushort ushVGASettingID = 0;
            ushort ushManualOCValue = 5;
            uint u;
            uint uFan = fnGetFanNum(0);
            // Three set points, numbered 0 to 2.
            for (int i = 0; i <= 2; i++)
            {
                switch (lShowData)
                {
                    case 1:
                        // The optimized preset; the other three cases differ only in which source
                        // array they read.
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[ushVGASettingID].Optimized_Setting[i * ushManualOCValue];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[ushVGASettingID].Optimized_Setting[i * ushManualOCValue + 1];
                        if (!bIsGeForceSeries)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[ushVGASettingID].Optimized_Setting[i * ushManualOCValue + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[ushVGASettingID].Optimized_Setting[i * ushManualOCValue + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[ushVGASettingID].Optimized_Setting[i * ushManualOCValue + 4];
                        // Presets put every fan of chip 0 back into automatic mode. The loop
                        // repeats once per set point with the same result.
                        for (u = 0; u < uFan; u++)
                            itmpUserFanMode[u] = Fan_Control_Type.AUTO;
                        break;

                    case 2:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[ushVGASettingID].Gaming_Setting[i * ushManualOCValue];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[ushVGASettingID].Gaming_Setting[i * ushManualOCValue + 1];
                        if (!bIsGeForceSeries)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[ushVGASettingID].Gaming_Setting[i * ushManualOCValue + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[ushVGASettingID].Gaming_Setting[i * ushManualOCValue + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[ushVGASettingID].Gaming_Setting[i * ushManualOCValue + 4];
                        for (u = 0; u < uFan; u++)
                            itmpUserFanMode[u] = Fan_Control_Type.AUTO;
                        break;

                    case 4:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[ushVGASettingID].Defaulted_Setting[i * ushManualOCValue];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[ushVGASettingID].Defaulted_Setting[i * ushManualOCValue + 1];
                        if (!bIsGeForceSeries)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[ushVGASettingID].Defaulted_Setting[i * ushManualOCValue + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[ushVGASettingID].Defaulted_Setting[i * ushManualOCValue + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[ushVGASettingID].Defaulted_Setting[i * ushManualOCValue + 4];
                        for (u = 0; u < uFan; u++)
                            itmpUserFanMode[u] = Fan_Control_Type.AUTO;
                        break;

                    case 8:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[ushVGASettingID].PowerSaving_Setting[i * ushManualOCValue];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[ushVGASettingID].PowerSaving_Setting[i * ushManualOCValue + 1];
                        if (!bIsGeForceSeries)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[ushVGASettingID].PowerSaving_Setting[i * ushManualOCValue + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[ushVGASettingID].PowerSaving_Setting[i * ushManualOCValue + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[ushVGASettingID].PowerSaving_Setting[i * ushManualOCValue + 4];
                        for (u = 0; u < uFan; u++)
                            itmpUserFanMode[u] = Fan_Control_Type.AUTO;
                        break;
                }
            }

            // Closes the preset list once the buffers are loaded.
            List_All_Mode.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// Opens the inline editor for one of the four fan-speed buttons T0 to T3. The current
        /// caption is parked in bStoreButton.Content, so OnFanSpeedEditLostFocus can put it back if
        /// the typed value is rejected.
        /// </summary>
        private void OnEditFanValue(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            bStoreButton.Content = b.Content;
            if ((Button)b == FanSpeed_Temperature_T3_FanValue)
            {
                // Seeds the box with the number minus its percent sign, so "45%" becomes "45". The
                // cast requires the caption to be a string.
                Edit_T3.Text = ((string)(b.Content)).TrimEnd('%');
                b.Content = null;
                Edit_T3.Visibility = Visibility.Visible;
                // The button stays disabled while its box is open. Focus moves into the box, so
                // leaving it later runs the commit handler.
                FanSpeed_Temperature_T3_FanValue.IsEnabled = false;
                Keyboard.Focus(Edit_T3);
            }
            else if ((Button)b == FanSpeed_Temperature_T2_FanValue)
            {
                Edit_T2.Text = ((string)(b.Content)).TrimEnd('%');
                b.Content = null;
                Edit_T2.Visibility = Visibility.Visible;
                FanSpeed_Temperature_T2_FanValue.IsEnabled = false;
                Keyboard.Focus(Edit_T2);
            }
            else if ((Button)b == FanSpeed_Temperature_T1_FanValue)
            {
                Edit_T1.Text = ((string)(b.Content)).TrimEnd('%');
                b.Content = null;
                Edit_T1.Visibility = Visibility.Visible;
                FanSpeed_Temperature_T1_FanValue.IsEnabled = false;
                Keyboard.Focus(Edit_T1);

            }
            else if ((Button)b == FanSpeed_Temperature_T0_FanValue)
            {
                Edit_T0.Text = ((string)(b.Content)).TrimEnd('%');
                b.Content = null;
                Edit_T0.Visibility = Visibility.Visible;
                FanSpeed_Temperature_T0_FanValue.IsEnabled = false;
                Keyboard.Focus(Edit_T0);
            }
        }

        /// <summary>
        /// Parses a string of ASCII digits into a uint by multiplying the running value by 10 and
        /// adding each digit, so "42" gives 4, then 42. Any other character, including a sign or a
        /// space, returns 4294967295, which callers test as the error marker. An empty string
        /// returns 0.
        /// </summary>
        uint StrToInt(string str)
        {
            uint uValue = 0;
            char ch;
            for (int i = 0; i < str.Length; i++)
            {
                // The multiply runs before the character is checked. This has no effect on error,
                // because the value is then overwritten.
                uValue *= 10;
                ch = str[i];
                if ((ch >= '0') && (ch <= '9'))
                    uValue += (uint)(ch - '0');
                else
                {
                    uValue = 4294967295;//error number
                    break;
                }
            }
            return uValue;
        }

        /// <summary>
        /// Commits or rejects a typed fan percentage when its text box loses focus. The result goes
        /// into the temporary curve of the selected fan.
        /// </summary>
        private void OnFanSpeedEditLostFocus(object sender, RoutedEventArgs e)
        {
            TextBox b = (TextBox)sender;
            // Leading zeros are stripped except from a lone "0", so "007" becomes "7" and is shown
            // back as "7%".
            if(b.Text != "0")
                b.Text = b.Text.TrimStart('0');
            uint uValue = StrToInt(b.Text);
            uint uFan = 0;
            

            // The selected fan index falls back to fan 0 when uTmpSelectFanum is not below the fan
            // count of chip 0.
            if(uTmpSelectFanum >= fnGetFanNum(0))
                uFan = 0;
            else
                uFan = uTmpSelectFanum;

            if ((TextBox)b == Edit_T3)
            {                
                // && binds before ||, so the value is rejected when it has three or more digits
                // other than "100", is not a number, or is nonzero but below C_SD_FanM.dMin. Zero
                // and 100 pass. With a dMin of 20, "15" is rejected and "20" is kept. On rejection
                // the caption saved by OnEditFanValue returns and the buffer is untouched.
                if (b.Text.Length >= 3 && b.Text != "100" || uValue == 4294967295 || (uValue != 0 && uValue < C_SD_FanM.dMin))
                {
                    FanSpeed_Temperature_T3_FanValue.Content = bStoreButton.Content;
                }
                else
                {
                    FanSpeed_Temperature_T3_FanValue.Content = b.Text + '%';
                    // Only the temporary curve changes here; the stored curve changes when the
                    // slot is saved.
                    tmpUser_Fan_T[uFan].F3 = (ushort)uValue;
                }
                // In both outcomes the box closes and the button is enabled again.
                Edit_T3.Visibility = Visibility.Collapsed;
                FanSpeed_Temperature_T3_FanValue.IsEnabled = true;
            }

            else if ((TextBox)b == Edit_T2)
            {
                if (b.Text.Length >= 3 && b.Text != "100" || uValue == 4294967295 || (uValue != 0 && uValue < C_SD_FanM.dMin))
                {
                    FanSpeed_Temperature_T2_FanValue.Content = bStoreButton.Content;
                }
                else
                {
                    FanSpeed_Temperature_T2_FanValue.Content = b.Text + '%';
                    tmpUser_Fan_T[uFan].F2 = (ushort)uValue;
                }
                Edit_T2.Visibility = Visibility.Collapsed;
                FanSpeed_Temperature_T2_FanValue.IsEnabled = true;
                
            }

            else if ((TextBox)b == Edit_T1)
            {
                if (b.Text.Length >= 3 && b.Text != "100" || uValue == 4294967295 || (uValue != 0 && uValue < C_SD_FanM.dMin))
                {
                    FanSpeed_Temperature_T1_FanValue.Content = bStoreButton.Content;
                }
                else
                {
                    FanSpeed_Temperature_T1_FanValue.Content = b.Text + '%';
                    tmpUser_Fan_T[uFan].F1 = (ushort)uValue;
                }
                Edit_T1.Visibility = Visibility.Collapsed;
                FanSpeed_Temperature_T1_FanValue.IsEnabled = true;
            }

            else if ((TextBox)b == Edit_T0)
            {
                if (b.Text.Length >= 3 && b.Text != "100" || uValue == 4294967295 || (uValue != 0 && uValue < C_SD_FanM.dMin))
                {
                    FanSpeed_Temperature_T0_FanValue.Content = bStoreButton.Content;
                }
                else
                {
                    FanSpeed_Temperature_T0_FanValue.Content = b.Text + '%';
                    tmpUser_Fan_T[uFan].F0 = (ushort)uValue;
                }
                Edit_T0.Visibility = Visibility.Collapsed;
                FanSpeed_Temperature_T0_FanValue.IsEnabled = true;
            }
        }

        /// <summary>
        /// Filters keys for the fan percentage boxes so that only digit keys on the main row (D0 to
        /// D9) and the number pad (NumPad0 to NumPad9) reach the box. The range tests rely on each
        /// group being consecutive in the WPF Key enum. Every other key is marked handled, so the
        /// box does not receive it through this event.
        /// </summary>
        private void OnTextKeyDown(object sender, KeyEventArgs e)
        {
            if((int)e.Key >= (int)Key.NumPad0 && (int)e.Key <= (int)Key.NumPad9)
            {
                e.Handled = false;
            }
            else if((int)e.Key >= (int)Key.D0 && (int)e.Key <= (int)Key.D9)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
            
            
        }

        /// <summary>
        /// Selects user-defined slot 0, 1 or 2 from the clicked grid; any grid other than the first
        /// two picks slot 2. lShowData becomes 16, 32 or 64, and uUserIndex becomes the matching
        /// row of the per-slot fan stores.
        /// </summary>
        private void OnSelecting_UserDefined(object sender, MouseButtonEventArgs e)
        {
            Grid b = (Grid)sender;

            if ((Grid)b == radiobar_UserDefined_1)
            {
                itmpSelect_UserDefine = 0;
                v.Visibility = Visibility.Visible;
                v1.Visibility = Visibility.Collapsed;
                v2.Visibility = Visibility.Collapsed;

                x.Visibility = Visibility.Collapsed;
                x1.Visibility = Visibility.Visible;
                x2.Visibility = Visibility.Visible;
                lShowData = 16;
            }
            else if ((Grid)b == radiobar_UserDefined_2)
            {
                itmpSelect_UserDefine = 1;
                v.Visibility = Visibility.Collapsed;
                v1.Visibility = Visibility.Visible;
                v2.Visibility = Visibility.Collapsed;

                x.Visibility = Visibility.Visible;
                x1.Visibility = Visibility.Collapsed;
                x2.Visibility = Visibility.Visible;
                lShowData = 32;
            }
            else
            {
                itmpSelect_UserDefine = 2;
                v.Visibility = Visibility.Collapsed;
                v1.Visibility = Visibility.Collapsed;
                v2.Visibility = Visibility.Visible;

                x.Visibility = Visibility.Visible;
                x1.Visibility = Visibility.Visible;
                x2.Visibility = Visibility.Collapsed;
                lShowData = 64;
            }

            uint uFan = fnGetFanNum(0);
            uint uSelect = 0;
            uint uUserIndex = 0;

            // Same layout as the presets: block 0 with five values per set point.
            ushort ushVGASettingID = 0;
            ushort ushManualOCValue = 5;
            bool bIsGeForceSeries = false;
            if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI)
            {
                bIsGeForceSeries = true;
            }

            for (int i = 0; i <= 2; i++)
            {
                switch (lShowData)
                {
                    case 16:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue + 1];
                        if (!bIsGeForceSeries)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue + 4];
                        //store fan temperature and fan speed temporary
                        for (uSelect = 0; uSelect < uFan; uSelect++)
                        {
                            // Fan modes come from the slot's stored array instead of being reset
                            // to automatic as the presets do.
                            itmpUserFanMode[uSelect] = User_Fan_Mode.User1[uSelect];
                        }
                        uUserIndex = 0;
                        break;

                    case 32:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[i * ushManualOCValue];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[i * ushManualOCValue + 1];
                        if (!bIsGeForceSeries)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[i * ushManualOCValue + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[i * ushManualOCValue + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[i * ushManualOCValue + 4];
                        //store fan temperature and fan speed temporary
                        for (uSelect = 0; uSelect < uFan; uSelect++)
                        {
                            itmpUserFanMode[uSelect] = User_Fan_Mode.User2[uSelect];
                        }
                        uUserIndex = 1;
                        break;

                    case 64:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[i * ushManualOCValue];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[i * ushManualOCValue + 1];
                        if (!bIsGeForceSeries)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[i * ushManualOCValue + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[i * ushManualOCValue + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[i * ushManualOCValue + 4];
                        //store fan temperature and fan speed temporary
                        for (uSelect = 0; uSelect < uFan; uSelect++)
                        {
                            itmpUserFanMode[uSelect] = User_Fan_Mode.User3[uSelect];
                        }
                        uUserIndex = 2;
                        break;

                    // Mirrors slot 0.
                    default:
                        tmp_UserClock[i].uGPUClock = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue];
                        tmp_UserClock[i].uMemoryClock = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue + 1];
                        if (!bIsGeForceSeries)
                        {
                            tmp_UserClock[i].uShaderClock = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue + 2];
                        }
                        tmp_UserClock[i].uValtage = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue + 3];
                        tmp_UserClock[i].uMValtage = VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[i * ushManualOCValue + 4];
                        for (uSelect = 0; uSelect < uFan; uSelect++)
                        {
                            itmpUserFanMode[uSelect] = User_Fan_Mode.User1[uSelect];
                        }
                        uUserIndex = 0;
                        break;
                }
            }
            //store fan temperature and fan speed temporary
            //it will back to initial value if setting isn't been saved.                                           
            for (uSelect = 0; uSelect < uFan; uSelect++)
            {
                // The manual fan value of each fan is always reloaded from the slot.
                itmpUserDefineManuel[uSelect] = iUserDefinedManuel[uUserIndex, uSelect];
                // A curve whose four temperatures add up to 0 is treated as never stored. The
                // temporary curve for that fan then keeps whatever it held before, such as the
                // values of the previously selected slot.
                if(User_Fan_T[uUserIndex, uSelect].T3 + User_Fan_T[uUserIndex, uSelect].T2 +User_Fan_T[uUserIndex, uSelect].T1 +User_Fan_T[uUserIndex, uSelect].T0 > 0)
                {
                tmpUser_Fan_T[uSelect].T3 = User_Fan_T[uUserIndex, uSelect].T3; 
                tmpUser_Fan_T[uSelect].T2 = User_Fan_T[uUserIndex, uSelect].T2; 
                tmpUser_Fan_T[uSelect].T1 = User_Fan_T[uUserIndex, uSelect].T1; 
                tmpUser_Fan_T[uSelect].T0 = User_Fan_T[uUserIndex, uSelect].T0; 
                tmpUser_Fan_T[uSelect].F3 = User_Fan_T[uUserIndex, uSelect].F3; 
                tmpUser_Fan_T[uSelect].F2 = User_Fan_T[uUserIndex, uSelect].F2; 
                tmpUser_Fan_T[uSelect].F1 = User_Fan_T[uUserIndex, uSelect].F1; 
                tmpUser_Fan_T[uSelect].F0 = User_Fan_T[uUserIndex, uSelect].F0; 
                
                }
            }
            // Runs after all buffers are loaded and before the thumb is placed.
            OnSelectDifferentFan(null, null);
            SetProfileThumbLocation(lShowData, false, 0);
        }

        /// <summary>
        /// Saves the temporary buffers into the slot held in itmpSelect_UserDefine. Validation runs
        /// before any write, so a rejected curve leaves every stored value as it was.
        /// </summary>
        private void OnSave_UserDefinedData(object sender, RoutedEventArgs e)//force store
        {
            uint i, uFan = fnGetFanNum(0);
            //checking fan temperature value
            for (i = 0; i < uFan; i++)
            {
                
                // Only fans in temperature mode are checked.
                if (itmpUserFanMode[i] == Fan_Control_Type.TEMPERATURE)//strictly---inside control fan formula
                {//T0<T1<T2<T3
                    // Temperatures must not decrease from T0 to T3. Equal neighbours pass because
                    // the tests use >. For example, 40, 50, 45, 70 fails on T1 > T2.
                    if (tmpUser_Fan_T[i].T0 > tmpUser_Fan_T[i].T1 || tmpUser_Fan_T[i].T0 > tmpUser_Fan_T[i].T2 ||
                        tmpUser_Fan_T[i].T2 > tmpUser_Fan_T[i].T3 || tmpUser_Fan_T[i].T1 > tmpUser_Fan_T[i].T2 ||
                        tmpUser_Fan_T[i].T1 > tmpUser_Fan_T[i].T3 || tmpUser_Fan_T[i].T2 > tmpUser_Fan_T[i].T3)
                    {
                        MessageBox.Show("Set Wrong fan control value !\nPlease check it.", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;//cancel this--store operation
                    }

                    // The same ordering rule applies to the fan percentages F0 to F3.
                    if (tmpUser_Fan_T[i].F0 > tmpUser_Fan_T[i].F1 || tmpUser_Fan_T[i].F0 > tmpUser_Fan_T[i].F2 ||
                        tmpUser_Fan_T[i].F2 > tmpUser_Fan_T[i].F3 || tmpUser_Fan_T[i].F1 > tmpUser_Fan_T[i].F2 ||
                        tmpUser_Fan_T[i].F1 > tmpUser_Fan_T[i].F3 || tmpUser_Fan_T[i].F2 > tmpUser_Fan_T[i].F3)
                    {
                        MessageBox.Show("Set Wrong fan control value !\nPlease check it.", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;//cancel this--store operation
                    }

                }
            }

            int iUserIndex = 0;
            ushort ushVGASettingID = 0, ushManualOCValue = 5;
            VGAClock_Mode tm;
            tm = new VGAClock_Mode();
            string TmpSelected_Mode_Name = "";
            bool bIsGeForceSeries = false;
            if (fnGetVenderID(0) == (uint)VGA_VENDER.ATI)
            {
                bIsGeForceSeries = true;
            }

            // The clock copy sits inside the fan loop. With a fan count of 0, no clock value is
            // written, and iUserIndex and TmpSelected_Mode_Name keep their initial 0 and empty
            // string.
            for (int ticsSetPoint = 0; ticsSetPoint <= 2; ticsSetPoint++)
            {
                for (i = 0; i < uFan; i++)
                {

                    switch (itmpSelect_UserDefine)
                    {
                        case 0:
                            // Writes back with the same five-value layout used when loading, so
                            // set point 1 lands at indices 5 to 9.
                            VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue] = tmp_UserClock[ticsSetPoint].uGPUClock;
                            VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue + 1] = tmp_UserClock[ticsSetPoint].uMemoryClock;
                            if (!bIsGeForceSeries)
                            {
                                VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue + 2] = tmp_UserClock[ticsSetPoint].uShaderClock;
                            }
                            VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue + 3] = tmp_UserClock[ticsSetPoint].uValtage;
                            VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue + 4] = tmp_UserClock[ticsSetPoint].uMValtage;

                            User_Fan_Mode.User1[i] = (ushort)itmpUserFanMode[i];
                            iUserIndex = 0;
                            // The slot's caption becomes the mode name handed to the store call.
                            TmpSelected_Mode_Name = (string)radiobar_UserDefined_1_Text.Content;
                            break;
                        case 1:
                            VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[ticsSetPoint * ushManualOCValue] = tmp_UserClock[ticsSetPoint].uGPUClock;
                            VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[ticsSetPoint * ushManualOCValue + 1] = tmp_UserClock[ticsSetPoint].uMemoryClock;
                            if (!bIsGeForceSeries)
                            {
                                VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[ticsSetPoint * ushManualOCValue + 2] = tmp_UserClock[ticsSetPoint].uShaderClock;
                            }
                            VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[ticsSetPoint * ushManualOCValue + 3] = tmp_UserClock[ticsSetPoint].uValtage;
                            VgaProfileSetting[ushVGASettingID].UserDefined2_Setting[ticsSetPoint * ushManualOCValue + 4] = tmp_UserClock[ticsSetPoint].uMValtage;

                            User_Fan_Mode.User2[i] = (ushort)itmpUserFanMode[i];
                            iUserIndex = 1;
                            TmpSelected_Mode_Name = (string)radiobar_UserDefined_2_Text.Content;
                            break;
                        case 2:
                            VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[ticsSetPoint * ushManualOCValue] = tmp_UserClock[ticsSetPoint].uGPUClock;
                            VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[ticsSetPoint * ushManualOCValue + 1] = tmp_UserClock[ticsSetPoint].uMemoryClock;
                            if (!bIsGeForceSeries)
                            {
                                VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[ticsSetPoint * ushManualOCValue + 2] = tmp_UserClock[ticsSetPoint].uShaderClock;
                            }
                            VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[ticsSetPoint * ushManualOCValue + 3] = tmp_UserClock[ticsSetPoint].uValtage;
                            VgaProfileSetting[ushVGASettingID].UserDefined3_Setting[ticsSetPoint * ushManualOCValue + 4] = tmp_UserClock[ticsSetPoint].uMValtage;

                            User_Fan_Mode.User3[i] = (ushort)itmpUserFanMode[i];
                            iUserIndex = 2;
                            TmpSelected_Mode_Name = (string)radiobar_UserDefined_3_Text.Content;
                            break;
                        default:                            
                            VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue] = tmp_UserClock[ticsSetPoint].uGPUClock;
                            VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue + 1] = tmp_UserClock[ticsSetPoint].uMemoryClock;
                            if (!bIsGeForceSeries)
                            {
                                VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue + 2] = tmp_UserClock[ticsSetPoint].uShaderClock;
                            }
                            VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue + 3] = tmp_UserClock[ticsSetPoint].uValtage;
                            VgaProfileSetting[ushVGASettingID].UserDefined1_Setting[ticsSetPoint * ushManualOCValue + 4] = tmp_UserClock[ticsSetPoint].uMValtage;

                            User_Fan_Mode.User1[i] = (ushort)itmpUserFanMode[i];
                            iUserIndex = 0;
                            TmpSelected_Mode_Name = (string)radiobar_UserDefined_1_Text.Content;
                            break;
                    }

                }
            }

            // tm takes set point 0 as its first clock set and set point 2 as its second; set point
            // 1 is not copied into it.
            tm.uGPUClock1 = tmp_UserClock[0].uGPUClock;
            tm.uMemoryClock1 = tmp_UserClock[0].uMemoryClock;
            if (!bIsGeForceSeries)
            {
                tm.uShaderClock1 = tmp_UserClock[0].uShaderClock;
            }
            tm.uValtage1 = tmp_UserClock[0].uValtage;
            tm.uMValtage1 = tmp_UserClock[0].uMValtage;
            tm.uGPUClock2 = tmp_UserClock[2].uGPUClock;
            tm.uMemoryClock2 = tmp_UserClock[2].uMemoryClock;
            if (!bIsGeForceSeries)
            {
                tm.uShaderClock2 = tmp_UserClock[2].uShaderClock;
            }
            tm.uValtage2 = tmp_UserClock[2].uValtage;
            tm.uMValtage2 = tmp_UserClock[2].uMValtage;


            //store fan temperature and fan speed finally
            for (i = 0; i < uFan; i++)
            {

                // For each fan, only the data matching its mode is stored: manual mode keeps its
                // manual value, and temperature mode keeps its curve. Any other mode leaves both
                // stored entries unchanged.
                if(itmpUserFanMode[i] == Fan_Control_Type.MANUEL)
                {
                    iUserDefinedManuel[iUserIndex, i] = itmpUserDefineManuel[i];
                }
                else if(itmpUserFanMode[i] == Fan_Control_Type.TEMPERATURE)
                {
                    User_Fan_T[iUserIndex, i].T3 = tmpUser_Fan_T[i].T3;
                    User_Fan_T[iUserIndex, i].T2 = tmpUser_Fan_T[i].T2;
                    User_Fan_T[iUserIndex, i].T1 = tmpUser_Fan_T[i].T1;
                    User_Fan_T[iUserIndex, i].T0 = tmpUser_Fan_T[i].T0;
                    User_Fan_T[iUserIndex, i].F3 = tmpUser_Fan_T[i].F3;
                    User_Fan_T[iUserIndex, i].F2 = tmpUser_Fan_T[i].F2;
                    User_Fan_T[iUserIndex, i].F1 = tmpUser_Fan_T[i].F1;
                    User_Fan_T[iUserIndex, i].F0 = tmpUser_Fan_T[i].F0;
                }
                
            }
            // Writes to every chip from 0 to uChipsNum - 1. The fan count is read for setting ID 0
            // on each pass.
            for (int tics = 0; tics < (int)uChipsNum; tics++)
            {
                uFan = fnGetFanNum(ushVGASettingID);
                for (i = 0; i < uFan; i++)
                {
                    try
                    {
                        // The first argument is slot * 3 + fan, so slot 1 with fan 2 gives 5.
                        fnStoreUserDefineData((uint)itmpSelect_UserDefine * 3 + i, TmpSelected_Mode_Name, out tm, (uint)itmpUserFanMode[i], itmpUserDefineManuel[i], out User_Fan_T[iUserIndex, i], (uint)tics);
                    }
                    catch
                    {
                        // Any exception from the store call shows an error box and requests
                        // application shutdown.
                        MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Hand);
                        Application.Current.Shutdown();
                    }
                }
            }

            // The chosen slot becomes the active one only after all store calls have run.
            iSelect_UserDefined = itmpSelect_UserDefine;                       
        }

        /// <summary>
        /// Applies the slot. It saves, clears bProfileEnableUserDefine and refreshes the fan view,
        /// then raises Click on arrow_close and then on mode_Setting, as if they were pressed.
        /// OnSave_UserDefinedData returns nothing, so these steps run whether or not its validation
        /// accepted the curves.
        /// </summary>
        private void OnApplyUserDefinedSetting(object sender, RoutedEventArgs e)
        {            
            OnSave_UserDefinedData(null, null);
            bProfileEnableUserDefine = false;
            OnSelectDifferentFan(null, null);
            arrow_close.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
            mode_Setting.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
        }

        private void OnLostFocus_List(object sender, RoutedEventArgs e)
        {
        }

        private void OnLostFocus_ListMode(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Handles a pick in either monitor interval list. The caption's first space-separated
        /// token is parsed, so "5 Sec" gives 5. Split always yields at least one element, so the
        /// loop takes element 0 and stops.
        /// </summary>
        private void On_Click_ListtimerButton(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            string ss = "0";
            string[] temp = ((string)(b.Content)).Split(' ');
            for (int i = 0; i < temp.Length; i++)
            {
                string t = temp[i];
                ss = t;
                break;
            }
            uint tmpTimer = StrToInt(ss);
            // Only the error marker from StrToInt is turned away, since a uint is never below 0.
            if (tmpTimer >= 0 && tmpTimer != 4294967295)
            {
                // Whichever list is open decides the target. The 2D list sets tmp_monitor_timer_2D
                // and shows Monitor_Interval3D again; otherwise the value goes to the 3D field.
                if (List_All_Monitortimer.IsVisible)
                {
                    tmp_monitor_timer_2D = (ushort)tmpTimer;
                    Monitor_Interval.Content = tmp_monitor_timer_2D + " Sec";
                    List_All_Monitortimer.Visibility = Visibility.Collapsed;
                    Monitor_Interval3D.Visibility = Visibility.Visible;
                }
                else
                {
                    tmp_monitor_timer_3D = (ushort)tmpTimer;
                    Monitor_Interval3D.Content = tmp_monitor_timer_3D + " Sec";
                    List_All_Monitortimer3D.Visibility = Visibility.Collapsed;
                }
            }            
            // The apply and cancel buttons are enabled and made fully opaque even when parsing
            // failed.
            b_apply_Warning.IsEnabled = b_apply_Setting.IsEnabled = b_cancel_Setting.IsEnabled = b_cancel_Warning.IsEnabled = true;
            b_apply_Warning.Opacity = b_apply_Setting.Opacity = b_cancel_Setting.Opacity = b_cancel_Warning.Opacity = 1;
            line11.Opacity = line12.Opacity = line13.Opacity = line14.Opacity = 0.5;
        }

        /// <summary>
        /// Toggles one interval list and always closes the other, so at most one list is open at a
        /// time. Monitor_Interval3D is hidden while the 2D list is open and shown again when that
        /// list closes.
        /// </summary>
        private void OnSelectMonitorTimer(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            if ((Button)b == Monitor_Interval)
            {
                if (List_All_Monitortimer.IsVisible)
                {
                    List_All_Monitortimer.Visibility = Visibility.Collapsed;
                    Monitor_Interval3D.Visibility = Visibility.Visible;
                }
                else
                {
                    List_All_Monitortimer.Visibility = Visibility.Visible;
                    Monitor_Interval3D.Visibility = Visibility.Collapsed;
                }
                List_All_Monitortimer3D.Visibility = Visibility.Collapsed;
            }
            else
            {
                if (List_All_Monitortimer3D.IsVisible)
                {
                    List_All_Monitortimer3D.Visibility = Visibility.Collapsed;
                }
                else
                {
                    List_All_Monitortimer3D.Visibility = Visibility.Visible;
                }
                List_All_Monitortimer.Visibility = Visibility.Collapsed;
            }
        }
    }
}
