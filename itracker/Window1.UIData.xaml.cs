/*
 * Animates three icon menus so that buttons near the pointer grow and spread apart, and loads one
 * card's limits and settings into the window's sliders, indicator balls and fields. calculate is
 * an event handler; on each call it reads the pointer position over the menu chosen by
 * lPageSelected. It updates bounds, trend and scale, which carry over between calls, and then
 * places and scales that menu's buttons using the pos/sts arrays. OnLoadUIData reads the
 * stVgaOPInfo and VgaProfileSetting entries for the chosen card to set slider ranges and
 * power-phase ball visibility. It then fetches stConfigSetting through fnGetConfigSetting, copies
 * each setting into paired g_ and tmp_ fields, formats the voltage warning ranges and copies fan
 * curve data into working copies.
 */
using System;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace itracker
{
    public partial class Window1 : Window
    {
        /// <summary>
        /// Does nothing while b_suspend is set. Otherwise it decides whether the pointer is inside
        /// the active menu's hot strip, advances the scale ramp, then lays out every button of that
        /// menu. Mouse.GetPosition is read again for each test and each button, so all values
        /// follow the pointer at the moment of the call.
        /// </summary>
        private void calculate(Object sender, EventArgs e)
        {
            if (b_suspend)
            {
                return;
            }
            // The hot strip runs in X from the first button's left edge to the last button's base
            // position plus its current scaled width, less 20, and in Y from 40 to 120 in canvas
            // coordinates. For example, pos[4] = 500 and ScaleX = 0.73 give a right edge of 500 +
            // 94.9 - 20 = 574.9. The bound uses the last button's scale from the previous call, so
            // the strip widens as that icon grows. A value of lPageSelected outside 0–2 leaves
            // bounds as it was.
            if (lPageSelected == 0)
            {

                if (Mouse.GetPosition(profile_menu).X > Canvas.GetLeft(profile_menu.Children[0]) && Mouse.GetPosition(profile_menu).X < (pos[4] + (130.0 * sts[4].ScaleX) - 20) && Mouse.GetPosition(profile_menu).Y > 40 && Mouse.GetPosition(profile_menu).Y < 120)
                {
                    bounds = true;
                }
                else
                {
                    bounds = false;
                }
            }
            else if (lPageSelected == 1)
            {

                // The information menu has four buttons, so its right edge comes from index 3.
                if (Mouse.GetPosition(information_menu).X > Canvas.GetLeft(information_menu.Children[0]) && Mouse.GetPosition(information_menu).X < (pos_info[3] + (130.0 * sts_info[3].ScaleX) - 20) && Mouse.GetPosition(information_menu).Y > 40 && Mouse.GetPosition(information_menu).Y < 120)
                {
                    bounds = true;
                }
                else
                {
                    bounds = false;
                }
            }
            else if (lPageSelected == 2)
            {

                // The configuration menu has three buttons, so its right edge comes from index 2.
                if (Mouse.GetPosition(configuration_menu).X > Canvas.GetLeft(configuration_menu.Children[0]) && Mouse.GetPosition(configuration_menu).X < (pos_config[2] + (130.0 * sts_config[2].ScaleX) - 20) && Mouse.GetPosition(configuration_menu).Y > 40 && Mouse.GetPosition(configuration_menu).Y < 120)
                {
                    bounds = true;
                }
                else
                {
                    bounds = false;
                }
            }

            // A direction is chosen only when no ramp is running. While the ramp runs, a change in
            // bounds does not reverse it until scale reaches an end. For example, scale 0 with
            // bounds true gives trend 0.6. The next call gives scale 0.6, and the call after gives
            // 1.2, which stops the ramp and is clamped to 1.
            if (trend == 0)
            {
                trend = bounds ? 0.6 : -0.6;
            }

            scale += trend;

            // Once scale passes 0.02 or 0.98 the ramp stops. The next call picks a direction from
            // bounds again, and at a settled end that step is clamped straight back.
            if (scale < 0.02 || scale > 0.98)
            {
                trend = 0;
            }

            // Keeps scale within 0–1, so the sideways spread below never exceeds amplitude.
            scale = Math.Min(1, Math.Max(0, scale));
            if (lPageSelected == 0)
            {
                // The cast and the indexing require profile_menu to hold at least five children
                // that are Buttons, and pos, sts and widths to have at least five entries.
                for (int i = 0; i < 5; i++)
                {

                    Button current = (Button)profile_menu.Children[i];
                    // dist is positive when the button's base position lies to the right of the
                    // pointer. It is clamped to ±span so buttons far away all get the value
                    // reached at the limit.
                    double dist = pos[i] - Mouse.GetPosition(profile_menu).X;
                    dist = Math.Min(Math.Max(dist, -span), span);
                    // The cosine gives icon_max when the pointer is directly over the button (dist
                    // 0). The size falls off toward icon_min as |dist| * ratio grows.
                    double currentSize = icon_min + (icon_max - icon_min) * Math.Cos(dist * ratio);

                    // The sine moves buttons right of the pointer further right and buttons to the
                    // left further left. The shift is multiplied by scale, so the spread fades in
                    // and out with the ramp.
                    double currentPosition = pos[i] + scale * amplitude * Math.Sin(dist * ratio);
                    Canvas.SetLeft(current, currentPosition);

                    if (bounds)
                    {
                        // 137 is the button's unscaled width, so the size in pixels becomes a
                        // scale factor. For example, a size of 137 gives a factor of 1.0.
                        sts[i].ScaleY = currentSize / 137.0;
                        sts[i].ScaleX = currentSize / 137.0;
                    }
                    else
                    {
                        // Outside the hot strip every button keeps a fixed factor of 0.73, about
                        // 100 pixels (137 × 0.73 = 100.01), whatever its computed size.
                        sts[i].ScaleX = 0.73;
                        sts[i].ScaleY = 0.73;
                    }
                    // The same ScaleTransform objects are reassigned on every call, so the
                    // transform and the sts array always match.
                    current.RenderTransform = sts[i];
                    // Records the rendered width in pixels of each button for code elsewhere that
                    // reads widths.
                    widths[i] = 137 * sts[i].ScaleX;
                }


            }
            else if (lPageSelected == 1)
            {
                // Same layout for the four information buttons, using pos_info and sts_info. Only
                // the first four entries of widths are written here.
                for (int i = 0; i < 4; i++)
                {

                    Button current = (Button)information_menu.Children[i];
                    double dist = pos_info[i] - Mouse.GetPosition(information_menu).X;
                    dist = Math.Min(Math.Max(dist, -span), span);
                    double currentSize = icon_min + (icon_max - icon_min) * Math.Cos(dist * ratio);

                    double currentPosition = pos_info[i] + scale * amplitude * Math.Sin(dist * ratio);
                    Canvas.SetLeft(current, currentPosition);

                    if (bounds)
                    {
                        sts_info[i].ScaleY = currentSize / 137.0;
                        sts_info[i].ScaleX = currentSize / 137.0;
                    }
                    else
                    {
                        sts_info[i].ScaleX = 0.73;
                        sts_info[i].ScaleY = 0.73;
                    }
                    current.RenderTransform = sts_info[i];
                    widths[i] = 137 * sts_info[i].ScaleX;
                }
            }
            else if (lPageSelected == 2)
            {
                // Same layout for the three configuration buttons, using pos_config and
                // sts_config.
                for (int i = 0; i < 3; i++)
                {

                    Button current = (Button)configuration_menu.Children[i];
                    double dist = pos_config[i] - Mouse.GetPosition(configuration_menu).X;
                    dist = Math.Min(Math.Max(dist, -span), span);
                    double currentSize = icon_min + (icon_max - icon_min) * Math.Cos(dist * ratio);

                    double currentPosition = pos_config[i] + scale * amplitude * Math.Sin(dist * ratio);
                    Canvas.SetLeft(current, currentPosition);

                    if (bounds)
                    {
                        sts_config[i].ScaleY = currentSize / 137.0;
                        sts_config[i].ScaleX = currentSize / 137.0;
                    }
                    else
                    {
                        sts_config[i].ScaleX = 0.73;
                        sts_config[i].ScaleY = 0.73;
                    }
                    current.RenderTransform = sts_config[i];
                    widths[i] = 137 * sts_config[i].ScaleX;
                }

            }
        }
        /// <summary>
        /// Takes a card index, sets up every range and display for that card, and returns true on
        /// every path that reaches its end. Values already shown are not refreshed here, only
        /// limits, visibility, labels and copied settings.
        /// </summary>
        bool OnLoadUIData(UInt32 iCard)
        {
            String tmp_str;
            double range;
            // A card index past the number of detected chips falls back to card 0. For example,
            // uChipsNum = 1 and iCard = 2 load card 0.
            if (iCard >= uChipsNum)
            {
                iCard = 0;
            }
            // Flow:Fan
            C_SD_FanM.dMax = 100.0;
            // The two fan sliders get fixed ranges, 40–100 and 0–95, whatever the card.
            C_SD_FanM.dMin = 40.0;
            C_SD_FanM.dKeyinStep = 1.0;
            C_SD_FanM.dMouseStep = 15.0;
            C_SD_FanT.dMax = 95.0;
            C_SD_FanT.dMin = 0.0;
            C_SD_FanT.dKeyinStep = 1.0;
            C_SD_FanT.dMouseStep = 5.0;
            // gap selects the block of limits used by each 3D slider. It is 0 when the 3D slider
            // shares the 2D limits and 4 when it has its own.
            int gap=0;
            // profile
            if (stVgaOPInfo[iCard].uVoltage_Domain >= 1)
            {
                // VOLTAGE holds one 27-entry block per domain, starting at domain × 27. Within a
                // block, offset 4 is the minimum, 5 the maximum and 6 the keyed step, and the
                // mouse step is ten keyed steps. For example, a step of 6.25 gives a mouse step of
                // 62.5.
                C_SD_VoltageG_2D.dMax = stVgaOPInfo[iCard].VOLTAGE[(0 * 27) + 5];
                C_SD_VoltageG_2D.dMin = stVgaOPInfo[iCard].VOLTAGE[(0 * 27) + 4];
                C_SD_VoltageG_2D.dKeyinStep = stVgaOPInfo[iCard].VOLTAGE[(0 * 27) + 6];
                C_SD_VoltageG_2D.dMouseStep = stVgaOPInfo[iCard].VOLTAGE[(0 * 27) + 6] * 10;
                // When entry 2 of the block is above 1, the 3D slider reads offsets 8, 9 and 10
                // instead. For domain 0 these are indexes 8, 9 and 10 of VOLTAGE.
                if (stVgaOPInfo[iCard].VOLTAGE[2] > 1)
                {
                    gap = 4;
                }
                C_SD_VoltageG_3D.dMax = stVgaOPInfo[iCard].VOLTAGE[(0 * 27) + 5 + gap];
                C_SD_VoltageG_3D.dMin = stVgaOPInfo[iCard].VOLTAGE[(0 * 27) + 4 + gap];
                C_SD_VoltageG_3D.dKeyinStep = stVgaOPInfo[iCard].VOLTAGE[(0 * 27) + 6 + gap];
                C_SD_VoltageG_3D.dMouseStep = stVgaOPInfo[iCard].VOLTAGE[(0 * 27) + 6 + gap] * 10;
            }
            // The second voltage domain reads block 1, which starts at 27. Its 2D maximum is at
            // 32, and its 3D maximum is at 36 when the gap applies.
            if (stVgaOPInfo[iCard].uVoltage_Domain >= 2)
            {
                C_SD_VoltageM_2D.dMax = stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 5];
                C_SD_VoltageM_2D.dMin = stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 4];
                C_SD_VoltageM_2D.dKeyinStep = stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 6];
                C_SD_VoltageM_2D.dMouseStep = stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 6] * 10;
                // gap is reset before each domain so a 4 set for an earlier domain does not shift
                // this one.
                gap = 0;
                if (stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 2] > 1)
                {
                    gap = 4;
                }
                C_SD_VoltageM_3D.dMax = stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 5 + gap];
                C_SD_VoltageM_3D.dMin = stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 4 + gap];
                C_SD_VoltageM_3D.dKeyinStep = stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 6 + gap];
                C_SD_VoltageM_3D.dMouseStep = stVgaOPInfo[iCard].VOLTAGE[(1 * 27) + 6 + gap] * 10;
            }
            // CLOCK uses the same 27-entry block layout as VOLTAGE, with up to three domains read
            // in turn.
            if (stVgaOPInfo[iCard].uClock_Domain >= 1)
            {
                C_SD_ClockG_2D.dMax = stVgaOPInfo[iCard].CLOCK[(0 * 27) + 5];
                C_SD_ClockG_2D.dMin = stVgaOPInfo[iCard].CLOCK[(0 * 27) + 4];
                C_SD_ClockG_2D.dKeyinStep = stVgaOPInfo[iCard].CLOCK[(0 * 27) + 6];
                C_SD_ClockG_2D.dMouseStep = stVgaOPInfo[iCard].CLOCK[(0 * 27) + 6] * 10;
                gap = 0;
                if (stVgaOPInfo[iCard].CLOCK[2] > 1)
                {
                    gap = 4;
                }
                C_SD_ClockG_3D.dMax = stVgaOPInfo[iCard].CLOCK[(0 * 27) + 5 + gap];
                C_SD_ClockG_3D.dMin = stVgaOPInfo[iCard].CLOCK[(0 * 27) + 4 + gap];
                C_SD_ClockG_3D.dKeyinStep = stVgaOPInfo[iCard].CLOCK[(0 * 27) + 6 + gap];
                C_SD_ClockG_3D.dMouseStep = stVgaOPInfo[iCard].CLOCK[(0 * 27) + 6 + gap] * 10;

            }
            if (stVgaOPInfo[iCard].uClock_Domain >= 2)
            {
                C_SD_ClockM_2D.dMax = stVgaOPInfo[iCard].CLOCK[(1 * 27) + 5];
                C_SD_ClockM_2D.dMin = stVgaOPInfo[iCard].CLOCK[(1 * 27) + 4];
                C_SD_ClockM_2D.dKeyinStep = stVgaOPInfo[iCard].CLOCK[(1 * 27) + 6];
                C_SD_ClockM_2D.dMouseStep = stVgaOPInfo[iCard].CLOCK[(1 * 27) + 6] * 10;
                gap = 0;
                if (stVgaOPInfo[iCard].CLOCK[(1 * 27) + 2] > 1)
                {
                    gap = 4;
                }
                C_SD_ClockM_3D.dMax = stVgaOPInfo[iCard].CLOCK[(1 * 27) + 5 + gap];
                C_SD_ClockM_3D.dMin = stVgaOPInfo[iCard].CLOCK[(1 * 27) + 4 + gap];
                C_SD_ClockM_3D.dKeyinStep = stVgaOPInfo[iCard].CLOCK[(1 * 27) + 6 + gap];
                C_SD_ClockM_3D.dMouseStep = stVgaOPInfo[iCard].CLOCK[(1 * 27) + 6 + gap] * 10;

            }
            // The third clock domain reads block 2, which starts at 54. Its 2D maximum is at 59,
            // or 63 for 3D with the gap.
            if (stVgaOPInfo[iCard].uClock_Domain >= 3)
            {
                C_SD_ClockS_2D.dMax = stVgaOPInfo[iCard].CLOCK[(2 * 27) + 5];
                C_SD_ClockS_2D.dMin = stVgaOPInfo[iCard].CLOCK[(2 * 27) + 4];
                C_SD_ClockS_2D.dKeyinStep = stVgaOPInfo[iCard].CLOCK[(2 * 27) + 6];
                C_SD_ClockS_2D.dMouseStep = stVgaOPInfo[iCard].CLOCK[(2 * 27) + 6] * 10;
                gap = 0;
                if (stVgaOPInfo[iCard].CLOCK[(2 * 27) + 2] > 1)
                {
                    gap = 4;
                }
                C_SD_ClockS_3D.dMax = stVgaOPInfo[iCard].CLOCK[(2 * 27) + 5 + gap];
                C_SD_ClockS_3D.dMin = stVgaOPInfo[iCard].CLOCK[(2 * 27) + 4 + gap];
                C_SD_ClockS_3D.dKeyinStep = stVgaOPInfo[iCard].CLOCK[(2 * 27) + 6 + gap];
                C_SD_ClockS_3D.dMouseStep = stVgaOPInfo[iCard].CLOCK[(2 * 27) + 6 + gap] * 10;

            }
            // When the card reports no voltage domain, every clock and voltage slider is given
            // fixed limits. This overwrites any clock limits set above from the CLOCK table. For
            // example, each 2D clock slider then runs 300–3000 in steps of 5.
            if (stVgaOPInfo[iCard].uVoltage_Domain == 0)
            {
                C_SD_ClockS_2D.dMax = 3000.0;
                C_SD_ClockS_2D.dMin = 300.0;
                C_SD_ClockS_2D.dKeyinStep = 5.0;
                C_SD_ClockS_2D.dMouseStep = 10.0;
                C_SD_ClockS_3D.dMax = 4000.0;
                C_SD_ClockS_3D.dMin = 400.0;
                C_SD_ClockS_3D.dKeyinStep = 5.0;
                C_SD_ClockS_3D.dMouseStep = 10.0;

                C_SD_ClockG_2D.dMax = 3000.0;
                C_SD_ClockG_2D.dMin = 300.0;
                C_SD_ClockG_2D.dKeyinStep = 5.0;
                C_SD_ClockG_2D.dMouseStep = 10.0;
                C_SD_ClockG_3D.dMax = 4000.0;
                C_SD_ClockG_3D.dMin = 400.0;
                C_SD_ClockG_3D.dKeyinStep = 5.0;
                C_SD_ClockG_3D.dMouseStep = 10.0;

                C_SD_ClockM_2D.dMax = 3000.0;
                C_SD_ClockM_2D.dMin = 300.0;
                C_SD_ClockM_2D.dKeyinStep = 5.0;
                C_SD_ClockM_2D.dMouseStep = 10.0;
                C_SD_ClockM_3D.dMax = 4000.0;
                C_SD_ClockM_3D.dMin = 400.0;
                C_SD_ClockM_3D.dKeyinStep = 5.0;
                C_SD_ClockM_3D.dMouseStep = 10.0;

                C_SD_VoltageM_2D.dMax = 2000.0;
                C_SD_VoltageM_2D.dMin = 900.0;
                C_SD_VoltageM_2D.dKeyinStep = 10.0;
                C_SD_VoltageM_2D.dMouseStep = 50.0;
                C_SD_VoltageM_3D.dMax = 2000.0;
                C_SD_VoltageM_3D.dMin = 900.0;
                C_SD_VoltageM_3D.dKeyinStep = 10.0;
                C_SD_VoltageM_3D.dMouseStep = 50.0;
                C_SD_VoltageG_2D.dMax = 2000.0;
                C_SD_VoltageG_2D.dMin = 900.0;
                C_SD_VoltageG_2D.dKeyinStep = 10.0;
                C_SD_VoltageG_2D.dMouseStep = 50.0;
                C_SD_VoltageG_3D.dMax = 2000.0;
                C_SD_VoltageG_3D.dMin = 900.0;
                C_SD_VoltageG_3D.dKeyinStep = 10.0;
                C_SD_VoltageG_3D.dMouseStep = 50.0;
            }

            // display Power Phase balls
            int tmpPowerPhase = (int)uMaxGPUPowerPhase[iCard];
            #region power phase ball

            switch (tmpPowerPhase)
            {

                case 1:
                    ball_PowerPhase_GPU_1.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_2.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_4.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_ALL_1.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_ALL_2.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_4.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case 2:
                    ball_PowerPhase_GPU_1.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_4.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_ALL_1.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_ALL_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_4.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case 3:
                    ball_PowerPhase_GPU_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_4.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_GPU_ALL_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_4.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case 4:
                    ball_PowerPhase_GPU_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_4.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_4.Visibility = System.Windows.Visibility.Visible;
                    break;
                default:
                    ball_PowerPhase_GPU_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_4.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_GPU_ALL_4.Visibility = System.Windows.Visibility.Visible;
                    break;
            }
            // The memory phase balls use the same mapping from the card's memory phase count.
            tmpPowerPhase = (int)uMaxMemPowerPhase[iCard];
            switch (tmpPowerPhase)
            {
                case 1:
                    ball_PowerPhase_Memory_1.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_2.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_4.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_ALL_1.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_ALL_2.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_4.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case 2:
                    ball_PowerPhase_Memory_1.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_4.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_ALL_1.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_ALL_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_4.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case 3:
                    ball_PowerPhase_Memory_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_4.Visibility = System.Windows.Visibility.Hidden;
                    ball_PowerPhase_Memory_ALL_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_4.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case 4:
                    ball_PowerPhase_Memory_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_4.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_4.Visibility = System.Windows.Visibility.Visible;
                    break;
                default:
                    ball_PowerPhase_Memory_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_4.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_1.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_2.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_3.Visibility = System.Windows.Visibility.Visible;
                    ball_PowerPhase_Memory_ALL_4.Visibility = System.Windows.Visibility.Visible;
                    break;
            }
            #endregion
            // load config
            try
            {
                // Fills stConfigSetting in place. Any exception shows a message box and calls
                // Shutdown. Shutdown does not leave this method, so the lines below still run with
                // whatever stConfigSetting held.
                fnGetConfigSetting(ref stConfigSetting, 0);
            }
            catch
            {
                System.Windows.MessageBox.Show("Function Fail! iTracker Closing !", "BRIVERIA iTracker", MessageBoxButton.OK, MessageBoxImage.Hand);
                System.Windows.Application.Current.Shutdown();
            }

            // Each chained assignment sets the active g_ value first, then the tmp_ copy from it,
            // so both start equal. The UInt16 casts keep only the low 16 bits of the stored value.
            tmp_monitor_timer_2D = (UInt16)(g_monitor_timer_2D = (UInt16)stConfigSetting.g_monitor_timer_2D);
            tmp_monitor_timer_3D = (UInt16)(g_monitor_timer_3D = (UInt16)stConfigSetting.g_monitor_timer_3D);
            // The active monitor interval is chosen once, here, from whether fnIsIn3D reports 3D
            // mode at load time.
            if (fnIsIn3D() == true)
            {
                g_monitor_timer = g_monitor_timer_3D;
            }
            else
            {
                g_monitor_timer = g_monitor_timer_2D;
            }
            tmp_boot_mini = g_boot_mini = stConfigSetting.g_boot_mini;
            tmp_3D_mini = g_3D_mini = stConfigSetting.g_3D_mini;
            tmp_WarningDisable_3D = g_WarningDisable_3D = stConfigSetting.g_WarningDisable_3D;
            tmp_Warn_Voltage_range = g_Warn_Voltage_range = (UInt16)stConfigSetting.g_Warn_Voltage_range;
            tmp_Warn_Temp_GPU_Value = g_Warn_Temp_GPU_Value = (UInt16)stConfigSetting.g_Warn_Temp_GPU_Value;
            tmp_Warn_Temp_Memory_Value = g_Warn_Temp_Memory_Value = (UInt16)stConfigSetting.g_Warn_Temp_Memory_Value;
            tmp_Warn_Fan_GPU_Value = g_Warn_Fan_GPU_Value = (UInt16)stConfigSetting.g_Warn_Fan_GPU_Value;
            tmp_Warn_PCIE = g_Warn_PCIE = stConfigSetting.g_Warn_PCIE;
            tmp_Warn_VCC = g_Warn_VCC = stConfigSetting.g_Warn_VCC;
            tmp_Warn_VCore = g_Warn_VCore = stConfigSetting.g_Warn_VCore;
            tmp_Warn_FBVDDQ = g_Warn_FBVDDQ = stConfigSetting.g_Warn_FBVDDQ;
            tmp_Warn_TG = g_Warn_TG = stConfigSetting.g_Warn_TG;
            tmp_Warn_TM = g_Warn_TM = stConfigSetting.g_Warn_TM;
            tmp_Warn_FanSpeed_G = g_Warn_FanSpeed_G = stConfigSetting.g_Warn_FanSpeed_G;

            // Config Setting UI
            C_SD_Warn_Voltage.dMax = 50.0;
            // The voltage warning tolerance is a percentage from 0 to 50.
            C_SD_Warn_Voltage.dMin = 0.0;
            C_SD_Warn_Voltage.dKeyinStep = 1.0;
            C_SD_Warn_Voltage.dMouseStep = 5.0;

            // Each range shown is that percentage of a nominal voltage, formatted to two decimals.
            // For example, at 10% the 12 V rail gives 12 × 10 / 100 = 1.20 V.
            Warning_Voltage_SliderThumb.Content = g_Warn_Voltage_range.ToString() + "%";
            range = 12.0 * g_Warn_Voltage_range / 100.0;
            tmp_str = range.ToString("0.00");
            Range_PCIE.Text = tmp_str + "V";
            // At 10% the 3.3 V rail gives 0.33 V.
            range = 3.3 * g_Warn_Voltage_range / 100.0;
            tmp_str = range.ToString("0.00");
            Range_VCC.Text = tmp_str + "V";
            // Defaulted_Setting entries 8 and 9 are divided by 1000 to convert to volts. For
            // example, a stored 1100 at 10% gives 1.1 × 10 / 100 = 0.11 V. The calculation runs in
            // float before it is widened to double.
            range = (float)VgaProfileSetting[iCard].Defaulted_Setting[8] / 1000f * g_Warn_Voltage_range / 100f;
            tmp_str = range.ToString("0.00");
            Rnage_Vcore.Text = tmp_str + "V";
            range = (float)VgaProfileSetting[iCard].Defaulted_Setting[9] / 1000f * g_Warn_Voltage_range / 100f;
            tmp_str = range.ToString("0.00");
            Range_FBVDDQ.Text = tmp_str + "V";




            // Thermal
            C_SD_Warn_T_GPU.dMax = 110.0;
            // GPU and memory temperature warnings run from 20 to 110. The fan speed warning runs
            // from 0 to 4000 in keyed steps of 50.
            C_SD_Warn_T_GPU.dMin = 20.0;
            C_SD_Warn_T_GPU.dKeyinStep = 1.0;
            C_SD_Warn_T_GPU.dMouseStep = 5.0;
            C_SD_Warn_T_M.dMax = 110.0;
            C_SD_Warn_T_M.dMin = 20.0;
            C_SD_Warn_T_M.dKeyinStep = 1.0;
            C_SD_Warn_T_M.dMouseStep = 5.0;
            C_SD_Warn_Fan_G.dMax = 4000.0;
            C_SD_Warn_Fan_G.dMin = 0.0;
            C_SD_Warn_Fan_G.dKeyinStep = 50.0;
            C_SD_Warn_Fan_G.dMouseStep = 200.0;

            // Flow:Fan
            UInt32 FanNum = fnGetFanNum(0);
            // With more than one fan, both fan panels hide and disable the up arrow, show and
            // enable the down arrow, and retitle themselves as the main fan.
            if (FanNum > 1)
            {
                arrow_up_D.Visibility = System.Windows.Visibility.Hidden;
                arrow_up_D.IsEnabled = false;
                arrow_down_D.Visibility = System.Windows.Visibility.Visible;
                arrow_down_D.IsEnabled = true;
                FanSpeed_Title_D.Text = "Fan Speed (Main)";

                arrow_up.Visibility = System.Windows.Visibility.Hidden;
                arrow_up.IsEnabled = false;
                arrow_down.Visibility = System.Windows.Visibility.Visible;
                arrow_down.IsEnabled = true;
                User_FanSpeed_Title.Text = "Fan Speed (Main)";
            }
            // Copies fan data for every fan of row 0 of User_Fan_T and iUserDefinedManuel into the
            // tmp working arrays. Those arrays and the User_Fan_Mode slots need at least FanNum
            // entries.
            for (uint i = 0; i < FanNum; i++)
            {
                tmpUser_Fan_T[i].T3 = User_Fan_T[0, i].T3;
                tmpUser_Fan_T[i].T2 = User_Fan_T[0, i].T2;
                tmpUser_Fan_T[i].T1 = User_Fan_T[0, i].T1;
                tmpUser_Fan_T[i].T0 = User_Fan_T[0, i].T0;
                tmpUser_Fan_T[i].F3 = User_Fan_T[0, i].F3;
                tmpUser_Fan_T[i].F2 = User_Fan_T[0, i].F2;
                tmpUser_Fan_T[i].F1 = User_Fan_T[0, i].F1;
                tmpUser_Fan_T[i].F0 = User_Fan_T[0, i].F0;
                itmpUserDefineManuel[i] = iUserDefinedManuel[0, i];
                // A mode of 0 in any of the three user slots is replaced with AUTO, so no fan is
                // left without a mode.
                if (User_Fan_Mode.User1[i] == 0)
                {
                    User_Fan_Mode.User1[i] = (uint)Fan_Control_Type.AUTO;
                }
                if (User_Fan_Mode.User2[i] == 0)
                {
                    User_Fan_Mode.User2[i] = (uint)Fan_Control_Type.AUTO;
                }
                if (User_Fan_Mode.User3[i] == 0)
                {
                    User_Fan_Mode.User3[i] = (uint)Fan_Control_Type.AUTO;
                }

            }

            // This is the method's only return, so a caller cannot detect failure through the
            // result.
            return true;
        }
    }
}
