/*
 * Drives one SMW200A generator to produce a coverage-enhancement PUSCH uplink test signal with
 * fading and noise, then writes a report of the settings. RunTest opens a VISA session and clears
 * and preconfigures the device. It then routes signals, generates the uplink signal on path 1,
 * fades path 1, adds AWGN to paths 1 and 2, configures one user equipment, switches the outputs
 * on, reports and closes the session. Program.BandwidthNumber picks the row and
 * Program.T827_TestNumber (0 or 1) picks the column of the FRC, FRC_Report and SNR tables.
 * ConfigureAWGN and ReportMethod run the same FRC switch, so the reported correction matches the
 * one applied to the generator.
 */
using PerformanceTest.TestConfiguration;
using System;
using VelreFen.Devices;


namespace PerformanceTest
{
    /// <summary>
    /// TC 8.2.7 Performance Requirements of PUSCH in Multipath Fading Propagation Conditions Transmission on Single Antenna Port for Coverage Enhancement
    /// </summary>
    public class Test_8_2_7 : PUSCH
    {
        #region variable
        /// <summary>
        /// Indexed as [BandwidthNumber, T827_TestNumber], so BandwidthNumber must be 0 to 5 and the
        /// test number 0 or 1, or the lookup throws IndexOutOfRangeException. Every row holds A32
        /// for test 0 and A31 for test 1, so in the switches below only test 1 gets the SNR
        /// correction.
        /// </summary>
        private string[,] FRC = { { "A32", "A31" }, 
                                 { "A32", "A31" }, 
                                 { "A32", "A31" }, 
                                 { "A32", "A31" }, 
                                 { "A32", "A31" },
                                 { "A32", "A31" }, };
        /// <summary>
        /// Same shape and indices as FRC but holds the hyphenated names, which are only printed in
        /// the report and never matched by the switches.
        /// </summary>
        private string[,] FRC_Report = { { "A3-2", "A3-1" },   //alle 2 gleich,CE Level 2 und 3, auswahl nach Testnummer
                                        { "A3-2", "A3-1" },
                                        { "A3-2", "A3-1" },
                                        { "A3-2", "A3-1" },
                                        { "A3-2", "A3-1" },
                                        { "A3-2", "A3-1" },    };

        /// <summary>
        /// Base SNR in dB per bandwidth row and test column, before any SNR_Correction_Factor. Row 0 holds
        /// 0 dB for both tests.
        /// </summary>
        private double[,] SNR = { {  0,  0 },
                                 { -5.6, -14.4 },
                                 { -6.0, -14.6 },
                                 { -6.3, -14.7 },
                                 { -6.3, -14.5 },
                                 { -6.4, -14.6 }, };
        #endregion

        #region constructor
        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="Program"></param>
        public Test_8_2_7(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program) :
            base(Program)
        {
            TestName = "8.2.7 Performance Requirements of PUSCH in Multipath Fading Propagation Conditions Transmission on Single Antenna Port for Coverage Enhancement";
        }
        #endregion

        #region RunTest
        /// <summary>
        ///  RunTest
        /// </summary>
        public override void RunTest()
        {
            //---------- Generator
            SMW200A SMW = Program.SMWList[0];
            // The handle is stored on the SMW object and passed to every later configuration call
            // until close_VisaChannel at the end of RunTest.
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            // The device is cleared before PreConfigureDevice, so preconfiguration starts from a
            // freshly cleared session.
            Program.SCPI.DeviceClear(SMW.SessionHandle);
            PreConfigureDevice(SMW.SessionHandle);

            //Configure
            ConfigureSignalRouting(SMW.SessionHandle);

            // The uplink signal is generated only on path 1. Paths 1 and 2 both get AWGN, and both
            // receive the same noise power and SNR because ConfigureAWGN derives them from
            // bandwidth and test number, not from Channel.
            GenerateMixedLTEUplinkSignal(SMW.SessionHandle, 1);    // generate signal on dut 1
            ConfigureFading(SMW.SessionHandle, 1);
            ConfigureAWGN(SMW.SessionHandle, 1);
            ConfigureAWGN(SMW.SessionHandle, 2);

            UserEquipment UE = new UserEquipment(Program, SMW.SessionHandle, 1, 1);
            UE.Configure("EMTC", 0, "STD");

            //Feedback list
            if (Program.T827_TestNumber == 0)
            {
                // Test 0 uses one 8-entry list for both duplex modes. For test 1 the duplex mode
                // decides: TDD repeats each value five times instead of four. If the test number
                // is neither 0 nor 1, no feedback is configured.
                UE.ConfigureFeedback(Program.eFeedbackMode, "0,2,3,1,0,2,3,1", 4, Program.AddUserDelay);
            }
            if ((Program.T827_TestNumber == 1) && (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.FDD))
            {
                UE.ConfigureFeedback(Program.eFeedbackMode, "0,0,0,0,2,2,2,2,3,3,3,3,1,1,1,1", 2, Program.AddUserDelay);
            }
            if ((Program.T827_TestNumber == 1) && (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD))
            {
                UE.ConfigureFeedback(Program.eFeedbackMode, "0,0,0,0,0,2,2,2,2,2,3,3,3,3,3,1,1,1,1,1", 2, Program.AddUserDelay);
            }

            //eMTC CE-Mode
            if (Program.T827_TestNumber == 0)
            {
                if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.FDD)
                {
                    // Test 0 uses "CE01" and test 1 uses "CE23". The second argument is "H4" for
                    // FDD and "H5" for TDD. If the duplex mode is neither, ConfigureEMTC is
                    // skipped, but ConfigureEMTC_PUSCH still runs.
                    UE.ConfigureEMTC("CE01", "H4", 1);
                }
                if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD)
                {
                    UE.ConfigureEMTC("CE01", "H5", 1);
                }
                // "R8" matches the report's "CE Mode A and 8 Repetitions" line. "R256" in test 1
                // matches "CE Mode B and 256 Repetitions".
                UE.ConfigureEMTC_PUSCH(1, "QPSK", 0, 6, "R8");
            }
            if (Program.T827_TestNumber == 1)
            {
                if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.FDD)
                {
                    UE.ConfigureEMTC("CE23", "H4", 1);
                }
                if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD)
                {
                    UE.ConfigureEMTC("CE23", "H5", 1);
                }
                UE.ConfigureEMTC_PUSCH(1, "QPSK", 0, 1, "R256");
            }

            //ON
            ChannelON(SMW.SessionHandle, 1);
            // Only channel 1 is switched on, but both RF outputs are enabled, because AWGN was
            // configured on paths 1 and 2.
            OutputON(SMW.SessionHandle, 1);
            OutputON(SMW.SessionHandle, 2);

            //Report
            ReportMethod();

            //close
            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
        }
        #endregion

        #region Report-Method
        /// <summary>
        /// ReportMethod
        /// </summary>
        protected override void ReportMethod()
        {
            // The base report is written first, then the lines for this test.
            base.ReportMethod();

            Program.Report.InfoLine("******* Performance Tests *******");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine(TestName);
            if (Program.T827_TestNumber == 0)
            {
                Program.Report.InfoLine("with CE Mode A and 8 Repetitions.");
            }
            if (Program.T827_TestNumber == 1)
            {
                Program.Report.InfoLine("with CE Mode B and 256 Repetitions.");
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
            // FRC_Report is indexed the same way as FRC, so it reports the name of the channel the
            // switch below checks.
            Program.Report.InfoLine("FRC: " + FRC_Report[Program.BandwidthNumber, Program.T827_TestNumber]);

            Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");
            // The printed SNR is the base table value without the correction. When the switch
            // matches, the correction is printed on its own line. Example: row 2, test 1 prints
            // "SNR: -14.6 dB" and then SNR_Correction_Factor[2], and together they give what
            // ConfigureAWGN applies.
            Program.Report.InfoLine("SNR: " + SNR[Program.BandwidthNumber, Program.T827_TestNumber] + " dB");
            #region *** Check FRC-Mesurement Channel
            string measCh = FRC[Program.BandwidthNumber, Program.T827_TestNumber];

            // The case labels must stay identical to the switch in ConfigureAWGN, or the reported
            // correction would differ from the generator setting.
            switch (measCh)
            {
                case "A31":
                case "A41":
                case "A42":
                case "A51":
                    Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");
                    break;
                default:
                    break;
            }
            #endregion
            Program.Report.InfoLine("Finished!");
            Program.Report.InfoLine("\n");
            // Ends the report with the EventQueue text from the base class, upper-cased.
            Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
        }
        #endregion

        #region configuration 
        /// <summary>
        /// Configure Signal Routing
        /// </summary>
        public override void ConfigureSignalRouting(int SessionHandle)
        {
            // Delegates unchanged, so routing is exactly the PUSCH base behaviour.
            base.ConfigureSignalRouting(SessionHandle);
        }
        /// <summary>
        /// Configure Fading
        /// </summary>
        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            // Delegates unchanged. Only path 1 is faded, because RunTest calls this once, with
            // Channel 1.
            base.ConfigureFading(SessionHandle, Channel);
        }
        /// <summary>
        /// Configure AWGN
        /// </summary>
        public override void ConfigureAWGN(int SessionHandle, int Channel)
        {
            // Both values are rebuilt from the tables on every call, so the += below does not pile
            // up across the calls for channels 1 and 2. Example: bandwidth row 1, test 1 gives FRC
            // A31, so SNR = -14.4 + SNR_Correction_Factor[1] dB.
            NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
            SignalNoiseRatio = SNR[Program.BandwidthNumber, Program.T827_TestNumber];
            #region *** Check FRC
            string measCh = FRC[Program.BandwidthNumber, Program.T827_TestNumber];

            switch (measCh)
            {
                case "A31":
                case "A41":
                case "A42":
                case "A51":
                    // The correction is added on top of the base SNR and depends only on the
                    // bandwidth row, not on the test column.
                    SignalNoiseRatio += SNR_Correction_Factor[Program.BandwidthNumber];
                    break;
                default:
                    break;
            }
            #endregion
            // The base call comes after NoisePower and SignalNoiseRatio have been set for this
            // bandwidth row and test.
            base.ConfigureAWGN(SessionHandle, Channel);
        }
        #endregion
    }
}
