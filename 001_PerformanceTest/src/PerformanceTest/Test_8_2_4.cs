using System;
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using VelreFen.Devices;

namespace PerformanceTest
{
    /// <summary>
    /// Configures one signal generator for the high-speed-train receiver test. T824_TestNumber (0
    /// to 3) picks the column in every table below and the antenna count: 0 and 1 use one RX
    /// antenna and HST scenario 3, 2 and 3 use two RX antennas and HST scenario 1.
    /// </summary>
    public class Test_8_2_4 : PUSCH           // Chapter 8.2.4: High Speed Train Conditions Test for LTE Base Station (eNodeB)
    {
        /// <summary>
        /// Rows are indexed by Program.BandwidthNumber (0 = 1.4 MHz up to 5 = 20 MHz), columns by
        /// T824_TestNumber. An index outside those ranges throws IndexOutOfRangeException. These
        /// are the FRC names sent to the generator.
        /// </summary>
        string[,] FRC = {
            {"A32", "A32", "A32", "A32"},		// 1.4MHz
            {"A33", "A33", "A33", "A33"},		// 3MHz
            {"A34", "A34", "A34", "A34"},		// 5MHz
            {"A35", "A35", "A35", "A35"},		// 10MHz
            {"A36", "A36", "A36", "A36"},		// 15MHz
            {"A37", "A37", "A37", "A37"}		// 20MHz
        };
        /// <summary>
        /// Same layout as FRC, but only written to the report, so both tables must change together.
        /// </summary>
        string[,] FRC_Report = {
            {"A3-2", "A3-2", "A3-2", "A3-2"},		    // 1.4MHz
            {"A3-3", "A3-3", "A3-3", "A3-3"},		    // 3MHz
            {"A3-4", "A3-4", "A3-4", "A3-4"},		    // 5MHz
            {"A3-5", "A3-5", "A3-5", "A3-5"},		    // 10MHz
            {"A3-6", "A3-6", "A3-6", "A3-6"},		    // 15MHz
            {"A3-7", "A3-7", "A3-7", "A3-7"}		    // 20MHz
        };
        /// <summary>
        /// Target SNR in dB with the same indexing. It feeds the AWGN setup and the report, and it
        /// is the reference the PUCCH SNR offset is computed from.
        /// </summary>
        double[,] SNR = {
            {-1.2, 2.2, -3.6, -0.3},	    // 1.4MHz
            {-1.8, 1.9, -4.2, -0.7},	    // 3MHz
            {-2.3, 1.6, -4.8, -1.1},	    // 5MHz
            {-2.4, 1.5, -5.1, -1.2},	    // 10MHz
            {-2.4, 1.5, -4.9, -1.1},	    // 15MHz
            {-2.4, 1.5, -5.0, -1.1}	        // 20MHz
        };

        public Test_8_2_4(LTE_BS_Px_Tests Program) : base(Program)  // Call of the base constructor with Program variable
        {
            this.TestName = "8.2.4 High Speed Train Conditions";        // Name of the test is added
        }

        public override void RunTest()          // Procedure
        {
            // Only the first generator in SMWList is used, so the list must not be empty.
            SMW200A SMW = Program.SMWList[0];

            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true); // Open the session

            /* Configure the VS */
            Program.SCPI.DeviceClear(SMW.SessionHandle);            // Clears SMW200A
            PreConfigureDevice(SMW.SessionHandle);
            ConfigureSignalRouting(SMW.SessionHandle);              // Configures the signal routing
            // Channel 1 carries the uplink signal. Channel 2 is used only as the second noise and
            // output path in the two-antenna tests.
            GenerateLTEUplinkSignal(SMW.SessionHandle, Channel: 1); // Generates the Uplink Signal

            /* Fading Configuration */
            ConfigureFading(SMW.SessionHandle, Channel: 1);         // Sets Fading

            /* Configure AWGN */
            if (Program.T824_TestNumber >= 0 && Program.T824_TestNumber <= 1)       // 1 RX Antenna
                ConfigureAWGN(SMW.SessionHandle, Channel: 1);                       // Sets AWGN

            // Tests 2 and 3 add noise on both paths. A test number outside 0 to 3 configures no
            // noise here and then fails at the FRC lookup.
            if (Program.T824_TestNumber >= 2 && Program.T824_TestNumber <= 3)       // 2 RX Antennas
            {
                ConfigureAWGN(SMW.SessionHandle, Channel: 1);                       // Sets AWGN
                ConfigureAWGN(SMW.SessionHandle, Channel: 2);
            }

            /* User Equipment Setup */
            TestConfiguration.UserEquipment UE = new TestConfiguration.UserEquipment(Program, SMW.SessionHandle, 1, 1);        // Create a new UserEquipment object

            // Configure UserEquipment
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
                UE.Configure(Release: "LADV", ID: 0, Mode: "STD", PUCCH: 1, PUSCH: Program.NumberRXAntennas);    // FDD TX1-RX2
            else
                UE.Configure(Release: "LADV", ID: 0, Mode: "STD", PUCCH: 1, PUSCH: Program.NumberRXAntennas);   // TDD

            UE.ConfigureFeedback(Mode: Program.eFeedbackMode, RVSequence: "0,2,3,1,0,2,3,1", Transmissions: 4, UserDelay: Program.AddUserDelay);    // Configures HARQ feedback

            // The FRC depends on both bandwidth and test number, for example row 2 (5 MHz) with
            // test 0 gives A34.
            UE.ConfigureFRC(FRC: FRC[Program.BandwidthNumber, Program.T824_TestNumber], OffsetVRB: 0);                                                               // Configures the Fixed Reference Channel

            /* Subframe Setup */
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)                                                                            // FDD
            {
                // FDD: subframes 1 to 7 get the same PUSCH setup, and only subframe 5 carries
                // PUCCH.
                TestConfiguration.Subframe SF1 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 1);     // Subframe 1
                SF1.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 1

                TestConfiguration.Subframe SF2 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 2);     // Subframe 2
                SF2.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 2

                TestConfiguration.Subframe SF3 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);     // Subframe 3
                SF3.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 3
                
                TestConfiguration.Subframe SF4 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 4);     // Subframe 4
                SF4.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 4

                TestConfiguration.Subframe SF5 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 5);     // Subframe 5
                SF5.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 5
                
                TestConfiguration.Subframe SF6 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 6);     // Subframe 6
                SF6.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 6

                TestConfiguration.Subframe SF7 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 7);     // Subframe 7
                SF7.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 7
              

                // CSNR is relative to the PUSCH SNR, so the absolute PUCCH SNR ends at -1.5 dB
                // (one antenna) or -4.5 dB (two). Example: at 5 MHz, test 0 gives -1.5 - (-2.3) =
                // 0.8 dB, and test 2 gives -4.5 - (-4.8) = 0.3 dB.
                if (Program.T824_PUCCH)         // PUCCH Block
                {
                    if (Program.T824_PUCCH == true && Program.T824_TestNumber >= 0 && Program.T824_TestNumber <= 1)         // PUCCH Block
                        SF5.ConfigurePUCCH(PUCCH: "ON", Format: "F2", CSNR: (-1.5 - SNR[Program.BandwidthNumber, Program.T824_TestNumber]));   // Configures the PUCCH (Physical Uplink Control Channel)
                    else if (Program.T824_PUCCH == true && Program.T824_TestNumber >= 2 && Program.T824_TestNumber <= 3)
                        SF5.ConfigurePUCCH(PUCCH: "ON", Format: "F2", CSNR: (-4.5 - SNR[Program.BandwidthNumber, Program.T824_TestNumber]));   // Configures the PUCCH (Physical Uplink Control Channel)
                }
            }
            else	                                                                                                        // TDD
            {
                // TDD: only subframes 3, 7 and 8 are set up. The names SF1 to SF3 do not match the
                // subframe numbers, and PUCCH goes on subframe 3.
                TestConfiguration.Subframe SF1 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);     // Subframe 3
                SF1.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 3

                TestConfiguration.Subframe SF2 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 7);     // Subframe 7
                SF2.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 7

                TestConfiguration.Subframe SF3 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 8);     // Subframe 8
                SF3.ConfigurePUSCH(SRS: "OFF", TPC: 1, ClippingNSR: 0);                                                 // Configures Subframe 8

                // Same offset rule as the FDD branch, applied to subframe 3.
                if (Program.T824_PUCCH)         // PUCCH Block
                {
                    if (Program.T824_PUCCH == true && Program.T824_TestNumber >= 0 && Program.T824_TestNumber <= 1)         // PUCCH Block
                        SF1.ConfigurePUCCH(PUCCH: "ON", Format: "F2", CSNR: (-1.5 - SNR[Program.BandwidthNumber, Program.T824_TestNumber]));   // Configures the PUCCH (Physical Uplink Control Channel)
                    else if (Program.T824_PUCCH == true && Program.T824_TestNumber >= 2 && Program.T824_TestNumber <= 3)
                        SF1.ConfigurePUCCH(PUCCH: "ON", Format: "F2", CSNR: (-4.5 - SNR[Program.BandwidthNumber, Program.T824_TestNumber]));   // Configures the PUCCH (Physical Uplink Control Channel)
                }
            }


            /* Results Configuration */
            ChannelON(SMW.SessionHandle, Channel: 1);           // Sets Output On
            
            // The outputs switched on mirror the AWGN setup: one path for tests 0 and 1, two paths
            // for tests 2 and 3.
            if (Program.T824_TestNumber >= 0 && Program.T824_TestNumber <= 1)       // 1 RX Antenna
                OutputON(SMW.SessionHandle, Channel: 1);                            // Output of the SMW200A Signal Generator
            
            if (Program.T824_TestNumber >= 2 && Program.T824_TestNumber <= 3)       // 2 RX Antennas
            {
                OutputON(SMW.SessionHandle, Channel: 1);                            // Sets Output On
                OutputON(SMW.SessionHandle, Channel: 2);
            }
            // The report is written while the session is still open, before it is closed below.
            ReportMethod();         // Calls Report Method

            Program.SCPI.close_VisaChannel(SMW.SessionHandle); // Closes the session
        }

        /// <summary>
        /// Base report first, then the test-specific lines. The scenario labels must match
        /// ConfigureFading: tests 0 and 1 report HST scenario 3, tests 2 and 3 report scenario 1.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();
            Program.Report.InfoLine("******* Performance Tests *******");
            Program.Report.InfoLine("\n");

            Program.Report.InfoLine(this.TestName);                         // Writes the Testname

            if (Program.T824_TestNumber >= 0 && Program.T824_TestNumber <= 1)  // 1 RX Antenna
                Program.Report.InfoLine("with 1 RX Antenna.");
            if (Program.T824_TestNumber >= 2 && Program.T824_TestNumber <= 3)  // 2 RX Antennas
                Program.Report.InfoLine("with 2 RX Antennas.");

            Program.Report.InfoLine("\n");

            Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");    // Reports the actual Bandwidth

            Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);          // Reports the actual Duplex Mode
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);                // Only with TDD: Reports the actual UL/DL Configuration
                Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);     // Only with TDD: Reports the actual Special Subframe Configuration
            }

            if (Program.T824_TestNumber >= 0 && Program.T824_TestNumber <= 1)      // Test Scenario 1
                Program.Report.InfoLine("Fading: HST Scenario 3");
            if (Program.T824_TestNumber >= 2 && Program.T824_TestNumber <= 3)      // Test Scenario 2
                Program.Report.InfoLine("Fading: HST Scenario 1");

            /* FRC */
            Program.Report.InfoLine("FRC: " + FRC_Report[Program.BandwidthNumber, Program.T824_TestNumber]);    // Reports the FRC

            /* AWGN */
            Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");             // Reports the AWGN

            /* SNR */
            Program.Report.InfoLine("SNR: " + SNR[Program.BandwidthNumber, Program.T824_TestNumber] + " dB");   // Reports the SNR

            /* PUCCH */
            if (Program.T824_PUCCH)
            {
                // The PUCCH SNR reported here is the absolute target, not the relative CSNR offset
                // sent to the generator.
                Program.Report.InfoLine("\n");
            
                if (Program.T824_TestNumber >= 0 && Program.T824_TestNumber <= 1)       // Test Scenario 1
                    Program.Report.InfoLine("PUCCH (Format 2) enabled, SNR is set to -1.5 dB!");

                if (Program.T824_TestNumber >= 2 && Program.T824_TestNumber <= 3)       // Test Scenario 2
                    Program.Report.InfoLine("PUCCH (Format 2) enabled, SNR is set to -4.5 dB!");
            }
            /* finished */
            Program.Report.InfoLine("Finished!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());            // Reports R&S Device: No Errors or Error
        }

        /// <summary>
        /// Tests 0 and 1 use their own routing with a separate source per path. Tests 2 and 3 use
        /// the base routing.
        /// </summary>
        public override void ConfigureSignalRouting(int SessionHandle)
        {
            if (Program.T824_TestNumber >= 0 && Program.T824_TestNumber <= 1)
            {
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");          // Sets the Routing Topology to ADVANCED (Needed for a 2x2 or later 4x2 MIMO Set-Up)
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD FAAFBB");       // Sets the Fading Route SMW200A Port A to Port A and B to B

                /* Fading to AWGN Topology: SEP */
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");      // Sets the Source to SEPARATE (Separated Source for each Topologie)

                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                // *OPC? blocks until the routing is applied, so later commands do not reach a
                // half-applied topology.
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");     // Wait for execution to complete
            }

            if (Program.T824_TestNumber >= 2 && Program.T824_TestNumber <= 3)
                base.ConfigureSignalRouting(SessionHandle);
        }

        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            // The standard depends only on the test number and is the same on every channel. Any
            // other value sends no standard and still switches the simulator on with the standard
            // already active on the instrument.
            switch (Program.T824_TestNumber)
            {
                case 0:     // Test 1: HST Scenario 3
                case 1:     // Test 2: HST Scenario 3
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FSIM:STAN G3HST3TMA");        // Sets the Fading Standard to HST3TMA
                    break;
                case 2:     // Test 3: HST Scenario 1
                case 3:     // Test 4: HST Scenario 1
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FSIM:STAN G3HST1OS");        // Sets the Fading Standard to HST1OS
                    break;
                default:
                    break;
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FSIM:STAT ON");                       // Set Fading Simulator State On
            // Waits for the fading setup to finish before noise is configured.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");                 // Wait for execution to complete
        }

        public override void ConfigureAWGN(int SessionHandle, int Channel)
        {
            // These fields are what base.ConfigureAWGN uses, so they must be set before calling
            // it. Noise power depends only on bandwidth, while SNR depends on bandwidth and test
            // number.
            NoisePower = AWGN_Power_Level[Program.BandwidthNumber];                         // Sets the Noise Level
            SignalNoiseRatio = SNR[Program.BandwidthNumber, Program.T824_TestNumber];       // Sets the Signal to Noise Ratio
            base.ConfigureAWGN(SessionHandle, Channel);
        }
    }
}
