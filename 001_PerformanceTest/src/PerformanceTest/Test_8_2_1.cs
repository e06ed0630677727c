/*
 * Drives one signal generator through a PUSCH multipath-fading receiver test and logs the settings
 * it used. RunTest opens a VISA session and runs routing, uplink signal generation, fading, noise,
 * UE and FRC setup before switching channels and outputs on. It then writes the report and closes
 * the session. Every table lookup uses Program.BandwidthNumber as the row (0–5) and
 * Program.T821_TestNumber as the column, so the FRC name, its VRB offset and the SNR all come from
 * the same cell position. The flags T821_4RX and T821_8RX choose the routing, the SNR table and
 * how many extra noise paths are configured.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PerformanceTest;
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using VelreFen.Devices;
using PerformanceTest.TestConfiguration;

namespace PerformanceTest
{
	/// <summary>
	/// Holds the per-bandwidth, per-test tables and overrides the routing, AWGN, fading and report
	/// hooks of PUSCH. NoisePower, SignalNoiseRatio, AWGN_Power_Level, SNR_Correction_Factor,
	/// Answer and EventQueue are inherited members used here.
	/// </summary>
	public class Test_8_2_1 : PUSCH
	{
		/// <summary>
		/// FRC names in 6 bandwidth rows by 24 test columns. Columns 4–8 and 13–18 hold the same
		/// names (A31, A41, A51, A42) in every row, and the other columns vary by bandwidth. For
		/// example, row 2, column 19 gives A173.
		/// </summary>
		string[,] FRC = new string[,] 
		{ 
			{"A32", "A32", "A43", "A52", "A31", "A31", "A41", "A41", "A51", "A32", "A32", "A43", 
				"A43", "A31", "A31", "A31", "A31", "A42", "A42","A171", "A181", "A191", "A131", "A131"
			}, 
			{"A33", "A33", "A44", "A53", "A31", "A31", "A41", "A41", "A51", "A33", "A33", "A44", 
				"A44", "A31", "A31", "A31", "A31", "A42", "A42","A172", "A182", "A192", "A132", "A132"
			}, 
			{"A34", "A34", "A45", "A54", "A31", "A31", "A41", "A41", "A51", "A34", "A34", "A45", 
				"A45", "A31", "A31", "A31", "A31", "A42", "A42","A173", "A183", "A193", "A133", "A133"
			}, 
			{"A35", "A35", "A46", "A55", "A31", "A31", "A41", "A41", "A51", "A35", "A35", "A46", 
				"A46", "A31", "A31", "A31", "A31", "A42", "A42","A174", "A184", "A194", "A134", "A134"
			}, 
			{"A36", "A36", "A47", "A56", "A31", "A31", "A41", "A41", "A51", "A36", "A36", "A47", 
				"A47", "A31", "A31", "A31", "A31", "A42", "A42","A175", "A185", "A195", "A135", "A135"
			},
			{"A37", "A37", "A48", "A57", "A31", "A31", "A41", "A41", "A51", "A37", "A37", "A48", 
				"A48", "A31", "A31", "A31", "A31", "A42", "A42","A176", "A186", "A196", "A136", "A136"
			}
		};

		/// <summary>
		/// VRB offsets in the same 6×24 layout as FRC. Only columns 4–8 and 13–18 are non-zero,
		/// with one value per row: 2, 7, 12, 24, 37, 49. For example, bandwidth 3 and test 4
		/// configure A31 at offset 24.
		/// </summary>
		int[,] OffsetVRB = new int[,] 
		{ 
			{0, 0, 0, 0, 2, 2, 2, 2, 2, 0, 0, 0, 0, 2,  2, 2, 2, 2, 2, 0, 0, 0, 0, 0}, 
			{0, 0, 0, 0, 7, 7, 7, 7, 7, 0, 0, 0, 0, 7,  7, 7, 7, 7, 7, 0, 0, 0, 0, 0}, 
			{0, 0, 0, 0, 12, 12, 12, 12, 12, 0, 0, 0, 0, 12,  12, 12, 12, 12, 12, 0, 0, 0, 0, 0},
			{0, 0, 0, 0, 24, 24, 24, 24, 24, 0, 0, 0, 0, 24,  24, 24, 24, 24, 24, 0, 0, 0, 0, 0}, 
			{0, 0, 0, 0, 37, 37, 37, 37, 37, 0, 0, 0, 0, 37,  37, 37, 37, 37, 37,  0, 0, 0, 0, 0}, 
			{0, 0, 0, 0, 49, 49, 49, 49, 49, 0, 0, 0, 0, 49,  49, 49, 49, 49, 49,  0, 0, 0, 0, 0} 
		};

		/// <summary>
		/// SNR in dB for two receive antennas, one row per bandwidth. Each row has 22 entries, so
		/// this lookup needs T821_TestNumber from 0 to 21.
		/// </summary>
		double[,] SNR_2Antennas = new double[,] 
		{ 
			{-3.5, 0.7, 11.2, 18.3, -2.1, 2.4, 5, 11.9, 19.2, -3.3, 1.3, 4.6, 12.5, -1.8, 3, 
				-1.6, 3.5, 5.4, 14.1, 22, 8, 18.7}, 
			{-3.5, 0.7, 11.5, 18.7, -2.2, 2.4, 4.9, 12.1, 19.4, -3.4, 1.2, 5.3, 13.1, -1.9, 3, 
				-1.6, 3.5, 5.3, 14.1, 22.6, 8, 18.5}, 
			{-4.1, -0.1, 11, 18.6, -2.1, 2.4, 4.9, 12.1, 19.2, -3.9, 0.5, 4.9, 12.9, -1.9, 3, 
				-1.6, 3.5, 5.4, 14.1, 22.5, 8.9, 20}, 
			{-3.6, 0.2, 11.4, 18.9, -2.1, 2.5, 4.9, 12, 19.4, -3.5, 0.7, 5.1, 13.2, -1.9, 3, 
				-1.6, 3.5, 5.4, 14.2, 23.2, 9.1, 20.1}, 
			{-3.9, -0.2, 11.9, 19.4, -2.2, 2.4, 4.8, 12, 19.3, -3.9, 0.3, 4.8, 13.5, -1.9, 3, 
				-1.6, 3.5, 5.5, 14.2, 23.4, 10, 22}, 
			{-3.6, 0.2, 12.1, 20.3, -2.1, 2.4, 4.9, 12.1, 19.3, -3.5, 0.8, 4.8, 13.6, -1.8, 3, 
				-1.5, 3.5, 5.3, 14.2, 24.3, 9.9, 21.6}
		};

		/// <summary>
		/// SNR in dB for four receive antennas. Its rows have 24 entries, one per FRC column.
		/// </summary>
		double[,] SNR_4Antennas = new double[,] 
		{ 
			{-6, -2.5, 7.7, 15.0, -4.4, -0.7, 1.9, 8.4, 16.0, -5.7,  -2.1, 1.4, 8.9, -4.2, -0.4, 
				-4.0, 0.0, 2.2, 10.5, 18.8, 4.7, 15.3, -0.3, 6.7}, 
			{-6.2, -2.8, 8.3, 15.0, -4.4, -0.7, 1.8, 8.4, 16.0, -5.9, -2.3, 2.2, 9.3, -4.2, -0.3, 
				-4.0,0.0, 2.1, 10.5, 19.3, 4.6, 14.6, -0.5, 6.4}, 
			{-6.5, -3.2, 8.2, 15.0, -4.5, -0.8, 1.8, 8.5, 16.1, -6.3, -2.7, 1.8, 8.9, -4.2, -0.3, 
				-4.0,0.0, 2.2, 10.5, 19.1, 5.7, 16.4, -0.3, 6.7}, 
			{-6.2, -2.9, 8.1, 15.3, -4.4, -0.6, 1.8, 8.5, 16.1, -6.1, -2.3, 1.3, 8.6, -4.2, -0.3, 
				-4.0,0.0, 2.3, 10.9, 19.8, 5.9, 16.4, -0.4, 6.8}, 
			{-6.6, -3.2, 8.2, 15.6, -4.4, -0.6, 1.8, 8.5, 16.3, -6.4, -2.7, 1.3, 9.1, -4.2, -0.4, 
				-4.0,0.0, 2.2, 10.7, 19.5, 6.5, 17.7, -0.3, 7.0}, 
			{-6.2, -2.9, 8.1, 16.5, -4.5,-0.7, 1.8, 8.5, 16.2, -6.1, -2.3, 1.3, 9.2, -3.8, -0.3, 
				-4.0,-0.1, 2.2, 10.6, 20.4, 6.3, 17.3, -0.3, 7.0}
		};

		/// <summary>
		/// SNR in dB for eight receive antennas. Like the two-antenna table, each row has 22
		/// entries, so test numbers run from 0 to 21.
		/// </summary>
		double[,] SNR_8Antennas = new double[,] 
		{ 
			{-8.8, -5.8,  4.6, 11.5, -6.6, -3.2, -1.1, 5.2, 12.3, -8.4, -5.2, -1.9, 5.4, -6.2, 
				-3.0, -6.1, -2.7, -0.5, 7.0, 15.7, 1.7, 12.2}, 
			{-9.0, -6.0,  4.7, 11.7, -6.5, -3.4, -1.0, 5.0, 12.3, -8.7, -5.3, -2.2, 5.4, -6.4, 
				-3.1, -6.2, -2.7, -0.6, 7.1, 16.2, 1.9, 11.6}, 
			{-9.5, -6.6,  4.9, 11.9, -6.5, -3.3, -1.3, 5.0, 12.3, -9.3, -6.1, -1.9, 5.2, -6.3, 
				-2.8, -6.3, -2.7, -0.6, 7.0, 15.9, 2.6, 13.1}, 
			{-9.2, -6.1,  4.8, 12.1, -6.3, -3.2, -1.1, 5.1, 12.5, -9.1, -5.6, -2.0, 5.3, -6.2, 
				-3.0, -6.2, -2.7, -0.5, 7.1, 19.8, 2.7, 13.1}, 
			{-9.8, -6.7,  5.0, 12.4, -6.5, -3.4, -1.1, 5.0, 12.3, -9.5, -6.2, -1.9, 5.6, -6.4, 
				-3.0, -6.3, -2.7, -0.5, 7.3, 16.1, 3.4, 14.4}, 
			{-9.1, -6.1,  4.9, 13.1, -6.4, -3.3, -1.1, 5.2, 12.6, -9.1, -5.5, -1.6, 5.5, -6.3, 
				-2.9, -6.2, -2.7, -0.6, 7.1, 16.9, 3.2, 13.8}
		};


		
		
		/// <summary>
		/// Passes the program object to the base and sets the test name that ReportMethod prints.
		/// </summary>
		public Test_8_2_1(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program)
			: base(Program)
		{
			TestName = "8.2.1 PUSCH in Multipath Fading (Single Antenna Port)";
		}
    

		/// <summary>
		/// Only the first generator in Program.SMWList is used. The steps run in this order:
		/// routing, baseband 1 signal and fading, noise, UE and FRC, optional carrier aggregation,
		/// then switching on, reporting and closing.
		/// </summary>
		public override void RunTest()
		{
			SMW200A SMW = Program.SMWList[0];
			// The new handle is stored on the device object and passed to every step below until
			// it is closed after the report.
			SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
			// Clears the instrument interface before any configuration command is sent.
			Program.SCPI.DeviceClear(SMW.SessionHandle);
			PreConfigureDevice(SMW.SessionHandle);

			//Performs Signal Routing
			ConfigureSignalRouting(SMW.SessionHandle);

			//Performs Unified Signal Generator Configuration
			GenerateLTEUplinkSignal(SMW.SessionHandle, 1);

			//Performs Multipath Fading Configuration
			ConfigureFading(SMW.SessionHandle, 1);

			//Performs AWGN Configuration
			ConfigureAWGN(SMW.SessionHandle, 1);
			// Noise is set for paths 1 and 2 here. Each call goes through the override below,
			// which recomputes the same noise power and SNR for every channel.
			ConfigureAWGN(SMW.SessionHandle, 2);

			// User Equipment Configuration
			UserEquipment UE1 = new UserEquipment(Program, SMW.SessionHandle, 1, 1);

			UE1.Configure("LADV", 0, "STD", 1, 1);
			// Feedback mode and extra user delay come from the program settings.
			UE1.ConfigureFeedback(Program.eFeedbackMode, "0,2,3,1,0,2,3,1", 4, Program.AddUserDelay);

			// FRC configuration
			UE1.ConfigureFRC(FRC[Program.BandwidthNumber, Program.T821_TestNumber], OffsetVRB[Program.BandwidthNumber, Program.T821_TestNumber]);
			
			// With T821_2CC set, carrier aggregation is switched on in baseband 1, and a second
			// cell gets its own bandwidth and frequency offset.
			if (Program.T821_2CC)
			{
				Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:CA:STAT ON");
				Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:CA:CELL0:BW " + Bandwidth.SCPI_BW(Program.T821_2CC_BW));
				// The offset is held in MHz and sent in Hz, so 20 becomes 20 × 10^6 = 20000000.
				// InvariantCulture keeps a '.' decimal separator whatever the PC's locale.
				Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:CA:CELL0:DFR " + (Program.T821_2CC_Offset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
				// *OPC? waits until the generator has finished the preceding carrier aggregation
				// commands.
				Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
			}
			///////////////////////////////////////////////
			//Activation of Channels
			///////////////////////////////////////////////
			ChannelON(SMW.SessionHandle, 1);

			///////////////////////////////////////////////
			//Activation of Baseband to Fading Paths
			///////////////////////////////////////////////
			OutputON(SMW.SessionHandle, 1);
			// Outputs 1 and 2 are always switched on. Paths 3–8 only receive noise and
			// external-instrument setup below.
			OutputON(SMW.SessionHandle, 2);

			// Four and eight antennas both need paths 3 and 4, and eight antennas add paths 5–8.
			// Each path gets its noise settings before its external instrument is configured.
			if(Program.T821_4RX || Program.T821_8RX)
			{
				ConfigureAWGN(SMW.SessionHandle, 3);
				ConfigureExternalInstruments(SMW.SessionHandle, 3);
				ConfigureAWGN(SMW.SessionHandle, 4);
				ConfigureExternalInstruments(SMW.SessionHandle, 4);
			}
			if(Program.T821_8RX)
			{
				ConfigureAWGN(SMW.SessionHandle, 5);
				ConfigureExternalInstruments(SMW.SessionHandle, 5);
				ConfigureAWGN(SMW.SessionHandle, 6);
				ConfigureExternalInstruments(SMW.SessionHandle, 6);
				ConfigureAWGN(SMW.SessionHandle, 7);
				ConfigureExternalInstruments(SMW.SessionHandle, 7);
				ConfigureAWGN(SMW.SessionHandle, 8);
				ConfigureExternalInstruments(SMW.SessionHandle, 8);				
			}
	        // The report is written while the session is still open, and the session is closed
	        // only after it.
	        ReportMethod();
			Program.SCPI.close_VisaChannel(SMW.SessionHandle);
		}

		/// <summary>
		/// Writes the test settings after the base report lines. Antenna count, SNR and correction
		/// come from the same flags and table cells that ConfigureAWGN used, so the logged SNR is
		/// the table value before any correction is added.
		/// </summary>
		protected override void ReportMethod()
		{
			base.ReportMethod();
			
			Program.Report.InfoLine("******* Performance Tests *******");
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine(TestName);
			// Each antenna flag is checked on its own, and 2RX is reported only when neither flag
			// is set.
			if(Program.T821_8RX)
			{
				Program.Report.InfoLine("with 8RX Antennas.");
			}
			if(Program.T821_4RX)
			{
				Program.Report.InfoLine("with 4RX Antennas.");
			}
			if((Program.T821_4RX == false) && (Program.T821_8RX == false))
			{
				Program.Report.InfoLine("with 2RX Antennas.");
			}
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
			Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
			if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
			{
				Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
				Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
			}
			Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);
			Program.Report.InfoLine("FRC: " + FRC[Program.BandwidthNumber, Program.T821_TestNumber]);
			
			// Noise power is looked up by bandwidth only. The SNR lines below also depend on the
			// test number.
			Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");
			if(Program.T821_8RX)
			{
				Program.Report.InfoLine("SNR: " + SNR_8Antennas[Program.BandwidthNumber, Program.T821_TestNumber] + " dB");
			}
			if(Program.T821_4RX)
			{
				Program.Report.InfoLine("SNR: " + SNR_4Antennas[Program.BandwidthNumber, Program.T821_TestNumber] + " dB");
			}
			if((Program.T821_4RX == false) && (Program.T821_8RX == false))
			{
				Program.Report.InfoLine("SNR: " + SNR_2Antennas[Program.BandwidthNumber, Program.T821_TestNumber] + " dB");
			}
			
			// Uses the same FRC set as ConfigureAWGN, so a correction line appears exactly when a
			// correction was added to the SNR.
			string sName = FRC[Program.BandwidthNumber, Program.T821_TestNumber];
			switch (sName)
			{
				case "A31":
				case "A41":
				case "A42":
				case "A51":
					Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");
					break;
			}
			// Second-carrier bandwidth and offset are printed in MHz as entered, not as the Hz
			// value sent to the generator.
			if (Program.T821_2CC)
			{
				Program.Report.InfoLine("\n");
				Program.Report.InfoLine("2nd CC - Enabled.");
				Program.Report.InfoLine("Bandwidth: " + Program.T821_2CC_Bandwidth + " MHz");
				Program.Report.InfoLine("Offset: " + Program.T821_2CC_Offset + " MHz");
				Program.Report.InfoLine("\n");
			}
			Program.Report.InfoLine("Finished!");
			Program.Report.InfoLine("\n");
			// The last line shows EventQueue in upper case.
			Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
		}

		/// <summary>
		/// Runs the base routing first. Then, for 4 or 8 receive antennas, it switches the
		/// generator to advanced mode with a 1×4 or 1×8 fading setup and separate baseband sources.
		/// Both blocks run if both flags are set, with the 8RX block last.
		/// </summary>
		public override void ConfigureSignalRouting(int SessionHandle)
		{
			base.ConfigureSignalRouting(SessionHandle);
			if(Program.T821_4RX)
			{
				Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
				Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X4");
				Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
				// SCON:APPL applies the staged system configuration, and *OPC? waits for it before
				// output mapping starts.
				Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
				Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

				// Each output carries a single stream: RF1, RF2, IQO1 and IQO2 get streams 1 to 4.
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");

				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");
				// Connects all external instruments and waits for completion before the RF
				// coupling commands.
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
				Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

				// Couples the RF settings of both I/Q outputs and enables the analog I/Q outputs
				// of sources 1 and 2.
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
				Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
			}

			if(Program.T821_8RX)
			{
				Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
				Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X8");
				Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
				Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
				Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");
				// For eight antennas, the digital fading outputs FAD1–FAD4 are also set to single
				// mode. Further down they are RF-coupled and their digital I/Q outputs enabled.
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD1:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD2:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD3:MODE SING");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD4:MODE SING");

				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
				Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD1:RF:COUP 1");
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD2:RF:COUP 1");
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD3:RF:COUP 1");
				Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD4:RF:COUP 1");
				Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD1:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD2:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD3:STAT ON");
				Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD4:STAT ON");
			}
		}

		/// <summary>
		/// Adds nothing to the base, and RunTest calls it for channel 1 only.
		/// </summary>
		public override void ConfigureFading(int SessionHandle, int Channel)
		{
			base.ConfigureFading(SessionHandle, Channel);
		}
		
		/// <summary>
		/// Sets NoisePower and SignalNoiseRatio before calling the base, so every channel gets the
		/// same values. The 4-antenna check comes first, so if both flags are set, the 4-antenna
		/// table is used.
		/// </summary>
		public override void ConfigureAWGN(int SessionHandle, int Channel)
		{
			NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
			if (Program.T821_4RX)
			{
			    SignalNoiseRatio = SNR_4Antennas[Program.BandwidthNumber, Program.T821_TestNumber];
			}
			else if (Program.T821_8RX)
			{
			    SignalNoiseRatio = SNR_8Antennas[Program.BandwidthNumber, Program.T821_TestNumber];
			}
			else
			{
				SignalNoiseRatio = SNR_2Antennas[Program.BandwidthNumber, Program.T821_TestNumber];
			}
			
			// These FRCs are the ones with a non-zero OffsetVRB. For them, SNR_Correction_Factor[BandwidthNumber] is
			// added on top of the table SNR. With 2 antennas, bandwidth 0 and test 4, that gives
			// -2.1 dB + SNR_Correction_Factor[0].
			string sName = FRC[Program.BandwidthNumber, Program.T821_TestNumber];
			switch (sName)
			{
				case "A31":
				case "A41":
				case "A42":
				case "A51":
					SignalNoiseRatio += SNR_Correction_Factor[Program.BandwidthNumber];
					break;
			}
			// Called only after both values are final, including any FRC correction.
			base.ConfigureAWGN(SessionHandle, Channel);
		}
		
	}
}
