/*
 * When the monitor window loads, this handler reads the saved monitor settings and loads the label
 * text. It then builds one list entry and one hosted chart for every reading that each chip up to
 * Tune_Window.uChipsNum marks as supported in its flag masks. One running index ties the parallel
 * arrays stMWList, host, axChart and Grid_Show together. uSupportItem counts entries per chip and
 * stSupportNum counts them per category, so a flat index can be mapped back to a chip, a category
 * and a bit. Saved data is reset if its entry count no longer matches, then copied to
 * stTmpVgaMonitorData. Finally each entry's chosen state is written into the show masks, and the
 * charts are linked and started.
 */
namespace itracker2
{
    using System;
    using System.Drawing;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Windows.Media;
    using Winforms = System.Windows.Forms;
    using Timer = System.Windows.Forms.Timer;
    using Point = System.Drawing.Point;
    using Size = System.Drawing.Size;
    using Color = System.Drawing.Color;
    using FontColor = System.Windows.Media.Color;


    public partial class monitor : Window
    {
        /// <summary>
        /// Runs as the window's Loaded handler, so the named elements monitor1,
        /// Ganvas__WM_Setting_ChoseItem, TB_PollingTimer and TB_Path already exist. It reads the
        /// static Tune_Window state (chip count, support and show masks, saved monitor data) and
        /// fills the instance arrays by index. Those arrays must hold at least as many slots as the
        /// supported entries across all chips. Each chip can add up to 3 clock, 4 temperature, 5
        /// voltage, 3 utilization, 3 fan, 3 power and 2 phase entries, so 23 per chip.
        /// </summary>
        private void OnMonitorWindowLoaded(object sender, RoutedEventArgs e)
        {
            // Called before any of the FindResource lookups below, so every lookup reads the
            // resources as they stand after this call.
            LoadLanguage();
            // Running entry index across all chips and categories. The same value indexes
            // stMWList, host, axChart and Grid_Show, so entry i in the list and chart i always
            // describe the same reading. It is reused as the loop counter in every loop after the
            // build.
            uint i = 0;
            // The returned flag decides below whether the saved per-entry order, colour and
            // warning arrays are kept. When it is false, or when the saved count differs, the
            // count, clicked item and polling period are rewritten with fixed values.
            bool bReLoadConfig = Tune_Window.fnGetVGAMonitorData();
            //===========
            SProperties = this.FindResource("PROPERTIES") as string;
            // Only the exact English text gets a leading space. That lets a prefix such as "GPU"
            // join it as "GPU Properties", while any other resource value is used unchanged.
            // Because of the "as string" cast, a resource that is not a string gives null, and
            // concatenating null adds nothing to a title.
            if (SProperties == "Properties")
            {
                SProperties = " " + SProperties;
            }

            // Same rule for the voltage suffix. With English text, "GPU" + " Voltage" gives "GPU
            // Voltage", and "VCC" + SVoltage gives "VCC Voltage".
            SVoltage = this.FindResource("VOLTAGE") as string;
            if (SVoltage == "Voltage")
            {
                SVoltage = " " + SVoltage;
            }

            // STemperature is the suffix for the four temperature titles, for example "GPU" + "
            // Temperature".
            STemperature = this.FindResource("TEM") as string;
            if (STemperature == "Temperature")
            {
                STemperature = " " + STemperature;
            }

            SFan = this.FindResource("FAN") as string;

            // SFanSpeed becomes the whole fan title, or its start, and is never placed after a
            // prefix, so it gets no leading-space check.
            SFanSpeed = this.FindResource("FANS") as string;

            // With English text, SClock becomes " Clock", so "Shader" + SClock reads "Shader
            // Clock".
            SClock = this.FindResource("CLOCK") as string;
            if (SClock == "Clock")
            {
                SClock = " " + SClock;
            }

            // SMemory, SPower, SAmbient, SFrameBuffer, SVideoEngine and SBoard are only used as
            // prefixes in front of a suffix. The suffix carries the separating space when it is
            // the English text, so these are stored exactly as found.
            SMemory = this.FindResource("MEMORY_") as string;

            SPower = this.FindResource("POWER_") as string;

            SAmbient = this.FindResource("AMBIENT") as string;

            // Utilization suffix for the GPU, frame-buffer and video-engine entries. Only the
            // exact English value gains the leading space.
            SUtilization = this.FindResource("UTILIZATION") as string;
            if (SUtilization == "Utilization")
            {
                SUtilization = " " + SUtilization;
            }

            SFrameBuffer = this.FindResource("FB") as string;

            SVideoEngine = this.FindResource("VIDEOENGINE") as string;

            // The power-consumption suffix follows the same rule, so "GPU" + " Power Consumption"
            // reads as two words.
            SPowerConsumption = this.FindResource("POWERCONSUMPTION") as string;
            if (SPowerConsumption == "Power Consumption")
            {
                SPowerConsumption = " " + SPowerConsumption;
            }

            SBoard = this.FindResource("BOARD") as string;

            // The power-phase suffix is prepended with a space only when it equals the English
            // "Power Phase".
            SPowerPhase = this.FindResource("POWERPHASE") as string;
            if (SPowerPhase == "Power Phase")
            {
                SPowerPhase = " " + SPowerPhase;
            }

            // SSub is shown inside parentheses in the second fan entry's title, for example "Fan
            // Speed(Sub)".
            SSub = this.FindResource("SUB") as string;
            //===========
            for (uint VGA_Num = 0; VGA_Num < Tune_Window.uChipsNum; VGA_Num++)
            {
                // Per-chip entry count. It is built alongside i, so after each chip, i equals the
                // sum of uSupportItem over the chips done so far. The later index-to-chip mapping
                // depends on this.
                uSupportItem[VGA_Num] = 0;

                //================
                //Clock
                stSupportNum[VGA_Num].flag_Clock = 0;

                // Clock bits are tested in the order BIT0, BIT2, BIT1, so a chip's clock entries
                // appear as GPU, Shader, Memory. The decoding loop further down tests the bits in
                // that same order to find which bit an entry stands for. The two orders must stay
                // the same.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Clock & BIT0) == BIT0)
                {
                    // Each entry gets a new list control at slot i, which later code reads back by
                    // the same index.
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = "GPU" + SClock;

                    // On systems with two or more chips, titles get a one-based chip prefix. For
                    // chip index 1 with English text, the title becomes "#2 GPU Clock". With one
                    // chip there is no prefix.
                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    // The displayed order is the zero-based entry index as text, so the first
                    // entry shows "0". The saved uOrder values rebuilt further down start at 1.
                    stMWList[i].tb_Order.Text = i.ToString();
                    // Clock entries keep a warning value of "1000" in the hidden field, and the
                    // user does not see it.
                    stMWList[i].tb_Item_MaxWarning.Text = "1000";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    // Only the first chip's GPU clock starts with the Click image shown. The
                    // second loop reads the UnClick image's visibility back to decide whether the
                    // entry is shown, so these two lines set the initial chosen state.
                    if (VGA_Num == 0)
                    {
                        stMWList[i].im_Item_Click.Visibility = Visibility.Visible;
                        stMWList[i].im_Item_UnClick.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                        stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;
                    }

                    // Counts clock entries for this chip. The second loop uses the per-category
                    // counts to find the category of a flat index and the number of bits to
                    // decode.
                    stSupportNum[VGA_Num].flag_Clock += 1;
                    // Entries are added to the canvas in index order, so their visual order
                    // matches i at build time.
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    // Each entry owns one WinForms host and one chart control, kept at the same
                    // index as its list control.
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    // The chart fills its 220 by 74 host, which matches the Grid built for it
                    // below.
                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    // The chart goes inside a collapsed Grid added to monitor1. Only entries that
                    // are still chosen after the second loop have their Grid made visible.
                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    // The chart title repeats the list title plus a unit, for example "GPU Clock /
                    // MHz".
                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / MHz");
                    // For every chart here, maximum minus minimum divided by the value given to
                    // SetMinUnit equals 10. For the GPU clock, (2000 - 0) / 200 = 10.
                    axChart[i].SetMaxValue(2000);
                    axChart[i].SetMinUnit(200);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    // i and the chip's count always move together. That keeps the flat index and
                    // the per-chip totals in step for the mapping loop.
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                // BIT2 is tested before BIT1, so the shader clock comes second, ahead of the
                // memory clock.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Clock & BIT2) == BIT2)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = "Shader" + SClock;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "1000";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    // Like the GPU clock, the shader clock starts chosen on the first chip only.
                    if (VGA_Num == 0)
                    {
                        stMWList[i].im_Item_Click.Visibility = Visibility.Visible;
                        stMWList[i].im_Item_UnClick.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                        stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;
                    }

                    stSupportNum[VGA_Num].flag_Clock += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / MHz");
                    // Shader clock chart runs 0 to 4000 MHz in steps of 400, which is 10 steps.
                    axChart[i].SetMaxValue(4000);
                    axChart[i].SetMinUnit(400);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                // The memory clock is the third clock entry when BIT0 and BIT2 are also set. If
                // only BIT1 is set, it is the first.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Clock & BIT1) == BIT1)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = SMemory + SClock;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "1000";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    // Unlike the other two clock entries, the memory clock starts unchosen on
                    // every chip, including the first.
                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Clock += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / MHz");
                    // Memory clock chart covers 0 to 5600 MHz in steps of 560, again 10 steps.
                    axChart[i].SetMaxValue(5600);
                    axChart[i].SetMinUnit(560);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                //================
                //Temperature
                stSupportNum[VGA_Num].flag_Temperature = 0;

                // Temperature bits are tested in ascending order BIT0 to BIT3 (GPU, memory, power,
                // ambient). The decode loop tests them in the same ascending order.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Temperature & BIT0) == BIT0)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = "GPU" + STemperature;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    // Temperature entries show their warning field, with a default of "120".
                    stMWList[i].tb_Item_MaxWarning.Text = "120";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Temperature += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    // This unit text has no space after the slash, giving titles such as "GPU
                    // Temperature /°C".
                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " /°C");
                    // Every temperature chart spans 0 to 130 in steps of 13, so 130 / 13 = 10.
                    axChart[i].SetMaxValue(130);
                    axChart[i].SetMinUnit(13);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                // Memory temperature follows the GPU temperature when both bits are set.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Temperature & BIT1) == BIT1)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = SMemory + STemperature;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "120";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Temperature += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " /°C");
                    axChart[i].SetMaxValue(130);
                    axChart[i].SetMinUnit(13);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                // The power temperature title is SPower followed by the temperature suffix.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Temperature & BIT2) == BIT2)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = SPower + STemperature;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "120";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Temperature += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " /°C");
                    axChart[i].SetMaxValue(130);
                    axChart[i].SetMinUnit(13);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                // The ambient temperature is the fourth possible temperature entry and uses the
                // same 0 to 130 chart range.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Temperature & BIT3) == BIT3)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = SAmbient + STemperature;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "120";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Temperature += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " /°C");
                    axChart[i].SetMaxValue(130);
                    axChart[i].SetMinUnit(13);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                //================
                //Voltage
                stSupportNum[VGA_Num].flag_Voltage = 0;

                // Voltage bits BIT0 to BIT4 give up to five entries per chip: GPU, memory,
                // PCIE12V, VCC and VDDCI.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Voltage & BIT0) == BIT0)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = "GPU" + SVoltage;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    // Voltage warnings are visible. The GPU voltage default is "1100", in the same
                    // mV unit as the chart title.
                    stMWList[i].tb_Item_MaxWarning.Text = "1100";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Voltage += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    // The GPU voltage chart starts at 700 rather than 0. Its range (2000 - 700) /
                    // 130 = 10 steps.
                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / mV");
                    axChart[i].SetMaxValue(2000);
                    axChart[i].SetMinUnit(130);
                    axChart[i].SetMinValue(700);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Voltage & BIT1) == BIT1)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = SMemory + SVoltage;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    // The memory voltage warning defaults to "2400", which lies inside its 700 to
                    // 2500 chart range.
                    stMWList[i].tb_Item_MaxWarning.Text = "2400";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Voltage += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / mV");
                    // Memory voltage chart: (2500 - 700) / 180 = 10 steps.
                    axChart[i].SetMaxValue(2500);
                    axChart[i].SetMinUnit(180);
                    axChart[i].SetMinValue(700);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Voltage & BIT2) == BIT2)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // The PCIE12V title uses a fixed prefix, and only the voltage suffix comes
                    // from resources.
                    stMWList[i].tb_Item_Title.Text = "PCIE12V" + SVoltage;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    // Default warning "12000" lies inside the 10000 to 13500 range set on this
                    // chart.
                    stMWList[i].tb_Item_MaxWarning.Text = "12000";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Voltage += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / mV");
                    // Narrow window around the nominal value: (13500 - 10000) / 350 = 10 steps.
                    axChart[i].SetMaxValue(13500);
                    axChart[i].SetMinUnit(350);
                    axChart[i].SetMinValue(10000);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Voltage & BIT3) == BIT3)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // VCC voltage is the fourth voltage bit, BIT3.
                    stMWList[i].tb_Item_Title.Text = "VCC" + SVoltage;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "3300";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Voltage += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / mV");
                    // VCC chart: (3800 - 2000) / 180 = 10 steps, with "3300" as the warning
                    // default.
                    axChart[i].SetMaxValue(3800);
                    axChart[i].SetMinUnit(180);
                    axChart[i].SetMinValue(2000);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Voltage & BIT4) == BIT4)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // VDDCI voltage is the fifth voltage bit, BIT4, and the last voltage entry
                    // when present.
                    stMWList[i].tb_Item_Title.Text = "VDDCI" + SVoltage;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "1800";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Voltage += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    // The VDDCI chart reuses the GPU voltage range of 700 to 2000 with steps of
                    // 130.
                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / mV");
                    axChart[i].SetMaxValue(2000);
                    axChart[i].SetMinUnit(130);
                    axChart[i].SetMinValue(700);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                //================
                //Utilization
                stSupportNum[VGA_Num].flag_Loading = 0;

                // Utilization bits give GPU, frame-buffer and video-engine entries, tested in
                // ascending order.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Loading & BIT0) == BIT0)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = "GPU" + SUtilization;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    // Utilization entries keep a hidden warning value of "120".
                    stMWList[i].tb_Item_MaxWarning.Text = "120";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Loading += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / %");
                    // Percent charts run 0 to 100 in steps of 10.
                    axChart[i].SetMaxValue(100);
                    axChart[i].SetMinUnit(10);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Loading & BIT1) == BIT1)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // The frame-buffer utilization title is SFrameBuffer followed by the
                    // utilization suffix.
                    stMWList[i].tb_Item_Title.Text = SFrameBuffer + SUtilization;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "120";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Loading += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / %");
                    axChart[i].SetMaxValue(100);
                    axChart[i].SetMinUnit(10);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Loading & BIT2) == BIT2)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // Video engine utilization is the third utilization entry when all three bits
                    // are set.
                    stMWList[i].tb_Item_Title.Text = SVideoEngine + SUtilization;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "120";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Loading += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / %");
                    axChart[i].SetMaxValue(100);
                    axChart[i].SetMinUnit(10);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                //================
                //FAN

                stSupportNum[VGA_Num].flag_Fan = 0;

                // Fan bits give up to three speed entries per chip, tested as BIT0, BIT1, BIT2.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Fan & BIT0) == BIT0)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // The first fan entry's title is the fan speed text alone, with the chip
                    // prefix added on multi-chip systems.
                    stMWList[i].tb_Item_Title.Text = SFanSpeed;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    // Fan entries show a visible warning default of "3300", which lies within each
                    // fan chart's range.
                    stMWList[i].tb_Item_MaxWarning.Text = "3300";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Fan += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / RPM");
                    // First fan chart: 0 to 6000 RPM in steps of 600.
                    axChart[i].SetMaxValue(6000);
                    axChart[i].SetMinUnit(600);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Fan & BIT1) == BIT1)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // The second fan title wraps SSub in parentheses. With English resources and
                    // two chips it reads something like "#1 Fan Speed(Sub)".
                    stMWList[i].tb_Item_Title.Text = SFanSpeed + "(" + SSub + ")";

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "3300";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Fan += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / RPM");
                    // Second fan chart: 0 to 4000 RPM in steps of 400.
                    axChart[i].SetMaxValue(4000);
                    axChart[i].SetMinUnit(400);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_Fan & BIT2) == BIT2)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // The third fan title uses a fixed "(3rd)" suffix rather than a resource
                    // string.
                    stMWList[i].tb_Item_Title.Text = SFanSpeed + "(3rd)";

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "3300";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Visible;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_Fan += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / RPM");
                    // Third fan chart: 0 to 5000 RPM in steps of 500.
                    axChart[i].SetMaxValue(5000);
                    axChart[i].SetMinUnit(500);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                //================
                //POWER

                stSupportNum[VGA_Num].flag_PowerConsumption = 0;

                // Power consumption bits give GPU, memory and board entries, tested in ascending
                // order.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_PowerConsumption & BIT0) == BIT0)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = "GPU" + SPowerConsumption;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    // Power entries keep a hidden warning field. GPU and memory default to "150",
                    // and the board defaults to "300".
                    stMWList[i].tb_Item_MaxWarning.Text = "150";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_PowerConsumption += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / W");
                    // GPU power chart: 0 to 150 W in steps of 15.
                    axChart[i].SetMaxValue(150);
                    axChart[i].SetMinUnit(15);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_PowerConsumption & BIT1) == BIT1)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = SMemory + SPowerConsumption;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "150";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_PowerConsumption += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / W");
                    axChart[i].SetMaxValue(150);
                    axChart[i].SetMinUnit(15);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_PowerConsumption & BIT2) == BIT2)
                {

                    stMWList[i] = new Grid_MW_List_Item_Control();
                    // The board power title is SBoard followed by the power-consumption suffix.
                    stMWList[i].tb_Item_Title.Text = SBoard + SPowerConsumption;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "300";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_PowerConsumption += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / W");
                    // Board power chart doubles the range: 0 to 300 W in steps of 30.
                    axChart[i].SetMaxValue(300);
                    axChart[i].SetMinUnit(30);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                //================
                //POWER PHASE

                stSupportNum[VGA_Num].flag_PowerPhase = 0;

                // Power phase bits give at most two entries, GPU and memory.
                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_PowerPhase & BIT0) == BIT0)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = "GPU" + SPowerPhase;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "3300";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_PowerPhase += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);
                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    // Phase charts use the literal unit text "unit" and a 0 to 10 range with steps
                    // of 1.
                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / unit");
                    axChart[i].SetMaxValue(10);
                    axChart[i].SetMinUnit(1);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                if ((Tune_Window.VGA_SupportFunction[VGA_Num].flag_PowerPhase & BIT1) == BIT1)
                {
                    stMWList[i] = new Grid_MW_List_Item_Control();
                    stMWList[i].tb_Item_Title.Text = SMemory + SPowerPhase;

                    if (Tune_Window.uChipsNum >= 2)
                    {
                        stMWList[i].tb_Item_Title.Text = "#" + (VGA_Num + 1).ToString() + " " + stMWList[i].tb_Item_Title.Text;
                    }

                    stMWList[i].tb_Order.Text = i.ToString();
                    stMWList[i].tb_Item_MaxWarning.Text = "3300";
                    stMWList[i].tb_Item_MaxWarning.Visibility = Visibility.Collapsed;

                    stMWList[i].im_Item_Click.Visibility = Visibility.Collapsed;
                    stMWList[i].im_Item_UnClick.Visibility = Visibility.Visible;

                    stSupportNum[VGA_Num].flag_PowerPhase += 1;
                    Ganvas__WM_Setting_ChoseItem.Children.Add(stMWList[i]);
                    host[i] = new System.Windows.Forms.Integration.WindowsFormsHost();
                    axChart[i] = new AxCHARTXLib.AxChartX();
                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).BeginInit();

                    axChart[i].Location = new Point(0, 0);

                    axChart[i].Size = new Size(220, 74);

                    ((System.ComponentModel.ISupportInitialize)(axChart[0])).EndInit();

                    host[i].Child = axChart[i];
                    Grid_Show[i] = new Grid();
                    Grid_Show[i].Height = 74;
                    Grid_Show[i].Width = 220;
                    Grid_Show[i].Children.Add(host[i]);
                    Grid_Show[i].Visibility = Visibility.Collapsed;
                    monitor1.Children.Add(Grid_Show[i]);

                    axChart[i].SetTitle(stMWList[i].tb_Item_Title.Text + " / unit");
                    axChart[i].SetMaxValue(10);
                    axChart[i].SetMinUnit(1);
                    axChart[i].SetMinValue(0);
                    axChart[i].SetWFDisabled();
                    i++;
                    uSupportItem[VGA_Num] += 1;
                }

                // Adds this chip's entry count to the running total that sizes every later loop,
                // the saved data and the canvas height.
                utitleSupportItem += uSupportItem[VGA_Num];
            }

            // Saved data is rewritten when there was nothing to reload or when the saved entry
            // count differs from the count just built. A matching reload skips this block, so the
            // saved selection and timer survive.
            if ((!bReLoadConfig) || (Tune_Window.stVgaMonitorData.uSupportTitleItem != utitleSupportItem))
            {
                // The per-entry arrays are reset only when a saved set exists and its count
                // differs. With nothing to reload, only the three scalar values below are written,
                // and the arrays are left as they are.
                if (Tune_Window.stVgaMonitorData.uSupportTitleItem != utitleSupportItem)
                {
                    if (bReLoadConfig)
                    {
                        // With saved data whose count differs, the order is rebuilt as 1, 2, 3 and
                        // so on, and every entry's colour and warning are cleared. For example, a
                        // total of 4 gives 1, 2, 3, 4.
                        for (i = 0; i < utitleSupportItem; i++)
                        {
                            if (i == 0)
                            {
                                Tune_Window.stVgaMonitorData.uOrder[i] = 1;
                            }
                            else
                            {
                                Tune_Window.stVgaMonitorData.uOrder[i] = Tune_Window.stVgaMonitorData.uOrder[i - 1] + 1;
                            }
                            Tune_Window.stVgaMonitorData.uColor[i] = 0;
                            Tune_Window.stVgaMonitorData.uWarning[i] = 0;
                            Tune_Window.stVgaMonitorData.uWarningEnable[i] = 0;
                        }
                    }
                }

                // Stores the new entry count so that the next load with the same set of supported
                // items takes the keep path.
                Tune_Window.stVgaMonitorData.uSupportTitleItem = utitleSupportItem;
                // A rewrite always resets uClickItem to 2 and uPollingTimer to 3. The polling
                // value is later shown in TB_PollingTimer and given to every chart's
                // SetTimeInterval.
                Tune_Window.stVgaMonitorData.uClickItem = 2;
                Tune_Window.stVgaMonitorData.uPollingTimer = 3;
                bReLoadConfig = false;
            }

            // Editing happens on stTmpVgaMonitorData, a separate working copy. The chained
            // assignment on the third line sets both the saved and the working count to the
            // freshly built total, even when the saved data was kept.
            stTmpVgaMonitorData.uClickItem = Tune_Window.stVgaMonitorData.uClickItem;
            stTmpVgaMonitorData.uPollingTimer = Tune_Window.stVgaMonitorData.uPollingTimer;
            stTmpVgaMonitorData.uSupportTitleItem = Tune_Window.stVgaMonitorData.uSupportTitleItem = utitleSupportItem;

            // The log path is copied as well, so the settings page starts from the stored value.
            sTmpLogPath = Tune_Window.sLogPath;

            // Copies the colour, order and warning arrays for exactly the number of built entries.
            // It also takes each chart's native window handle while the loop is running.
            for (i = 0; i < utitleSupportItem; i++)
            {
                stTmpVgaMonitorData.uColor[i] = Tune_Window.stVgaMonitorData.uColor[i];
                stTmpVgaMonitorData.uOrder[i] = Tune_Window.stVgaMonitorData.uOrder[i];
                stTmpVgaMonitorData.uWarning[i] = Tune_Window.stVgaMonitorData.uWarning[i];
                stTmpVgaMonitorData.uWarningEnable[i] = Tune_Window.stVgaMonitorData.uWarningEnable[i];
                // Reading Handle makes WinForms create the control's window if it does not exist
                // yet. All handles are collected before the next loop because each chart is given
                // every handle, including those of charts built after it.
                axhandle[i] = axChart[i].Handle.ToInt32();
            }

            // Called only after the working copy and every chart handle are in place, and before
            // the show masks are updated.
            InitialMonitorSetting();

            for (i = 0; i < utitleSupportItem; i++)
            {
                // j starts as the flat entry index and is reduced step by step into an offset
                // within one chip, then within one category.
                uint VGA_Num = 0, j = i;

                // Holds, in creation order, the bits that are set in one category. Slot j then
                // names the bit behind this entry.
                uint[] uVGAFunction = new uint[6];

                // Every chart receives the handle of every chart, including its own. With 4
                // entries that is 4 calls per chart and 16 in total.
                for (int k = 0; k < utitleSupportItem; k++)
                {
                    axChart[i].RegWinhandle_2(axhandle[k]);
                }

                // Maps the flat index to a chip. For example, with 5 entries on chip 0 and 3 on
                // chip 1, i = 6 gives j = 1 on chip 1. A chip with no entries is passed over,
                // because subtracting 0 still moves VGA_Num forward.
                while (j >= uSupportItem[VGA_Num])
                {
                    j -= uSupportItem[VGA_Num];
                    VGA_Num++;
                }

                //===========
                if (j < stSupportNum[VGA_Num].flag_Clock)
                {
                    // Rebuilds the clock bit list in the creation order BIT0, BIT2, BIT1. For a
                    // mask holding BIT0 and BIT1, the list is [BIT0, BIT1], so j = 1 is the memory
                    // clock.
                    uint flag_TempAssg = Tune_Window.VGA_SupportFunction[VGA_Num].flag_Clock;
                    for (uint k = 0; k < stSupportNum[VGA_Num].flag_Clock; k++)
                    {
                        if ((flag_TempAssg & BIT0) == BIT0)
                        {
                            uVGAFunction[k] = BIT0;
                            flag_TempAssg &= ~BIT0;
                        }
                        else if ((flag_TempAssg & BIT2) == BIT2)
                        {
                            uVGAFunction[k] = BIT2;
                            flag_TempAssg &= ~BIT2;
                        }
                        else if ((flag_TempAssg & BIT1) == BIT1)
                        {
                            uVGAFunction[k] = BIT1;
                            flag_TempAssg &= ~BIT1;
                        }
                        else if ((flag_TempAssg & BIT3) == BIT3)
                        {
                            uVGAFunction[k] = BIT3;
                            flag_TempAssg &= ~BIT3;
                        }
                        else if ((flag_TempAssg & BIT4) == BIT4)
                        {
                            uVGAFunction[k] = BIT4;
                            flag_TempAssg &= ~BIT4;
                        }
                    }
                    // A visible UnClick image marks the entry as not chosen, so its bit is removed
                    // from both the saved and the working show mask. Otherwise the bit is added.
                    if (stMWList[i].im_Item_UnClick.Visibility == Visibility.Visible)
                    {
                        // The subtraction only runs when the bit is already set, so it acts as
                        // clearing that one bit. Subtracting a bit that is not set would change
                        // other bits of the mask instead.
                        if ((Tune_Window.VGA_ShowFunction[VGA_Num].flag_Clock & uVGAFunction[j]) == uVGAFunction[j])
                        {
                            Tune_Window.VGA_ShowFunction[VGA_Num].flag_Clock -= uVGAFunction[j];
                        }
                        if ((stTmp_VGA_ShowFunction[VGA_Num].flag_Clock & uVGAFunction[j]) == uVGAFunction[j])
                        {
                            stTmp_VGA_ShowFunction[VGA_Num].flag_Clock -= uVGAFunction[j];
                        }
                    }
                    else
                    {
                        // OR sets the bit without disturbing others and leaves it unchanged if it
                        // is already set.
                        Tune_Window.VGA_ShowFunction[VGA_Num].flag_Clock |= uVGAFunction[j];
                        stTmp_VGA_ShowFunction[VGA_Num].flag_Clock |= uVGAFunction[j];
                    }
                }
                else
                {
                    // Moves past this chip's clock entries, so j now counts from the first
                    // temperature entry.
                    j -= stSupportNum[VGA_Num].flag_Clock;

                    if (j < stSupportNum[VGA_Num].flag_Temperature)
                    {
                        // Temperature bits are decoded in ascending order, matching the build
                        // order GPU, memory, power, ambient.
                        uint flag_TempAssg = Tune_Window.VGA_SupportFunction[VGA_Num].flag_Temperature;

                        for (uint k = 0; k < stSupportNum[VGA_Num].flag_Temperature; k++)
                        {
                            if ((flag_TempAssg & BIT0) == BIT0)
                            {
                                uVGAFunction[k] = BIT0;
                                flag_TempAssg &= ~BIT0;
                            }
                            else if ((flag_TempAssg & BIT1) == BIT1)
                            {
                                uVGAFunction[k] = BIT1;
                                flag_TempAssg &= ~BIT1;
                            }
                            else if ((flag_TempAssg & BIT2) == BIT2)
                            {
                                uVGAFunction[k] = BIT2;
                                flag_TempAssg &= ~BIT2;
                            }
                            else if ((flag_TempAssg & BIT3) == BIT3)
                            {
                                uVGAFunction[k] = BIT3;
                                flag_TempAssg &= ~BIT3;
                            }
                            else if ((flag_TempAssg & BIT4) == BIT4)
                            {
                                uVGAFunction[k] = BIT4;
                                flag_TempAssg &= ~BIT4;
                            }
                        }
                        // Same rule for temperatures: a not-chosen entry clears its bit, and a
                        // chosen one sets it, in both show masks.
                        if (stMWList[i].im_Item_UnClick.Visibility == Visibility.Visible)
                        {
                            if ((Tune_Window.VGA_ShowFunction[VGA_Num].flag_Temperature & uVGAFunction[j]) == uVGAFunction[j])
                            {
                                Tune_Window.VGA_ShowFunction[VGA_Num].flag_Temperature -= uVGAFunction[j];
                            }
                            if ((stTmp_VGA_ShowFunction[VGA_Num].flag_Temperature & uVGAFunction[j]) == uVGAFunction[j])
                            {
                                stTmp_VGA_ShowFunction[VGA_Num].flag_Temperature -= uVGAFunction[j];
                            }
                        }
                        else
                        {
                            Tune_Window.VGA_ShowFunction[VGA_Num].flag_Temperature |= uVGAFunction[j];
                            stTmp_VGA_ShowFunction[VGA_Num].flag_Temperature |= uVGAFunction[j];
                        }
                    }
                    else
                    {
                        // Skips the temperature entries, so j now counts from the first voltage
                        // entry.
                        j -= stSupportNum[VGA_Num].flag_Temperature;

                        if (j < stSupportNum[VGA_Num].flag_Voltage)
                        {
                            // Voltage bits are decoded BIT0 to BIT4, matching the order GPU,
                            // memory, PCIE12V, VCC, VDDCI used when building.
                            uint flag_TempAssg = Tune_Window.VGA_SupportFunction[VGA_Num].flag_Voltage;

                            for (uint k = 0; k < stSupportNum[VGA_Num].flag_Voltage; k++)
                            {
                                if ((flag_TempAssg & BIT0) == BIT0)
                                {
                                    uVGAFunction[k] = BIT0;
                                    flag_TempAssg &= ~BIT0;
                                }
                                else if ((flag_TempAssg & BIT1) == BIT1)
                                {
                                    uVGAFunction[k] = BIT1;
                                    flag_TempAssg &= ~BIT1;
                                }
                                else if ((flag_TempAssg & BIT2) == BIT2)
                                {
                                    uVGAFunction[k] = BIT2;
                                    flag_TempAssg &= ~BIT2;
                                }
                                else if ((flag_TempAssg & BIT3) == BIT3)
                                {
                                    uVGAFunction[k] = BIT3;
                                    flag_TempAssg &= ~BIT3;
                                }
                                else if ((flag_TempAssg & BIT4) == BIT4)
                                {
                                    uVGAFunction[k] = BIT4;
                                    flag_TempAssg &= ~BIT4;
                                }
                            }
                            if (stMWList[i].im_Item_UnClick.Visibility == Visibility.Visible)
                            {
                                if ((Tune_Window.VGA_ShowFunction[VGA_Num].flag_Voltage & uVGAFunction[j]) == uVGAFunction[j])
                                {
                                    Tune_Window.VGA_ShowFunction[VGA_Num].flag_Voltage -= uVGAFunction[j];
                                }
                                if ((stTmp_VGA_ShowFunction[VGA_Num].flag_Voltage & uVGAFunction[j]) == uVGAFunction[j])
                                {
                                    stTmp_VGA_ShowFunction[VGA_Num].flag_Voltage -= uVGAFunction[j];
                                }
                            }
                            else
                            {
                                Tune_Window.VGA_ShowFunction[VGA_Num].flag_Voltage |= uVGAFunction[j];
                                stTmp_VGA_ShowFunction[VGA_Num].flag_Voltage |= uVGAFunction[j];
                            }
                        }
                        else
                        {
                            // Skips the voltage entries, so the offset now counts utilization
                            // entries.
                            j -= stSupportNum[VGA_Num].flag_Voltage;

                            if (j < stSupportNum[VGA_Num].flag_Loading)
                            {
                                // Utilization decoding uses ascending bit order. For a mask with
                                // BIT0 and BIT2, j = 1 selects BIT2, the video engine entry.
                                uint flag_TempAssg = Tune_Window.VGA_SupportFunction[VGA_Num].flag_Loading;

                                for (uint k = 0; k < stSupportNum[VGA_Num].flag_Loading; k++)
                                {
                                    if ((flag_TempAssg & BIT0) == BIT0)
                                    {
                                        uVGAFunction[k] = BIT0;
                                        flag_TempAssg &= ~BIT0;
                                    }
                                    else if ((flag_TempAssg & BIT1) == BIT1)
                                    {
                                        uVGAFunction[k] = BIT1;
                                        flag_TempAssg &= ~BIT1;
                                    }
                                    else if ((flag_TempAssg & BIT2) == BIT2)
                                    {
                                        uVGAFunction[k] = BIT2;
                                        flag_TempAssg &= ~BIT2;
                                    }
                                    else if ((flag_TempAssg & BIT3) == BIT3)
                                    {
                                        uVGAFunction[k] = BIT3;
                                        flag_TempAssg &= ~BIT3;
                                    }
                                    else if ((flag_TempAssg & BIT4) == BIT4)
                                    {
                                        uVGAFunction[k] = BIT4;
                                        flag_TempAssg &= ~BIT4;
                                    }
                                }
                                if (stMWList[i].im_Item_UnClick.Visibility == Visibility.Visible)
                                {
                                    if ((Tune_Window.VGA_ShowFunction[VGA_Num].flag_Loading & uVGAFunction[j]) == uVGAFunction[j])
                                    {
                                        Tune_Window.VGA_ShowFunction[VGA_Num].flag_Loading -= uVGAFunction[j];
                                    }
                                    if ((stTmp_VGA_ShowFunction[VGA_Num].flag_Loading & uVGAFunction[j]) == uVGAFunction[j])
                                    {
                                        stTmp_VGA_ShowFunction[VGA_Num].flag_Loading -= uVGAFunction[j];
                                    }
                                }
                                else
                                {
                                    Tune_Window.VGA_ShowFunction[VGA_Num].flag_Loading |= uVGAFunction[j];
                                    stTmp_VGA_ShowFunction[VGA_Num].flag_Loading |= uVGAFunction[j];
                                }
                            }
                            else
                            {
                                // Skips the utilization entries, so j is now measured from the
                                // first fan entry.
                                j -= stSupportNum[VGA_Num].flag_Loading;

                                if (j < stSupportNum[VGA_Num].flag_Fan)
                                {
                                    // Fan bits decode in ascending order, so j = 0 is the main
                                    // fan, j = 1 the "Sub" entry and j = 2 the "(3rd)" entry, when
                                    // all three are present.
                                    uint flag_TempAssg = Tune_Window.VGA_SupportFunction[VGA_Num].flag_Fan;

                                    for (uint k = 0; k < stSupportNum[VGA_Num].flag_Fan; k++)
                                    {
                                        if ((flag_TempAssg & BIT0) == BIT0)
                                        {
                                            uVGAFunction[k] = BIT0;
                                            flag_TempAssg &= ~BIT0;
                                        }
                                        else if ((flag_TempAssg & BIT1) == BIT1)
                                        {
                                            uVGAFunction[k] = BIT1;
                                            flag_TempAssg &= ~BIT1;
                                        }
                                        else if ((flag_TempAssg & BIT2) == BIT2)
                                        {
                                            uVGAFunction[k] = BIT2;
                                            flag_TempAssg &= ~BIT2;
                                        }
                                        else if ((flag_TempAssg & BIT3) == BIT3)
                                        {
                                            uVGAFunction[k] = BIT3;
                                            flag_TempAssg &= ~BIT3;
                                        }
                                        else if ((flag_TempAssg & BIT4) == BIT4)
                                        {
                                            uVGAFunction[k] = BIT4;
                                            flag_TempAssg &= ~BIT4;
                                        }
                                    }
                                    if (stMWList[i].im_Item_UnClick.Visibility == Visibility.Visible)
                                    {
                                        if ((Tune_Window.VGA_ShowFunction[VGA_Num].flag_Fan & uVGAFunction[j]) == uVGAFunction[j])
                                        {
                                            Tune_Window.VGA_ShowFunction[VGA_Num].flag_Fan -= uVGAFunction[j];
                                        }
                                        if ((stTmp_VGA_ShowFunction[VGA_Num].flag_Fan & uVGAFunction[j]) == uVGAFunction[j])
                                        {
                                            stTmp_VGA_ShowFunction[VGA_Num].flag_Fan -= uVGAFunction[j];
                                        }
                                    }
                                    else
                                    {
                                        Tune_Window.VGA_ShowFunction[VGA_Num].flag_Fan |= uVGAFunction[j];
                                        stTmp_VGA_ShowFunction[VGA_Num].flag_Fan |= uVGAFunction[j];
                                    }
                                }
                                else
                                {
                                    // Skips the fan entries, so j counts power consumption entries
                                    // next.
                                    j -= stSupportNum[VGA_Num].flag_Fan;

                                    if (j < stSupportNum[VGA_Num].flag_PowerConsumption)
                                    {
                                        // Power bits decode as GPU, memory, board, the same
                                        // ascending order used when building the entries.
                                        uint flag_TempAssg = Tune_Window.VGA_SupportFunction[VGA_Num].flag_PowerConsumption;

                                        for (uint k = 0; k < stSupportNum[VGA_Num].flag_PowerConsumption; k++)
                                        {
                                            if ((flag_TempAssg & BIT0) == BIT0)
                                            {
                                                uVGAFunction[k] = BIT0;
                                                flag_TempAssg &= ~BIT0;
                                            }
                                            else if ((flag_TempAssg & BIT1) == BIT1)
                                            {
                                                uVGAFunction[k] = BIT1;
                                                flag_TempAssg &= ~BIT1;
                                            }
                                            else if ((flag_TempAssg & BIT2) == BIT2)
                                            {
                                                uVGAFunction[k] = BIT2;
                                                flag_TempAssg &= ~BIT2;
                                            }
                                            else if ((flag_TempAssg & BIT3) == BIT3)
                                            {
                                                uVGAFunction[k] = BIT3;
                                                flag_TempAssg &= ~BIT3;
                                            }
                                            else if ((flag_TempAssg & BIT4) == BIT4)
                                            {
                                                uVGAFunction[k] = BIT4;
                                                flag_TempAssg &= ~BIT4;
                                            }
                                        }
                                        if (stMWList[i].im_Item_UnClick.Visibility == Visibility.Visible)
                                        {
                                            if ((Tune_Window.VGA_ShowFunction[VGA_Num].flag_PowerConsumption & uVGAFunction[j]) == uVGAFunction[j])
                                            {
                                                Tune_Window.VGA_ShowFunction[VGA_Num].flag_PowerConsumption -= uVGAFunction[j];
                                            }
                                            if ((stTmp_VGA_ShowFunction[VGA_Num].flag_PowerConsumption & uVGAFunction[j]) == uVGAFunction[j])
                                            {
                                                stTmp_VGA_ShowFunction[VGA_Num].flag_PowerConsumption -= uVGAFunction[j];
                                            }
                                        }
                                        else
                                        {
                                            Tune_Window.VGA_ShowFunction[VGA_Num].flag_PowerConsumption |= uVGAFunction[j];
                                            stTmp_VGA_ShowFunction[VGA_Num].flag_PowerConsumption |= uVGAFunction[j];
                                        }
                                    }
                                    else
                                    {
                                        // After the power entries only the phase category remains,
                                        // so an index that reaches this point must fall among the
                                        // phase entries.
                                        j -= stSupportNum[VGA_Num].flag_PowerConsumption;

                                        if (j < stSupportNum[VGA_Num].flag_PowerPhase)
                                        {
                                            // Phase decoding gives [BIT0, BIT1] when both are set,
                                            // matching the GPU-then-memory build order.
                                            uint flag_TempAssg = Tune_Window.VGA_SupportFunction[VGA_Num].flag_PowerPhase;

                                            for (uint k = 0; k < stSupportNum[VGA_Num].flag_PowerPhase; k++)
                                            {
                                                if ((flag_TempAssg & BIT0) == BIT0)
                                                {
                                                    uVGAFunction[k] = BIT0;
                                                    flag_TempAssg &= ~BIT0;
                                                }
                                                else if ((flag_TempAssg & BIT1) == BIT1)
                                                {
                                                    uVGAFunction[k] = BIT1;
                                                    flag_TempAssg &= ~BIT1;
                                                }
                                                else if ((flag_TempAssg & BIT2) == BIT2)
                                                {
                                                    uVGAFunction[k] = BIT2;
                                                    flag_TempAssg &= ~BIT2;
                                                }
                                                else if ((flag_TempAssg & BIT3) == BIT3)
                                                {
                                                    uVGAFunction[k] = BIT3;
                                                    flag_TempAssg &= ~BIT3;
                                                }
                                                else if ((flag_TempAssg & BIT4) == BIT4)
                                                {
                                                    uVGAFunction[k] = BIT4;
                                                    flag_TempAssg &= ~BIT4;
                                                }
                                            }
                                            if (stMWList[i].im_Item_UnClick.Visibility == Visibility.Visible)
                                            {
                                                if ((Tune_Window.VGA_ShowFunction[VGA_Num].flag_PowerPhase & uVGAFunction[j]) == uVGAFunction[j])
                                                {
                                                    Tune_Window.VGA_ShowFunction[VGA_Num].flag_PowerPhase -= uVGAFunction[j];
                                                }
                                                if ((stTmp_VGA_ShowFunction[VGA_Num].flag_PowerPhase & uVGAFunction[j]) == uVGAFunction[j])
                                                {
                                                    stTmp_VGA_ShowFunction[VGA_Num].flag_PowerPhase -= uVGAFunction[j];
                                                }
                                            }
                                            else
                                            {
                                                Tune_Window.VGA_ShowFunction[VGA_Num].flag_PowerPhase |= uVGAFunction[j];
                                                stTmp_VGA_ShowFunction[VGA_Num].flag_PowerPhase |= uVGAFunction[j];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //===========
                if (stMWList[i].im_Item_UnClick.Visibility == Visibility.Visible)
                {
                    // Not-chosen entries are dimmed to 0.3 opacity in the list, and their chart
                    // Grid stays collapsed.
                    stMWList[i].Opacity = 0.3;
                }
                else
                {
                    // Chosen entries are drawn at full opacity, and only their chart Grid becomes
                    // visible in monitor1.
                    stMWList[i].Opacity = 1;
                    Grid_Show[i].Visibility = Visibility.Visible;
                }
            }

            // Each list entry takes 20 units of height, so 8 entries give a 160-unit canvas.
            Ganvas__WM_Setting_ChoseItem.Height = (utitleSupportItem) * 20;

            // The settings controls show the working copy's polling value and log path, which may
            // be the defaults written above.
            TB_PollingTimer.Text = stTmpVgaMonitorData.uPollingTimer.ToString();
            TB_Path.Text = sTmpLogPath.ToString();

            // Runs after every chart Grid's visibility has been set.
            ReListLayout();
            // The settings OK handler is invoked directly with null sender and arguments. It must
            // accept nulls for this call to work.
            OnSetting_OK_Click(null, null);

            // The window opens on the monitor page, with the settings panel hidden.
            Monitor_setting.Visibility = Visibility.Collapsed;
            Monitor_page.Visibility = Visibility.Visible;

            // The tick handler is invoked twice directly, before the charts' intervals are set and
            // before TimerUpdate runs.
            timer1_tick(null, null);
            timer1_tick(null, null);

            for (i = 0; i < utitleSupportItem; i++)
            {
                // Each chart's interval comes from the working polling value. The Int16 cast keeps
                // only the low 16 bits, so the value must stay within 0 to 32767 to pass through
                // unchanged.
                axChart[i].SetTimeInterval((Int16)(stTmpVgaMonitorData.uPollingTimer));
            }

            // Called last, after every chart has its interval and the first ticks have run.
            TimerUpdate();
        }
    }
}
