/*
 * Refreshes the hardware monitor window each time its timer handler runs. It asks the tuning
 * window to refresh, then walks every chip and every reading that chip supports, in a fixed order.
 * Each supported reading owns one slot, and the running slot number picks its chart, its
 * warning-limit row and its colour entry. Slots therefore stay aligned even when a reading is
 * hidden. A shown reading gets a new chart point and an optional tab-separated log field; clock,
 * temperature, voltage and fan readings also get a line colour that turns red when the user's
 * limit is crossed. The log line is written once at the end of the tick, and only when a log
 * writer is open.
 */
using System;
using System.Windows;
using System.Media;
using System.Windows.Controls;
using System.Windows.Interop;
using CHARTXLib;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;


namespace itracker2
{
    /// <summary>
    /// monitor.xaml 的互動邏輯
    /// </summary>
    public partial class monitor : System.Windows.Window
    {

        /// <summary>
        /// Handles one refresh using three per-chip arrays from Tune_Window, all indexed by chip:
        /// VGA_SupportFunction says which readings exist, VGA_ShowFunction says which are
        /// displayed, and VGA_CurAllData holds the values. Each array needs at least uChipsNum
        /// entries. TmpCount advances for every supported reading, shown or not. Take a chip whose
        /// GPU and memory clocks are supported, shader not, with only memory shown: the memory
        /// point goes to axChart[1], and axChart[0] gets nothing this tick.
        /// </summary>
        private void timer1_tick(object sender, EventArgs e)
        {
            // TmpCount is the shared slot index into axChart, stMWList and
            // stTmpVgaMonitorData.uColor. It keeps counting across chips, so the second chip's
            // first slot comes right after the first chip's last. i is the chip index.
            uint TmpCount, i;
            // Collects this tick's log line field by field. Only the timestamp is added when no
            // log writer is open.
            string szData = null;

            // Without the tuning window there is no data source, so the tick does nothing: no
            // chart point, no colour change and no log line.
            if ((Tune_Window == null))
                return;

            // Runs before any reading is taken from Tune_Window, so whatever it updates is in
            // place for the whole tick.
            Tune_Window.fnUpdateMonitorData();
            // Slot numbering restarts at zero each tick. A given reading therefore lands on the
            // same chart every tick as long as the support flags do not change.
            TmpCount = 0;

            // Each log line starts with the local time in the current culture's default DateTime
            // format, then a tab that separates it from the first reading.
            szData = System.DateTime.Now.ToString() + "\t";

            // Chips are handled in index order. Within each chip, readings follow a fixed order:
            // clocks, temperatures, voltages, loads, fans, power draw, power phases. Reordering
            // these blocks changes which chart, warning row and colour entry every later reading
            // uses.
            for (i = 0; i < Tune_Window.uChipsNum; i++)
            {
                // The support-mask test decides whether this reading takes a slot at all; the
                // show-mask test inside it decides whether it is drawn this tick. This block is
                // bit 1 of flag_Clock, the GPU clock.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Clock & 1u) != 0)
                {
                    // A supported but hidden reading skips plotting, logging and the limit check,
                    // yet still uses up its slot below.
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Clock & 1u) != 0)
                    {
                        // Appends this tick's value to the slot's chart, narrowed to short first.
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stClock.nGPU, 0);
                        // Log text is built only while a log writer exists; otherwise just the
                        // chart and the line colour are updated.
                        if (twLog != null)
                        {
                            // With several chips, each field starts with a 1-based chip number, so
                            // i = 1 gives "#2". With one chip the prefix is left out. Every field
                            // ends in a tab, so fields line up as tab-separated columns.
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "GPU" + SClock + " : " + (Tune_Window.VGA_CurAllData[i].stClock.nGPU).ToString() + " MHz\t";
                            else
                                szData += "GPU" + SClock + " : " + (Tune_Window.VGA_CurAllData[i].stClock.nGPU).ToString() + " MHz\t";
                        }

                        // The limit is checked only when this slot's warning box is visible and
                        // fully opaque. Opacity is compared exactly with 1, so a partly
                        // transparent box leaves the line colour as it was.
                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            // The limit text must parse as an unsigned integer; otherwise
                            // uint.Parse throws and the rest of the tick is skipped. Reaching the
                            // limit counts as crossing it: with a limit of 1000, a reading of 1000
                            // turns the line red, while 999 restores the slot's colour, looked up
                            // in LineColor through its uColor index.
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stClock.nGPU)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    // Incremented for every supported reading, hidden ones included, so later
                    // readings keep their slot positions.
                    TmpCount++;
                }

                // Bit 4 of flag_Clock, the shader clock, is handled before bit 2, the memory
                // clock. The slot order is therefore GPU, shader, memory rather than ascending bit
                // value.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Clock & 4u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Clock & 4u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stClock.nShader, 0);

                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "Shader" + SClock + " : " + (Tune_Window.VGA_CurAllData[i].stClock.nShader).ToString() + " MHz\t";
                            else
                                szData += "Shader" + SClock + " : " + (Tune_Window.VGA_CurAllData[i].stClock.nShader).ToString() + " MHz\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stClock.nShader)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // The memory clock comes after the shader clock slot when both are supported, and
                // takes the shader's place when it is not.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Clock & 2u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Clock & 2u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stClock.nMemory, 0);

                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SMemory + SClock + " : " + (Tune_Window.VGA_CurAllData[i].stClock.nMemory).ToString() + " MHz\t";
                            else
                                szData += SMemory + SClock + " : " + (Tune_Window.VGA_CurAllData[i].stClock.nMemory).ToString() + " MHz\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stClock.nMemory)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }


                // Temperatures use bits 1, 2, 4 and 8 of flag_Temperature, in that order, and
                // follow the clocks. With all three clocks supported, the first chip's GPU
                // temperature is slot 3.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Temperature & 1u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Temperature & 1u) != 0)
                    {
                        // Temperatures are charted and logged as whole numbers with a °C suffix,
                        // under the same upper-limit rule as the clocks.
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stTemperature.dwGPU, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "GPU" + STemperature + " : " + (Tune_Window.VGA_CurAllData[i].stTemperature.dwGPU).ToString() + " °C\t";
                            else
                                szData += "GPU" + STemperature + " : " + (Tune_Window.VGA_CurAllData[i].stTemperature.dwGPU).ToString() + " °C\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stTemperature.dwGPU)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // The memory temperature label puts SMemory before STemperature, matching the
                // memory clock label.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Temperature & 2u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Temperature & 2u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stTemperature.dwMemory, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SMemory + STemperature + " : " + (Tune_Window.VGA_CurAllData[i].stTemperature.dwMemory).ToString() + " °C\t";
                            else
                                szData += SMemory + STemperature + " : " + (Tune_Window.VGA_CurAllData[i].stTemperature.dwMemory).ToString() + " °C\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stTemperature.dwMemory)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // Bit 4 is labelled with SPower and reads stTemperature.dwPowerArea.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Temperature & 4u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Temperature & 4u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stTemperature.dwPowerArea, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SPower + STemperature + " : " + (Tune_Window.VGA_CurAllData[i].stTemperature.dwPowerArea).ToString() + " °C\t";
                            else
                                szData += SPower + STemperature + " : " + (Tune_Window.VGA_CurAllData[i].stTemperature.dwPowerArea).ToString() + " °C\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stTemperature.dwPowerArea)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // Bit 8 is labelled with SAmbient and reads dwAmbient. It is the last temperature
                // slot before the voltages.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Temperature & 8u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Temperature & 8u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stTemperature.dwAmbient, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SAmbient + STemperature + " : " + (Tune_Window.VGA_CurAllData[i].stTemperature.dwAmbient).ToString() + " °C\t";
                            else
                                szData += SAmbient + STemperature + " : " + (Tune_Window.VGA_CurAllData[i].stTemperature.dwAmbient).ToString() + " °C\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stTemperature.dwAmbient)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }


                // Voltages use bits 1, 2, 4, 8 and 16 of flag_Voltage, in that order. They are
                // logged with an mV suffix and use the same upper-limit rule: a limit of 1200 with
                // a reading of 1200 turns the line red.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Voltage & 1u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Voltage & 1u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stVoltage.dwGPU, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "GPU" + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stVoltage.dwGPU).ToString() + " mV\t";
                            else
                                szData += "GPU" + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stVoltage.dwGPU).ToString() + " mV\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stVoltage.dwGPU)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // The memory voltage label puts SMemory before SVoltage.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Voltage & 2u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Voltage & 2u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stVoltage.dwMemory, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SMemory + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stVoltage.dwMemory).ToString() + " mV\t";
                            else
                                szData += SMemory + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stVoltage.dwMemory).ToString() + " mV\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stVoltage.dwMemory)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // Bit 4 is labelled with the literal "PCIE12V" followed by SVoltage, and reads
                // stVoltage.dwPCIE12V.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Voltage & 4u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Voltage & 4u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stVoltage.dwPCIE12V, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "PCIE12V" + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stVoltage.dwPCIE12V).ToString() + " mV\t";
                            else
                                szData += "PCIE12V" + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stVoltage.dwPCIE12V).ToString() + " mV\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stVoltage.dwPCIE12V)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // Bit 8 is labelled with the literal "VCC3.3V" and reads stVoltage.dwPCIE3_3V.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Voltage & 8u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Voltage & 8u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stVoltage.dwPCIE3_3V, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "VCC3.3V" + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stVoltage.dwPCIE3_3V).ToString() + " mV\t";
                            else
                                szData += "VCC3.3V" + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stVoltage.dwPCIE3_3V).ToString() + " mV\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stVoltage.dwPCIE3_3V)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // Bit 16 is the fifth and last voltage slot. Like the others, it takes a slot
                // whenever the support mask has it, even when hidden.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Voltage & 16u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Voltage & 16u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stClock.nShader, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "VDDCI" + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stClock.nShader).ToString() + " mV\t";
                            else
                                szData += "VDDCI" + SVoltage + " : " + (Tune_Window.VGA_CurAllData[i].stClock.nShader).ToString() + " mV\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) <= Tune_Window.VGA_CurAllData[i].stClock.nShader)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }


                // Loads use bits 1, 2 and 4 of flag_Loading and are logged as percentages. They
                // have no warning-limit check, so this handler never changes their line colour.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Loading & 1u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Loading & 1u) != 0)
                    {
                        // Load values are narrowed to short the same way as the other readings
                        // before charting.
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stLoading.nGPU, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "GPU" + SUtilization + " : " + (Tune_Window.VGA_CurAllData[i].stLoading.nGPU).ToString() + " %\t";
                            else
                                szData += "GPU" + SUtilization + " : " + (Tune_Window.VGA_CurAllData[i].stLoading.nGPU).ToString() + " %\t";
                        }
                    }
                    TmpCount++;
                }

                // The second load reading is labelled with SFrameBuffer and takes its value from
                // stLoading.nMemory.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Loading & 2u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Loading & 2u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stLoading.nMemory, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SFrameBuffer + SUtilization + " : " + (Tune_Window.VGA_CurAllData[i].stLoading.nMemory).ToString() + " %\t";
                            else
                                szData += SFrameBuffer + SUtilization + " : " + (Tune_Window.VGA_CurAllData[i].stLoading.nMemory).ToString() + " %\t";
                        }
                    }
                    TmpCount++;
                }

                // The third load reading is labelled with SVideoEngine and takes its value from
                // stLoading.nShader.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Loading & 4u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Loading & 4u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stLoading.nShader, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SVideoEngine + SUtilization + " : " + (Tune_Window.VGA_CurAllData[i].stLoading.nShader).ToString() + " %\t";
                            else
                                szData += SVideoEngine + SUtilization + " : " + (Tune_Window.VGA_CurAllData[i].stLoading.nShader).ToString() + " %\t";
                        }
                    }
                    TmpCount++;
                }


                // Fans use bits 1, 2 and 4 of flag_Fan and are logged with an RPM suffix.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Fan & 1u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Fan & 1u) != 0)
                    {
                        // The value is cast to uint and then to short before it reaches the chart.
                        axChart[TmpCount].AddPoint((short)(uint)Tune_Window.VGA_CurAllData[i].stFanSpeed.nGPU, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SFanSpeed + " : " + (Tune_Window.VGA_CurAllData[i].stFanSpeed.nGPU).ToString() + " RPM\t";
                            else
                                szData += SFanSpeed + " : " + (Tune_Window.VGA_CurAllData[i].stFanSpeed.nGPU).ToString() + " RPM\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            // Fans use a lower limit, so the comparison is reversed: a speed below
                            // the limit turns the line red. With a limit of 1000, 999 RPM is red,
                            // while exactly 1000 RPM gets the slot's normal colour.
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) > Tune_Window.VGA_CurAllData[i].stFanSpeed.nGPU)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // The second fan is labelled with SSub before SFanSpeed, reads stFanSpeed.nMemory
                // and follows the same lower-limit rule.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Fan & 2u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Fan & 2u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)(uint)Tune_Window.VGA_CurAllData[i].stFanSpeed.nMemory, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SSub + SFanSpeed + " : " + (Tune_Window.VGA_CurAllData[i].stFanSpeed.nMemory).ToString() + " RPM\t";
                            else
                                szData += SSub + SFanSpeed + " : " + (Tune_Window.VGA_CurAllData[i].stFanSpeed.nMemory).ToString() + " RPM\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) > Tune_Window.VGA_CurAllData[i].stFanSpeed.nMemory)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }

                // The third fan is labelled with the literal "3rd " before SFanSpeed and uses the
                // same lower-limit rule.
                if ((Tune_Window.VGA_SupportFunction[i].flag_Fan & 4u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_Fan & 4u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)(uint)Tune_Window.VGA_CurAllData[i].stFanSpeed.nShader, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "3rd " + SFanSpeed + " : " + (Tune_Window.VGA_CurAllData[i].stFanSpeed.nShader).ToString() + " RPM\t";
                            else
                                szData += "3rd " + SFanSpeed + " : " + (Tune_Window.VGA_CurAllData[i].stFanSpeed.nShader).ToString() + " RPM\t";
                        }

                        if ((this.stMWList[TmpCount].tb_Item_MaxWarning.Visibility == System.Windows.Visibility.Visible) && (this.stMWList[TmpCount].tb_Item_MaxWarning.Opacity == 1))
                        {
                            if (uint.Parse(stMWList[TmpCount].tb_Item_MaxWarning.Text) > Tune_Window.VGA_CurAllData[i].stFanSpeed.nShader)
                                axChart[TmpCount].NormalLineColor = System.Drawing.Color.Red;
                            else
                                axChart[TmpCount].NormalLineColor = LineColor[stTmpVgaMonitorData.uColor[TmpCount]];
                        }
                    }
                    TmpCount++;
                }


                // Power draw uses bits 1, 2 and 4 of flag_PowerConsumption. Like the loads, these
                // slots have no warning check and keep whatever line colour they have.
                if ((Tune_Window.VGA_SupportFunction[i].flag_PowerConsumption & 1u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_PowerConsumption & 1u) != 0)
                    {
                        // The raw value is divided by 1000 with integer division before charting,
                        // dropping the remainder, so 150999 becomes 150. The log field repeats the
                        // same division, so chart and log show the same number.
                        axChart[TmpCount].AddPoint((short)((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwGPU / 1000), 0);
                        if (twLog != null)
                        {
                            // Logged with a " Wt" suffix after the divided value.
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "GPU" + SPowerConsumption + " : " + ((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwGPU / 1000).ToString() + " Wt\t";
                            else
                                szData += "GPU" + SPowerConsumption + " : " + ((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwGPU / 1000).ToString() + " Wt\t";
                        }
                    }
                    TmpCount++;
                }

                // Second power-draw slot, labelled with SMemory and read from stPowerCon.dwMemory,
                // also divided by 1000.
                if ((Tune_Window.VGA_SupportFunction[i].flag_PowerConsumption & 2u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_PowerConsumption & 2u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwMemory / 1000), 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SMemory + SPowerConsumption + " : " + ((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwMemory / 1000).ToString() + " Wt\t";
                            else
                                szData += SMemory + SPowerConsumption + " : " + ((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwMemory / 1000).ToString() + " Wt\t";
                        }
                    }
                    TmpCount++;
                }

                // Board power is the last power-draw slot, labelled with SBoard and divided by
                // 1000 like the others.
                if ((Tune_Window.VGA_SupportFunction[i].flag_PowerConsumption & 4u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_PowerConsumption & 4u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwBoard / 1000), 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SBoard + SPowerConsumption + " : " + ((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwBoard / 1000).ToString() + " Wt\t";
                            else
                                szData += SBoard + SPowerConsumption + " : " + ((uint)Tune_Window.VGA_CurAllData[i].stPowerCon.dwBoard / 1000).ToString() + " Wt\t";
                        }
                    }
                    TmpCount++;
                }

                // Power phases use bits 1 and 2 of flag_PowerPhase. They are logged as bare
                // numbers with no unit and have no warning check.
                if ((Tune_Window.VGA_SupportFunction[i].flag_PowerPhase & 1u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_PowerPhase & 1u) != 0)
                    {
                        // The phase count is narrowed to short and charted like the other
                        // readings.
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stPowerPhase.nGPU, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + "GPU" + SPowerPhase + " : " + (Tune_Window.VGA_CurAllData[i].stPowerPhase.nGPU).ToString() + "\t";
                            else
                                szData += "GPU" + SPowerPhase + " : " + (Tune_Window.VGA_CurAllData[i].stPowerPhase.nGPU).ToString() + "\t";
                        }
                    }
                    TmpCount++;
                }

                // This is the last slot of the chip; the next chip's first slot takes the
                // following TmpCount value.
                if ((Tune_Window.VGA_SupportFunction[i].flag_PowerPhase & 2u) != 0)
                {
                    if ((Tune_Window.VGA_ShowFunction[i].flag_PowerPhase & 2u) != 0)
                    {
                        axChart[TmpCount].AddPoint((short)Tune_Window.VGA_CurAllData[i].stPowerPhase.nMemory, 0);
                        if (twLog != null)
                        {
                            if (Tune_Window.uChipsNum > 1)
                                szData += "#" + (i + 1).ToString() + SMemory + SPowerPhase + " : " + (Tune_Window.VGA_CurAllData[i].stPowerPhase.nMemory).ToString() + "\t";
                            else
                                szData += SMemory + SPowerPhase + " : " + (Tune_Window.VGA_CurAllData[i].stPowerPhase.nMemory).ToString() + "\t";
                        }
                    }
                    TmpCount++;
                }
            }

            // Called once per tick, after every chip is processed, and only on the first chart.
            // axChart must therefore hold at least one entry even when no reading is shown.
            axChart[0].UpdateMouseShowValue();

            // The whole tick is written as one line. For example, with a GPU clock of 900 and a
            // GPU temperature of 60 shown on a single chip: the time, a tab, "GPU" + SClock + " :
            // 900 MHz", a tab, "GPU" + STemperature + " : 60 °C", and a trailing tab.
            if (twLog != null)
                twLog.WriteLine(szData);
        }




    }
}
