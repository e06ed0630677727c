namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{
    using PerformanceTest.TestConfiguration;

    using VelreFen.Devices;

    #region Class definition

    /// <summary>
    /// This is the two-antenna-port variant of the PUCCH format 1A ACK missed detection test. The
    /// SNR tables are indexed by test row and bandwidth, and the table is chosen by the number of
    /// receive antennas.
    /// </summary>
    public class Test_8_3_7 : PerformanceTest.PUCCH
    {
        #region SNR values in dB for 2,4,8 Rx-antennas, TEST 7.4.1 and TX-Diversity test 8.3.7

        // The row number depends on T837_TestNumber (0 for TEST 7.4.1, 1 for test 8.3.7).
        // For example: to get the SNR value for 4RX-Antennas antennas, Bandwidth 3, and TX-Diversity test (8.3.7), use 
        // SNR = SNR_4Antennas[1, 3];
        // Automatically compute the SNR correction (at receiver) from the SNR_Correction_Factor[] array.
        // Add negative dB (which means decresing received SNR) to simulate MUX and Channel Coding. 2 TX Antennas.
        private double[,] SNR_2Antennas = new double[,] // Test 6.4.1 (row 0) and Test 7.5.1 (row 1)                                  
                                      { { -3.8, -4.1, -5.6, -5.7, -5.7, -5.9 },  
                                        { -5.0, -5.1, -5.6, -5.1, -5.6, -5.6 } };  // 2 TX 6RBs,15RBs,25RBs,50RBs,75RBs,100RBs
        
        // Add negative dB (which means decresing received SNR) to simulate MUX and Channel Coding. 2 TX Antennas. 
        private double[,] SNR_4Antennas = new double[,] // Test 6.4.1 (row 0) and Test 7.4.1 (row 1)
                                      { { -7.7, -7.7, -8.5, -8.7, -8.7, -8.7 },
                                        { -8.2, -8.4, -8.5, -8.5, -8.6, -8.7 } };  // 2 TX 6RBs,15RBs,25RBs,50RBs,75RBs,100RBs

        // Add negative dB (which means decresing received SNR) to simulate MUX and Channel Coding. 2 TX Antennas. 
        private double[,] SNR_8Antennas = new double[,] // Test 6.4.1 (row 0) and Test 7.4.1 (row 1)
                                      { { -10.6, -10.7, -11.1, -11.2, -11.1, -11.2 },
                                        { -10.9, -11.0, -11.0, -11.0, -11.0, -11.0 } }; // 2 TX 6RBs,15RBs,25RBs,50RBs,75RBs,100RBs
        #endregion

        #region Constructor

        public Test_8_3_7(LTE_BS_Px_Tests Program)
            : base(Program)
        {
            TestName = "8.3.7 ACK missed Detection for PUCCH Format 1A(Two Antenna Ports)";
        }

        #endregion

        #region RunTest Method
        public override void RunTest()
        {
            // Define SMW instrument (SMW is the Signal Generator)
            SMW200A SMW = Program.SMWList[0];

            // Open VISA Connections and Resets
            // SMW
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            // Clears any pending input and output on the session before the first command, so
            // earlier runs do not leave replies in the buffer.
            Program.SCPI.DeviceClear(SMW.SessionHandle);
            PreConfigureDevice(SMW.SessionHandle);

            // Config Signalling Routing
            ConfigureSignalRouting(SMW.SessionHandle);

            // Generate LTE Uplink Signal
            GenerateLTEUplinkSignal(SMW.SessionHandle, 1);

            // Configure fading
            ConfigureFading(SMW.SessionHandle, 1);

            // Configure AWGN
            ConfigureAWGN(SMW.SessionHandle, 1);
            ConfigureAWGN(SMW.SessionHandle, 2);

            // Initial N1CS
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:PLCI:CID " + 150);
            // Cell ID 150 and N1CS 0 are set on baseband 1 before the UE and subframes are
            // configured on it.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:PUCCH:N1CS " + 0);

            // SC-FDMA UE Signals Configuration

            // First, define UE1 as System Configuration
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:EXT 0");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:EXT:PDCC:CIFR OFF");

            // Instantiate a new UE
            UserEquipment UE1 = new UserEquipment(Program, SMW.SessionHandle, 1, 1);

            // Configure User Equipment 1 (advanced configuration)
            UE1.Configure("LADV", 0, "STD", 2, 1);
            // All three PUCCH settings use antenna port mode AP2, to match the two transmit
            // antennas routed as MIMO2X2.
            UE1.ConfigurePUCCH("AP2", "AP2", "AP2");

            // FDD Duplex Mode configuration for each sub frame
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                // subframe 0
                Subframe SubFrame0 = new Subframe(Program, SMW.SessionHandle, 1, 0);
                SubFrame0.ConfigurePUCCH("ON", "F1A", 0);
                SubFrame0.ConfigureEnhancedPUCCH(1, 2);
                // The one-bit pattern '1' means every transmitted bit is ACK. The report states
                // the same pattern, so change both together.
                SubFrame0.ConfigureEnhancedPUCCH_ACKNACK("#B1,1"); // no_ACK/NAK, ACK, NACK, DTX , Expected 1 (ALWAYS ACK). Octave (page 148)
                SubFrame0.ConfigurePUSCH("OFF", 0, 0);

                // subframe 5 (OFF because we do RB-by-RB test)
                Subframe SubFrame5 = new Subframe(Program, SMW.SessionHandle, 1, 5);
                // Subframe 5 carries no PUCCH, so subframe 0 is the only active uplink subframe in
                // FDD.
                SubFrame5.ConfigurePUCCH("OFF", "F1A", 0);
            }
            else if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                // subframe 2
                Subframe SubFrame2 = new Subframe(Program, SMW.SessionHandle, 1, 2);
                SubFrame2.ConfigurePUCCH("ON", "F1A", 0); // off by sf_delete_param in 0 to 6
                SubFrame2.ConfigureEnhancedPUCCH(1, 2);
                SubFrame2.ConfigureEnhancedPUCCH_ACKNACK("#B1,1"); // no_ACK/NAK, ACK, NACK, DTX , Expected 1 (ALWAYS ACK). Octave (page 148)
                SubFrame2.ConfigurePUSCH("OFF", 0, 0);

                // subframe 3, 4, 7, 8
                switch (Program.TDDConfiguration)
                {
                    case "0":
                        // Subframe 3, 4, 8, 9
                        Subframe SubFrame3_999 = new Subframe(Program, SMW.SessionHandle, 1, 3);
                        SubFrame3_999.ConfigurePUCCH("OFF", "F1A", 0);
                        break;
                    case "1":
                        Subframe SubFrame3_994 = new Subframe(Program, SMW.SessionHandle, 1, 3);
                        SubFrame3_994.ConfigurePUCCH("OFF", "F1A", 0);
                        break;
                    case "2":
                        Subframe SubFrame7_928 = new Subframe(Program, SMW.SessionHandle, 1, 7);
                        SubFrame7_928.ConfigurePUCCH("OFF", "F1A", 0);
                        break;
                    case "3":
                        Subframe SubFrame3_943 = new Subframe(Program, SMW.SessionHandle, 1, 3);
                        SubFrame3_943.ConfigurePUCCH("OFF", "F1A", 0);
                        break;
                    case "4":
                        Subframe SubFrame3_898 = new Subframe(Program, SMW.SessionHandle, 1, 3);
                        SubFrame3_898.ConfigurePUCCH("OFF", "F1A", 0);
                        break;
                    case "5":
                        Subframe SubFrame3_843 = new Subframe(Program, SMW.SessionHandle, 1, 12);
                        SubFrame3_843.ConfigurePUCCH("OFF", "F1A", 0);
                        break;
                    case "6":
                        Subframe SubFrame3_944 = new Subframe(Program, SMW.SessionHandle, 1, 3);
                        SubFrame3_944.ConfigurePUCCH("OFF", "F1A", 0);
                        break;
                }
            }

            // Turn-On Channel and Fading
            ChannelON(SMW.SessionHandle, 1);
            OutputON(SMW.SessionHandle, 1);
            // Channel 2 is the second faded path of the 2x2 setup. Both outputs must be on for the
            // diversity test.
            OutputON(SMW.SessionHandle, 2); // fading channel

            // Extenal instruments
            if (Program.T837_4RX || Program.T837_8RX)
            {
                ConfigureAWGN(SMW.SessionHandle, 3);
                ConfigureExternalInstruments(SMW.SessionHandle, 3);
                ConfigureAWGN(SMW.SessionHandle, 4);
                ConfigureExternalInstruments(SMW.SessionHandle, 4);
            }
            if (Program.T837_8RX)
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

            // Print test results on the Report 
            ReportMethod();

            // Close VISA Connection
            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
        }
        #endregion

        #region Report

        protected override void ReportMethod()
        {
            // The base report is written first, so its lines come before this test's section.
            base.ReportMethod();

            Program.Report.InfoLine("******* Performance Tests *******");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine(TestName);

            if (Program.T837_8RX) { Program.Report.InfoLine("with 8RX Antennas."); }
            if (Program.T837_4RX) { Program.Report.InfoLine("with 4RX Antennas."); }
            // With neither flag set, the test runs with the default 2 receive antennas.
            if (!Program.T837_4RX && !Program.T837_8RX) { Program.Report.InfoLine("with 2RX Antennas."); }
            Program.Report.InfoLine("\n");

            Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");

            Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);

            // checking the duplex mode
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
                Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
            }

            // Fading condition
            Program.Report.InfoLine("Fading: " + Program.PropagationCondition);

            // AWGN power level & SNR
            Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");

            // This prints the table SNR without the correction. The correction follows on its own
            // line.
            if (Program.T837_8RX) { Program.Report.InfoLine("SNR: " + SNR_8Antennas[Program.T837_TestNumber, Program.BandwidthNumber] + " dB"); }
            if (Program.T837_4RX) { Program.Report.InfoLine("SNR: " + SNR_4Antennas[Program.T837_TestNumber, Program.BandwidthNumber] + " dB"); }
            if (!Program.T837_4RX && !Program.T837_8RX) { Program.Report.InfoLine("SNR: " + SNR_2Antennas[Program.T837_TestNumber, Program.BandwidthNumber] + " dB"); }

            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");

            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("ACK/NACK Pattern (One Bit): '1'");

            Program.Report.InfoLine("Finished!");
            Program.Report.InfoLine("\n");

            Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
        }

        #endregion

        #region Signal Routing

        /// <summary>
        /// The 2x2 routing is always applied first. The 4RX and 8RX branches then apply their own
        /// layout on top of it.
        /// </summary>
        public override void ConfigureSignalRouting(int SessionHandle)
        {
            // 2 TX Antennas TX-Diversity
            Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
            Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X2");
            Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR COUP");
            Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            // *OPC? blocks until the instrument has finished applying the routing, so the commands
            // after it do not run against a half-applied configuration.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

            if (Program.T837_4RX)
            {
                // 2 BS Tx Antenna to 4 Rx Antenna Configuration:
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X4");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR COUP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                // Configure a static connection path from a signal source to a signal destination:
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");           // RF1 source in single mode
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");  // RF2 source in single mode
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");          // IQ output at ADDA1 connector
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");          // IQ output at ADDA2 connector
                // Links a static connection path to a signal destination
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");         // RF1 -> Stream1
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");        // RF2 -> Stream2
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");        // IQ Out 1 -> Stream3
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");       // IQ Out 2 -> Stream4
                // External Fader Connections
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
                // Use Analog External Fading
                Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");              // IQ Out 1 enabled
                Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");             // IQ Out 2 enabled
            }
            else if (Program.T837_8RX)
            {
                // 2 BS Tx Antenna to 8 Rx Antenna Configuration:
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                // For 8 RX antennas, the two RF and two IQ outputs are used as in the 4RX case.
                // The four digital fader outputs carry the other streams.
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X8");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR COUP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                // Configure a static connection path from a signal source to a signal destination:
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING"); // RF1 source in single mode
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING"); // RF2 source in single mode
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING"); // IQ output at ADDA1 connector
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING"); // IQ output at ADDA2 connector
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD1:MODE SING"); // Fader 1 in Single Mode
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD2:MODE SING"); // Fader 2 in Single Mode
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD3:MODE SING"); // Fader 3 in Single Mode
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD4:MODE SING"); // Fader 4 in Single Mode
                // Links a static connection path to a signal destination
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON"); // RF1 -> Stream1
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON"); // RF2 -> Stream2
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON"); // IQ Out 1 -> Stream3
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON"); // IQ Out 2 -> Stream4
                // External Fader Connections
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1"); // IQ 1 Path
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1"); // IQ 2 Path
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD1:RF:COUP 1"); // Fader 1 Path enabled
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD2:RF:COUP 1"); // Fader 2 Path enabled
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD3:RF:COUP 1"); // Fader 3 Path enabled
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD4:RF:COUP 1"); // Fader 4 Path enabled
                                                                                    // Use Analog External Fading
                Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON"); // IQ Out 1 enabled
                Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON"); // IQ Out 2 enabled
                Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD1:STAT ON"); // Digital Fader 1 on
                Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD2:STAT ON"); // Digital Fader 2 on
                Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD3:STAT ON"); // Digital Fader 3 on
                Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD4:STAT ON"); // Digital Fader 4 on
            }
        }
        #endregion

        #region ConfigureFading
        /// <summary>
        /// Fading is the same as in the base test. Only the channel number is passed through.
        /// </summary>
        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            base.ConfigureFading(SessionHandle, Channel);
        }
        #endregion

        #region ConfigureAWGN
        /// <summary>
        /// This runs once per noise channel (1 and 2 always, 3 to 8 for more RX antennas), and it
        /// recomputes the SNR from the same flags each time. So every channel gets the same noise
        /// power and SNR. Both fields are assigned before the base call, so keep that call last.
        /// </summary>
        public override void ConfigureAWGN(int SessionHandle, int Channel)
        {
            // Power of noise for Tests 7.1.1, 7.2.1, 7.4.1 y 8.3.6
            NoisePower = AWGN_Power_Level[Program.BandwidthNumber];

            // 2 TX Antennas TX-Diversity is the test 8.3.7 (7.5.1)
            SignalNoiseRatio = SNR_2Antennas[Program.T837_TestNumber, Program.BandwidthNumber];

            // if 4RX Antennas test 7.4.1 is choosen
            if (Program.T837_4RX)
            {
                SignalNoiseRatio = SNR_4Antennas[Program.T837_TestNumber, Program.BandwidthNumber];
            }
            // if 8RX Antennas test 7.4.1 is choosen
            else if (Program.T837_8RX)
            {
                SignalNoiseRatio = SNR_8Antennas[Program.T837_TestNumber, Program.BandwidthNumber];
            }

            // The applied SNR is the table value plus the per-bandwidth correction. For example,
            // with 8 RX antennas, T837_TestNumber 1 and BandwidthNumber 2, the table gives -11.0
            // dB, and SNR_Correction_Factor[2] is added to that. The report prints the two parts
            // separately, not this sum.
            SignalNoiseRatio = SignalNoiseRatio + SNR_Correction_Factor[Program.BandwidthNumber];
            base.ConfigureAWGN(SessionHandle, Channel);
        }
        #endregion
    }
    #endregion
}
