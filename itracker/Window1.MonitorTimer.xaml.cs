/*
 * Each timer tick reads fresh sensor data for every detected chip and checks each enabled warning
 * against its limit. An out-of-range reading disables the matching labels and sets a shared alarm
 * field. The lowest-index chip with any alarm becomes the selected device, and only that chip's
 * readings are written to the labels, with VGA_LastTimeData as a cache so unchanged values are not
 * redrawn. The alarm fields then reopen the information page on a countdown and bring a hidden
 * window back, and the polling interval follows the 2D or 3D setting.
 */
using Microsoft.Win32;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using itracker2;

namespace itracker
{
    /// <summary>
    /// Window1.xaml 的互動邏輯
    /// </summary>
    public partial class Window1 : System.Windows.Window
    {
        /// <summary>
        /// Handler for the monitor timer. Every value it keeps between ticks lives in Window1
        /// fields, such as brun, utimer, gSelectDeviceNum, the alarm fields and VGA_LastTimeData.
        /// The alarm fields set in the loop are read again later in the same tick to choose the
        /// page, tab and window actions.
        /// </summary>
        private void timer1_tick(Object sender, EventArgs e)
        {
            // Index of the chip being checked in the loop; after the loop it is reused to hold the
            // chip whose readings are displayed.
            uint i = 0;
            // Starts as the current selection, so if no chip raises an alarm this tick the
            // selection stays where it is.
            uint mini_i = gSelectDeviceNum;

            // Set at the first alarm of this tick. Because later alarms see it already true,
            // mini_i ends up holding the lowest-index chip that is out of range on any check.
            bool bchange = false;
            // Tolerance in the same units as the reading under test, recomputed before each
            // voltage check from that check's reference value.
            double vdVoltTemp = 0f;

            // One flag per check, local to this tick. Once any chip trips a check its flag stays
            // true, so a later chip that is in range cannot re-enable the labels or clear the
            // alarm. Example: chip 0 over temperature and chip 1 normal leaves the temperature
            // alarm set.
            bool bfVcoreOut = false;
            bool bfFB_VDDQOut = false;
            bool bfPCIEOut = false;
            bool bfVccOut = false;
            bool bfTempGPUOut = false;
            bool bfTempMemOut = false;
            bool bfFanSpeedGPUOut = false;


            
            // Returns at once if a previous tick is still running; brun is cleared only at the end
            // of the method, so ticks never overlap their work.
            if (brun) return;
            brun = true;

            i = 0;
            // Polls uChipsNum chips in index order; with zero chips the loop is skipped, bchange
            // stays false and the current selection is displayed.
            for (i = 0; i < uChipsNum; i++)
            {
                
                // VGA_GetCurAllData fills this chip's slot in VGA_CurAllData through the ref
                // argument; every check below and the display section read that array.
                try
                {
                    VGA_GetCurAllData(ref VGA_CurAllData[i], (ushort)i);
                }
                catch
                {
                    // On failure the user is told and application shutdown is requested.
                    System.Windows.MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    System.Windows.Application.Current.Shutdown();
                }
                //check risk for vGPU
                if (g_Warn_VCore)
                {
                    // The tolerance is g_Warn_Voltage_range percent of the reference in
                    // Defaulted_Setting[8]. Example: reference 1000 and range 5 give 50, so
                    // readings from 950 to 1050 pass and 1060 raises the alarm.
                    vdVoltTemp = (float)((float)VgaProfileSetting[i].Defaulted_Setting[8] * g_Warn_Voltage_range) / 100f;
                    // Tests the distance from the reference on both sides; each branch subtracts
                    // the smaller value from the larger, so the difference compared with the
                    // tolerance is never negative.
                    if (((VGA_CurAllData[i].stVoltage.dwGPU >= VgaProfileSetting[i].Defaulted_Setting[8])
                       && (((VGA_CurAllData[i].stVoltage.dwGPU - VgaProfileSetting[i].Defaulted_Setting[8]) > vdVoltTemp)))
                      || ((VGA_CurAllData[i].stVoltage.dwGPU < VgaProfileSetting[i].Defaulted_Setting[8])
                       && (((VgaProfileSetting[i].Defaulted_Setting[8] - VGA_CurAllData[i].stVoltage.dwGPU)) > vdVoltTemp)))
                    {
                        // Only the first alarm of the tick records its chip.
                        if (bchange == false)
                        {
                            mini_i = i;
                            bchange = true;
                        }
                        // Disabling both labels marks the out-of-range value on the main and the
                        // information views at once.
                        Voltage_GPU_Value.IsEnabled = false;
                        Information_Voltage_GPU_Value.IsEnabled = false;
                        bfVcoreOut = true;
                        g_Alerm_Voltage_VCore = true;
                    }
                    else
                    {
                        // The labels come back and the alarm clears only if no earlier chip in
                        // this tick tripped the same check.
                        if (bfVcoreOut == false)
                        {
                            Voltage_GPU_Value.IsEnabled = true;
                            Information_Voltage_GPU_Value.IsEnabled = true;
                            g_Alerm_Voltage_VCore = false;
                        }
                    }
                }
                else if (g_Alerm_Voltage_VCore)
                {
                    // When the warning is switched off while an alarm stands, labels and alarm are
                    // reset once; testing the alarm field keeps this from repeating every tick.
                    Voltage_GPU_Value.IsEnabled = true;
                    Information_Voltage_GPU_Value.IsEnabled = true;
                    g_Alerm_Voltage_VCore = false;
                }

                //check risk for FB_VDDQ
                if (g_Warn_FBVDDQ)
                {
                    // Same percentage tolerance, with Defaulted_Setting[9] as the reference for
                    // the memory voltage.
                    vdVoltTemp = (float)((float)VgaProfileSetting[i].Defaulted_Setting[9] * g_Warn_Voltage_range) / 100f;
                    if (((VGA_CurAllData[i].stVoltage.dwMemory >= VgaProfileSetting[i].Defaulted_Setting[9])
                       && (((VGA_CurAllData[i].stVoltage.dwMemory - VgaProfileSetting[i].Defaulted_Setting[9]) > vdVoltTemp)))
                      || ((VGA_CurAllData[i].stVoltage.dwMemory < VgaProfileSetting[i].Defaulted_Setting[9])
                       && (((VgaProfileSetting[i].Defaulted_Setting[9] - VGA_CurAllData[i].stVoltage.dwMemory)) > vdVoltTemp)))
                    {
                        // As for the GPU voltage, only the first alarm picks the chip, and
                        // bfFB_VDDQOut keeps a later in-range chip from clearing this alarm.
                        if (bchange == false)
                        {
                            mini_i = i;
                            bchange = true;
                        }
                        bfFB_VDDQOut = true;
                        g_Alerm_Voltage_FBVDDQ = true;
                        Voltage_Memory_Value.IsEnabled = false;
                        Information_Voltage_Memory_Value.IsEnabled = false;
                    }
                    else
                    {
                        if (bfFB_VDDQOut == false)
                        {
                            Voltage_Memory_Value.IsEnabled = true;
                            Information_Voltage_Memory_Value.IsEnabled = true;
                            g_Alerm_Voltage_FBVDDQ = false;
                        }
                    }
                }
                else if (g_Alerm_Voltage_FBVDDQ)
                {
                    Voltage_Memory_Value.IsEnabled = true;
                    Information_Voltage_Memory_Value.IsEnabled = true;
                    g_Alerm_Voltage_FBVDDQ = false;
                }

                //check risk for PCIE
                if (g_Warn_PCIE)
                {
                    // The 12 V check uses a fixed nominal value, and the reading is divided by
                    // 1000 to compare in volts. Example: range 5 gives 0.6 V, and a reading of
                    // 11300 is 11.3 V, 0.7 V under, so the alarm is raised.
                    vdVoltTemp = ((float)(12.0f * g_Warn_Voltage_range)) / 100f;
                    if ((((((float)VGA_CurAllData[i].stVoltage.dwPCIE12V) / 1000f) >= 12.0)
                       && ((((float)VGA_CurAllData[i].stVoltage.dwPCIE12V) / 1000f) - 12.0) > vdVoltTemp)
                      || (((((float)VGA_CurAllData[i].stVoltage.dwPCIE12V) / 1000f) < 12.0)
                       && ((12.0f - (((float)VGA_CurAllData[i].stVoltage.dwPCIE12V) / 1000f)) > vdVoltTemp)))
                    {
                        if (bchange == false)
                        {
                            mini_i = i;
                            bchange = true;
                        }
                        // The PCIE12V alarm disables only its own pair of labels; other readings
                        // keep their state.
                        bfPCIEOut = true;
                        g_Alerm_Voltage_PCIE = true;
                        Voltage_PCIE12V_Value.IsEnabled = false;
                        Information_Value_Voltage_PCIE12V_Value.IsEnabled = false;
                    }
                    else
                    {
                        if (bfPCIEOut == false)
                        {
                            Voltage_PCIE12V_Value.IsEnabled = true;
                            Information_Value_Voltage_PCIE12V_Value.IsEnabled = true;
                            g_Alerm_Voltage_PCIE = false;
                        }
                    }
                }
                else if (g_Alerm_Voltage_PCIE)
                {
                    Voltage_PCIE12V_Value.IsEnabled = true;
                    Information_Value_Voltage_PCIE12V_Value.IsEnabled = true;
                    g_Alerm_Voltage_PCIE = false;
                }

                //check risk for VCC
                if (g_Warn_VCC)
                {
                    // Same scheme around 3.3 V. Example: range 5 gives 0.165 V, so a reading of
                    // 3100 (3.1 V, 0.2 V under) raises the alarm while 3200 (0.1 V under) passes.
                    vdVoltTemp = (float)((float)(3.3f * (float)g_Warn_Voltage_range) / 100f);
                    if ((((float)VGA_CurAllData[i].stVoltage.dwPCIE3_3V / 1000f) >= 3.3)
                       && ((((float)VGA_CurAllData[i].stVoltage.dwPCIE3_3V / 1000f) - 3.3) > vdVoltTemp)
                      || (((((float)VGA_CurAllData[i].stVoltage.dwPCIE3_3V / 1000f)) < 3.3)
                       && ((3.3 - ((float)VGA_CurAllData[i].stVoltage.dwPCIE3_3V / 1000f)) > vdVoltTemp)))
                    {
                        if (bchange == false)
                        {
                            mini_i = i;
                            bchange = true;
                        }
                        bfVccOut = true;
                        g_Alerm_Voltage_VCC = true;
                        Voltage_PCIE3_3V_Value.IsEnabled = false;
                        Information_Value_Voltage_PCIE3_3V_Value.IsEnabled = false;
                    }
                    else
                    {
                        if (bfVccOut == false)
                        {
                            Voltage_PCIE3_3V_Value.IsEnabled = true;
                            Information_Value_Voltage_PCIE3_3V_Value.IsEnabled = true;
                            g_Alerm_Voltage_VCC = false;
                        }
                    }
                }
                else if (g_Alerm_Voltage_VCC)
                {
                    Voltage_PCIE3_3V_Value.IsEnabled = true;
                    Information_Value_Voltage_PCIE3_3V_Value.IsEnabled = true;
                    g_Alerm_Voltage_VCC = false;
                }


                //check risk for TempGPU
                if (g_Warn_TG)
                {
                    // Temperatures use a fixed upper limit with no tolerance band; a reading equal
                    // to g_Warn_Temp_GPU_Value still passes.
                    if (VGA_CurAllData[i].stTemperature.dwGPU > g_Warn_Temp_GPU_Value)
                    {
                        if (bchange == false)
                        {
                            mini_i = i;
                            bchange = true;
                        }
                        bfTempGPUOut = true;
                        g_Alerm_Temperature_GPU = true;
                        Temperature_GPU_Value.IsEnabled = false;
                        Information_Temperature_GPU_Value.IsEnabled = false;
                    }
                    else
                    {
                        if (bfTempGPUOut == false)
                        {
                            Temperature_GPU_Value.IsEnabled = true;
                            Information_Temperature_GPU_Value.IsEnabled = true;
                            g_Alerm_Temperature_GPU = false;
                        }
                    }
                }
                else if (g_Alerm_Temperature_GPU)
                {
                    Temperature_GPU_Value.IsEnabled = true;
                    Information_Temperature_GPU_Value.IsEnabled = true;
                    g_Alerm_Temperature_GPU = false;
                }

                //check risk for TempMem
                if (g_Warn_TM)
                {
                    // Same upper-limit rule, against g_Warn_Temp_Memory_Value.
                    if ((VGA_CurAllData[i].stTemperature.dwMemory) > g_Warn_Temp_Memory_Value)
                    {
                        if (bchange == false)
                        {
                            mini_i = i;
                            bchange = true;
                        }
                        bfTempMemOut = true;
                        g_Alerm_Temperature_Memory = true;
                        Temperature_Memory_Value.IsEnabled = false;
                        Information_Temperature_Memory_Value.IsEnabled = false;
                    }
                    else
                    {
                        if (bfTempMemOut == false)
                        {
                            Temperature_Memory_Value.IsEnabled = true;
                            Information_Temperature_Memory_Value.IsEnabled = true;
                            g_Alerm_Temperature_Memory = false;
                        }
                    }
                }
                else if (g_Alerm_Temperature_Memory)
                {
                    Temperature_Memory_Value.IsEnabled = true;
                    Information_Temperature_Memory_Value.IsEnabled = true;
                    g_Alerm_Temperature_Memory = false;
                }

                //check risk for FanSpeedGPU
                if (g_Warn_FanSpeed_G)
                {
                    // Fan speed is checked against a lower limit. The alarm is raised only when
                    // the speed is below g_Warn_Fan_GPU_Value, and equal passes.
                    if (((uint)VGA_CurAllData[i].stFanSpeed.nGPU) < g_Warn_Fan_GPU_Value)
                    {
                        if (bchange == false)
                        {
                            mini_i = i;
                            bchange = true;
                        }
                        bfFanSpeedGPUOut = true;
                        g_Alerm_FanSpeed_GPU = true;
                        FanSpeed_GPU_Value.IsEnabled = false;
                        Information_FanSpeed_GPU_Value.IsEnabled = false;
                    }
                    else
                    {
                        if (bfFanSpeedGPUOut == false)
                        {
                            FanSpeed_GPU_Value.IsEnabled = true;
                            Information_FanSpeed_GPU_Value.IsEnabled = true;
                            g_Alerm_FanSpeed_GPU = false;
                        }
                    }
                }
                else if (g_Alerm_FanSpeed_GPU)
                {
                    FanSpeed_GPU_Value.IsEnabled = true;
                    Information_FanSpeed_GPU_Value.IsEnabled = true;
                    g_Alerm_FanSpeed_GPU = false;
                }
            }
            // A chip with an alarm takes over the selection, and OnLoadUIData is called only when
            // it differs from the chip already shown.
            if (bchange)
            {
                if (gSelectDeviceNum != mini_i)
                {
                    gSelectDeviceNum = mini_i;
                    i = gSelectDeviceNum;
                    // OnLoadUIData runs with the new index before the readings below are written
                    // to the labels.
                    OnLoadUIData(gSelectDeviceNum);
                }
                else
                {
                    gSelectDeviceNum = mini_i;
                    i = gSelectDeviceNum;
                }
            }
            else
            {
                // Without any alarm the chip already selected stays on display.
                i = gSelectDeviceNum;
            }

            // fnGetVenderID decides whether the shader clock is shown; for the ATI vendor value
            // its labels are left untouched.
            bool bIsAMD = false;
            if (fnGetVenderID(i) == (uint)VGA_VENDER.ATI)
            {
                bIsAMD = true;
            }

            // VGA_LastTimeData is a single cache for whichever chip is displayed, not one per
            // chip. A label is rewritten only when its value differs from the cached one, and the
            // chained assignment stores the new value and sets both labels in one statement.
            if (VGA_LastTimeData.stClock.nGPU != VGA_CurAllData[i].stClock.nGPU)
            {
                Clock_GPU_Value.Content = Information_Clock_GPU_Value.Content = VGA_LastTimeData.stClock.nGPU = VGA_CurAllData[i].stClock.nGPU;
            }
            if (VGA_LastTimeData.stClock.nMemory != VGA_CurAllData[i].stClock.nMemory)
            {
                Clock_Memory_Value.Content = Information_Clock_Memory_Value.Content = VGA_LastTimeData.stClock.nMemory = VGA_CurAllData[i].stClock.nMemory;
            }
            if (!bIsAMD && VGA_LastTimeData.stClock.nShader != VGA_CurAllData[i].stClock.nShader)
            {
                Clock_Shader_Value.Content = Information_Clock_Shader_Value.Content = VGA_LastTimeData.stClock.nShader = VGA_CurAllData[i].stClock.nShader;
            }
            // Voltages are divided by 1000.0 and shown with three decimals, so a reading of 1150
            // displays as 1.150; the cache keeps the raw value.
            if (VGA_LastTimeData.stVoltage.dwGPU != VGA_CurAllData[i].stVoltage.dwGPU)
            {
                VGA_LastTimeData.stVoltage.dwGPU = VGA_CurAllData[i].stVoltage.dwGPU;
                Voltage_GPU_Value.Content = Information_Voltage_GPU_Value.Content = (VGA_CurAllData[i].stVoltage.dwGPU / 1000.0).ToString("0.000");
            }
            if (VGA_LastTimeData.stVoltage.dwMemory != VGA_CurAllData[i].stVoltage.dwMemory)
            {
                VGA_LastTimeData.stVoltage.dwMemory = VGA_CurAllData[i].stVoltage.dwMemory;
                Voltage_Memory_Value.Content = Information_Voltage_Memory_Value.Content = (VGA_CurAllData[i].stVoltage.dwMemory / 1000.0).ToString("0.000");
            }
            if (VGA_LastTimeData.stVoltage.dwPCIE3_3V != VGA_CurAllData[i].stVoltage.dwPCIE3_3V)
            {
                VGA_LastTimeData.stVoltage.dwPCIE3_3V = VGA_CurAllData[i].stVoltage.dwPCIE3_3V;
                Voltage_PCIE3_3V_Value.Content = Information_Value_Voltage_PCIE3_3V_Value.Content = (VGA_CurAllData[i].stVoltage.dwPCIE3_3V / 1000.0).ToString("0.000");
            }
            if (VGA_LastTimeData.stVoltage.dwPCIE12V != VGA_CurAllData[i].stVoltage.dwPCIE12V)
            {
                VGA_LastTimeData.stVoltage.dwPCIE12V = VGA_CurAllData[i].stVoltage.dwPCIE12V;
                Voltage_PCIE12V_Value.Content = Information_Value_Voltage_PCIE12V_Value.Content = (VGA_CurAllData[i].stVoltage.dwPCIE12V / 1000.0).ToString("0.000");
            }
            if (VGA_LastTimeData.stTemperature.dwGPU != VGA_CurAllData[i].stTemperature.dwGPU)
            {
                // Temperatures, fan speeds and loads are shown as the raw reading without scaling.
                Temperature_GPU_Value.Content = Information_Temperature_GPU_Value.Content = VGA_LastTimeData.stTemperature.dwGPU = VGA_CurAllData[i].stTemperature.dwGPU;
            }
            if (VGA_LastTimeData.stTemperature.dwMemory != VGA_CurAllData[i].stTemperature.dwMemory)
            {
                Temperature_Memory_Value.Content = Information_Temperature_Memory_Value.Content = VGA_LastTimeData.stTemperature.dwMemory = VGA_CurAllData[i].stTemperature.dwMemory;
            }
            // The power-area and ambient temperatures are displayed but no warning in the loop
            // checks them.
            if (VGA_LastTimeData.stTemperature.dwPowerArea != VGA_CurAllData[i].stTemperature.dwPowerArea)
            {
                Temperature_PowerArea_Value.Content = Information_Value_Temperature_PowerArea_Value.Content = VGA_LastTimeData.stTemperature.dwPowerArea = VGA_CurAllData[i].stTemperature.dwPowerArea;
            }
            if (VGA_LastTimeData.stTemperature.dwAmbient != VGA_CurAllData[i].stTemperature.dwAmbient)
            {
                Temperature_Ambient_Value.Content = Information_Value_Temperature_Ambient_Value.Content = VGA_LastTimeData.stTemperature.dwAmbient = VGA_CurAllData[i].stTemperature.dwAmbient;
            }
            if (VGA_LastTimeData.stFanSpeed.nGPU != VGA_CurAllData[i].stFanSpeed.nGPU)
            {
                FanSpeed_GPU_Value.Content = Information_FanSpeed_GPU_Value.Content = VGA_LastTimeData.stFanSpeed.nGPU = VGA_CurAllData[i].stFanSpeed.nGPU;
            }
            if (VGA_LastTimeData.stFanSpeed.nMemory != VGA_CurAllData[i].stFanSpeed.nMemory)
            {
                FanSpeed_Memory_Value.Content = Information_FanSpeed_Sub_Value1.Content = VGA_LastTimeData.stFanSpeed.nMemory = VGA_CurAllData[i].stFanSpeed.nMemory;
            }
            if (VGA_LastTimeData.stLoading.nGPU != VGA_CurAllData[i].stLoading.nGPU)
            {
                Loading_GPU_Value.Content = Information_Loading_GPU_Value.Content = VGA_LastTimeData.stLoading.nGPU = VGA_CurAllData[i].stLoading.nGPU;
            }
            if (VGA_LastTimeData.stLoading.nMemory != VGA_CurAllData[i].stLoading.nMemory)
            {
                Loading_Memory_Value.Content = Information_Loading_Memory_Value.Content = VGA_LastTimeData.stLoading.nMemory = VGA_CurAllData[i].stLoading.nMemory;
            }
            // Power readings use the same divide-by-1000, three-decimal format; 75500 shows as
            // 75.500.
            if (VGA_LastTimeData.stPowerCon.dwGPU != VGA_CurAllData[i].stPowerCon.dwGPU)
            {
                VGA_LastTimeData.stPowerCon.dwGPU = VGA_CurAllData[i].stPowerCon.dwGPU;
                PowerConsumption_GPU_Value.Content = Information_PowerConsumption_GPU_Value.Content = (VGA_CurAllData[i].stPowerCon.dwGPU / 1000.0).ToString("0.000");
            }
            if (VGA_LastTimeData.stPowerCon.dwMemory != VGA_CurAllData[i].stPowerCon.dwMemory)
            {
                VGA_LastTimeData.stPowerCon.dwMemory = VGA_CurAllData[i].stPowerCon.dwMemory;
                PowerConsumption_Memory_Value.Content = Information_PowerConsumption_Memory_Value.Content = (VGA_CurAllData[i].stPowerCon.dwMemory / 1000.0).ToString("0.000");
            }
            if (VGA_LastTimeData.stPowerCon.dwBoard != VGA_CurAllData[i].stPowerCon.dwBoard)
            {
                VGA_LastTimeData.stPowerCon.dwBoard = VGA_CurAllData[i].stPowerCon.dwBoard;
                PowerConsumption_Board_Value.Content = Information_Value_PowerConsumption_Board_Value.Content = (VGA_CurAllData[i].stPowerCon.dwBoard / 1000.0).ToString("0.000");
            }
            //================== PowerPhase GPU ==================
            if ((VGA_CurAllData[i].stPowerPhase.nGPU == 1) && (VGA_LastTimeData.stPowerPhase.nGPU != VGA_CurAllData[i].stPowerPhase.nGPU))
            {
                // The phase elements change only when the phase count differs from the cached one
                // and is at least 1; a count of 0 leaves them as they were. The chip's maximum
                // from uMaxGPUPowerPhase picks the case.
                VGA_LastTimeData.stPowerPhase.nGPU = VGA_CurAllData[i].stPowerPhase.nGPU;
                // With one active phase and a maximum of 2 or more, two elements are made visible
                // and the others set in that case are collapsed. For example, maximum 2 shows _99
                // and _139 and collapses _136 and _140, and maximum 1 only shows _136 and _140.
                // Maxima above 4 take the same path as 4.
                switch (uMaxGPUPowerPhase[i])
                {
                    case 1:
                        _136.Visibility = Visibility.Visible;
                        _140.Visibility = Visibility.Visible;
                        break;
                    case 2:
                        _99.Visibility = Visibility.Visible;
                        _136.Visibility = Visibility.Collapsed;
                        _139.Visibility = Visibility.Visible;
                        _140.Visibility = Visibility.Collapsed;
                        break;
                    case 3:
                        _98.Visibility = Visibility.Visible;
                        _99.Visibility = Visibility.Collapsed;
                        _136.Visibility = Visibility.Collapsed;
                        _138.Visibility = Visibility.Visible;
                        _139.Visibility = Visibility.Collapsed;
                        _140.Visibility = Visibility.Collapsed;
                        break;
                    case 4:
                        _98.Visibility = Visibility.Visible;
                        _99.Visibility = Visibility.Collapsed;
                        _136.Visibility = Visibility.Collapsed;
                        _137.Visibility = Visibility.Collapsed;
                        _138.Visibility = Visibility.Visible;
                        _139.Visibility = Visibility.Collapsed;
                        _140.Visibility = Visibility.Collapsed;
                        _141.Visibility = Visibility.Collapsed;
                        break;
                    default:
                        _98.Visibility = Visibility.Visible;
                        _99.Visibility = Visibility.Collapsed;
                        _136.Visibility = Visibility.Collapsed;
                        _137.Visibility = Visibility.Collapsed;
                        _138.Visibility = Visibility.Visible;
                        _139.Visibility = Visibility.Collapsed;
                        _140.Visibility = Visibility.Collapsed;
                        _141.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            else if ((VGA_CurAllData[i].stPowerPhase.nGPU >= 2) && (VGA_LastTimeData.stPowerPhase.nGPU != VGA_CurAllData[i].stPowerPhase.nGPU))
            {
                VGA_LastTimeData.stPowerPhase.nGPU = VGA_CurAllData[i].stPowerPhase.nGPU;
                // With two or more active phases, every element up to the maximum is made visible
                // and none are collapsed. For example, maximum 3 shows _98, _99, _136, _138, _139
                // and _140.
                switch (uMaxGPUPowerPhase[i])
                {
                    case 1:
                        _136.Visibility = Visibility.Visible;
                        _140.Visibility = Visibility.Visible;
                        break;
                    case 2:
                        _99.Visibility = Visibility.Visible;
                        _136.Visibility = Visibility.Visible;
                        _139.Visibility = Visibility.Visible;
                        _140.Visibility = Visibility.Visible;
                        break;
                    case 3:
                        _98.Visibility = Visibility.Visible;
                        _99.Visibility = Visibility.Visible;
                        _136.Visibility = Visibility.Visible;
                        _138.Visibility = Visibility.Visible;
                        _139.Visibility = Visibility.Visible;
                        _140.Visibility = Visibility.Visible;
                        break;
                    case 4:
                        _98.Visibility = Visibility.Visible;
                        _99.Visibility = Visibility.Visible;
                        _136.Visibility = Visibility.Visible;
                        _137.Visibility = Visibility.Visible;
                        _138.Visibility = Visibility.Visible;
                        _139.Visibility = Visibility.Visible;
                        _140.Visibility = Visibility.Visible;
                        _141.Visibility = Visibility.Visible;
                        break;
                    default:
                        _98.Visibility = Visibility.Visible;
                        _99.Visibility = Visibility.Visible;
                        _136.Visibility = Visibility.Visible;
                        _137.Visibility = Visibility.Visible;
                        _138.Visibility = Visibility.Visible;
                        _139.Visibility = Visibility.Visible;
                        _140.Visibility = Visibility.Visible;
                        _141.Visibility = Visibility.Visible;
                        break;

                }
            }

            if ((VGA_CurAllData[i].stPowerPhase.nMemory == 1) && (VGA_LastTimeData.stPowerPhase.nMemory != VGA_CurAllData[i].stPowerPhase.nMemory))
            {
                // Memory phases follow the same scheme with uMaxMemPowerPhase and their own
                // elements. For example, maximum 2 with one phase shows _147 and _143 and
                // collapses _148 and _144.
                VGA_LastTimeData.stPowerPhase.nMemory = VGA_CurAllData[i].stPowerPhase.nMemory;
                switch (uMaxMemPowerPhase[i])
                {
                    case 1:
                        _148.Visibility = Visibility.Visible;
                        _144.Visibility = Visibility.Visible;
                        break;
                    case 2:
                        _147.Visibility = Visibility.Visible;
                        _148.Visibility = Visibility.Collapsed;
                        _143.Visibility = Visibility.Visible;
                        _144.Visibility = Visibility.Collapsed;
                        break;
                    case 3:
                        _146.Visibility = Visibility.Visible;
                        _147.Visibility = Visibility.Collapsed;
                        _148.Visibility = Visibility.Collapsed;
                        _142.Visibility = Visibility.Visible;
                        _143.Visibility = Visibility.Collapsed;
                        _144.Visibility = Visibility.Collapsed;
                        break;
                    case 4:
                        _146.Visibility = Visibility.Visible;
                        _147.Visibility = Visibility.Collapsed;
                        _148.Visibility = Visibility.Collapsed;
                        _149.Visibility = Visibility.Collapsed;
                        _142.Visibility = Visibility.Visible;
                        _143.Visibility = Visibility.Collapsed;
                        _144.Visibility = Visibility.Collapsed;
                        _145.Visibility = Visibility.Collapsed;
                        break;
                    default:
                        _146.Visibility = Visibility.Visible;
                        _147.Visibility = Visibility.Collapsed;
                        _148.Visibility = Visibility.Collapsed;
                        _149.Visibility = Visibility.Collapsed;
                        _142.Visibility = Visibility.Visible;
                        _143.Visibility = Visibility.Collapsed;
                        _144.Visibility = Visibility.Collapsed;
                        _145.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            else if ((VGA_CurAllData[i].stPowerPhase.nMemory >= 2) && (VGA_LastTimeData.stPowerPhase.nMemory != VGA_CurAllData[i].stPowerPhase.nMemory))
            {
                // With two or more memory phases, every element up to the maximum is shown, as for
                // the GPU.
                VGA_LastTimeData.stPowerPhase.nMemory = VGA_CurAllData[i].stPowerPhase.nMemory;
                switch (uMaxMemPowerPhase[i])
                {
                    case 1:
                        _148.Visibility = Visibility.Visible;
                        _144.Visibility = Visibility.Visible;
                        break;
                    case 2:
                        _147.Visibility = Visibility.Visible;
                        _148.Visibility = Visibility.Visible;
                        _143.Visibility = Visibility.Visible;
                        _144.Visibility = Visibility.Visible;
                        break;
                    case 3:
                        _146.Visibility = Visibility.Visible;
                        _147.Visibility = Visibility.Visible;
                        _148.Visibility = Visibility.Visible;
                        _142.Visibility = Visibility.Visible;
                        _143.Visibility = Visibility.Visible;
                        _144.Visibility = Visibility.Visible;
                        break;
                    case 4:
                        _146.Visibility = Visibility.Visible;
                        _147.Visibility = Visibility.Visible;
                        _148.Visibility = Visibility.Visible;
                        _149.Visibility = Visibility.Visible;
                        _142.Visibility = Visibility.Visible;
                        _143.Visibility = Visibility.Visible;
                        _144.Visibility = Visibility.Visible;
                        _145.Visibility = Visibility.Visible;
                        break;
                    default:
                        _146.Visibility = Visibility.Visible;
                        _147.Visibility = Visibility.Visible;
                        _148.Visibility = Visibility.Visible;
                        _149.Visibility = Visibility.Visible;
                        _142.Visibility = Visibility.Visible;
                        _143.Visibility = Visibility.Visible;
                        _144.Visibility = Visibility.Visible;
                        _145.Visibility = Visibility.Visible;
                        break;
                }
            }
            if ((VGA_CurAllData[i].stPowerPhase.nMemory == 1) && (VGA_LastTimeData.stPowerPhase.nMemory != VGA_CurAllData[i].stPowerPhase.nMemory))
            {
                VGA_LastTimeData.stPowerPhase.nMemory = VGA_CurAllData[i].stPowerPhase.nMemory;
                _147.Visibility = Visibility.Visible;
                n147.Visibility = Visibility.Collapsed;
                ball_PowerPhase_Memory_1.Visibility = Visibility.Collapsed;
                ball_PowerPhase_Memory_3.Visibility = Visibility.Collapsed;
                ball_PowerPhase_Memory_4.Visibility = Visibility.Collapsed;
                _143.Visibility = Visibility.Visible;
                n143.Visibility = Visibility.Collapsed;
                ball_PowerPhase_Memory_ALL_1.Visibility = Visibility.Collapsed;
                ball_PowerPhase_Memory_ALL_3.Visibility = Visibility.Collapsed;
                ball_PowerPhase_Memory_ALL_4.Visibility = Visibility.Collapsed;
            }
            //Monitor
            if (g_Alerm_Voltage_VCore || g_Alerm_Temperature_GPU || g_Alerm_FanSpeed_GPU
               || g_Alerm_Voltage_FBVDDQ || g_Alerm_Temperature_Memory || g_Alerm_Voltage_PCIE || g_Alerm_Voltage_VCC)
            {
                // While any alarm stands, the information view is reopened when utimer has run
                // down or lPageSelected is 1; otherwise utimer counts down. Starting from 0, the
                // tick opens it and sets 3, the next three ticks count 2, 1 and 0, and the fifth
                // opens it again.
                if ((utimer <= 0) || (lPageSelected == 1))
                {
                    // OnClick_info is called directly with null sender and arguments, before
                    // OnInfoSelect picks the tab.
                    OnClick_info(null, null);
                    // The tab follows a fixed order: GPU alarms first, then memory, then the PCIE
                    // and VCC voltages, so only one tab is chosen when several groups alarm.
                    if (g_Alerm_Voltage_VCore || g_Alerm_Temperature_GPU || g_Alerm_FanSpeed_GPU)
                    {
                        // mode_GPU is passed as the sender, with null event arguments.
                        OnInfoSelect(mode_GPU, null);

                    }
                    else if (g_Alerm_Voltage_FBVDDQ || g_Alerm_Temperature_Memory)
                    {
                        OnInfoSelect(mode_Memory, null);
                    }
                    else if (g_Alerm_Voltage_PCIE || g_Alerm_Voltage_VCC)
                    {
                        OnInfoSelect(mode_System, null);
                    }
                    // Restarting at 3 gives three ticks without reopening, unless lPageSelected is
                    // 1, which reopens the view on every tick.
                    utimer = 3;
                }
                else
                {
                    utimer--;
                }


            }
            if (g_Alerm_Voltage_VCore || g_Alerm_Temperature_GPU || g_Alerm_FanSpeed_GPU
               || g_Alerm_Voltage_FBVDDQ || g_Alerm_Temperature_Memory || g_Alerm_Voltage_PCIE || g_Alerm_Voltage_VCC)
            {

                // UpdateCardNumUI runs only when more than one chip is present.
                if (uChipsNum > 1)
                {
                    UpdateCardNumUI();
                }
                // A hidden window is brought back through m_notifyIcon_Click, unless
                // g_WarningDisable_3D is set and fnIsIn3D reports true.
                if (!IsVisible)
                {
                    if (!(g_WarningDisable_3D && fnIsIn3D()))
                    {
                        m_notifyIcon_Click(null, null);
                    }
                }
            }
            else
            {
                i = gSelectDeviceNum;
                // With no alarm, a visible window has a Click raised on zoom when g_3D_mini is set
                // and fnIsIn3D is true. Raising the routed event runs the button's Click handlers.
                if (g_3D_mini&&fnIsIn3D()&&IsVisible)
                {
                    zoom.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
                }
            }

            // Shows the tray icon again when both the window and the icon are hidden.
            if (!IsVisible && !m_notifyIcon.Visible)
            {
                ShowTrayIcon(true);
            }

            //change monitor timer
            if (fnIsIn3D())
            {
                // The interval changes only when the 3D state flips, so fnSetMonitorTimer and the
                // DTimer update run once per transition, not on every tick.
                if (g_monitor_timer != g_monitor_timer_3D)
                {
                    g_monitor_timer = g_monitor_timer_3D;
                    try
                    {
                        // fnSetMonitorTimer receives the new value; if it throws, the user is told
                        // and shutdown is requested.
                        fnSetMonitorTimer(g_monitor_timer);
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        System.Windows.Application.Current.Shutdown();
                    }
                    // TimeSpan.FromSeconds means g_monitor_timer is counted in seconds for DTimer.
                    DTimer.Interval = TimeSpan.FromSeconds(g_monitor_timer);
                }
            }
            else
            {
                // Outside 3D the 2D interval is applied the same way, again only when it differs
                // from the current one.
                if (g_monitor_timer != g_monitor_timer_2D)
                {
                    g_monitor_timer = g_monitor_timer_2D;
                    try
                    {
                        fnSetMonitorTimer(g_monitor_timer);
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        System.Windows.Application.Current.Shutdown();
                    }
                    DTimer.Interval = TimeSpan.FromSeconds(g_monitor_timer);
                }
            }

            // Clearing brun lets the next tick do its work.
            brun = false;
        }
    }
}
