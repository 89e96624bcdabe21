/*
 * Event handlers for a monitoring window that shows up to four item rows at a time and lets the
 * user scroll through the checked items. The same handlers edit settings in temporary copies
 * (stTmpVgaMonitorData, stTmp_VGA_ShowFunction, sTmpLogPath) and copy them into the shared
 * Tune_Window state when the settings page is confirmed. A shared scroll offset, uBeginItem, is
 * moved by both pairs of arrow handlers and reset to zero when settings are applied. Other
 * handlers pause and resume the polling timer DTimer, open or close a Unicode log file in twLog,
 * toggle always-on-top and end the process when the window closes.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace itracker2
{
	public partial class monitor : Window
	{
		/// <summary>
		/// Scrolls the fixed six-row Grid_monitor view up one row; rows sit 73 pixels apart and
		/// four are visible at once.
		/// </summary>
		private void OnUpButtonClick(object sender, RoutedEventArgs e)
		{
			// up arrow
			if (uBeginItem == 0U)
			{
				return;
			}
			uBeginItem -= 1u;
			// Every row is hidden first so that only the four chosen by the switch end up visible.
			Grid_monitor_1.Visibility = Grid_monitor_2.Visibility = Grid_monitor_3.Visibility = 
				Grid_monitor_4.Visibility = Grid_monitor_5.Visibility = Grid_monitor_6.Visibility = Visibility.Hidden;
			switch (uBeginItem)
			{
				case 0U:
					Grid_monitor_1.Visibility = Grid_monitor_2.Visibility = Grid_monitor_3.Visibility = 
						Grid_monitor_4.Visibility = Visibility.Visible;
					Canvas.SetTop(Grid_monitor_1, 0.0);
					Canvas.SetTop(Grid_monitor_2, 73.0);
					Canvas.SetTop(Grid_monitor_3, 146.0);
					Canvas.SetTop(Grid_monitor_4, 219.0);
					return;
				case 1U:
					Grid_monitor_2.Visibility = Grid_monitor_3.Visibility = 
						Grid_monitor_4.Visibility = Grid_monitor_5.Visibility = Visibility.Visible;
					Canvas.SetTop(Grid_monitor_2, 0.0);
					Canvas.SetTop(Grid_monitor_3, 73.0);
					Canvas.SetTop(Grid_monitor_4, 146.0);
					Canvas.SetTop(Grid_monitor_5, 219.0);
					return;
				case 2U:
					Grid_monitor_3.Visibility = Grid_monitor_4.Visibility = 
						Grid_monitor_5.Visibility = Grid_monitor_6.Visibility = Visibility.Visible;
					Canvas.SetTop(Grid_monitor_3, 0.0);
					Canvas.SetTop(Grid_monitor_4, 73.0);
					Canvas.SetTop(Grid_monitor_5, 146.0);
					Canvas.SetTop(Grid_monitor_6, 219.0);
					return;
				// Any offset above 2 leaves all six rows hidden, because this layout has only six
				// rows.
				default:
					return;
			}
		}

		/// <summary>
		/// Scrolls the Grid_monitor view down one row. Moving is allowed only while at least one
		/// checked item lies past the current four-row window.
		/// </summary>
		private void OnDownButtonClick(object sender, RoutedEventArgs e)
		{
			// With uClickItem 6, moving down is allowed from offset 0 and 1 but not from 2, since
			// 2 + 4 >= 6; when fewer than five items are checked the offset never leaves 0.
			if (uBeginItem + 4U >= stTmpVgaMonitorData.uClickItem)
			{
				return;
			}
			uBeginItem += 1u;
			Grid_monitor_1.Visibility = Grid_monitor_2.Visibility = Grid_monitor_3.Visibility = 
				Grid_monitor_4.Visibility = Grid_monitor_5.Visibility = Grid_monitor_6.Visibility = Visibility.Hidden;
			switch (uBeginItem)
			{
				case 0U:
					Grid_monitor_1.Visibility = Grid_monitor_2.Visibility = Grid_monitor_3.Visibility = 
						Grid_monitor_4.Visibility = Visibility.Visible;
					Canvas.SetTop(Grid_monitor_1, 0.0);
					Canvas.SetTop(Grid_monitor_2, 73.0);
					Canvas.SetTop(Grid_monitor_3, 146.0);
					Canvas.SetTop(Grid_monitor_4, 219.0);
					return;
				case 1U:
					Grid_monitor_2.Visibility = Grid_monitor_3.Visibility = 
						Grid_monitor_4.Visibility = Grid_monitor_5.Visibility = Visibility.Visible;
					Canvas.SetTop(Grid_monitor_2, 0.0);
					Canvas.SetTop(Grid_monitor_3, 73.0);
					Canvas.SetTop(Grid_monitor_4, 146.0);
					Canvas.SetTop(Grid_monitor_5, 219.0);
					return;
				case 2U:
					Grid_monitor_3.Visibility = Grid_monitor_4.Visibility = 
						Grid_monitor_5.Visibility = Grid_monitor_6.Visibility = Visibility.Visible;
					Canvas.SetTop(Grid_monitor_3, 0.0);
					Canvas.SetTop(Grid_monitor_4, 73.0);
					Canvas.SetTop(Grid_monitor_5, 146.0);
					Canvas.SetTop(Grid_monitor_6, 219.0);
					return;
				default:
					return;
			}
		}

		/// <summary>
		/// Commits the temporary settings to the shared Tune_Window data, moves any open log to the
		/// new folder, rebuilds the monitor rows and returns to the monitor page.
		/// </summary>
		private void OnSetting_OK_Click(object sender, RoutedEventArgs e)
		{
			uint showCount = 4U;
			// Applying settings reorders the rows, so the scroll offset restarts at the top.
			uBeginItem = 0U;
			Tune_Window.stVgaMonitorData.uClickItem = stTmpVgaMonitorData.uClickItem;
			Tune_Window.stVgaMonitorData.uPollingTimer = stTmpVgaMonitorData.uPollingTimer;
			Tune_Window.stVgaMonitorData.uSupportTitleItem = stTmpVgaMonitorData.uSupportTitleItem;
			// An open log lives under the old sLogPath. It is closed before the move because
			// File.Move cannot move a file that is still open, then reopened for appending at its
			// new location.
			if (twLog != null)
			{
				twLog.Close();
				File.Move(Tune_Window.sLogPath + "\\" + sLogFileName, sTmpLogPath + "\\" + sLogFileName);
				twLog = new StreamWriter(sTmpLogPath + "\\" + sLogFileName, true, System.Text.Encoding.Unicode);
			}
			// The new path is stored only after the move, since the move needs the old path as its
			// source.
			Tune_Window.sLogPath = sTmpLogPath;
			for (uint item = 0U; item < utitleSupportItem; item += 1u)
			{
				Tune_Window.stVgaMonitorData.uColor[item] = stTmpVgaMonitorData.uColor[item];
				Tune_Window.stVgaMonitorData.uOrder[item] = stTmpVgaMonitorData.uOrder[item];
				Tune_Window.stVgaMonitorData.uWarning[item] = stTmpVgaMonitorData.uWarning[item];
				Tune_Window.stVgaMonitorData.uWarningEnable[item] = stTmpVgaMonitorData.uWarningEnable[item];
			}
			for (uint chip = 0U; chip < Tune_Window.uChipsNum; chip += 1u)
			{
				Tune_Window.VGA_ShowFunction[chip].flag_Clock = stTmp_VGA_ShowFunction[chip].flag_Clock;
				Tune_Window.VGA_ShowFunction[chip].flag_Fan = stTmp_VGA_ShowFunction[chip].flag_Fan;
				Tune_Window.VGA_ShowFunction[chip].flag_Loading = stTmp_VGA_ShowFunction[chip].flag_Loading;
				Tune_Window.VGA_ShowFunction[chip].flag_PowerConsumption = stTmp_VGA_ShowFunction[chip].flag_PowerConsumption;
				Tune_Window.VGA_ShowFunction[chip].flag_Temperature = stTmp_VGA_ShowFunction[chip].flag_Temperature;
				Tune_Window.VGA_ShowFunction[chip].flag_Voltage = stTmp_VGA_ShowFunction[chip].flag_Voltage;
				Tune_Window.VGA_ShowFunction[chip].flag_PowerPhase = stTmp_VGA_ShowFunction[chip].flag_PowerPhase;
			}
			// Called after the chip flags are copied, so Tune_Window works from the new show
			// settings.
			Tune_Window.fnSetMonitorItem();
			for (uint item = 0U; item < utitleSupportItem; item += 1u)
			{
				// Every item panel is hidden first; only the ones chosen below are shown again.
				Grid_Show[item].Visibility = Visibility.Hidden;
			}
			InitialMonitorSetting();
			// At most four rows are shown, fewer when fewer items are checked; for example
			// uClickItem 2 gives showCount 2.
			if (stTmpVgaMonitorData.uClickItem < 4U)
			{
				showCount = stTmpVgaMonitorData.uClickItem;
			}
			for (uint row = 0U; row < showCount; row += 1u)
			{
				// uOrder holds 1-based item numbers in display order, so 1 is subtracted to index
				// Grid_Show. Rows are stacked 74 pixels apart: 0, 74, 148, 222.
				Grid_Show[stTmpVgaMonitorData.uOrder[row] - 1U].Visibility = Visibility.Visible;
				Canvas.SetTop(Grid_Show[stTmpVgaMonitorData.uOrder[row] - 1U], (double)(74U * row));
			}
			// A null sender marks a call from code rather than a button click. In that case the
			// timer and the chart intervals keep their current settings.
			if (sender != null)
			{
				DTimer.Stop();
				// uPollingTimer is taken as a number of seconds. The charts get the same value
				// cast to short, so their time axis matches the poll rate.
				DTimer.Interval = TimeSpan.FromSeconds(stTmpVgaMonitorData.uPollingTimer);
				DTimer.Start();
				for (int chart = 0; chart < utitleSupportItem; chart++)
				{
					axChart[chart].SetTimeInterval((short)stTmpVgaMonitorData.uPollingTimer);
				}
			}
			monitor1.Visibility = Visibility.Visible;
			Monitor_setting.Visibility = Visibility.Hidden;
			Monitor_page.Visibility = Visibility.Visible;
		}

		/// <summary>
		/// Scrolls the ordered Grid_Show panels up one position, showing the items at
		/// uOrder[uBeginItem] onward.
		/// </summary>
		private void On_ArrowUP_Click(object sender, RoutedEventArgs e)
		{
			uint showCount = 4U;
			if (uBeginItem == 0U)
			{
				return;
			}
			uBeginItem -= 1u;
			for (uint item = 0U; item < utitleSupportItem; item += 1u)
			{
				Grid_Show[item].Visibility = Visibility.Hidden;
			}
			if (stTmpVgaMonitorData.uClickItem < 4U)
			{
				showCount = stTmpVgaMonitorData.uClickItem;
			}
			// For example, with six checked items and uBeginItem 1, the items at uOrder[1] through
			// uOrder[4] are placed at rows 0 through 3.
			for (uint row = 0U; row < showCount; row += 1u)
			{
				Grid_Show[stTmpVgaMonitorData.uOrder[uBeginItem + row] - 1U].Visibility = Visibility.Visible;
				Canvas.SetTop(Grid_Show[stTmpVgaMonitorData.uOrder[uBeginItem + row] - 1U], (double)(74U * row));
			}
		}

		/// <summary>
		/// Scrolls the ordered Grid_Show panels down one position. It uses the same bound as
		/// OnDownButtonClick, so after the step uBeginItem + 3 is still below uClickItem and every
		/// shown order slot is a checked item.
		/// </summary>
		private void On_ArrowDOWN_Click(object sender, RoutedEventArgs e)
		{
			uint showCount = 4U;
			if (uBeginItem + 4U >= stTmpVgaMonitorData.uClickItem)
			{
				return;
			}
			uBeginItem += 1u;
			for (uint item = 0U; item < utitleSupportItem; item += 1u)
			{
				Grid_Show[item].Visibility = Visibility.Hidden;
			}
			if (stTmpVgaMonitorData.uClickItem < 4U)
			{
				showCount = stTmpVgaMonitorData.uClickItem;
			}
			for (uint row = 0U; row < showCount; row += 1u)
			{
				Grid_Show[stTmpVgaMonitorData.uOrder[uBeginItem + row] - 1U].Visibility = Visibility.Visible;
				Canvas.SetTop(Grid_Show[stTmpVgaMonitorData.uOrder[uBeginItem + row] - 1U], (double)(74U * row));
			}
		}

		/// <summary>
		/// Rebuilds the temporary per-chip show flags from the check state of every settings-list
		/// entry. Entries are numbered across all chips, then within a chip by category in a fixed
		/// order: Clock, Temperature, Voltage, Loading, Fan, PowerConsumption, PowerPhase.
		/// </summary>
		private void UpdateTmpShowData()
		{
			uint item = 0U;
			while (item < utitleSupportItem)
			{
				// Finds which chip the flat item number belongs to by subtracting each chip's
				// uSupportItem count until the remainder fits.
				uint chip = 0U;
				uint index = item;
				// For example, with uSupportItem {5, 4} and item 7, the remainder 7 exceeds 4, so
				// it becomes 2 on chip 1; 2 is below 4, so the loop stops.
				do
				{
					if (index > uSupportItem[chip] - 1U)
					{
						index -= uSupportItem[chip];
						chip += 1u;
					}
				}
				while (index >= uSupportItem[chip]);
				// Each category claims stSupportNum entries of the chip in turn; the remainder is
				// reduced by each category's count until it falls inside one.
				if (index < stSupportNum[chip].flag_Clock)
				{
					uint flag_Clock = Tune_Window.VGA_SupportFunction[chip].flag_Clock;
					// bits maps each slot of the category to the supported flag bit it stands for.
					// Each pass takes one still-set bit and clears it, so the next slot gets the
					// next bit.
					uint[] bits = new uint[6];
					for (uint slot = 0U; slot < stSupportNum[chip].flag_Clock; slot += 1u)
					{
						// Clock checks its bits in the order 1, 4, 2, 8, 16 rather than ascending.
						// With support flags 7 and three slots, bits becomes {1, 4, 2}, so slot 1
						// stands for bit 4.
						if ((flag_Clock & 1U) == 1U)
						{
							bits[slot] = 1U;
							flag_Clock &= 254U;
						}
						else if ((flag_Clock & 4U) == 4U)
						{
							bits[slot] = 4U;
							flag_Clock &= 251U;
						}
						else if ((flag_Clock & 2U) == 2U)
						{
							bits[slot] = 2U;
							flag_Clock &= 253U;
						}
						else if ((flag_Clock & 8U) == 8U)
						{
							bits[slot] = 8U;
							flag_Clock &= 247U;
						}
						else if ((flag_Clock & 16U) == 16U)
						{
							bits[slot] = 16U;
							flag_Clock &= 239U;
						}
					}
					// An entry showing its unchecked image has its bit removed; subtracting only
					// when the bit is set clears it without disturbing other bits. A checked entry
					// has its bit ORed in.
					if (stMWList[item].im_Item_UnClick.Visibility == Visibility.Visible)
					{
						if ((stTmp_VGA_ShowFunction[chip].flag_Clock & bits[index]) == bits[index])
						{
							stTmp_VGA_ShowFunction[chip].flag_Clock -= bits[index];
						}
					}
					else
					{
						stTmp_VGA_ShowFunction[chip].flag_Clock |= bits[index];
					}
				}
				else
				{
					// The remainder is past the Clock entries, so their count is removed before
					// the Temperature range is tested.
					index -= stSupportNum[chip].flag_Clock;
					if (index < stSupportNum[chip].flag_Temperature)
					{
						uint flag_Temperature = Tune_Window.VGA_SupportFunction[chip].flag_Temperature;
						uint[] bits = new uint[6];
						// Unlike Clock, the other categories assign their supported bits in
						// ascending order: 1, 2, 4, 8, 16.
						for (uint slot = 0U; slot < stSupportNum[chip].flag_Temperature; slot += 1u)
						{
							if ((flag_Temperature & 1U) == 1U)
							{
								bits[slot] = 1U;
								flag_Temperature &= 254U;
							}
							else if ((flag_Temperature & 2U) == 2U)
							{
								bits[slot] = 2U;
								flag_Temperature &= 253U;
							}
							else if ((flag_Temperature & 4U) == 4U)
							{
								bits[slot] = 4U;
								flag_Temperature &= 251U;
							}
							else if ((flag_Temperature & 8U) == 8U)
							{
								bits[slot] = 8U;
								flag_Temperature &= 247U;
							}
							else if ((flag_Temperature & 16U) == 16U)
							{
								bits[slot] = 16U;
								flag_Temperature &= 239U;
							}
						}
						if (stMWList[item].im_Item_UnClick.Visibility == Visibility.Visible)
						{
							if ((stTmp_VGA_ShowFunction[chip].flag_Temperature & bits[index]) == bits[index])
							{
								stTmp_VGA_ShowFunction[chip].flag_Temperature -= bits[index];
							}
						}
						else
						{
							stTmp_VGA_ShowFunction[chip].flag_Temperature |= bits[index];
						}
					}
					else
					{
						// The remainder is past Temperature; Voltage entries are tested next,
						// using the same slot-to-bit mapping.
						index -= stSupportNum[chip].flag_Temperature;
						if (index < stSupportNum[chip].flag_Voltage)
						{
							uint flag_Voltage = Tune_Window.VGA_SupportFunction[chip].flag_Voltage;
							uint[] bits = new uint[6];
							for (uint slot = 0U; slot < stSupportNum[chip].flag_Voltage; slot += 1u)
							{
								if ((flag_Voltage & 1U) == 1U)
								{
									bits[slot] = 1U;
									flag_Voltage &= 254U;
								}
								else if ((flag_Voltage & 2U) == 2U)
								{
									bits[slot] = 2U;
									flag_Voltage &= 253U;
								}
								else if ((flag_Voltage & 4U) == 4U)
								{
									bits[slot] = 4U;
									flag_Voltage &= 251U;
								}
								else if ((flag_Voltage & 8U) == 8U)
								{
									bits[slot] = 8U;
									flag_Voltage &= 247U;
								}
								else if ((flag_Voltage & 16U) == 16U)
								{
									bits[slot] = 16U;
									flag_Voltage &= 239U;
								}
							}
							if (stMWList[item].im_Item_UnClick.Visibility == Visibility.Visible)
							{
								if ((stTmp_VGA_ShowFunction[chip].flag_Voltage & bits[index]) == bits[index])
								{
									stTmp_VGA_ShowFunction[chip].flag_Voltage -= bits[index];
								}
							}
							else
							{
								stTmp_VGA_ShowFunction[chip].flag_Voltage |= bits[index];
							}
						}
						else
						{
							// Past Voltage; the Loading range comes next.
							index -= stSupportNum[chip].flag_Voltage;
							if (index < stSupportNum[chip].flag_Loading)
							{
								uint flag_Loading = Tune_Window.VGA_SupportFunction[chip].flag_Loading;
								uint[] bits = new uint[6];
								for (uint slot = 0U; slot < stSupportNum[chip].flag_Loading; slot += 1u)
								{
									if ((flag_Loading & 1U) == 1U)
									{
										bits[slot] = 1U;
										flag_Loading &= 254U;
									}
									else if ((flag_Loading & 2U) == 2U)
									{
										bits[slot] = 2U;
										flag_Loading &= 253U;
									}
									else if ((flag_Loading & 4U) == 4U)
									{
										bits[slot] = 4U;
										flag_Loading &= 251U;
									}
									else if ((flag_Loading & 8U) == 8U)
									{
										bits[slot] = 8U;
										flag_Loading &= 247U;
									}
									else if ((flag_Loading & 16U) == 16U)
									{
										bits[slot] = 16U;
										flag_Loading &= 239U;
									}
								}
								if (stMWList[item].im_Item_UnClick.Visibility == Visibility.Visible)
								{
									if ((stTmp_VGA_ShowFunction[chip].flag_Loading & bits[index]) == bits[index])
									{
										stTmp_VGA_ShowFunction[chip].flag_Loading -= bits[index];
									}
								}
								else
								{
									stTmp_VGA_ShowFunction[chip].flag_Loading |= bits[index];
								}
							}
							else
							{
								// Past Loading; the Fan range comes next.
								index -= stSupportNum[chip].flag_Loading;
								if (index < stSupportNum[chip].flag_Fan)
								{
									uint flag_Fan = Tune_Window.VGA_SupportFunction[chip].flag_Fan;
									uint[] bits = new uint[6];
									for (uint slot = 0U; slot < stSupportNum[chip].flag_Fan; slot += 1u)
									{
										if ((flag_Fan & 1U) == 1U)
										{
											bits[slot] = 1U;
											flag_Fan &= 254U;
										}
										else if ((flag_Fan & 2U) == 2U)
										{
											bits[slot] = 2U;
											flag_Fan &= 253U;
										}
										else if ((flag_Fan & 4U) == 4U)
										{
											bits[slot] = 4U;
											flag_Fan &= 251U;
										}
										else if ((flag_Fan & 8U) == 8U)
										{
											bits[slot] = 8U;
											flag_Fan &= 247U;
										}
										else if ((flag_Fan & 16U) == 16U)
										{
											bits[slot] = 16U;
											flag_Fan &= 239U;
										}
									}
									if (stMWList[item].im_Item_UnClick.Visibility == Visibility.Visible)
									{
										if ((stTmp_VGA_ShowFunction[chip].flag_Fan & bits[index]) == bits[index])
										{
											stTmp_VGA_ShowFunction[chip].flag_Fan -= bits[index];
										}
									}
									else
									{
										stTmp_VGA_ShowFunction[chip].flag_Fan |= bits[index];
									}
								}
								else
								{
									// Past Fan; the PowerConsumption range comes next.
									index -= stSupportNum[chip].flag_Fan;
									if (index < stSupportNum[chip].flag_PowerConsumption)
									{
										uint flag_PowerConsumption = Tune_Window.VGA_SupportFunction[chip].flag_PowerConsumption;
										uint[] bits = new uint[6];
										for (uint slot = 0U; slot < stSupportNum[chip].flag_PowerConsumption; slot += 1u)
										{
											if ((flag_PowerConsumption & 1U) == 1U)
											{
												bits[slot] = 1U;
												flag_PowerConsumption &= 254U;
											}
											else if ((flag_PowerConsumption & 2U) == 2U)
											{
												bits[slot] = 2U;
												flag_PowerConsumption &= 253U;
											}
											else if ((flag_PowerConsumption & 4U) == 4U)
											{
												bits[slot] = 4U;
												flag_PowerConsumption &= 251U;
											}
											else if ((flag_PowerConsumption & 8U) == 8U)
											{
												bits[slot] = 8U;
												flag_PowerConsumption &= 247U;
											}
											else if ((flag_PowerConsumption & 16U) == 16U)
											{
												bits[slot] = 16U;
												flag_PowerConsumption &= 239U;
											}
										}
										if (stMWList[item].im_Item_UnClick.Visibility == Visibility.Visible)
										{
											if ((stTmp_VGA_ShowFunction[chip].flag_PowerConsumption & bits[index]) == bits[index])
											{
												stTmp_VGA_ShowFunction[chip].flag_PowerConsumption -= bits[index];
											}
										}
										else
										{
											stTmp_VGA_ShowFunction[chip].flag_PowerConsumption |= bits[index];
										}
									}
									else
									{
										// Past PowerConsumption; PowerPhase is the last category.
										// A remainder beyond it changes no flags.
										index -= stSupportNum[chip].flag_PowerConsumption;
										if (index < stSupportNum[chip].flag_PowerPhase)
										{
											uint flag_PowerPhase = Tune_Window.VGA_SupportFunction[chip].flag_PowerPhase;
											uint[] bits = new uint[6];
											for (uint slot = 0U; slot < stSupportNum[chip].flag_PowerPhase; slot += 1u)
											{
												if ((flag_PowerPhase & 1U) == 1U)
												{
													bits[slot] = 1U;
													flag_PowerPhase &= 254U;
												}
												else if ((flag_PowerPhase & 2U) == 2U)
												{
													bits[slot] = 2U;
													flag_PowerPhase &= 253U;
												}
												else if ((flag_PowerPhase & 4U) == 4U)
												{
													bits[slot] = 4U;
													flag_PowerPhase &= 251U;
												}
												else if ((flag_PowerPhase & 8U) == 8U)
												{
													bits[slot] = 8U;
													flag_PowerPhase &= 247U;
												}
												else if ((flag_PowerPhase & 16U) == 16U)
												{
													bits[slot] = 16U;
													flag_PowerPhase &= 239U;
												}
											}
											if (stMWList[item].im_Item_UnClick.Visibility == Visibility.Visible)
											{
												if ((stTmp_VGA_ShowFunction[chip].flag_PowerPhase & bits[index]) == bits[index])
												{
													stTmp_VGA_ShowFunction[chip].flag_PowerPhase -= bits[index];
												}
											}
											else
											{
												stTmp_VGA_ShowFunction[chip].flag_PowerPhase |= bits[index];
											}
										}
									}
								}
							}
						}
					}
				}
				item += 1u;
			}
		}

		/// <summary>
		/// Lays out the settings-list entries 20 pixels apart in uOrder display order. The first
		/// uClickItem positions are shown checked at full opacity; the rest are shown unchecked at
		/// 0.3 opacity.
		/// </summary>
		private void ReSetWMSettingList()
		{
			uint item = 0U;
			while (item < utitleSupportItem)
			{
				Canvas.SetTop(stMWList[stTmpVgaMonitorData.uOrder[item] - 1U], (double)(item * 20U));
				Canvas.SetLeft(stMWList[stTmpVgaMonitorData.uOrder[item] - 1U], 0.0);
				if (item < stTmpVgaMonitorData.uClickItem)
				{
					stMWList[stTmpVgaMonitorData.uOrder[item] - 1U].im_Item_UnClick.Visibility = Visibility.Hidden;
					stMWList[stTmpVgaMonitorData.uOrder[item] - 1U].im_Item_Click.Visibility = Visibility.Visible;
					stMWList[stTmpVgaMonitorData.uOrder[item] - 1U].Opacity = 1.0;
				}
				else
				{
					stMWList[stTmpVgaMonitorData.uOrder[item] - 1U].im_Item_UnClick.Visibility = Visibility.Visible;
					stMWList[stTmpVgaMonitorData.uOrder[item] - 1U].im_Item_Click.Visibility = Visibility.Hidden;
					stMWList[stTmpVgaMonitorData.uOrder[item] - 1U].Opacity = 0.3;
				}
				stMWList[stTmpVgaMonitorData.uOrder[item] - 1U].Visibility = Visibility.Visible;
				item += 1u;
			}
		}

		/// <summary>
		/// Pausing stops DTimer and swaps the stop button for the play button.
		/// </summary>
		private void OnWM_Stop_Click(object sender, RoutedEventArgs e)
		{
			m_play.Visibility = Visibility.Visible;
			m_stop.Visibility = Visibility.Hidden;
			DTimer.Stop();
		}

		/// <summary>
		/// Resuming restarts DTimer with the interval it already has; only OnSetting_OK_Click
		/// changes that interval.
		/// </summary>
		private void On_WM_Play_Click(object sender, RoutedEventArgs e)
		{
			m_play.Visibility = Visibility.Hidden;
			m_stop.Visibility = Visibility.Visible;
			DTimer.Start();
		}

		/// <summary>
		/// Loads the temporary settings into the settings page controls and into each chart's line
		/// color.
		/// </summary>
		private void InitialMonitorSetting()
		{
			TB_PollingTimer.Text = stTmpVgaMonitorData.uPollingTimer.ToString();
			TB_Path.Text = sTmpLogPath.ToString();
			for (int index = 0; index < stTmpVgaMonitorData.uSupportTitleItem; index++)
			{
				// The checked state comes from the committed Tune_Window click count, while the
				// position comes from the temporary uOrder.
				if (Tune_Window.stVgaMonitorData.uClickItem > (uint)index)
				{
					stMWList[stTmpVgaMonitorData.uOrder[index] - 1U].im_Item_Click.Visibility = Visibility.Visible;
					stMWList[stTmpVgaMonitorData.uOrder[index] - 1U].im_Item_UnClick.Visibility = Visibility.Hidden;
				}
				else
				{
					stMWList[stTmpVgaMonitorData.uOrder[index] - 1U].im_Item_Click.Visibility = Visibility.Hidden;
					stMWList[stTmpVgaMonitorData.uOrder[index] - 1U].im_Item_UnClick.Visibility = Visibility.Visible;
				}
				// Color, warning and chart settings are indexed by item number, not by display
				// order. A color index outside 0 to 11 is reset to 0 and drawn with the first
				// swatch.
				switch (stTmpVgaMonitorData.uColor[index])
				{
					case 0:
						stMWList[index].Im_Item_Color.Source = im_color01.Source;
						axChart[index].NormalLineColor = LineColor[0];
						break;
					case 1:
						stMWList[index].Im_Item_Color.Source = im_color02.Source;
						axChart[index].NormalLineColor = LineColor[1];
						break;
					case 2:
						stMWList[index].Im_Item_Color.Source = im_color03.Source;
						axChart[index].NormalLineColor = LineColor[2];
						break;
					case 3:
						stMWList[index].Im_Item_Color.Source = im_color04.Source;
						axChart[index].NormalLineColor = LineColor[3];
						break;
					case 4:
						stMWList[index].Im_Item_Color.Source = im_color05.Source;
						axChart[index].NormalLineColor = LineColor[4];
						break;
					case 5:
						stMWList[index].Im_Item_Color.Source = im_color06.Source;
						axChart[index].NormalLineColor = LineColor[5];
						break;
					case 6:
						stMWList[index].Im_Item_Color.Source = im_color07.Source;
						axChart[index].NormalLineColor = LineColor[6];
						break;
					case 7:
						stMWList[index].Im_Item_Color.Source = im_color08.Source;
						axChart[index].NormalLineColor = LineColor[7];
						break;
					case 8:
						stMWList[index].Im_Item_Color.Source = im_color09.Source;
						axChart[index].NormalLineColor = LineColor[8];
						break;
					case 9:
						stMWList[index].Im_Item_Color.Source = im_color10.Source;
						axChart[index].NormalLineColor = LineColor[9];
						break;
					case 10:
						stMWList[index].Im_Item_Color.Source = im_color11.Source;
						axChart[index].NormalLineColor = LineColor[10];
						break;
					case 11:
						stMWList[index].Im_Item_Color.Source = im_color12.Source;
						axChart[index].NormalLineColor = LineColor[11];
						break;
					default:
						stTmpVgaMonitorData.uColor[index] = 0;
						stMWList[index].Im_Item_Color.Source = im_color01.Source;
						axChart[index].NormalLineColor = LineColor[0];
						break;
				}
				// Only entries whose warning box is visible get a warning value. An opacity of 0
				// hides the value without collapsing the box when its warning is not enabled
				// (uWarningEnable is not 1).
				if (stMWList[index].tb_Item_MaxWarning.Visibility == Visibility.Visible)
				{
					stMWList[index].tb_Item_MaxWarning.Text = stTmpVgaMonitorData.uWarning[index].ToString();
					if (stTmpVgaMonitorData.uWarningEnable[index] == 1U)
					{
						stMWList[index].tb_Item_MaxWarning.Opacity = 1.0;
					}
					else
					{
						stMWList[index].tb_Item_MaxWarning.Opacity = 0.0;
					}
				}
			}
		}

		/// <summary>
		/// Toggles recording; a visible m_rec_Disable marks recording as on. Turning it on opens a
		/// new log, and turning it off closes the current one.
		/// </summary>
		private void On_Record_Click(object sender, RoutedEventArgs e)
		{
			if (m_rec_Disable.Visibility == Visibility.Visible)
			{
				m_rec_Disable.Visibility = Visibility.Hidden;
			}
			else
			{
				m_rec_Disable.Visibility = Visibility.Visible;
			}
			if (m_rec_Disable.Visibility == Visibility.Visible)
			{
				if (!Directory.Exists(Tune_Window.sLogPath))
				{
					Directory.CreateDirectory(Tune_Window.sLogPath);
				}
				// The name is built from the current time in the culture's default format. Slashes
				// become underscores and colons become dots, because both characters are invalid
				// in Windows file names.
				sLogFileName = DateTime.Now.ToString() + ".log";
				sLogFileName = sLogFileName.Replace("/", "_");
				sLogFileName = sLogFileName.Replace(":", ".");
				// Opened for appending in UTF-16. twLog stays open until recording is switched off
				// or the log is moved by OnSetting_OK_Click.
				twLog = new StreamWriter(Tune_Window.sLogPath + "\\" + sLogFileName, true, System.Text.Encoding.Unicode);
				return;
			}
			// Setting twLog to null matters: OnSetting_OK_Click only moves a log when twLog is
			// non-null.
			if (null != twLog)
			{
				twLog.Close();
				twLog = null;
			}
		}

		/// <summary>
		/// Toggles always-on-top; a visible m_top_Disable marks it as on, and bAlwaysOnTop follows
		/// the window's Topmost value.
		/// </summary>
		private void On_Top_Click(object sender, RoutedEventArgs e)
		{
			if (m_top_Disable.Visibility == Visibility.Visible)
			{
				m_top_Disable.Visibility = Visibility.Hidden;
				bAlwaysOnTop = false;
				Topmost = false;
				return;
			}
			m_top_Disable.Visibility = Visibility.Visible;
			bAlwaysOnTop = true;
			Topmost = true;
		}

		/// <summary>
		/// Closing this window ends the whole process with exit code 0, not just the window.
		/// </summary>
		private void OnMonitorClosed(object sender, EventArgs e)
		{
			System.Environment.Exit(0);
			System.Diagnostics.Process.GetCurrentProcess().Close();
		}
	}
}
