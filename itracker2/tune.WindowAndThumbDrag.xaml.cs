/*
 * Handles window dragging, Enter-to-commit in text boxes, shutdown, and switching to the profile,
 * memory-timing, fan and monitor pages of the tuning window. Slider thumbs are plain buttons moved
 * by changing their left margin. A mouse-down handler records the start point in BeforePoint and
 * loads a value range and steps into SD_Select_DF. Each mouse-move then shifts the margin by the
 * pointer delta, clamps it, maps the position linearly onto that range, and writes the result into
 * the pending tmp_UserClock, itmpUserDefineManuel or tmpUser_Fan_T values. Every drag enables
 * Apply and Cancel and disables Save As, and the fan page uses its title text as the flag between
 * editing temperatures and dragging fan-curve thumbs.
 */
namespace itracker2 {
	public partial class tune : System.Windows.Window {
		/// <summary>
		/// Sleep blocks whichever thread runs this, so calling it on the UI thread would freeze the
		/// window for the whole delay.
		/// </summary>
		private void ThreadProdc_SettingProfile() {
			// Keeps the wait indicator up for 1.3 seconds before hiding it on the window's own thread.
			System.Threading.Thread.Sleep(1300);
			s_Tune.Dispatcher.Invoke(new System.Action(() => s_Tune.ProfileSetting_wait.Visibility = System.Windows.Visibility.Collapsed));
		}
		/// <summary>
		/// Enter ends the edit in a text box: focus moves on, so the box's LostFocus handler takes
		/// the typed value. It runs before the hotkey boxes' own key handler.
		/// </summary>
		private void OnWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
			// The cast gives null when focus is on anything other than a TextBox, so Enter then
			// passes through untouched.
			System.Windows.Controls.TextBox box = System.Windows.Input.Keyboard.FocusedElement as System.Windows.Controls.TextBox;
			if (e.Key == System.Windows.Input.Key.Enter && box != null) {
				box.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
				// Marking the event handled stops Enter from reaching later handlers once focus
				// has moved.
				e.Handled = true;
			}
		}
		/// <summary>
		/// Only presses in the top 80 device-independent pixels of the window start a move.
		/// bmousedown stays true until OnMouseLeftButtonUp clears it.
		/// </summary>
		public void OnMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			System.Windows.Point oPoint = System.Windows.Input.Mouse.GetPosition(this);
			if (oPoint.Y <= 80) {
				bmousedown = true;
				// DragMove runs its own loop and returns once the left button is released.
				this.DragMove();
			}
		}
		/// <summary>
		/// Close Program
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCloseClick(object sender, System.Windows.RoutedEventArgs e) {
			System.Diagnostics.ProcessStartInfo DiagInfo;
			// Without admin rights, UacValidation.exe is started with the "runas" verb, which asks
			// Windows for elevation.
			if (!IsAdmin()) {
				DiagInfo = new System.Diagnostics.ProcessStartInfo() {
					WorkingDirectory = System.Environment.CurrentDirectory,
					FileName = "UacValidation.exe",
					Verb = "runas"
				};

				try {
					// If the user declines the elevation prompt, Process.Start throws
					// Win32Exception. The handler then returns and the window stays open.
					// Process.Start does not wait for the launched program, so an accepted prompt
					// lets closing continue at once.
					System.Diagnostics.Process.Start(DiagInfo);
				} catch (System.ComponentModel.Win32Exception) {
					e.Handled = true;
					return;
				}
			}

			// In the safe-mode VBIOS write state, hotkey release, settings save and chip reset are
			// all skipped.
			if (!bIsSafeModeWriteVBIOS) {
				// Releases hotkey ids 0 through 7 registered against ptr_handle.
				for (int i = 0; i < 8; i++) {
					UnregisterHotKey(ptr_handle, i);
				}
				// Raising Click on the monitor window's close button runs that window's own close
				// handler rather than bypassing it.
				if (bMonitorHasEnable) {
					MonitorWindow.M_close.RaiseEvent(new System.Windows.RoutedEventArgs(
						System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
				}

				//save setting page value
				fnStoreSettingData(stSettingPageValue);

				// Resets each chip index from 0 to uChipsNum - 1. When uChipsNum is zero, no reset
				// is made.
				for (uint i = 0; i < uChipsNum; i++) {
					fnResetIC(i);
				}
			}

			System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
			System.IntPtr h = p.Handle;

			bool isWow64 = false;
			// A false return throws Win32Exception, which takes its message from the last Win32
			// error.
			bool retVal = IsWow64Process(h, out isWow64);
			if (!retVal) {
				throw new System.ComponentModel.Win32Exception();
			}
			// File system redirection is only switched off for a 32-bit process on 64-bit Windows.
			// Otherwise retVal keeps the true from IsWow64Process and the next check passes.
			if (isWow64) {
				retVal = Wow64EnableWow64FsRedirection(false);
			}
			if (!retVal) {
				throw new System.ComponentModel.Win32Exception();
			}

			// Closes every window the application still has open, this one included.
			for (int i = 0; i < System.Windows.Application.Current.Windows.Count; i++) {
				System.Windows.Application.Current.Windows[i].Close();
			}

			System.Diagnostics.Process.GetCurrentProcess().Dispose();
			// Kill ends the current process.
			System.Diagnostics.Process.GetCurrentProcess().Kill();
			System.Diagnostics.Process.GetCurrentProcess().Close();


			if (isWow64) {
				retVal = Wow64EnableWow64FsRedirection(true);
			}
			if (!retVal) {
				throw new System.ComponentModel.Win32Exception();
			}
		}
		/// <summary>
		/// ProfileManagement page
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// 
		private void OnProfileManageClick(object sender, System.Windows.RoutedEventArgs e) {
			// lSelected holds one bit per profile: 0x1 to 0x8 are the preset buttons and 0x10 to
			// 0x80 the four user buttons.
			fnEnableMultiLevel(false);

			bInProfileManage = true;
			bt_PM_Optimized.IsHitTestVisible = bt_PM_Gaming.IsHitTestVisible = bt_PM_PowerSaving.IsHitTestVisible = bt_PM_Default.IsHitTestVisible = true;
			bt_ProfileManage_Save.Visibility = bt_ProfileManagement_Detail.Visibility =
				System.Windows.Visibility.Visible;
			// Save and Detail are shown here but disabled and dimmed to half opacity.
			bt_ProfileManage_Save.IsEnabled = false;
			bt_ProfileManage_Save.Opacity = 0.5;
			bt_ProfileManagement_Apply_forSaveAs.Visibility = System.Windows.Visibility.Collapsed;
			bt_ProfileManagement_Detail.IsEnabled = false;
			bt_ProfileManagement_Detail.Opacity = 0.5;
			System.Windows.Controls.Button o;
			switch (lSelected) {
				case 0x1:
					o = bt_PM_Optimized;
					break;
				case 0x2:
					o = bt_PM_Gaming;
					break;
				case 0x4:
					o = bt_PM_Default;
					break;
				case 0x8:
					o = bt_PM_PowerSaving;
					break;
				case 0x10:
					o = bt_PM_User1;
					break;
				case 0x20:
					o = bt_PM_User2;
					break;
				case 0x40:
					o = bt_PM_User3;
					break;
				case 0x80:
					o = bt_PM_User4;
					break;
				default:
					o = null;
					break;
			}
			// For 0 and 0xf000 no profile button is clicked. For the other values, raising Click
			// on the matching button lets that button's own handler show the selected profile.
			if (lSelected != 0xf000 && lSelected != 0) {
				o.RaiseEvent(new System.Windows.RoutedEventArgs(
						System.Windows.Controls.Primitives.ButtonBase.ClickEvent));
			}
		}

		/// <summary>
		/// Fan tuning page
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFan_SetTemperatureClick(object sender, System.Windows.RoutedEventArgs e) {
			// The click toggles between two modes. When the title equals SSetFanSpeed, the
			// temperature boxes are open and this click commits them. Otherwise the click opens
			// them for editing.
			uint[] uiTempInput = new uint[4];
			uint i = (uint)iSelectFan;
			bool IsTemperatureBoundsIllegal = false;
			if (FAN_SET_TEMPEATURE_Title.Text == SSetFanSpeed) {
				Grid_FAN_TemperatureSetting.Visibility = System.Windows.Visibility.Visible;
				Thumb_FanSpeed.Visibility = System.Windows.Visibility.Collapsed;
				// The title is cleared before the boxes are rewritten below, so
				// OnFanTemperture_Value_Changed ignores those programmatic writes.
				FAN_SET_TEMPEATURE_Title.Text = "";
				Grid_Temperature_Input_1.Visibility =
				Grid_Temperature_Input_2.Visibility = Grid_Temperature_Input_3.Visibility =
				Grid_Temperature_Input_4.Visibility = System.Windows.Visibility.Collapsed;

				// Any text uint.Parse rejects, such as an empty box, letters, a minus sign or a
				// value above uint.MaxValue, falls back to the stored T value of the selected fan.
				// That value is also written back into the box.
				try { uiTempInput[0] = uint.Parse(tb_temperture_Input_1.Text); } catch { uiTempInput[0] = tmpUser_Fan_T[i].T0; tb_temperture_Input_1.Text = tmpUser_Fan_T[i].T0.ToString(); }
				try { uiTempInput[1] = uint.Parse(tb_temperture_Input_2.Text); } catch { uiTempInput[1] = tmpUser_Fan_T[i].T1; tb_temperture_Input_2.Text = tmpUser_Fan_T[i].T1.ToString(); }
				try { uiTempInput[2] = uint.Parse(tb_temperture_Input_3.Text); } catch { uiTempInput[2] = tmpUser_Fan_T[i].T2; tb_temperture_Input_3.Text = tmpUser_Fan_T[i].T2.ToString(); }
				try { uiTempInput[3] = uint.Parse(tb_temperture_Input_4.Text); } catch { uiTempInput[3] = tmpUser_Fan_T[i].T3; tb_temperture_Input_4.Text = tmpUser_Fan_T[i].T3.ToString(); }

				// Compares every pair j < k, so the four temperatures must be non-decreasing. For
				// example, 20, 40, 35, 60 fails because 40 > 35, while 40, 40 passes. The break
				// only leaves the inner loop, but the flag is already set.
				for (int j = 0; j < 3; j++) {
					for (int k = j + 1; k < 4; k++) {
						if (uiTempInput[j] > uiTempInput[k]) {
							IsTemperatureBoundsIllegal = true;
							break;
						}
					}
				}
				// On any out-of-order value, all four boxes return to the stored temperatures, not
				// just the offending one.
				if (IsTemperatureBoundsIllegal) {
					tb_temperture_Input_1.Text = tmpUser_Fan_T[i].T0.ToString();
					tb_temperture_Input_2.Text = tmpUser_Fan_T[i].T1.ToString();
					tb_temperture_Input_3.Text = tmpUser_Fan_T[i].T2.ToString();
					tb_temperture_Input_4.Text = tmpUser_Fan_T[i].T3.ToString();
				}
				// Labels come from the box text, so after a reset they show the stored values.
				// This method writes none of the parsed values into tmpUser_Fan_T.
				but_t1_1.Content = tb_temperture_Input_1.Text + "°C";
				but_t1_2.Content = tb_temperture_Input_2.Text + "°C";
				but_t1_3.Content = tb_temperture_Input_3.Text + "°C";
				but_t1_4.Content = tb_temperture_Input_4.Text + "°C";
				but_t1_1.IsHitTestVisible = but_t1_2.IsHitTestVisible = but_t1_3.IsHitTestVisible = but_t1_4.IsHitTestVisible = true;
				FAN_SET_TEMPEATURE_Title.Text = SSetTemp;
			} else {
				Grid_FAN_TemperatureSetting.Visibility = System.Windows.Visibility.Visible;
				Thumb_FanSpeed.Visibility = System.Windows.Visibility.Collapsed;
				FAN_SET_TEMPEATURE_Title.Text = SSetFanSpeed;

				// Thickness is a struct, so these are copies. Each input grid is placed over its
				// thumb: the outer two sit 4 lower and the inner two 3 higher.
				System.Windows.Thickness oTunedFan1Margin = but_t1_1.Margin;
				System.Windows.Thickness oTunedFan2Margin = but_t1_2.Margin;
				System.Windows.Thickness oTunedFan3Margin = but_t1_3.Margin;
				System.Windows.Thickness oTunedFan4Margin = but_t1_4.Margin;

				oTunedFan1Margin.Top += 4;
				oTunedFan2Margin.Top -= 3;
				oTunedFan3Margin.Top -= 3;
				oTunedFan4Margin.Top += 4;

				Grid_Temperature_Input_1.Margin = oTunedFan1Margin;
				Grid_Temperature_Input_2.Margin = oTunedFan2Margin;
				Grid_Temperature_Input_3.Margin = oTunedFan3Margin;
				Grid_Temperature_Input_4.Margin = oTunedFan4Margin;

				but_t1_1.Content = but_t1_2.Content = but_t1_3.Content =
				but_t1_4.Content = "";

				// Clearing the labels and turning off hit testing keeps the thumbs from being
				// dragged while the boxes are open.
				but_t1_1.IsHitTestVisible = but_t1_2.IsHitTestVisible = but_t1_3.IsHitTestVisible = but_t1_4.IsHitTestVisible = false;
				System.Windows.Controls.Grid oTuneFan1Grid = Grid_Temperature_Input_1;
				System.Windows.Controls.Grid oTuneFan2Grid = Grid_Temperature_Input_2;
				System.Windows.Controls.Grid oTuneFan3Grid = Grid_Temperature_Input_3;
				System.Windows.Controls.Grid oTuneFan4Grid = Grid_Temperature_Input_4;
				oTuneFan1Grid.Visibility =
				oTuneFan2Grid.Visibility = oTuneFan3Grid.Visibility =
				oTuneFan4Grid.Visibility = System.Windows.Visibility.Visible;
				// Focus starts in the first box, and Enter then steps through the rest via
				// OnWindow_PreviewKeyDown.
				tb_temperture_Input_1.Focus();
			}
		}
		/// <summary>
		/// While the temperature boxes are open for editing, a typed temperature is a pending
		/// change: Apply and Cancel are enabled and Save As is disabled, as for the thumbs.
		/// </summary>
		private void OnFanTemperture_Value_Changed(object sender, System.Windows.Controls.TextChangedEventArgs e) {
			// Outside editing mode, text changes are not user edits and must not mark the page as
			// changed.
			if (FAN_SET_TEMPEATURE_Title.Text != SSetFanSpeed)
				return;
			bt_TunePage_Cancel.IsEnabled = true;
			bt_TunePage_Cancel.Opacity = 1;
			bt_TunePage_Apply.IsEnabled = true;
			bt_TunePage_Apply.Opacity = 1;
			if (bt_TunePage_SaveAs.IsEnabled) {
				bt_TunePage_SaveAs.IsEnabled = false;
				bt_TunePage_SaveAs.Opacity = 0.5;
			}
		}
		/// <summary>
		/// Copies min, max, key-in step and mouse step for the given thumb into SD_Select_DF. Fan
		/// speed has one table, while clocks and voltages take the 2D or 3D table from the _2_3D
		/// button's label. A sender matching no thumb leaves SD_Select_DF unchanged, and a sender
		/// that is not a Button throws InvalidCastException.
		/// </summary>
		private void OnInitThumbBound(object sender) {
			System.Windows.Controls.Button oB = (System.Windows.Controls.Button)sender;
			int iTune = 0;
			if (_2_3D.Content.ToString() == "2D") {
				iTune = 0;
			} else {
				iTune = 2;
			}
			if (oB == Thumb_FanSpeed) {
				SD_Select_DF.dMin = C_SD_FanM.dMin;
				SD_Select_DF.dMax = C_SD_FanM.dMax;
				SD_Select_DF.dKeyinStep = C_SD_FanM.dKeyinStep;
				SD_Select_DF.dMouseStep = C_SD_FanM.dMouseStep;
			} else if (oB == Thumb_Clock_GPU) {
				if (iTune == 0) {
					SD_Select_DF.dMin = C_SD_ClockG_2D.dMin;
					SD_Select_DF.dMax = C_SD_ClockG_2D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_ClockG_2D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_ClockG_2D.dMouseStep;
				} else {
					SD_Select_DF.dMin = C_SD_ClockG_3D.dMin;
					SD_Select_DF.dMax = C_SD_ClockG_3D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_ClockG_3D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_ClockG_3D.dMouseStep;
				}
			} else if (oB == Thumb_Clock_Memory) {
				if (iTune == 0) {
					SD_Select_DF.dMin = C_SD_ClockM_2D.dMin;
					SD_Select_DF.dMax = C_SD_ClockM_2D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_ClockM_2D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_ClockM_2D.dMouseStep;
				} else {
					SD_Select_DF.dMin = C_SD_ClockM_3D.dMin;
					SD_Select_DF.dMax = C_SD_ClockM_3D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_ClockM_3D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_ClockM_3D.dMouseStep;
				}
			} else if (oB == Thumb_Clock_Shader) {
				if (iTune == 0) {
					SD_Select_DF.dMin = C_SD_ClockS_2D.dMin;
					SD_Select_DF.dMax = C_SD_ClockS_2D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_ClockS_2D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_ClockS_2D.dMouseStep;
				} else {
					SD_Select_DF.dMin = C_SD_ClockS_3D.dMin;
					SD_Select_DF.dMax = C_SD_ClockS_3D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_ClockS_3D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_ClockS_3D.dMouseStep;
				}
			} else if (oB == Thumb_Voltage_GPU) {
				if (iTune == 0) {
					SD_Select_DF.dMin = C_SD_VoltageG_2D.dMin;
					SD_Select_DF.dMax = C_SD_VoltageG_2D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_VoltageG_2D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_VoltageG_2D.dMouseStep;
				} else {
					SD_Select_DF.dMin = C_SD_VoltageG_3D.dMin;
					SD_Select_DF.dMax = C_SD_VoltageG_3D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_VoltageG_3D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_VoltageG_3D.dMouseStep;
				}
			} else if (oB == Thumb_Voltage_Memory) {
				if (iTune == 0) {
					SD_Select_DF.dMin = C_SD_VoltageM_2D.dMin;
					SD_Select_DF.dMax = C_SD_VoltageM_2D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_VoltageM_2D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_VoltageM_2D.dMouseStep;
				} else {
					SD_Select_DF.dMin = C_SD_VoltageM_3D.dMin;
					SD_Select_DF.dMax = C_SD_VoltageM_3D.dMax;
					SD_Select_DF.dKeyinStep = C_SD_VoltageM_3D.dKeyinStep;
					SD_Select_DF.dMouseStep = C_SD_VoltageM_3D.dMouseStep;
				}
			}
		}
		private void OnThumbMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
			// The start point is in window coordinates, so later moves measure their delta in the
			// same frame even as the thumb itself moves.
			BeforePoint = e.GetPosition(this);
			OnInitThumbBound(sender);
		}
		private void OnClock_Thumb_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
			if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed) {
				System.Windows.Point oPoint = e.GetPosition(this);
				System.Windows.Controls.Button oButton = (System.Windows.Controls.Button)sender;
				System.Windows.Thickness rt = oButton.Margin;
				int iTune = 0;
				int iTuneFan = iSelectFan;
				// The bounds are reloaded on every move, so a 2D/3D switch takes effect mid-drag.
				OnInitThumbBound(sender);
				if (_2_3D.Content.ToString() == "2D") {
					iTune = 0;
				} else {
					iTune = 2;
				}
				// Slider_Clock_GPU's width serves as the track width for every thumb. The left
				// margin is clamped to the range 0 to width − thumb width + 1.
				rt.Left += (oPoint.X - BeforePoint.X);
				if (rt.Left <= 0) {
					rt.Left = 0;
				}
				if (rt.Left >= Slider_Clock_GPU.Width - oButton.Width + 1) {
					rt.Left = Slider_Clock_GPU.Width - oButton.Width + 1;
				}
				oButton.Margin = rt;
				BeforePoint = oPoint;
				// Maps the clamped position linearly onto the range and truncates it. For example,
				// with track 200, thumb 21, min 300 and max 1200, the span is 180. Left 90 then
				// gives (int)(90·900/180) + 300 = 750, and Left 0 gives exactly min.
				dFanMValue = (int)(rt.Left *
					(SD_Select_DF.dMax - SD_Select_DF.dMin) / (Slider_Clock_GPU.Width - oButton.Width + 1)) +
					SD_Select_DF.dMin;
				if (oButton == Thumb_Clock_GPU) {
					TB_Clock_GPU.Text = dFanMValue.ToString();
					// Index 0 holds the 2D clocks and index 2 the 3D clocks, matching iTune above.
					tmp_UserClock[iTune].uGPUClock = (uint)dFanMValue;
				} else if (oButton == Thumb_Clock_Memory) {
					TB_Clock_Memory.Text = dFanMValue.ToString();
					tmp_UserClock[iTune].uMemoryClock = (uint)dFanMValue;
				} else if (oButton == Thumb_Clock_Shader) {
					TB_Clock_Shader.Text = dFanMValue.ToString();
					tmp_UserClock[iTune].uShaderClock = (uint)dFanMValue;
				} else if (oButton == Thumb_Voltage_GPU) {
					TB_Voltage_GPU.Text = dFanMValue.ToString();
					tmp_UserClock[iTune].uValtage = (uint)dFanMValue;
				} else if (oButton == Thumb_Voltage_Memory) {
					TB_Voltage_Memory.Text = dFanMValue.ToString();
					tmp_UserClock[iTune].uMValtage = (uint)dFanMValue;
				} else if (oButton == Thumb_FanSpeed) {
					TB_Fan_Value.Text = dFanMValue.ToString();
					// Fan speed is stored per fan, indexed by iSelectFan, not by 2D or 3D mode.
					itmpUserDefineManuel[iTuneFan] = (uint)dFanMValue;
				}
				// The drag counts as a pending change: Apply and Cancel are enabled, and Save As
				// is disabled if it was on.
				bt_TunePage_Cancel.IsEnabled = true;
				bt_TunePage_Cancel.Opacity = 1;
				bt_TunePage_Apply.IsEnabled = true;
				bt_TunePage_Apply.Opacity = 1;
				if (bt_TunePage_SaveAs.IsEnabled) {
					bt_TunePage_SaveAs.IsEnabled = false;
					bt_TunePage_SaveAs.Opacity = 0.5;
				}
			}
		}
		/// <summary>
		/// MonitorWindow page
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMonitorWindowClick(object sender, System.Windows.RoutedEventArgs e) {
			// The monitor window is placed at a fixed offset of 467, 59 from this window's
			// top-left corner.
			MonitorWindow.Left = Left + 467;
			MonitorWindow.Top = Top + 59;
			// Only a hidden monitor window is shown and has its timer started. A visible one is
			// just brought to the front.
			if (MonitorWindow.Visibility != System.Windows.Visibility.Visible) {
				MonitorWindow.Show();
				if (!MonitorWindow.DTimer.IsEnabled) {
					MonitorWindow.DTimer.Start();
				}
			} else {
				MonitorWindow.Activate();
			}
			bWindowSticky = true;
			// This flag makes OnCloseClick close the monitor window on exit.
			bMonitorHasEnable = true;
		}
		/// <summary>
		/// Memory tuning page
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMemoryTuningClick(object sender, System.Windows.RoutedEventArgs e) {
			fnEnableMultiLevel(false);
			uint current_timingLevel = 0;
			// All four preset profiles read column 0 of stMemoryTimingArgs, rows 0 to 13.
			switch (lSelected) {
				case 0x1:
				case 0x2:
				case 0x4:
				case 0x8:
					but_memory01.Content = stMemoryTimingArgs[0, 0].ToString();
					but_memory02.Content = stMemoryTimingArgs[1, 0].ToString();
					but_memory03.Content = stMemoryTimingArgs[2, 0].ToString();
					but_memory04.Content = stMemoryTimingArgs[3, 0].ToString();
					but_memory05.Content = stMemoryTimingArgs[4, 0].ToString();
					but_memory06.Content = stMemoryTimingArgs[5, 0].ToString();
					but_memory07.Content = stMemoryTimingArgs[6, 0].ToString();
					but_memory08.Content = stMemoryTimingArgs[7, 0].ToString();
					but_memory09.Content = stMemoryTimingArgs[8, 0].ToString();
					but_memory10.Content = stMemoryTimingArgs[9, 0].ToString();
					but_memory11.Content = stMemoryTimingArgs[10, 0].ToString();
					but_memory12.Content = stMemoryTimingArgs[11, 0].ToString();
					but_memory13.Content = stMemoryTimingArgs[12, 0].ToString();
					but_memory14.Content = stMemoryTimingArgs[13, 0].ToString();
					for (int x = 0; x < 14; x++) {
						stg_MemoryTimingValue[x] = stMemoryTimingArgs[x, 0];
					}
					break;
				// User profiles 0x10 to 0x80 map to levels 1 to 4. Any other value, including 0,
				// leaves the buttons and stg_MemoryTimingValue unchanged.
				case 0x10:
					current_timingLevel = 1;
					break;
				case 0x20:
					current_timingLevel = 2;
					break;
				case 0x40:
					current_timingLevel = 3;
					break;
				case 0x80:
					current_timingLevel = 4;
					break;
				default:
					current_timingLevel = 0;
					break;
			}
			if (current_timingLevel != 0) {
				// Level n reads row n − 1, columns 0 to 13. For example, lSelected 0x40 gives
				// level 3 and row 2.
				but_memory01.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 0].ToString();
				but_memory02.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 1].ToString();
				but_memory03.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 2].ToString();
				but_memory04.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 3].ToString();
				but_memory05.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 4].ToString();
				but_memory06.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 5].ToString();
				but_memory07.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 6].ToString();
				but_memory08.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 7].ToString();
				but_memory09.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 8].ToString();
				but_memory10.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 9].ToString();
				but_memory11.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 10].ToString();
				but_memory12.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 11].ToString();
				but_memory13.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 12].ToString();
				but_memory14.Content = stUserDefineMemoryTimingArgs[current_timingLevel - 1, 13].ToString();
				for (int x = 0; x < 14; x++) {
					stg_MemoryTimingValue[x] = stUserDefineMemoryTimingArgs[current_timingLevel - 1, x];
				}
			}
		}
		private void OnMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
			bmousedown = false;
		}
		private void OnMouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
		}
		private void OnTemperatureThumbMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e) {
			// Temperature thumbs take the fan-speed min and max but use fixed steps of 1 for typed
			// input and 5 for mouse movement.
			BeforePoint = e.GetPosition(this);
			SD_Select_DF.dMin = C_SD_FanM.dMin;
			SD_Select_DF.dMax = C_SD_FanM.dMax;
			SD_Select_DF.dKeyinStep = 1;
			SD_Select_DF.dMouseStep = 5;
		}
		private void OnTemperature_Thumb_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
			if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed) {
				System.Windows.Point oPoint = e.GetPosition(this);
				System.Windows.Controls.Button oButton = (System.Windows.Controls.Button)sender;
				System.Windows.Thickness rt = oButton.Margin;
				// All values from this handler are written to the selected fan's entry of tmpUser_Fan_T.
				int iTune = iSelectFan;
				// This handler keeps its thumb's left margin between −13 and track width − 29.
				rt.Left += (oPoint.X - BeforePoint.X);
				if (rt.Left <= -13) {
					rt.Left = -13;
				}
				if (rt.Left >= Slider_Clock_GPU.Width - 30 + 1) {
					rt.Left = Slider_Clock_GPU.Width - 30 + 1;
				}
				oButton.Margin = rt;
				// Shifting by 13 makes the lowest position equal min, over a span of track width −
				// 16. With track 200, min 0 and max 100, Left −13 gives 0, Left 79 gives
				// (int)(92·100/184) = 50, and Left 171 gives 100.
				dFanMValue = (int)((rt.Left + 13) * (SD_Select_DF.dMax - SD_Select_DF.dMin) / (Slider_Clock_GPU.Width + 13 - 30 + 1)) + SD_Select_DF.dMin;
				TB_Fan_Value.Text = dFanMValue.ToString();
				if (oButton == but_t1_4) {
					tmpUser_Fan_T[iTune].F3 = (uint)dFanMValue;
				} else if (oButton == but_t1_3) {
					tmpUser_Fan_T[iTune].F2 = (uint)dFanMValue;
				} else if (oButton == but_t1_2) {
					tmpUser_Fan_T[iTune].F1 = (uint)dFanMValue;
				} else if (oButton == but_t1_1) {
					tmpUser_Fan_T[iTune].F0 = (uint)dFanMValue;
				}
				System.Windows.Thickness oTuneTempMargin1 = but_t1_1.Margin;
				System.Windows.Thickness oTuneTempMargin2 = but_t1_2.Margin;
				System.Windows.Thickness oTuneTempMargin3 = but_t1_3.Margin;
				System.Windows.Thickness oTuneTempMargin4 = but_t1_4.Margin;
				// Moving right pushes neighbours along in order 2, 3, 4 so the thumbs never cross.
				// Each check uses the margin just updated, so one push can chain into the next.
				// Every pushed thumb gets the dragged value.
				if (oPoint.X > BeforePoint.X) {
					if (oTuneTempMargin1.Left + but_t1_1.Width >= oTuneTempMargin2.Left + but_t1_2.Width) {
						oTuneTempMargin2.Left = oTuneTempMargin1.Left;
						but_t1_2.Margin = oTuneTempMargin2;
						tmpUser_Fan_T[iTune].F1 = (uint)dFanMValue;
					}
					if (oTuneTempMargin2.Left + but_t1_2.Width >= oTuneTempMargin3.Left) {
						oTuneTempMargin3.Left = oTuneTempMargin2.Left + but_t1_2.Width;
						but_t1_3.Margin = oTuneTempMargin3;
						tmpUser_Fan_T[iTune].F2 = (uint)dFanMValue;
					}
					if (oTuneTempMargin3.Left >= oTuneTempMargin4.Left) {
						oTuneTempMargin4.Left = oTuneTempMargin3.Left;
						but_t1_4.Margin = oTuneTempMargin4;
						tmpUser_Fan_T[iTune].F3 = (uint)dFanMValue;
					}
				} else if (oPoint.X < BeforePoint.X) {
					if (oTuneTempMargin3.Left > oTuneTempMargin4.Left) {
						oTuneTempMargin3.Left = oTuneTempMargin4.Left;
						but_t1_3.Margin = oTuneTempMargin3;
						tmpUser_Fan_T[iTune].F2 = (uint)dFanMValue;
					}
					if (oTuneTempMargin2.Left + but_t1_2.Width > oTuneTempMargin3.Left) {
						oTuneTempMargin2.Left = oTuneTempMargin3.Left - but_t1_2.Width;
						but_t1_2.Margin = oTuneTempMargin2;
						tmpUser_Fan_T[iTune].F1 = (uint)dFanMValue;
					}
					if (oTuneTempMargin1.Left + but_t1_1.Width > oTuneTempMargin2.Left + but_t1_2.Width) {
						oTuneTempMargin1.Left = oTuneTempMargin2.Left;
						but_t1_1.Margin = oTuneTempMargin1;
						tmpUser_Fan_T[iTune].F0 = (uint)dFanMValue;
					}
				}
				// BeforePoint is updated only after the push checks, because they compare the new
				// point with the previous one to decide direction.
				BeforePoint = oPoint;
				bt_TunePage_Cancel.IsEnabled = true;
				bt_TunePage_Cancel.Opacity = 1;
				bt_TunePage_Apply.IsEnabled = true;
				bt_TunePage_Apply.Opacity = 1;
				if (bt_TunePage_SaveAs.IsEnabled) {
					bt_TunePage_SaveAs.IsEnabled = false;
					bt_TunePage_SaveAs.Opacity = 0.5;
				}
			}
		}
		/// <summary>
		/// Same drag and push logic as OnTemperature_Thumb_MouseMove, but for a thumb whose left
		/// margin is kept between 34 and track width + 19.
		/// </summary>
		private void OnTemperature_Thumb_MouseMoveR(object sender, System.Windows.Input.MouseEventArgs e) {
			if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed) {
				System.Windows.Point oPoint = e.GetPosition(this);
				System.Windows.Controls.Button oButton = (System.Windows.Controls.Button)sender;
				System.Windows.Thickness rt = oButton.Margin;
				int iTune = iSelectFan;
				rt.Left += (oPoint.X - BeforePoint.X);
				if (rt.Left <= 34) {
					rt.Left = 34;
				}
				if (rt.Left >= Slider_Clock_GPU.Width + 19) {
					rt.Left = Slider_Clock_GPU.Width + 19;
				}
				oButton.Margin = rt;
				// Subtracting 34 makes the lowest position equal min, over a span of track width −
				// 15. With track 200, min 0 and max 100, Left 34 gives 0 and Left 219 gives 100.
				dFanMValue = (int)((rt.Left - 34) * (SD_Select_DF.dMax - SD_Select_DF.dMin) / (Slider_Clock_GPU.Width + 19 - 34)) + SD_Select_DF.dMin;
				TB_Fan_Value.Text = dFanMValue.ToString();
				if (oButton == but_t1_4) {
					tmpUser_Fan_T[iTune].F3 = (uint)dFanMValue;
				} else if (oButton == but_t1_3) {
					tmpUser_Fan_T[iTune].F2 = (uint)dFanMValue;
				} else if (oButton == but_t1_2) {
					tmpUser_Fan_T[iTune].F1 = (uint)dFanMValue;
				} else if (oButton == but_t1_1) {
					tmpUser_Fan_T[iTune].F0 = (uint)dFanMValue;
				}
				System.Windows.Thickness oTuneTempMargin1 = but_t1_1.Margin;
				System.Windows.Thickness oTuneTempMargin2 = but_t1_2.Margin;
				System.Windows.Thickness oTuneTempMargin3 = but_t1_3.Margin;
				System.Windows.Thickness oTuneTempMargin4 = but_t1_4.Margin;
				// Pushes neighbours right in order 2, 3, 4, each check using the margin just
				// updated, and gives every pushed thumb the dragged value.
				if (oPoint.X > BeforePoint.X) {
					if (oTuneTempMargin1.Left + but_t1_1.Width >= oTuneTempMargin2.Left + but_t1_2.Width) {
						oTuneTempMargin2.Left = oTuneTempMargin1.Left;
						but_t1_2.Margin = oTuneTempMargin2;
						tmpUser_Fan_T[iTune].F1 = (uint)dFanMValue;
					}
					if (oTuneTempMargin2.Left + but_t1_2.Width >= oTuneTempMargin3.Left) {
						oTuneTempMargin3.Left = oTuneTempMargin2.Left + but_t1_2.Width;
						but_t1_3.Margin = oTuneTempMargin3;
						tmpUser_Fan_T[iTune].F2 = (uint)dFanMValue;
					}
					if (oTuneTempMargin3.Left >= oTuneTempMargin4.Left) {
						oTuneTempMargin4.Left = oTuneTempMargin3.Left;
						but_t1_4.Margin = oTuneTempMargin4;
						tmpUser_Fan_T[iTune].F3 = (uint)dFanMValue;
					}
				} else if (oPoint.X < BeforePoint.X) {
					if (oTuneTempMargin3.Left > oTuneTempMargin4.Left) {
						oTuneTempMargin3.Left = oTuneTempMargin4.Left;
						but_t1_3.Margin = oTuneTempMargin3;
						tmpUser_Fan_T[iTune].F2 = (uint)dFanMValue;
					}
					if (oTuneTempMargin2.Left + but_t1_2.Width > oTuneTempMargin3.Left) {
						oTuneTempMargin2.Left = oTuneTempMargin3.Left - but_t1_2.Width;
						but_t1_2.Margin = oTuneTempMargin2;
						tmpUser_Fan_T[iTune].F1 = (uint)dFanMValue;
					}
					if (oTuneTempMargin1.Left + but_t1_1.Width > oTuneTempMargin2.Left + but_t1_2.Width) {
						oTuneTempMargin1.Left = oTuneTempMargin2.Left;
						but_t1_1.Margin = oTuneTempMargin1;
						tmpUser_Fan_T[iTune].F0 = (uint)dFanMValue;
					}
				}
				// Updated after the push checks, which need the previous point to tell the
				// direction.
				BeforePoint = oPoint;
				bt_TunePage_Cancel.IsEnabled = true;
				bt_TunePage_Cancel.Opacity = 1;
				bt_TunePage_Apply.IsEnabled = true;
				bt_TunePage_Apply.Opacity = 1;
				if (bt_TunePage_SaveAs.IsEnabled) {
					bt_TunePage_SaveAs.IsEnabled = false;
					bt_TunePage_SaveAs.Opacity = 0.5;
				}
			}
		}
	}
}
