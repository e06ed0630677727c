/*
 * Drives one signal generator, the first entry in Program.SMWList, through the setup for the 8.3.4
 * PUCCH format 1B ACK missed-detection test, then writes a summary report. RunTest opens a VISA
 * session and passes its handle to every step: routing, uplink signal, fading, AWGN, UE and
 * subframe setup, channel and RF output, then extra receive paths, the report and closing the
 * session. The 4RX/8RX flags and the test and bandwidth numbers on Program select the routing and
 * the SNR. ConfigureAWGN sets the inherited NoisePower and SignalNoiseRatio fields just before its
 * base call, and ReportMethod reads the same tables again.
 */
using System;

namespace PerformanceTest
{
    public class Test_8_3_4 : PUCCH
    {
        /// <summary>
        /// Channel numbers passed to the inherited configure methods: UE1 is the generated uplink,
        /// and Signal_2 to Signal_8 are the further receive paths that get their own AWGN.
        /// </summary>
        private const int UE1 = 1, Signal_2 = 2, Signal_3 = 3, Signal_4 = 4, Signal_5 = 5, Signal_6 = 6, Signal_7 = 7, Signal_8 = 8;
        private const int UE_Number_1 = 1, UE_RepetitiveAllocation = 1;
        private const string UEAntennaConfig = "STD", PUCCH_Format = "F1B";

        /// <summary>
        /// SNR tables in dB, indexed [Program.T83456_TestNumber, Program.BandwidthNumber]. With two
        /// rows and six columns, the test number must be 0 or 1 and the bandwidth number 0 to 5, or
        /// the lookup throws IndexOutOfRangeException. In all three tables the first three columns
        /// of both rows hold 0.
        /// </summary>
        private readonly double[,] SNR_2Antennas = {
                                                {0, 0, 0, -3.9, -4, -4},
                                                {0, 0, 0, -3.7, -3.9, -3.9}
                                                };
        private readonly double[,] SNR_4Antennas = {
                                                {0, 0, 0, -7.8, -7.9, -8},
                                                {0, 0, 0, -7.7, -7.9, -7.9}
                                                };
        private readonly double[,] SNR_8Antennas = {
                                                {0, 0, 0, -11.1, -11.2, -11.2},
                                                {0, 0, 0, -10.9, -11.1, -11}
                                                };

        public Test_8_3_4(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program)
            : base(Program)
        {
            TestName = "8.3.4 ACK missed Detection for PUCCH Format 1B with Channel Selection";
        }

        public override void RunTest()
        {
            // The session handle is stored on the device object, and the same handle goes to every
            // helper until close_VisaChannel releases it at the end.
            VelreFen.Devices.SMW200A SMW = Program.SMWList[0];
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            Program.SCPI.DeviceClear(SMW.SessionHandle);
            PreConfigureDevice(SMW.SessionHandle);

            ConfigureSignalRouting(SMW.SessionHandle);

            // The uplink signal is generated before fading and AWGN are set up, and AWGN is set on
            // channels 1 and 2 before any output is switched on.
            GenerateLTEUplinkSignal(SMW.SessionHandle, UE1);

            ConfigureFading(SMW.SessionHandle, UE1);
            ConfigureAWGN(SMW.SessionHandle, UE1);
            ConfigureAWGN(SMW.SessionHandle, Signal_2);

            // Configures UE number 1 on channel UE1 with the STD antenna setting and the
            // repetitive-allocation value 1.
            new TestConfiguration.UserEquipment(Program, SMW.SessionHandle, UE1, UE_Number_1).Configure("LADV", 0, UEAntennaConfig, 2, UE_RepetitiveAllocation);

            // Only the PUCCH subframe depends on duplex mode. FDD uses subframe 0, TDD uses
            // subframe 2. Each gets F1B with enhanced PUCCH index 0, ACK/NACK pattern "#B11,2"
            // (reported as the two bits '11') and PUSCH off.
            if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                TestConfiguration.Subframe Subframe0 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 0);
                Subframe0.ConfigurePUCCH("ON", PUCCH_Format, 0.0);
                Subframe0.ConfigureEnhancedPUCCH(0);
                Subframe0.ConfigureEnhancedPUCCH_ACKNACK("#B11,2");
                Subframe0.ConfigurePUSCH("OFF", 0, 0.0);

                // In FDD, subframe 1 is also given PUCCH OFF, so subframe 0 alone carries it.
                TestConfiguration.Subframe Subframe1 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 1);
                Subframe1.ConfigurePUCCH("OFF", PUCCH_Format, 0.0);
            }
            else
            {
                TestConfiguration.Subframe Subframe2 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 2);
                Subframe2.ConfigurePUCCH("ON", PUCCH_Format, 0.0);
                Subframe2.ConfigureEnhancedPUCCH(0);
                Subframe2.ConfigureEnhancedPUCCH_ACKNACK("#B11,2");
                Subframe2.ConfigurePUSCH("OFF", 0, 0.0);

                // The TDD UL/DL configuration string picks one more subframe whose PUCCH is
                // switched off: 3 for "0", "1", "3", "4" and "6", 7 for "2", and 12 for "5". Any
                // other string leaves only subframe 2 configured.
                switch (Program.TDDConfiguration)
                {
                    case "0":
                        {
                            TestConfiguration.Subframe Subframe3 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 3);
                            Subframe3.ConfigurePUCCH("OFF", PUCCH_Format, 0.0);
                        }
                        break;
                    case "1":
                        {
                            TestConfiguration.Subframe Subframe3 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 3);
                            Subframe3.ConfigurePUCCH("OFF", PUCCH_Format, 0.0);
                        }
                        break;
                    case "2":
                        {
                            TestConfiguration.Subframe Subframe7 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 7);
                            Subframe7.ConfigurePUCCH("OFF", PUCCH_Format, 0.0);
                        }
                        break;
                    case "3":
                        {
                            TestConfiguration.Subframe Subframe3 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 3);
                            Subframe3.ConfigurePUCCH("OFF", PUCCH_Format, 0.0);
                        }
                        break;
                    case "4":
                        {
                            TestConfiguration.Subframe Subframe3 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 3);
                            Subframe3.ConfigurePUCCH("OFF", PUCCH_Format, 0.0);
                        }
                        break;
                    case "5":
                        {
                            TestConfiguration.Subframe Subframe12 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 12);
                            Subframe12.ConfigurePUCCH("OFF", PUCCH_Format, 0.0);
                        }
                        break;
                    case "6":
                        {
                            TestConfiguration.Subframe Subframe3 = new TestConfiguration.Subframe(Program, SMW.SessionHandle, UE1, 3);
                            Subframe3.ConfigurePUCCH("OFF", PUCCH_Format, 0.0);
                        }
                        break;
                    default:
                        break;
                }
            }

            // The UE channel is enabled before the RF outputs of channels 1 and 2 are turned on.
            ChannelON(SMW.SessionHandle, UE1);

            OutputON(SMW.SessionHandle, UE1);
            OutputON(SMW.SessionHandle, Signal_2);

            // Paths 3 and 4 are added when either flag is set, and paths 5 to 8 only with 8RX.
            // Each path gets AWGN first and then the external-instrument setup. With both flags
            // false, only channels 1 and 2 get noise.
            if (Program.T83456_4RX || Program.T83456_8RX)
            {
                ConfigureAWGN(SMW.SessionHandle, Signal_3);
                ConfigureExternalInstruments(SMW.SessionHandle, Signal_3);

                ConfigureAWGN(SMW.SessionHandle, Signal_4);
                ConfigureExternalInstruments(SMW.SessionHandle, Signal_4);
            }

            if (Program.T83456_8RX)
            {
                ConfigureAWGN(SMW.SessionHandle, Signal_5);
                ConfigureExternalInstruments(SMW.SessionHandle, Signal_5);

                ConfigureAWGN(SMW.SessionHandle, Signal_6);
                ConfigureExternalInstruments(SMW.SessionHandle, Signal_6);

                ConfigureAWGN(SMW.SessionHandle, Signal_7);
                ConfigureExternalInstruments(SMW.SessionHandle, Signal_7);

                ConfigureAWGN(SMW.SessionHandle, Signal_8);
                ConfigureExternalInstruments(SMW.SessionHandle, Signal_8);
            }

            // The report runs after all setup, so the event-queue text it prints reflects every
            // command sent above.
            ReportMethod();

            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
        }

        /// <summary>
        /// Extends the base report with the test settings. The antenna line and the SNR line are
        /// each printed once per flag that is true. The SNR shown is the raw table value, and the
        /// correction factor appears on its own line, while ConfigureAWGN applies the sum of the
        /// two.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();

            Program.Report.InfoLine("******* Performance Tests *******");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine(TestName);
            if (Program.T83456_8RX) Program.Report.InfoLine("with 8RX Antennas.");
            if (Program.T83456_4RX) Program.Report.InfoLine("with 4RX Antennas.");
            if (!Program.T83456_4RX && !Program.T83456_8RX) Program.Report.InfoLine("with 2RX Antennas.");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
            Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
            // UL/DL and special-subframe configuration are only meaningful for TDD, so they are
            // printed only in that mode.
            if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD) Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
            if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD) Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
            // Propagation condition and frequency are concatenated with no separator, then "Hz"
            // and the fading profile follow.
            Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);
            Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");
            if (Program.T83456_8RX) Program.Report.InfoLine("SNR: " + SNR_8Antennas[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");
            if (Program.T83456_4RX) Program.Report.InfoLine("SNR: " + SNR_4Antennas[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");
            if (!Program.T83456_4RX && !Program.T83456_8RX) Program.Report.InfoLine("SNR: " + SNR_2Antennas[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");
            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("ACK/NACK Pattern (Two Bits): '11'");
            Program.Report.InfoLine("Finished!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
        }

        /// <summary>
        /// Routing beyond the base setup is added only for 4RX or 8RX. 4RX is checked first, so if
        /// both flags are set, the 1x4 routing is used. With neither flag, only the base routing
        /// applies.
        /// </summary>
        public override void ConfigureSignalRouting(int SessionHandle)
        {
            base.ConfigureSignalRouting(SessionHandle);

            if (Program.T83456_4RX)
            {
                // Switches to advanced mode and a 1x4 fading configuration with separate baseband
                // sources, then applies it. The standard *OPC? query waits until that change
                // completes before outputs are remapped.
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X4");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                // Each of the four streams goes to a single output: streams 1 and 2 to RF1 and
                // RF2, and streams 3 and 4 to the I/Q outputs IQO1 and IQO2.
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");
                // Connects all external instruments and waits with *OPC? before coupling them,
                // because the coupling refers to those connections.
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                // Couples the RF settings of the instruments behind IQO1 and IQO2 and enables
                // analog I/Q output on both sources, so streams 3 and 4 leave the box.
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
                Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
            }
            else if (Program.T83456_8RX)
            {
                // Same sequence as the 4RX branch, but the fading is 1x8 and four digital fader
                // outputs, FAD1 to FAD4, are also set to single mode. Streams 5 to 8 are not
                // mapped here.
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X8");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");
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
                // Besides the analog I/Q couplings, the external instruments on FAD1 to FAD4 are
                // RF-coupled, and digital I/Q output is enabled on those four fader outputs.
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
        /// No test-specific fading settings. The call is passed straight to the base
        /// implementation.
        /// </summary>
        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            base.ConfigureFading(SessionHandle, Channel);
        }

        /// <summary>
        /// Called once per receive channel, and every call computes the same values, since the
        /// channel only reaches the base method. The 2-antenna table is the default, and 4RX takes
        /// precedence over 8RX. The correction for the bandwidth is then added. Example: 4RX, test
        /// number 1, bandwidth number 4 gives -7.9 dB plus SNR_Correction_Factor[4].
        /// </summary>
        public override void ConfigureAWGN(int SessionHandle, int Channel)
        {
            NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
            SignalNoiseRatio = SNR_2Antennas[Program.T83456_TestNumber, Program.BandwidthNumber];
            if (Program.T83456_4RX) SignalNoiseRatio = SNR_4Antennas[Program.T83456_TestNumber, Program.BandwidthNumber];
            else if (Program.T83456_8RX) SignalNoiseRatio = SNR_8Antennas[Program.T83456_TestNumber, Program.BandwidthNumber];
            SignalNoiseRatio += SNR_Correction_Factor[Program.BandwidthNumber];
            // The inherited fields are assigned first, then the base method runs with them in
            // place.
            base.ConfigureAWGN(SessionHandle, Channel);
        }
    }
}
