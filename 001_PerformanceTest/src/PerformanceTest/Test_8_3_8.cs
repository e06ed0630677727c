/*
 * Sets up one signal generator to produce a faded, noisy LTE uplink with PUCCH format 2 carrying a
 * fixed 4-bit CQI pattern over two antenna ports, then writes a report. RunTest opens a VISA
 * session, clears the device, routes the baseband as 2x2 MIMO and builds the uplink signal. It
 * then applies fading and AWGN to both paths, configures the user equipment and subframes for FDD
 * or TDD, and switches the outputs on. The overrides of ConfigureSignalRouting and ConfigureAWGN
 * replace the inherited steps, and ReportMethod appends this test's settings to the base report.
 */
using System;
using VelreFen.Devices;

namespace PerformanceTest
{
    public class Test_8_3_8 : PUCCH
    {
        /// <summary>
        /// Target SNR in dB per bandwidth, read with Program.BandwidthNumber, so that index must
        /// lie in 0..5 or an IndexOutOfRangeException is thrown.
        /// </summary>
        double[] SNR = new double[6] {-4.9, -4.8, -5.1, -5.0, -5.1, -5.1};
					
        public Test_8_3_8(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program) : base(Program)
		{			
			TestName = "8.3.8 CQI for PUCCH Format 2 (Two Antenna Ports)";
		}
		
		public override void RunTest()
		{	
			SMW200A SMW = Program.SMWList[0];
			
			// The session handle is stored on the device object and used by every later call; the
			// finally block closes it even when a step throws.
			SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
			try
			{				
				// The device is cleared and pre-configured first, and routing is applied before
				// any signal, fading or noise settings, because those settings go to the paths
				// that the routing sets up.
				Program.SCPI.DeviceClear(SMW.SessionHandle);
				PreConfigureDevice(SMW.SessionHandle);
				ConfigureSignalRouting(SMW.SessionHandle);
				
				GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
				ConfigureFading(SMW.SessionHandle, 1);
				ConfigureAWGN(SMW.SessionHandle, 1);
				// Noise is added on both paths with the same power and SNR, since ConfigureAWGN
				// picks its values from the bandwidth index alone.
				ConfigureAWGN(SMW.SessionHandle, 2);
							
				Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:PLCI:CID 150");
				Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:PUCCH:N1CS 0");
				
				TestConfiguration.UserEquipment UserEquipment = new TestConfiguration.UserEquipment(Program, SMW.SessionHandle, 1, 1);
				UserEquipment.Configure("LADV", 0, "STD", 2, 1);
				UserEquipment.ConfigurePUCCH("AP2", "AP2", "AP2");
				
				
				// FDD uses subframe 0 for the PUCCH and turns PUCCH off in subframe 1; TDD uses
				// subframe 2 and picks the subframe to turn off from the UL/DL configuration.
				if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.FDD)
				{
					TestConfiguration.Subframe Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 0);
					Subframe.ConfigurePUCCH("ON", "F2", 0.0);
					Subframe.ConfigureEnhancedPUCCH(1, 2);
					Subframe.ConfigureEnhancedPUCCH_CQI(4, "#B1111,4");
					Subframe.ConfigurePUSCH("OFF", 0, 0.0);
					
					Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 1);
					Subframe.ConfigurePUCCH("OFF", "F2", 0.0);				
				}
				else
				{										
					TestConfiguration.Subframe Subframe = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 2);									
					Subframe.ConfigurePUCCH("ON", "F2", 0.0);
					Subframe.ConfigureEnhancedPUCCH(1, 2);
					Subframe.ConfigureEnhancedPUCCH_CQI(4, "#B1111,4");
					Subframe.ConfigurePUSCH("OFF", 0, 0.0);
					
					// Configurations 0, 1, 3, 4 and 6 pass 3, configuration 2 passes 7 and
					// configuration 5 passes 12; any other string matches no case, so no second
					// subframe is configured.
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
				
				// The channel and both outputs are switched on only after the whole signal is
				// configured.
				ChannelON(SMW.SessionHandle, 1);
				OutputON(SMW.SessionHandle, 1);
				OutputON(SMW.SessionHandle, 2);
				
				// The report is written inside the try block so that it runs while the session is
				// still open.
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
			Program.Report.InfoLine("SNR: " + SNR[Program.BandwidthNumber] + " dB");
			
			Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine("CQI Pattern (4 Bits): '1111'");
			Program.Report.InfoLine("Finished!");
			Program.Report.InfoLine("\n");
			// EventQueue is printed in upper case after the summary lines.
			Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());		
		}
		
		public override void ConfigureSignalRouting(int SessionHandle)
		{
			Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
			Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X2");
			Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR COUP");
			Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
			// *OPC? blocks until the instrument has finished applying the routing, so later
			// commands do not run while the routing change is still pending.
			Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");	
		}
		
		/// <summary>
		/// Only forwards to the inherited fading setup; the override adds no test-specific
		/// settings.
		/// </summary>
		public override void ConfigureFading(int SessionHandle, int Channel)
		{
			base.ConfigureFading(SessionHandle, Channel);
		}
		
		public override void ConfigureAWGN(int SessionHandle, int Channel)
		{			
			NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
			// The applied SNR is the table value plus the bandwidth's correction factor; for
			// BandwidthNumber 0 it is -4.9 dB plus SNR_Correction_Factor[0]. These fields are set
			// before the base call, so they hold this test's values when it runs.
			SignalNoiseRatio = SNR[Program.BandwidthNumber] + SNR_Correction_Factor[Program.BandwidthNumber];	
			
			base.ConfigureAWGN(SessionHandle, Channel);
		}	
	}
}
