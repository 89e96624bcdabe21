/*
 * Sets the limits and step sizes of the tuning window's sliders for one card, and prepares the
 * working copies of that card's fan curves. OnLoadUIData reads the per-card limits in stVgaOPInfo
 * and writes them into the slider objects in a fixed order, so a later block can overwrite what an
 * earlier one set. When the card reports no voltage domains, fixed tables chosen by fnGetSSID
 * replace those values. It then clamps the stored fan percentages and copies each fan's curve into
 * the tmp and g arrays. timer1_tick polls the BurnVBIOS thread and, once it has ended, restores
 * the UI, saves settings with the keep-profile flag cleared, shows the reboot confirmation and
 * stops its own timer.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace itracker2
{
    public partial class tune : Window, IComponentConnector
    {
        /// <summary>
        /// Always returns true, so callers cannot use the result to detect failure. It reads and
        /// writes fields of the window it shares with other parts of the class: stVgaOPInfo, the
        /// C_SD_ slider objects, User_Fan_T and User_Fan_Mode.
        /// </summary>
        private bool OnLoadUIData(uint iCard)
        {
            // An out-of-range card index falls back to card 0. For example, with uChipsNum = 2 and
            // iCard = 5, the limits of card 0 are loaded. If uChipsNum is 0, index 0 is still
            // used.
            if(iCard >= uChipsNum)
                iCard = 0;
            this.C_SD_FanM.dMax = 100.0;
            // The SSID is queried for index 0, not iCard, so the fan minimum depends on the first
            // card whatever card is being loaded. A minimum of 30 means the fan sliders and the
            // clamp below never go under 30%.
            if(fnGetSSID(0) == 0x350 || fnGetSSID(0) == 0x390)
            {
                this.C_SD_FanM.dMin = 30.0;
            }
            else
            {
            this.C_SD_FanM.dMin = 0.0;
            }
            this.C_SD_FanM.dKeyinStep = 1.0;
            this.C_SD_FanM.dMouseStep = 15.0;
            // The fan temperature slider gets a fixed range of 0 to 95 on every card.
            this.C_SD_FanT.dMax = 95.0;
            this.C_SD_FanT.dMin = 0.0;
            this.C_SD_FanT.dKeyinStep = 1.0;
            this.C_SD_FanT.dMouseStep = 5.0;
            // uShift selects which group of four VOLTAGE or CLOCK entries the 3D slider reads. 0
            // reuses the 2D entries and 4 reads the next group. Each later block resets it before
            // use, because it carries over from the block before.
            uint uShift = 0;
            // From one voltage domain up, the first slider pair takes its 2D limits from
            // VOLTAGE[4..6]: min at 4, max at 5, step at 6. The mouse step is ten times the key
            // step, so a step of 6.25 gives 62.5.
            if(stVgaOPInfo[iCard].uVoltage_Domain >= 1)
            {
                this.C_SD_VoltageG_2D.dMax = (double)stVgaOPInfo[iCard].VOLTAGE[5];
                this.C_SD_VoltageG_2D.dMin = (double)stVgaOPInfo[iCard].VOLTAGE[4];
                this.C_SD_VoltageG_2D.dKeyinStep = (double)stVgaOPInfo[iCard].VOLTAGE[6];
                this.C_SD_VoltageG_2D.dMouseStep = (double)stVgaOPInfo[iCard].VOLTAGE[6] * 10.0;
                // If VOLTAGE[2] is above 1, the 3D slider reads the next group. For example,
                // VOLTAGE[2] = 2 gives max from VOLTAGE[9], min from VOLTAGE[8] and step from
                // VOLTAGE[10]. Otherwise 3D uses the same entries as 2D.
                if(stVgaOPInfo[iCard].VOLTAGE[2] > 1)
                {
                    uShift = 4;
                }
                this.C_SD_VoltageG_3D.dMax = (double)stVgaOPInfo[iCard].VOLTAGE[5 + uShift];
                // A zero 3D entry is treated as "not given", and the matching 2D value is used
                // instead. Each of the four 3D fields is checked on its own.
                if(this.C_SD_VoltageG_3D.dMax == 0.0)
                {
                    this.C_SD_VoltageG_3D.dMax = this.C_SD_VoltageG_2D.dMax;
                }
                this.C_SD_VoltageG_3D.dMin = (double)stVgaOPInfo[iCard].VOLTAGE[4 + uShift];
                if(this.C_SD_VoltageG_3D.dMin == 0.0)
                {
                    this.C_SD_VoltageG_3D.dMin = this.C_SD_VoltageG_2D.dMin;
                }
                this.C_SD_VoltageG_3D.dKeyinStep = (double)stVgaOPInfo[iCard].VOLTAGE[6 + uShift];
                if(this.C_SD_VoltageG_3D.dKeyinStep == 0.0)
                {
                    this.C_SD_VoltageG_3D.dKeyinStep = this.C_SD_VoltageG_2D.dKeyinStep;
                }
                this.C_SD_VoltageG_3D.dMouseStep = (double)stVgaOPInfo[iCard].VOLTAGE[6 + uShift] * 10.0;
                if(this.C_SD_VoltageG_3D.dMouseStep == 0.0)
                {
                    this.C_SD_VoltageG_3D.dMouseStep = this.C_SD_VoltageG_2D.dMouseStep;
                }
            }

            // The second voltage domain uses the same layout 27 entries further on: count flag at
            // 29, min 31, max 32, step 33, and 3D shifted by 4 when VOLTAGE[29] > 1.
            if(stVgaOPInfo[iCard].uVoltage_Domain >= 2)
            {
                this.C_SD_VoltageM_2D.dMax = (double)stVgaOPInfo[iCard].VOLTAGE[32];
                this.C_SD_VoltageM_2D.dMin = (double)stVgaOPInfo[iCard].VOLTAGE[31];
                this.C_SD_VoltageM_2D.dKeyinStep = (double)stVgaOPInfo[iCard].VOLTAGE[33];
                this.C_SD_VoltageM_2D.dMouseStep = (double)stVgaOPInfo[iCard].VOLTAGE[33] * 10.0;
                uShift = 0;
                if(stVgaOPInfo[iCard].VOLTAGE[29] > 1)
                {
                    uShift = 4;
                }
                this.C_SD_VoltageM_3D.dMax = (double)stVgaOPInfo[iCard].VOLTAGE[32 + uShift];
                if(this.C_SD_VoltageM_3D.dMax == 0.0)
                {
                    this.C_SD_VoltageM_3D.dMax = this.C_SD_VoltageM_2D.dMax;
                }
                this.C_SD_VoltageM_3D.dMin = (double)stVgaOPInfo[iCard].VOLTAGE[31 + uShift];
                if(this.C_SD_VoltageM_3D.dMin == 0.0)
                {
                    this.C_SD_VoltageM_3D.dMin = this.C_SD_VoltageM_2D.dMin;
                }
                this.C_SD_VoltageM_3D.dKeyinStep = (double)stVgaOPInfo[iCard].VOLTAGE[33 + uShift];
                if(this.C_SD_VoltageM_3D.dKeyinStep == 0.0)
                {
                    this.C_SD_VoltageM_3D.dKeyinStep = this.C_SD_VoltageM_2D.dKeyinStep;
                }
                this.C_SD_VoltageM_3D.dMouseStep = (double)stVgaOPInfo[iCard].VOLTAGE[33 + uShift] * 10.0;
                if(this.C_SD_VoltageM_3D.dMouseStep == 0.0)
                {
                    this.C_SD_VoltageM_3D.dMouseStep = this.C_SD_VoltageM_2D.dMouseStep;
                }
            }

            // The third voltage domain follows the same layout at 56/58/59/60, but writes into the
            // ClockS sliders. The CLOCK block for uClock_Domain >= 3 further down writes the same
            // sliders and replaces these values when both apply.
            if(stVgaOPInfo[iCard].uVoltage_Domain >= 3)
            {
                this.C_SD_ClockS_2D.dMax = (double)stVgaOPInfo[iCard].VOLTAGE[59];
                this.C_SD_ClockS_2D.dMin = (double)stVgaOPInfo[iCard].VOLTAGE[58];
                this.C_SD_ClockS_2D.dKeyinStep = (double)stVgaOPInfo[iCard].VOLTAGE[60];
                this.C_SD_ClockS_2D.dMouseStep = (double)stVgaOPInfo[iCard].VOLTAGE[60] * 10.0;
                uShift = 0;
                if(stVgaOPInfo[iCard].VOLTAGE[56] > 1)
                {
                    uShift = 4;
                }
                this.C_SD_ClockS_3D.dMax = (double)stVgaOPInfo[iCard].VOLTAGE[59 + uShift];
                if(this.C_SD_ClockS_3D.dMax == 0.0)
                {
                    this.C_SD_ClockS_3D.dMax = this.C_SD_ClockS_2D.dMax;
                }
                this.C_SD_ClockS_3D.dMin = (double)stVgaOPInfo[iCard].VOLTAGE[58 + uShift];
                if(this.C_SD_ClockS_3D.dMin == 0.0)
                {
                    this.C_SD_ClockS_3D.dMin = this.C_SD_ClockS_2D.dMin;
                }
                this.C_SD_ClockS_3D.dKeyinStep = (double)stVgaOPInfo[iCard].VOLTAGE[60 + uShift];
                if(this.C_SD_ClockS_3D.dKeyinStep == 0.0)
                {
                    this.C_SD_ClockS_3D.dKeyinStep = this.C_SD_ClockS_2D.dKeyinStep;
                }
                this.C_SD_ClockS_3D.dMouseStep = (double)stVgaOPInfo[iCard].VOLTAGE[60 + uShift] * 10.0;
                if(this.C_SD_ClockS_3D.dMouseStep == 0.0)
                {
                    this.C_SD_ClockS_3D.dMouseStep = this.C_SD_ClockS_2D.dMouseStep;
                }
            }

            // The clock domains use the same layout in the CLOCK array. Unlike the voltage blocks,
            // their 3D values are taken as read, with no fallback to 2D, so a zero entry reaches
            // the slider as 0.
            if(stVgaOPInfo[iCard].uClock_Domain >= 1)
            {
                this.C_SD_ClockG_2D.dMax = (double)stVgaOPInfo[iCard].CLOCK[5];
                this.C_SD_ClockG_2D.dMin = (double)stVgaOPInfo[iCard].CLOCK[4];
                this.C_SD_ClockG_2D.dKeyinStep = (double)stVgaOPInfo[iCard].CLOCK[6];
                this.C_SD_ClockG_2D.dMouseStep = (double)stVgaOPInfo[iCard].CLOCK[6] * 10.0;
                uShift = 0;
                if(stVgaOPInfo[iCard].CLOCK[2] > 1)
                {
                    uShift = 4;
                }
                this.C_SD_ClockG_3D.dMax = (double)stVgaOPInfo[iCard].CLOCK[5 + uShift];
                this.C_SD_ClockG_3D.dMin = (double)stVgaOPInfo[iCard].CLOCK[4 + uShift];
                this.C_SD_ClockG_3D.dKeyinStep = (double)stVgaOPInfo[iCard].CLOCK[6 + uShift];
                this.C_SD_ClockG_3D.dMouseStep = (double)stVgaOPInfo[iCard].CLOCK[6 + uShift] * 10.0;
            }

            // The second clock domain reads CLOCK[29], [31], [32] and [33], with a shift of 4 when
            // CLOCK[29] > 1.
            if(stVgaOPInfo[iCard].uClock_Domain >= 2)
            {
                this.C_SD_ClockM_2D.dMax = (double)stVgaOPInfo[iCard].CLOCK[32];
                this.C_SD_ClockM_2D.dMin = (double)stVgaOPInfo[iCard].CLOCK[31];
                this.C_SD_ClockM_2D.dKeyinStep = (double)stVgaOPInfo[iCard].CLOCK[33];
                this.C_SD_ClockM_2D.dMouseStep = (double)stVgaOPInfo[iCard].CLOCK[33] * 10.0;
                uShift = 0;
                if(stVgaOPInfo[iCard].CLOCK[29] > 1)
                {
                    uShift = 4;
                }
                this.C_SD_ClockM_3D.dMax = (double)stVgaOPInfo[iCard].CLOCK[32 + uShift];
                this.C_SD_ClockM_3D.dMin = (double)stVgaOPInfo[iCard].CLOCK[31 + uShift];
                this.C_SD_ClockM_3D.dKeyinStep = (double)stVgaOPInfo[iCard].CLOCK[33 + uShift];
                this.C_SD_ClockM_3D.dMouseStep = (double)stVgaOPInfo[iCard].CLOCK[33 + uShift] * 10.0;
            }

            // The third clock domain reads CLOCK[56], [58], [59] and [60]. It runs after the third
            // voltage block, so its values are the ones the ClockS sliders keep.
            if(stVgaOPInfo[iCard].uClock_Domain >= 3)
            {
                this.C_SD_ClockS_2D.dMax = (double)stVgaOPInfo[iCard].CLOCK[59];
                this.C_SD_ClockS_2D.dMin = (double)stVgaOPInfo[iCard].CLOCK[58];
                this.C_SD_ClockS_2D.dKeyinStep = (double)stVgaOPInfo[iCard].CLOCK[60];
                this.C_SD_ClockS_2D.dMouseStep = (double)stVgaOPInfo[iCard].CLOCK[60] * 10.0;
                uShift = 0;
                if(stVgaOPInfo[iCard].CLOCK[56] > 1)
                {
                    uShift = 4;
                }
                this.C_SD_ClockS_3D.dMax = (double)stVgaOPInfo[iCard].CLOCK[59 + uShift];
                this.C_SD_ClockS_3D.dMin = (double)stVgaOPInfo[iCard].CLOCK[58 + uShift];
                this.C_SD_ClockS_3D.dKeyinStep = (double)stVgaOPInfo[iCard].CLOCK[60 + uShift];
                this.C_SD_ClockS_3D.dMouseStep = (double)stVgaOPInfo[iCard].CLOCK[60 + uShift] * 10.0;
            }

            // With no voltage domain reported, every clock and voltage slider gets fixed limits.
            // These replace anything the clock-domain blocks above wrote, so when uVoltage_Domain
            // is 0, CLOCK data never reaches the sliders.
            if(stVgaOPInfo[iCard].uVoltage_Domain == 0)
            {
                // The same two SSID values as the fan minimum select the first table. In it, 2D
                // and 3D share identical ranges per slider, and the GPU voltage key step is 6 with
                // a mouse step of 60.
                if(fnGetSSID(0) == 0x350 || fnGetSSID(0) == 0x390)
                {
                    this.C_SD_ClockS_2D.dMax = 1350.0;
                    this.C_SD_ClockS_2D.dMin = 900.0;
                    this.C_SD_ClockS_2D.dKeyinStep = 5.0;
                    this.C_SD_ClockS_2D.dMouseStep = 10.0;
                    this.C_SD_ClockS_3D.dMax = 1350.0;
                    this.C_SD_ClockS_3D.dMin = 900.0;
                    this.C_SD_ClockS_3D.dKeyinStep = 5.0;
                    this.C_SD_ClockS_3D.dMouseStep = 10.0;
                    this.C_SD_ClockG_2D.dMax = 1200.0;
                    this.C_SD_ClockG_2D.dMin = 100.0;
                    this.C_SD_ClockG_2D.dKeyinStep = 5.0;
                    this.C_SD_ClockG_2D.dMouseStep = 10.0;
                    this.C_SD_ClockG_3D.dMax = 1200.0;
                    this.C_SD_ClockG_3D.dMin = 100.0;
                    this.C_SD_ClockG_3D.dKeyinStep = 5.0;
                    this.C_SD_ClockG_3D.dMouseStep = 10.0;
                    this.C_SD_ClockM_2D.dMax = 5600.0;
                    this.C_SD_ClockM_2D.dMin = 400.0;
                    this.C_SD_ClockM_2D.dKeyinStep = 5.0;
                    this.C_SD_ClockM_2D.dMouseStep = 10.0;
                    this.C_SD_ClockM_3D.dMax = 5600.0;
                    this.C_SD_ClockM_3D.dMin = 400.0;
                    this.C_SD_ClockM_3D.dKeyinStep = 5.0;
                    this.C_SD_ClockM_3D.dMouseStep = 10.0;
                    this.C_SD_VoltageG_2D.dMax = 1600.0;
                    this.C_SD_VoltageG_2D.dMin = 900.0;
                    this.C_SD_VoltageG_2D.dKeyinStep = 6.0;
                    this.C_SD_VoltageG_2D.dMouseStep = 60.0;
                    this.C_SD_VoltageG_3D.dMax = 1600.0;
                    this.C_SD_VoltageG_3D.dMin = 900.0;
                    this.C_SD_VoltageG_3D.dKeyinStep = 6.0;
                    this.C_SD_VoltageG_3D.dMouseStep = 60.0;
                    this.C_SD_VoltageM_2D.dMax = 1800.0;
                    this.C_SD_VoltageM_2D.dMin = 1300.0;
                    this.C_SD_VoltageM_2D.dKeyinStep = 10.0;
                    this.C_SD_VoltageM_2D.dMouseStep = 50.0;
                    this.C_SD_VoltageM_3D.dMax = 1800.0;
                    this.C_SD_VoltageM_3D.dMin = 1300.0;
                    this.C_SD_VoltageM_3D.dKeyinStep = 10.0;
                    this.C_SD_VoltageM_3D.dMouseStep = 50.0;
                }
                else
                {
                    // Table for every other SSID. Here the 3D clock ranges are wider than the 2D
                    // ones, for example 400 to 4000 against 300 to 3000 for ClockS and ClockG. All
                    // voltage sliders use 900 to 2000 with steps of 10 and 50.
                    this.C_SD_ClockS_2D.dMax = 3000.0;
                    this.C_SD_ClockS_2D.dMin = 300.0;
                    this.C_SD_ClockS_2D.dKeyinStep = 5.0;
                    this.C_SD_ClockS_2D.dMouseStep = 10.0;
                    this.C_SD_ClockS_3D.dMax = 4000.0;
                    this.C_SD_ClockS_3D.dMin = 400.0;
                    this.C_SD_ClockS_3D.dKeyinStep = 5.0;
                    this.C_SD_ClockS_3D.dMouseStep = 10.0;
                    this.C_SD_ClockG_2D.dMax = 3000.0;
                    this.C_SD_ClockG_2D.dMin = 300.0;
                    this.C_SD_ClockG_2D.dKeyinStep = 5.0;
                    this.C_SD_ClockG_2D.dMouseStep = 10.0;
                    this.C_SD_ClockG_3D.dMax = 4000.0;
                    this.C_SD_ClockG_3D.dMin = 400.0;
                    this.C_SD_ClockG_3D.dKeyinStep = 5.0;
                    this.C_SD_ClockG_3D.dMouseStep = 10.0;
                    this.C_SD_ClockM_2D.dMax = 5000.0;
                    this.C_SD_ClockM_2D.dMin = 300.0;
                    this.C_SD_ClockM_2D.dKeyinStep = 5.0;
                    this.C_SD_ClockM_2D.dMouseStep = 10.0;
                    this.C_SD_ClockM_3D.dMax = 6000.0;
                    this.C_SD_ClockM_3D.dMin = 400.0;
                    this.C_SD_ClockM_3D.dKeyinStep = 5.0;
                    this.C_SD_ClockM_3D.dMouseStep = 10.0;
                    this.C_SD_VoltageM_2D.dMax = 2000.0;
                    this.C_SD_VoltageM_2D.dMin = 900.0;
                    this.C_SD_VoltageM_2D.dKeyinStep = 10.0;
                    this.C_SD_VoltageM_2D.dMouseStep = 50.0;
                    this.C_SD_VoltageM_3D.dMax = 2000.0;
                    this.C_SD_VoltageM_3D.dMin = 900.0;
                    this.C_SD_VoltageM_3D.dKeyinStep = 10.0;
                    this.C_SD_VoltageM_3D.dMouseStep = 50.0;
                    this.C_SD_VoltageG_2D.dMax = 2000.0;
                    this.C_SD_VoltageG_2D.dMin = 900.0;
                    this.C_SD_VoltageG_2D.dKeyinStep = 10.0;
                    this.C_SD_VoltageG_2D.dMouseStep = 50.0;
                    this.C_SD_VoltageG_3D.dMax = 2000.0;
                    this.C_SD_VoltageG_3D.dMin = 900.0;
                    this.C_SD_VoltageG_3D.dKeyinStep = 10.0;
                    this.C_SD_VoltageG_3D.dMouseStep = 50.0;
                }
            }

            // The fan count also comes from index 0 and is narrowed to ushort. gUser_Fan_T,
            // tmpUser_Fan_T, User_Fan_T, the manual arrays and the User_Fan_Mode arrays must each
            // hold at least this many entries, or the loop throws IndexOutOfRangeException.
            ushort uCount = (ushort)fnGetFanNum(0);
            // For each fan, the first row of User_Fan_T is the source. Its values are copied into
            // both tmpUser_Fan_T and gUser_Fan_T through chained assignment, so the two copies
            // start equal.
            for (uint i = 0; i < uCount; i++)
            {
        
                (this.gUser_Fan_T[i]).T3 = (this.tmpUser_Fan_T[i]).T3 = (this.User_Fan_T[0, i]).T3;
               (this.gUser_Fan_T[i]).T2 = (this.tmpUser_Fan_T[i]).T2 = (this.User_Fan_T[0, i]).T2;
               (this.gUser_Fan_T[i]).T1 = (this.tmpUser_Fan_T[i]).T1 = (this.User_Fan_T[0, i]).T1;
                (this.gUser_Fan_T[i]).T0 = (this.tmpUser_Fan_T[i]).T0 = (this.User_Fan_T[0, i]).T0;


                // The fan percentages F0 to F3 are clamped in the stored source row itself, before
                // copying, using the fan slider limits set above. The float limits are cast to
                // uint. For example, with a minimum of 30 and a maximum of 100, F3 = 20 becomes 30
                // and F2 = 120 becomes 100. The temperatures T0 to T3 above are copied without
                // clamping.
                if ((this.User_Fan_T[0, i]).F3 < (uint)this.C_SD_FanM.dMin)
                {
                    (this.User_Fan_T[0, i]).F3 = (uint)this.C_SD_FanM.dMin;
                }
                else
                {
                    if ((this.User_Fan_T[0, i]).F3 > (uint)this.C_SD_FanM.dMax)
                    {
                        (this.User_Fan_T[0, i]).F3 = (uint)this.C_SD_FanM.dMax;
                    }
                }
                if ((this.User_Fan_T[0, i]).F2 < (uint)this.C_SD_FanM.dMin)
                {
                    (this.User_Fan_T[0, i]).F2 = (uint)this.C_SD_FanM.dMin;
                }
                else
                {
                    if ((this.User_Fan_T[0, i]).F2 > (uint)this.C_SD_FanM.dMax)
                    {
                        (this.User_Fan_T[0, i]).F2 = (uint)this.C_SD_FanM.dMax;
                    }
                }
                if ((this.User_Fan_T[0, i]).F1 < (uint)this.C_SD_FanM.dMin)
                {
                    (this.User_Fan_T[0, i]).F1 = (uint)this.C_SD_FanM.dMin;
                }
                else
                {
                    if ((this.User_Fan_T[0, i]).F1 > (uint)this.C_SD_FanM.dMax)
                    {
                        (this.User_Fan_T[0, i]).F1 = (uint)this.C_SD_FanM.dMax;
                    }
                }
                if ((this.User_Fan_T[0, i]).F0 < (uint)this.C_SD_FanM.dMin)
                {
                    (this.User_Fan_T[0, i]).F0 = (uint)this.C_SD_FanM.dMin;
                }
                else
                {
                    if ((this.User_Fan_T[0, i]).F0 > (uint)this.C_SD_FanM.dMax)
                    {
                        (this.User_Fan_T[0, i]).F0 = (uint)this.C_SD_FanM.dMax;
                    }
                }
               (this.gUser_Fan_T[i]).F3 = (this.tmpUser_Fan_T[i]).F3 = (this.User_Fan_T[0, i]).F3;
               (this.gUser_Fan_T[i]).F2 = (this.tmpUser_Fan_T[i]).F2 = (this.User_Fan_T[0, i]).F2;
               (this.gUser_Fan_T[i]).F1 = (this.tmpUser_Fan_T[i]).F1 = (this.User_Fan_T[0, i]).F1;
               (this.gUser_Fan_T[i]).F0 = (this.tmpUser_Fan_T[i]).F0 = (this.User_Fan_T[0, i]).F0;
               // The manual-mode value for the fan is copied into both working copies in the same
               // way, from the first row of iUserDefinedManuel.
               this.igUserDefineManuel[i] = this.itmpUserDefineManuel[i] = this.iUserDefinedManuel[0, i];
                // A zero mode in any of the three user fan profiles is replaced by
                // Fan_Control_Type.AUTO, so the profiles only start empty until this method runs.
                // Non-zero modes are left as they are.
                if (this.User_Fan_Mode.User1[i] == 0)
                {
                    this.User_Fan_Mode.User1[i] = (uint)Fan_Control_Type.AUTO;
                }
                if (this.User_Fan_Mode.User2[i] == 0)
                {
                    this.User_Fan_Mode.User2[i] = (uint)Fan_Control_Type.AUTO;
                }
                if (this.User_Fan_Mode.User3[i] == 0)
                {
                    this.User_Fan_Mode.User3[i] = (uint)Fan_Control_Type.AUTO;
                }
            }
            return true;
        }
        /// <summary>
        /// Timer callback that does nothing while BurnVBIOS is still running. Thread.IsAlive is
        /// also false for a thread that was never started, so in that case this branch runs on the
        /// first tick.
        /// </summary>
        private void timer1_tick(object sender, EventArgs e)
        {
            if (!this.BurnVBIOS.IsAlive)
            {
                // Once the burn thread has ended, the multi-level state is switched off and the
                // burn button is re-enabled. The wait indicator is collapsed, so it no longer
                // takes layout space.
                tune.fnEnableMultiLevel(false);
                this.burn.IsEnabled = true;
                this.wait.Visibility = Visibility.Collapsed;
                this.bt_DetailPage_Close.IsHitTestVisible = true;
                
                    // The chained assignment clears both the temporary reboot flag and the stored
                    // g_KeepProfile. The settings struct is then saved by fnStoreSettingData.
                    this.stSettingPageValue.g_KeepProfile = (this.tmp_KeepSettingAboutReboot = false);
                    tune.fnStoreSettingData(this.stSettingPageValue);
                // After these steps the burn and close buttons stop taking clicks while the reboot
                // confirmation is shown. The close button's earlier enabling is overwritten here.
                this.burn.IsHitTestVisible = false;
                this.bt_DetailPage_Close.IsHitTestVisible = false;
                this.Reboot_confirm.Visibility = Visibility.Visible;
                // Stopping the timer makes this branch run at most once per start of DTimer.
                this.DTimer.Stop();
            }
        }
    }
}
