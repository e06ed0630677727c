/*
 * Event handlers for a partial settings form that keep dependent controls consistent with the
 * chosen performance test, duplex mode, sub-test and feedback mode. Almost every handler first
 * checks the index of ComboBox_General_PerformanceTest and does nothing for other tests. When it
 * acts, it enables or disables controls, rebuilds item lists, or sends a control, a property name
 * and a value to UpdateEditData, with stored choices read back from the EditData fields. The
 * handlers for the 8.4.1 sub-test and the special subframe re-run the duplex-mode handler
 * directly, because burst-format and TDD choices for that test depend on all three controls.
 */
namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{
	using System;
	using System.Net.Sockets;
	using System.Windows.Forms;

	public partial class PxWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Duplex index 0 is handled as FDD and any other index as TDD; within TDD, the branch is
		/// picked by the performance test index rather than the duplex index. For example, TDD with
		/// test index 3 takes the throughput branch, where the TDD combo is first disabled and set
		/// to 1 and then re-enabled by the 8.2.3 check.
		/// </summary>
		private void ComboBox_General_DuplexMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_DuplexMode.SelectedIndex == 0) // FDD (FRAME STRUCTURE 1)
			{
				this.Label_General_TDDConfiguration.Enabled = false;
				this.ComboBox_General_TDDConfiguration.Enabled = false;
				this.Label_General_SpecialSubframe.Enabled = false;
				this.ComboBox_General_SpecialSubframe.Enabled = false;
				// In FDD the 16-bit option for 8.3.5 is both disabled and unchecked, so a value
				// set earlier under TDD does not carry over.
				this.CheckBox_Test_8_3_5_16Bit.Enabled = false;
				this.UpdateEditData(this.CheckBox_Test_8_3_5_16Bit, "Checked", false);

				if (this.ComboBox_General_PerformanceTest.SelectedIndex == 22) // 8.4.1 EVM
				{
					// The stored burst format is moved from 4 to 3 before 4 is removed from the
					// list, so the stored choice never names an item that is no longer offered.
					if (EditData.T841_BurstFormat == "4")
					{
						this.UpdateEditData(this.ComboBox_Test_8_4_1_BurstFormat, "SelectedItem", "3");
					}

					// Filter out BurstFormat 4 when in FDD:
					if (this.ComboBox_Test_8_4_1_BurstFormat.Items.Contains("4"))
					{
						this.ComboBox_Test_8_4_1_BurstFormat.Items.Remove("4");
					}
				}
			}
			else if ((this.ComboBox_General_PerformanceTest.SelectedIndex >= 0) &&
			         (this.ComboBox_General_PerformanceTest.SelectedIndex <= 8)) // TDD (FRAME STRUCTURE 2), Throughput-Performance tests
			{
				// Indices 0 to 8 get TDD configuration 1 pushed through UpdateEditData with the
				// combo locked, leaving only the special subframe free to edit.
				this.Label_General_TDDConfiguration.Enabled = true;
				this.ComboBox_General_TDDConfiguration.Enabled = false; 
				UpdateEditData(this.ComboBox_General_TDDConfiguration, "SelectedItem", "1");
				this.Label_General_SpecialSubframe.Enabled = true;
				this.ComboBox_General_SpecialSubframe.Enabled = true; 

				if (this.ComboBox_General_PerformanceTest.SelectedIndex == 3) // 8.2.3 FRC Performance
				{
					this.Label_General_TDDConfiguration.Enabled = true;
					this.ComboBox_General_TDDConfiguration.Enabled = true;
				}
			}
			else // TDD (FRAME STRUCTURE 2), Demodulation-Performance and RRM tests
			{
				this.Label_General_TDDConfiguration.Enabled = true;
				this.ComboBox_General_TDDConfiguration.Enabled = true; 
				this.Label_General_SpecialSubframe.Enabled = true;
				this.ComboBox_General_SpecialSubframe.Enabled = true;

				// The 16-bit checkbox is enabled only on this path; the other TDD paths leave its
				// enabled state as it was.
				if (this.ComboBox_General_PerformanceTest.SelectedIndex == 13) // 8.3.5 Open Loop Power Control in Presence of Interference
				{
					this.CheckBox_Test_8_3_5_16Bit.Enabled = true;
				}
				// For 8.3.10 and 8.3.11 the TDD configuration is locked to 2, overriding the
				// enabled state set a few lines above.
				if ((this.ComboBox_General_PerformanceTest.SelectedIndex == 18) ||
				    (this.ComboBox_General_PerformanceTest.SelectedIndex == 19)) // 8.3.10 and 8.3.11
				{
					this.Label_General_TDDConfiguration.Enabled = true;
					this.ComboBox_General_TDDConfiguration.Enabled = false;
					this.UpdateEditData(this.ComboBox_General_TDDConfiguration, "SelectedItem", "2");
				}
				// This EVM block runs again whenever the special subframe, the 8.4.1 sub-test or
				// the duplex mode changes, so the item list is rebuilt from scratch each time: 4
				// is removed first and then added back only if the current inputs allow it.
				if (this.ComboBox_General_PerformanceTest.SelectedIndex == 22) // 8.4.1 EVM
				{
					if (EditData.T841_BurstFormat == "4")
					{
						this.UpdateEditData(this.ComboBox_Test_8_4_1_BurstFormat, "SelectedItem", "3");
					}

					// Offer BurstFormat 4 only for special subframe configurations 5-8:
					if (this.ComboBox_Test_8_4_1_BurstFormat.Items.Contains("4"))
					{
						this.ComboBox_Test_8_4_1_BurstFormat.Items.Remove("4");
					}
					// Only 8.4.1 sub-test indices 0 and 1 can offer burst format 4. The special
					// subframe text is parsed as an integer, so with subframe 6 and sub-test 1 the
					// item 4 is appended at the end of the list. With subframe 4 or sub-test 2 it
					// stays absent.
					if ((this.ComboBox_Test_8_4_1.SelectedIndex == 0) || (this.ComboBox_Test_8_4_1.SelectedIndex == 1))
					{
						if ((5 <= int.Parse(this.ComboBox_General_SpecialSubframe.Text)) &&
							(int.Parse(this.ComboBox_General_SpecialSubframe.Text) <= 8) &&
							(!this.ComboBox_Test_8_4_1_BurstFormat.Items.Contains("4")))
						{
							this.ComboBox_Test_8_4_1_BurstFormat.Items.Add("4");
						}
					}
				}
			}
		}

		/// <summary>
		/// Changing the special subframe only matters for 8.4.1 EVM, where it decides whether burst
		/// format 4 is offered, so the duplex-mode logic is re-run instead of being repeated here.
		/// </summary>
		private void ComboBox_General_SpecialSubframe_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 22) // 8.4.1 EVM
			{
				this.ComboBox_General_DuplexMode_SelectedIndexChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Sets the allowed range of the extra user delay for each feedback mode. The range is
		/// changed before the value is passed on. NumericUpDown clamps its Value into a new
		/// Minimum/Maximum, so UpdateEditData receives the clamped value. Any mode text not listed
		/// changes nothing.
		/// </summary>
		private void ComboBox_Feedback_Mode_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (this.ComboBox_Feedback_Mode.Text)
			{
				case "Binary ACK/NACK":
					this.ComboBox_Feedback_Connector.Enabled = false;
					this.NumUpDown_Feedback_AddUserDelay.Enabled = true;
					// The Binary ACK/NACK range is -1 to 2.99; a value of 2.5 left over from this
					// mode becomes 1.99 if the mode is later switched to Serial for a test in the
					// first Serial range.
					this.NumUpDown_Feedback_AddUserDelay.Maximum = (decimal) 2.99;
					this.NumUpDown_Feedback_AddUserDelay.Minimum = -1;
					this.UpdateEditData(this.NumUpDown_Feedback_AddUserDelay, "Value", this.NumUpDown_Feedback_AddUserDelay.Value);
					break;

				case "Serial":
					// Plain Serial shares every setting with Serial 3x8 through this goto.
					goto case "Serial 3x8";

				case "Serial 3x8":
					this.ComboBox_Feedback_Connector.Enabled = false;
					this.NumUpDown_Feedback_AddUserDelay.Enabled = true;
					// Exactly one of the two blocks runs, depending on the selected test.
					if ((this.ComboBox_General_PerformanceTest.SelectedIndex != 8) && 
					    (this.ComboBox_General_PerformanceTest.SelectedIndex <= 22))
					{
						this.NumUpDown_Feedback_AddUserDelay.Maximum = (decimal) 1.99;
						this.NumUpDown_Feedback_AddUserDelay.Minimum = -1;
						this.UpdateEditData(this.NumUpDown_Feedback_AddUserDelay, "Value", this.NumUpDown_Feedback_AddUserDelay.Value);
					}		
					if ((this.ComboBox_General_PerformanceTest.SelectedIndex == 8) || 
					    (this.ComboBox_General_PerformanceTest.SelectedIndex >= 23))
					{
						// Test index 8 and all indices from 23 up use a fully negative range, -18
						// to -0.3. Maximum is set first: when Maximum drops below the current
						// Minimum, NumericUpDown pulls Minimum down with it, and Minimum is then
						// widened to -18. A previous value of 1.5 ends up as -0.3.
						this.NumUpDown_Feedback_AddUserDelay.Maximum = (decimal) -0.3;
						this.NumUpDown_Feedback_AddUserDelay.Minimum = (decimal) -18;
						this.UpdateEditData(this.NumUpDown_Feedback_AddUserDelay, "Value", this.NumUpDown_Feedback_AddUserDelay.Value);
					}
					break;
				
				// OFF disables the delay and collapses its range to zero, so the value passed on
				// is always 0.
				case "OFF":
					this.ComboBox_Feedback_Connector.Enabled = false;
					this.NumUpDown_Feedback_AddUserDelay.Enabled = false;
					this.NumUpDown_Feedback_AddUserDelay.Maximum = (decimal) 0.00;
					this.NumUpDown_Feedback_AddUserDelay.Minimum = (decimal) 0.00;
					this.UpdateEditData(this.NumUpDown_Feedback_AddUserDelay, "Value", this.NumUpDown_Feedback_AddUserDelay.Value);
					break;
			}
		}

		/// <summary>
		/// Rebuilds the 8.2.1 sub-test list to match the cyclic prefix, and acts only while test
		/// index 0 is selected. Normal CP offers 22 entries with four antennas or 20 without them;
		/// the difference is the two ETU600Hz entries. Extended CP offers the two ETU70Hz A4
		/// entries. A cyclic prefix index other than 0 or 1 leaves the list unchanged.
		/// </summary>
		private void ComboBox_Fading_CyclicPrefix_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 0) // 8.2.1 Minimum Requirements
			{
				if (this.ComboBox_Fading_CyclicPrefix.SelectedIndex == 0) // Normal CP
				{
					string[] tests4Antennas = new string[] {"EPA5Hz, FRC A3-x, 30%", "EPA5Hz, FRC A3-x, 70%", 
						    "EPA5Hz, FRC A4-x, 70%", "EPA5Hz, FRC A5-x, 70%", "EPA5Hz, FRC A17-x, 70%", 
						    "EPA5Hz, FRC A18-x, 70%", "EPA5Hz, FRC A19-x, 70%", 
						    "EVA5Hz, FRC A3-x, 30%", "EVA5Hz, FRC A3-x, 70%", 
						    "EVA5Hz, FRC A4-x, 30%", "EVA5Hz, FRC A4-x, 70%", "EVA5Hz, FRC A5-x, 70%", 
						    "EVA70Hz, FRC A3-x, 30%", "EVA70Hz, FRC A3-x, 70%", 
						    "EVA70Hz, FRC A4-x, 30%", "EVA70Hz, FRC A4-x, 70%", 
						    "ETU70Hz, FRC A3-x, 30%", "ETU70Hz, FRC A3-x, 70%", 
						    "ETU300Hz, FRC A3-x, 30%", "ETU300Hz, FRC A3-x, 70%", 
						    "ETU600Hz, FRC A13-x, 30%", "ETU600Hz, FRC A13-x, 70%"};
					string[] testsOther = new string[] {"EPA5Hz, FRC A3-x, 30%", "EPA5Hz, FRC A3-x, 70%", 
						    "EPA5Hz, FRC A4-x, 70%", "EPA5Hz, FRC A5-x, 70%", "EPA5Hz, FRC A17-x, 70%", 
						    "EPA5Hz, FRC A18-x, 70%", "EPA5Hz, FRC A19-x, 70%", 
						    "EVA5Hz, FRC A3-x, 30%", "EVA5Hz, FRC A3-x, 70%", 
						    "EVA5Hz, FRC A4-x, 30%", "EVA5Hz, FRC A4-x, 70%", "EVA5Hz, FRC A5-x, 70%", 
						    "EVA70Hz, FRC A3-x, 30%", "EVA70Hz, FRC A3-x, 70%", 
						    "EVA70Hz, FRC A4-x, 30%", "EVA70Hz, FRC A4-x, 70%", 
						    "ETU70Hz, FRC A3-x, 30%", "ETU70Hz, FRC A3-x, 70%", 
						    "ETU300Hz, FRC A3-x, 30%", "ETU300Hz, FRC A3-x, 70%"};

					// In both cases the list is cleared and refilled, and then the stored choice
					// EditData.T821_Test is kept if the new list contains it. For example, a
					// stored ETU600Hz entry survives with four antennas but falls back to the
					// EPA5Hz A3 30% entry without them.
					if (this.CheckBox_Test_8_2_1_4Antennas.Checked)
					{
						this.ComboBox_Test_8_2_1.Items.Clear();
						this.ComboBox_Test_8_2_1.Items.AddRange(tests4Antennas);

						if (Array.Exists(tests4Antennas, delegate(string E) { return E == EditData.T821_Test; }))
						{
							this.UpdateEditData(this.ComboBox_Test_8_2_1, "SelectedItem", EditData.T821_Test);
						}
						else
						{
							this.UpdateEditData(this.ComboBox_Test_8_2_1, "SelectedItem", "EPA5Hz, FRC A3-x, 30%");
						}
					}
					else
					{
						this.ComboBox_Test_8_2_1.Items.Clear();
						this.ComboBox_Test_8_2_1.Items.AddRange(testsOther);

						if (Array.Exists(testsOther, delegate(string E) { return E == EditData.T821_Test; }))
						{
							this.UpdateEditData(this.ComboBox_Test_8_2_1, "SelectedItem", EditData.T821_Test);
						}
						else
						{
							this.UpdateEditData(this.ComboBox_Test_8_2_1, "SelectedItem", "EPA5Hz, FRC A3-x, 30%");
						}
					}
				}
				if (this.ComboBox_Fading_CyclicPrefix.SelectedIndex == 1) // Extended CP
				{
					string[] tests = new string[] {"ETU70Hz, FRC A4-x, 30%", "ETU70Hz, FRC A4-x, 70%"};

					this.ComboBox_Test_8_2_1.Items.Clear();
					this.ComboBox_Test_8_2_1.Items.AddRange(tests);
					
					// A stored Normal-CP entry is not in this two-item list, so switching to
					// Extended CP normally falls back to the ETU70Hz A4 30% entry.
					if (Array.Exists(tests, delegate(string E) { return E == EditData.T821_Test; }))
					{
						this.UpdateEditData(this.ComboBox_Test_8_2_1, "SelectedItem", EditData.T821_Test);
					}
					else
					{
						this.UpdateEditData(this.ComboBox_Test_8_2_1, "SelectedItem", "ETU70Hz, FRC A4-x, 30%");
					}
				}
			}
		}

		/// <summary>
		/// Derives the fading conditions and Doppler frequency from the text of the 8.2.1 sub-test,
		/// which begins with that pair, such as EVA70Hz giving EVA and 70. The goto chains send
		/// every entry that shares a channel to one shared case. Text that matches no case leaves
		/// the fading settings unchanged.
		/// </summary>
		private void ComboBox_Test_8_2_1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 0) // 8.2.1 Minimum Requirements
			{
				switch (this.ComboBox_Test_8_2_1.Text)
				{
					case "EPA5Hz, FRC A3-x, 30%":
						goto case "EPA5Hz, FRC A19-x, 70%";
					case "EPA5Hz, FRC A3-x, 70%":
						goto case "EPA5Hz, FRC A19-x, 70%";
					case "EPA5Hz, FRC A4-x, 70%":
						goto case "EPA5Hz, FRC A19-x, 70%";
					case "EPA5Hz, FRC A5-x, 70%":
						goto case "EPA5Hz, FRC A19-x, 70%";
					case "EPA5Hz, FRC A17-x, 70%":
						goto case "EPA5Hz, FRC A19-x, 70%";
					case "EPA5Hz, FRC A18-x, 70%":
						goto case "EPA5Hz, FRC A19-x, 70%";
					case "EPA5Hz, FRC A19-x, 70%":
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EPA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case "EVA5Hz, FRC A3-x, 30%":
						goto case "EVA5Hz, FRC A5-x, 70%";
					case "EVA5Hz, FRC A3-x, 70%":
						goto case "EVA5Hz, FRC A5-x, 70%";
					case "EVA5Hz, FRC A4-x, 30%":
						goto case "EVA5Hz, FRC A5-x, 70%";
					case "EVA5Hz, FRC A4-x, 70%":
						goto case "EVA5Hz, FRC A5-x, 70%";
					case "EVA5Hz, FRC A5-x, 70%":
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;

					case "EVA70Hz, FRC A3-x, 30%":
						goto case "EVA70Hz, FRC A4-x, 70%";
					case "EVA70Hz, FRC A3-x, 70%":
						goto case "EVA70Hz, FRC A4-x, 70%";
					case "EVA70Hz, FRC A4-x, 30%":
						goto case "EVA70Hz, FRC A4-x, 70%";
					case "EVA70Hz, FRC A4-x, 70%":
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					case "ETU70Hz, FRC A3-x, 30%":
						goto case "ETU70Hz, FRC A4-x, 70%";
					case "ETU70Hz, FRC A3-x, 70%":
						goto case "ETU70Hz, FRC A4-x, 70%";
					// The A4 entries here are the ones offered under Extended CP, so they share
					// the ETU 70 setting with the Normal-CP A3 entries.
					case "ETU70Hz, FRC A4-x, 30%":
						goto case "ETU70Hz, FRC A4-x, 70%";
					case "ETU70Hz, FRC A4-x, 70%":
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					case "ETU300Hz, FRC A3-x, 30%":
						goto case "ETU300Hz, FRC A3-x, 70%";
					case "ETU300Hz, FRC A3-x, 70%":
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "300");
						break;
					
					case "ETU600Hz, FRC A13-x, 30%":
						goto case "ETU600Hz, FRC A13-x, 70%";
					case "ETU600Hz, FRC A13-x, 70%":
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "600");
						break;
					
					default: break;
				}
			}
		}

		/// <summary>
		/// Enables or disables the six bandwidth and offset controls of the second component
		/// carrier together, and only while test 8.2.1 is selected. Their values are not changed
		/// here.
		/// </summary>
		private void CheckBox_Test_8_2_1_2ndCC_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 0) // 8.2.1 Minimum Requirements
			{
				if (this.CheckBox_Test_8_2_1_2ndCC.Checked)
				{
					this.Label_Test_8_2_1_2ndCC_BW.Enabled = true;
					this.ComboBox_Test_8_2_1_2ndCC_BW.Enabled = true;
					this.Label_Test_8_2_1_2ndCC_MHz_BW.Enabled = true;
					this.Label_Test_8_2_1_2ndCC_Offset.Enabled = true;
					this.TextBox_Test_8_2_1_2ndCC_Offset.Enabled = true;
					this.Label_Test_8_2_1_2ndCC_MHz_Offset.Enabled = true;
				}
				else
				{
					this.Label_Test_8_2_1_2ndCC_BW.Enabled = false;
					this.ComboBox_Test_8_2_1_2ndCC_BW.Enabled = false;
					this.Label_Test_8_2_1_2ndCC_MHz_BW.Enabled = false;
					this.Label_Test_8_2_1_2ndCC_Offset.Enabled = false;
					this.TextBox_Test_8_2_1_2ndCC_Offset.Enabled = false;
					this.Label_Test_8_2_1_2ndCC_MHz_Offset.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Each 8.2.3 sub-test forces Normal cyclic prefix together with its channel model and
		/// frequency; A3 and A4 entries on the same channel share one case through goto.
		/// </summary>
		private void ComboBox_Test_8_2_3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 3) // 8.2.3 FRC Performance
			{
				switch (this.ComboBox_Test_8_2_3.Text)
				{
					case "EVA5Hz, FRC A3-x": 
						goto case "EVA5Hz, FRC A4-x";
					case "EVA5Hz, FRC A4-x":
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case "ETU70Hz, FRC A3-x":
						goto case "ETU70Hz, FRC A4-x";
					case "ETU70Hz, FRC A4-x":
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;

					default: break;
				}
			}
		}

		/// <summary>
		/// The two 8.2.7 coverage-enhancement sub-tests set the cyclic prefix to N/A and differ
		/// only in channel: EPA at 5 or ETU at 1. Any other text is ignored.
		/// </summary>
		private void ComboBox_Test_8_2_7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 8) // 8.2.7
			{
				switch (this.ComboBox_Test_8_2_7.Text)
				{
					case "CE Mode A, FRC A3-2":
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EPA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case "CE Mode B, FRC A3-1":
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "1");
						break;
					
					default: break;
				}
			}
				
		}
		
		/// <summary>
		/// Unlike the text-based handlers above, these sub-test handlers choose by SelectedIndex,
		/// so reordering the items in the combo changes which fading settings apply. For 8.3.1,
		/// index 4 is the only one that selects Extended cyclic prefix.
		/// </summary>
		private void ComboBox_Test_8_3_1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 9) // 8.3.1 DL Power Allocation
			{
				switch (this.ComboBox_Test_8_3_1.SelectedIndex)
				{
					case 0: 
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EPA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case 1:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case 2:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					case 3:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "300");
						break;
					
					case 4:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Extended");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					default: break;
				}
			}
		}

		/// <summary>
		/// For 8.3.2, index 0 selects EVA at 5 and index 1 selects ETU at 70, both with Normal
		/// cyclic prefix.
		/// </summary>
		private void ComboBox_Test_8_3_2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 10) // 8.3.2 UL Max Power
			{
				switch (this.ComboBox_Test_8_3_2.SelectedIndex)
				{
					case 0: 
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case 1:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					default: break;
				}
			}
		}
		
		/// <summary>
		/// One combo serves three tests, indices 12 to 14, so this handler checks a range rather
		/// than a single test index.
		/// </summary>
		private void ComboBox_Test_8_3_456_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((this.ComboBox_General_PerformanceTest.SelectedIndex >= 12) &&
			    (this.ComboBox_General_PerformanceTest.SelectedIndex <= 14)) // 8.3.4 to 8.3.6 Transmit Diversity Open/Closed/Large Delay CDD
			{
				switch (this.ComboBox_Test_8_3_456.SelectedIndex)
				{
					case 0: 
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EPA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case 1:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					default: break;
				}
			}
		}

		/// <summary>
		/// For 8.3.7 the index mapping is the same as for 8.3.4 to 8.3.6: 0 gives EPA 5 and 1 gives
		/// EVA 70.
		/// </summary>
		private void ComboBox_Test_8_3_7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 15) // 8.3.7 HARQ-ACK Multiplexed on PUSCH with/without two TX Antennas
			{
				switch (this.ComboBox_Test_8_3_7.SelectedIndex)
				{
					case 0: 
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EPA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case 1:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					default: break;
				}
			}
		}
		
		/// <summary>
		/// For 8.3.9 the two indices match the items built in the two-antenna handler below: 0 is
		/// EVA 5 and 1 is ETU 70.
		/// </summary>
		private void ComboBox_Test_8_3_9_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 17) // 8.3.9 RI Multiplexed on PUSCH with/without two TX antennas
			{
				switch (this.ComboBox_Test_8_3_9.SelectedIndex)
				{
					case 0: 
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case 1:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					default: break;
				}
			}
		}

		/// <summary>
		/// With two TX antennas the 8.3.9 list shrinks to EVA 5Hz alone, which is selected and then
		/// locked. Without them both entries are offered and the stored EditData.T839_Test choice
		/// is passed back to UpdateEditData. Because the list is cleared each time, earlier items
		/// or selections do not survive a toggle.
		/// </summary>
		private void CheckBox_Test_8_3_9_2TXAntennas_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 17) // 8.3.9 RI Multiplexed on PUSCH with/without two TX antennas
			{
				if (this.CheckBox_Test_8_3_9_2TXAntennas.Checked)
				{
					string[] tests = new string[] {"EVA 5Hz"};
					this.ComboBox_Test_8_3_9.Items.Clear();
					this.ComboBox_Test_8_3_9.Items.AddRange(tests);
					this.UpdateEditData(this.ComboBox_Test_8_3_9, "SelectedItem", tests[0]);
					this.ComboBox_Test_8_3_9.Enabled = false;
				}
				else
				{
					string[] tests = new string[] {"EVA 5Hz" ,"ETU 70Hz"};
					this.ComboBox_Test_8_3_9.Items.Clear();
					this.ComboBox_Test_8_3_9.Items.AddRange(tests);
					this.UpdateEditData(this.ComboBox_Test_8_3_9, "SelectedItem", EditData.T839_Test);
					this.ComboBox_Test_8_3_9.Enabled = true;
				}
			}
		}
		
		/// <summary>
		/// For 8.3.12 the index mapping is 0 to EPA 5 and 1 to EVA 70, both with Normal cyclic
		/// prefix.
		/// </summary>
		private void ComboBox_Test_8_3_12_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 20) // 8.3.12
			{
				switch (this.ComboBox_Test_8_3_12.SelectedIndex)
				{
					case 0: 
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EPA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case 1:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					default: break;
				}
			}
		}

		/// <summary>
		/// For 8.3.13 the index mapping is the same as for 8.3.12.
		/// </summary>
		private void ComboBox_Test_8_3_13_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 21) // 8.3.13 EPDCCH RSRQ and Channel State Infromation - Reference Signal (CSI-RS)
			{
				switch (this.ComboBox_Test_8_3_13.SelectedIndex)
				{
					case 0: 
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EPA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "5");
						break;
					
					case 1:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "EVA");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						break;
					
					default: break;
				}
			}
		}
		
		/// <summary>
		/// EVM sub-tests fall into two groups. Indices 0, 2, 4, 5, 6, 8 and 9 run under AWGN with
		/// no fading profile. Indices 1, 3 and 7 run ETU 70 with a selectable profile. Any other
		/// index changes only the burst-format check at the end.
		/// </summary>
		private void ComboBox_Test_8_4_1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 22) // 8.4.1 EVM
			{
				switch (this.ComboBox_Test_8_4_1.SelectedIndex)
				{
					case 0:
					case 2:
					case 4:
					case 5:
					case 6:
					case 8:
					case 9:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "AWGN");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "N/A");
						// N/A is added to the profile list only while it is needed and before it
						// is chosen, so the AWGN case can select it without creating a duplicate.
						if (!this.ComboBox_Fading_Profile.Items.Contains("N/A"))
						{
							this.ComboBox_Fading_Profile.Items.Add("N/A");
						}
						UpdateEditData(this.ComboBox_Fading_Profile, "SelectedItem", "N/A");
						this.ComboBox_Fading_Profile.Enabled = false;
						this.Label_Fading_Profile.Enabled = false;
						break;
					
					case 1:
					case 3:
					case 7:
						UpdateEditData(this.ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
						UpdateEditData(this.ComboBox_Fading_Conditions, "SelectedItem", "ETU");
						UpdateEditData(this.ComboBox_Fading_Frequency, "SelectedItem", "70");
						// N/A is taken back out of the list so it cannot be picked for a faded
						// sub-test, and the stored profile enum is restored through its ToString
						// name.
						if (this.ComboBox_Fading_Profile.Items.Contains("N/A"))
						{
							this.ComboBox_Fading_Profile.Items.Remove("N/A");
						}
						UpdateEditData(this.ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
						this.ComboBox_Fading_Profile.Enabled = true;
						this.Label_Fading_Profile.Enabled = true;
						break;

					default: break;
				}

				// The duplex-mode handler is re-run because whether burst format 4 is offered
				// depends on this sub-test index being 0 or 1.
				this.ComboBox_General_DuplexMode_SelectedIndexChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Rebuilds the TDD configuration list allowed for the chosen 8.4.1 burst format. Burst
		/// formats 0 and 4 allow all of 0 to 6, formats 1 and 2 allow five, and format 3 allows 0,
		/// 3 and 6. Any other index leaves the empty array from the declaration.
		/// </summary>
		private void ComboBox_Test_8_4_1_BurstFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox_General_PerformanceTest.SelectedIndex == 22) // 8.4.1 EVM
			{
				string[] tdd = new string[] {};

				switch (this.ComboBox_Test_8_4_1_BurstFormat.SelectedIndex)
				{
					case 0: tdd = new string[] {"0", "1", "2", "3", "4", "5", "6"}; break;
					case 1:
					case 2: tdd = new string[] {"0", "1", "3", "4", "6"}; break;
					case 3: tdd = new string[] {"0", "3", "6"}; break;
					case 4: tdd = new string[] {"0", "1", "2", "3", "4", "5", "6"}; break;
				}

				this.ComboBox_General_TDDConfiguration.Items.Clear();
				this.ComboBox_General_TDDConfiguration.Items.AddRange(tdd);
				
				// The stored EditData.TDDConfiguration is kept if it is still allowed, otherwise 0
				// is chosen. For example, a stored 2 with burst format 3 is not in 0, 3, 6 and
				// becomes 0, while with burst format 0 it stays 2.
				if (Array.Exists(tdd, delegate(string E) { return E == EditData.TDDConfiguration; }))
				{
					this.UpdateEditData(this.ComboBox_General_TDDConfiguration, "SelectedItem", EditData.TDDConfiguration);
				}
				else
				{
					this.UpdateEditData(this.ComboBox_General_TDDConfiguration, "SelectedItem", "0");
				}
			}
		}
	}
}
