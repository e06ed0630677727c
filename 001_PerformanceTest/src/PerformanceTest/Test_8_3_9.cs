/*
 * Sets up one signal generator to produce a faded, noisy LTE uplink with PUCCH format 2 and a
 * fixed 4-bit CQI pattern, then reports the settings. Program.T839_2TX selects between one and two
 * transmit antennas. That flag drives the signal routing, the PUCCH antenna-port setup, the
 * enhanced PUCCH call, the SNR table used for the noise and the report text, so all of these must
 * agree for a run. The sequence in RunTest is the same as for the two-antenna CQI test: open a
 * session, route, build the signal, add fading and noise, configure the UE and subframes, then
 * enable the outputs and report.
 */
using System;
using VelreFen.Devices;

namespace PerformanceTest
{
    public class Test_8_3_9 : PUCCH
    {
        /// <summary>
        /// One-antenna SNR in dB, indexed [Program.T839_TestNumber, Program.BandwidthNumber]; the
        /// first index must be 0 or 1 and the second 0..5.
        /// </summary>
        double[,] SNR_1TXAntenna = new double[2, 6] {{-3.1, -3.4, -3.8, -3.4, -3.6, -3.6},
													 {-3.1, -3.4, -3.1, -3.5, -3.3, -3.5}};
													
		/// <summary>
		/// Two-antenna SNR in dB, indexed by bandwidth only; T839_TestNumber plays no part in the
		/// two-antenna case.
		/// </summary>
		double[] SNR_2TXAntennas = new double[6] {-4.5, -4.4, -4.7, -4.6, -4.5, -4.7};	
					
        public Test_8_3_9(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program) : base(Program)
		{			
			TestName = "8.3.9 CQI for PUCCH Format 2 with DTX Detection";
		}
		
		public override void RunTest()
		{	
			SMW200A SMW = Program.SMWList[0];
			
			// The handle is kept on the device object for every later call and is closed in the
			// finally block even if a step throws.
			SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
			try
			{				
				Program.SCPI.DeviceClear(SMW.SessionHandle);
				PreConfigureDevice(SMW.SessionHandle);
				ConfigureSignalRouting(SMW.SessionHandle);
				
				GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
				ConfigureFading(SMW.SessionHandle, 1);
				ConfigureAWGN(SMW.SessionHandle, 1);
				// Noise is applied to path 2 in both antenna modes, with the same values as path
				// 1.
				ConfigureAWGN(SMW.SessionHandle, 2);
							
				Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:PLCI:CID 150");
				Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:PUCCH:N1CS 0");
				
				TestConfiguration.UserEquipment UserEquipment = new TestConfiguration.UserEquipment(Program, SMW.SessionHandle, 1, 1);
				UserEquipment.Configure("LADV", 0, "STD", 2, 1);
				// The PUCCH antenna ports follow the antenna mode: "AP1" for one antenna and "AP2"
				// for two.
				if (Program.T839_2TX == false)
				{					
					UserEquipment.ConfigurePUCCH("AP1", "AP1", "AP1");
				}
				else
				{
			    	UserEquipment.ConfigurePUCCH("AP2", "AP2", "AP2");
				}
				
				
				if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.FDD)
				{
					TestConfiguration.Subframe Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 0);
					Subframe.ConfigurePUCCH("ON", "F2", 0.0);
					// One antenna uses the single-argument ConfigureEnhancedPUCCH(0); two antennas
					// use the two-argument form (1, 2), the same call as in the two-antenna CQI
					// test.
					if (Program.T839_2TX == false)
					{
						Subframe.ConfigureEnhancedPUCCH(0);
					}
					else
					{
						Subframe.ConfigureEnhancedPUCCH(1, 2);
					}
					Subframe.ConfigureEnhancedPUCCH_CQI(4, "#B1111,4");
					Subframe.ConfigurePUSCH("OFF", 0, 0.0);
					
					Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 1);
					Subframe.ConfigurePUCCH("OFF", "F2", 0.0);				
				}
				else
				{										
					// TDD places the PUCCH in subframe 2 instead of subframe 0; the same
					// antenna-dependent enhanced PUCCH call follows.
					TestConfiguration.Subframe Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 2);									
					Subframe.ConfigurePUCCH("ON", "F2", 0.0);
					if (Program.T839_2TX == false) Subframe.ConfigureEnhancedPUCCH(0);
					else Subframe.ConfigureEnhancedPUCCH(1, 2);
					Subframe.ConfigureEnhancedPUCCH_CQI(4, "#B1111,4");
					Subframe.ConfigurePUSCH("OFF", 0, 0.0);
					
					// Configurations 0, 1, 3, 4 and 6 pass 3, configuration 2 passes 7 and
					// configuration 5 passes 12; an unmatched string leaves the second subframe
					// unconfigured.
					switch (Program.TDDConfiguration) 
					{					
						case "0":  Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
				               	   Subframe.ConfigurePUCCH("OFF", "F2", 0.0);
							       break;
						
						case "1":  Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
				               	   Subframe.ConfigurePUCCH("OFF", "F2", 0.0);
							       break;
						
						case "2":  Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 7);
				               	   Subframe.ConfigurePUCCH("OFF", "F2", 0.0);
							       break;
					
						case "3":  Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
				               	   Subframe.ConfigurePUCCH("OFF", "F2", 0.0);
							       break;
						
						case "4":  Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
				               	   Subframe.ConfigurePUCCH("OFF", "F2", 0.0);
							       break;
					
						case "5":  Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 12);
				               	   Subframe.ConfigurePUCCH("OFF", "F2", 0.0);
							       break;
						
						case "6":  Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
				               	   Subframe.ConfigurePUCCH("OFF", "F2", 0.0);
							       break;
					}
				}
				
				// Outputs are enabled only after the full signal is configured; path 2 is switched
				// on in both antenna modes.
				ChannelON(SMW.SessionHandle, 1);
				OutputON(SMW.SessionHandle, 1);
				OutputON(SMW.SessionHandle, 2);
				
				ReportMethod();
				
			}
			finally
			{
				Program.SCPI.close_VisaChannel(SMW.SessionHandle);
			}
		}
		
		protected override void ReportMethod()
		{
			base.ReportMethod();
			
			Program.Report.InfoLine("******* Performance Tests *******");
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine(TestName);
			// The antenna mode is printed right after the test name, so two reports with the same
			// name can be told apart.
			if (Program.T839_2TX == false)
			{
				Program.Report.InfoLine("with 1TX Antenna.");
			}
			else
			{
				Program.Report.InfoLine("with 2TX Antennas.");
			}
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
			Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
			
			if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD)
			{
				Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
				Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
			}				
			
			Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);
			Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");
			// The reported SNR is taken from the same table ConfigureAWGN uses, before the
			// correction; the correction factor is printed on its own line.
			if (Program.T839_2TX == false)
			{
				Program.Report.InfoLine("SNR: " + SNR_1TXAntenna[Program.T839_TestNumber, Program.BandwidthNumber] + " dB");
			}
			else
			{
				Program.Report.InfoLine("SNR: " + SNR_2TXAntennas[Program.BandwidthNumber] + " dB");
			}
			Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine("CQI Pattern (4 Bits): '1111'");
			Program.Report.InfoLine("Finished!");
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());		
		}
		
		public override void ConfigureSignalRouting(int SessionHandle)
		{
			// One antenna keeps the inherited routing; two antennas send the same 2x2 MIMO routing
			// as the two-antenna CQI test, then wait on *OPC? until the change is complete.
			if (Program.T839_2TX == false)
			{
				base.ConfigureSignalRouting(SessionHandle);
			}
			else
			{
				Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
				Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X2");
				Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR COUP");
				Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
				Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
			}
		}
		
		public override void ConfigureFading(int SessionHandle, int Channel)
		{
			base.ConfigureFading(SessionHandle, Channel);
		}
		
		public override void ConfigureAWGN(int SessionHandle, int Channel)
		{			
			NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
			// Example: with one antenna, T839_TestNumber 1 and BandwidthNumber 2, the base SNR is
			// -3.1 dB; with two antennas at bandwidth 2 it is -4.7 dB.
			if (Program.T839_2TX == false)
			{
				SignalNoiseRatio = SNR_1TXAntenna[Program.T839_TestNumber, Program.BandwidthNumber];
			}
			else
			{
				SignalNoiseRatio = SNR_2TXAntennas [Program.BandwidthNumber];
			}
			// The correction is added after the table lookup in both modes, so SignalNoiseRatio
			// holds the table value plus SNR_Correction_Factor[BandwidthNumber] when the base call
			// runs.
			SignalNoiseRatio += SNR_Correction_Factor[Program.BandwidthNumber];	
			
			base.ConfigureAWGN(SessionHandle, Channel);
		}	
	}
}
