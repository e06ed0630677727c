using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using PerformanceTest.TestConfiguration;


namespace PerformanceTest
{
    public class Test_8_4_1 : PRACH
    {
        // Required SNR [dB] for missed detection (3GPP TS 36.141 8.4.1, test tolerance included).
        // Rows: T841_TestNumber (normal mode, high speed restricted set type A, type B); columns:
        // burst format 0 to 4. Burst format 4 exists in normal mode only, so the high speed rows
        // hold 0 there. The 8 antenna rows and the type B rows are not checked against the
        // published tables; verify them before a qualification run.
        double[,] SNR_2Antennas = new double[,] {
            { -13.9, -13.9, -16.1, -16.2, -6.9 },   // Normal, AWGN 0Hz
            {  -7.4,  -7.2,  -9.4,  -9.5,  0.5 },   // Normal, ETU70 270Hz
            { -13.8, -13.7, -16.0, -16.1,  0 },     // H.Speed, AWGN 0Hz, Type A
            {  -6.8,  -6.7,  -8.7,  -8.9,  0 },     // H.Speed, ETU70 270Hz, Type A
            { -12.1, -12.0, -14.1, -14.1,  0 },     // H.Speed, AWGN 625Hz, Type A
            { -13.1, -13.2, -15.2, -15.4,  0 },     // H.Speed, AWGN 1340Hz, Type A
            { -13.8, -13.7, -16.0, -16.1,  0 },     // H.Speed, AWGN 0Hz, Type B
            {  -6.8,  -6.7,  -8.7,  -8.9,  0 },     // H.Speed, ETU70 270Hz, Type B
            { -12.1, -12.0, -14.1, -14.1,  0 },     // H.Speed, AWGN 625Hz, Type B
            { -12.2, -12.3, -14.3, -14.5,  0 } };   // H.Speed, AWGN 1875Hz, Type B

        double[,] SNR_4Antennas = new double[,] {
            { -16.6, -16.4, -18.7, -18.5, -9.5 },
            { -11.5, -11.1, -13.5, -13.3, -4.5 },
            { -16.6, -16.4, -18.6, -18.5,  0 },
            { -10.5, -10.3, -12.4, -12.4,  0 },
            { -14.6, -14.5, -16.7, -16.5,  0 },
            { -15.6, -15.6, -17.8, -17.7,  0 },
            { -16.6, -16.4, -18.6, -18.5,  0 },
            { -10.5, -10.3, -12.4, -12.4,  0 },
            { -14.6, -14.5, -16.7, -16.5,  0 },
            { -14.7, -14.7, -16.9, -16.8,  0 } };

        double[,] SNR_8Antennas = new double[,] {
            { -19.0, -18.8, -21.1, -20.9, -11.8 },
            { -14.9, -14.6, -16.9, -16.7,  -8.0 },
            { -19.0, -18.8, -21.0, -20.9,   0 },
            { -13.9, -13.6, -15.8, -15.7,   0 },
            { -17.0, -16.9, -19.1, -18.9,   0 },
            { -18.0, -18.0, -20.2, -20.1,   0 },
            { -19.0, -18.8, -21.0, -20.9,   0 },
            { -13.9, -13.6, -15.8, -15.7,   0 },
            { -17.0, -16.9, -19.1, -18.9,   0 },
            { -17.1, -17.1, -19.3, -19.2,   0 } };

        // Coverage enhancement (2 antennas): [T841_CE_TestNumber, T841_CE_BurstFormatNumber,
        // T841_CE_RepetitionNumber (4, 8, 16, 32)]. The window offers 8 or 32 repetitions for
        // formats 0 and 1, 4 or 16 for formats 2 and 3. Estimated, not checked against the
        // published table; verify before a qualification run.
        double[, ,] SNR_CE = new double[, ,] {
            { { -19.4, -22.4, -24.9, -28.0 }, { -19.4, -22.4, -24.9, -28.0 }, { -21.6, -24.6, -27.1, -30.2 }, { -21.7, -24.7, -27.2, -30.3 } },    // AWGN, 0Hz Offset
            { { -10.4, -13.4, -15.9, -19.0 }, { -10.4, -13.4, -15.9, -19.0 }, { -12.6, -15.6, -18.1, -21.2 }, { -12.7, -15.7, -18.2, -21.3 } } };  // EPA1Hz, 270Hz Offset

        // Frequency Offset [Hz], indexed like the SNR rows and the CE tests
        double[] FrequencyOffset = new double[] { 0, 270, 0, 270, 625, 1340, 0, 270, 625, 1875 };
        double[] FrequencyOffset_CE = new double[] { 0, 270 };

        // Cell PRACH configuration index per burst format: one preamble per frame, in subframe 1
        // (FDD) or in the first uplink subframe, UpPTS for format 4 (TDD)
        int[] ConfigurationIndex_FDD = new int[] { 3, 19, 35, 51 };
        int[] ConfigurationIndex_TDD = new int[] { 3, 23, 33, 43, 51 };

        // Test preambles per burst format: Ncs configuration (Ncs 13, 167, 167, 0, 10 in normal
        // mode; 15, 202, 202, 237 in high speed mode), logical root sequence and sequence index.
        int[] NCS_Normal = new int[] { 1, 13, 13, 0, 4 };
        int[] NCS_HighSpeed = new int[] { 0, 13, 13, 14 };
        int[] RootSequence_Normal = new int[] { 22, 22, 22, 22, 0 };
        int RootSequence_HighSpeed = 384;
        int[] SequenceIndex_Normal = new int[] { 32, 2, 0, 0, 0 };
        int SequenceIndex_HighSpeed = 0;

        /// <summary>
        /// Timing offset base value, 50 % of Ncs, in microseconds.
        /// </summary>
        double[] TimingOffset_Normal = new double[] { 6.2, 79.6, 79.6, 0, 4.8 };
        double[] TimingOffset_HighSpeed = new double[] { 7.2, 96.3, 96.3, 113.0 };

        /// <summary>
        /// Indexed by Restricted(): normal mode, restricted set type A, type B.
        /// </summary>
        string[] RestrictedSet_SCPI = new string[] { "URES", "ARES", "BRES" };


        public Test_8_4_1(LTE_BS_Px_Tests Program)
            : base(Program)
        {
            TestName = "8.4.1 PRACH False Alarm Probability and missed Detection";
        }

        public override void RunTest()
        {
            VelreFen.Devices.SMW200A SMW = Program.SMWList[0];
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true); // send commands to the external generator
            Program.SCPI.DeviceClear(SMW.SessionHandle);
            PreConfigureDevice(SMW.SessionHandle);

            ConfigureSignalRouting(SMW.SessionHandle);
            // False alarm probability: noise alone on both paths, no preamble and no fading
            // (the window sets the fading to N/A and locks the other 8.4.1 settings).
            if (Program.T841_FalseDetection)
            {
                ConfigureAWGN(SMW.SessionHandle, 1);
                ConfigureAWGN(SMW.SessionHandle, 2);
                OutputON(SMW.SessionHandle, 1);
                OutputON(SMW.SessionHandle, 2);
                ReportMethod();
                Program.SCPI.close_VisaChannel(SMW.SessionHandle);
                return;
            }

            if (Program.T841_CE)
            {
                GenerateMixedLTEUplinkSignal(SMW.SessionHandle, 1);
            }
            else
            {
                GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
            }
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:FOFF " + Offset() + " Hz"); // Frequency Offset
            if (Faded())
            {
                ConfigureFading(SMW.SessionHandle, 1);
            }
            ConfigureAWGN(SMW.SessionHandle, 1);
            ConfigureAWGN(SMW.SessionHandle, 2);

            UserEquipment UE = new UserEquipment(Program, SMW.SessionHandle, 1, 1);
            if (Program.T841_CE)
            {
                UE.Configure("EMTC", 0, "STD");
                eMTC_PRACH(SMW.SessionHandle, 1);
                UE.ConfigurePRACHforCE(1, Program.T841_CE_LevelNumber, NCS_Normal[BurstFormat()], RootSequence_Normal[BurstFormat()], SequenceIndex_Normal[BurstFormat()], TimingOffset_Normal[BurstFormat()]);
            }
            else
            {
                UE.Configure("LADV", 0, "STD");
                LTE_PRACH(SMW.SessionHandle, 1);
                // FDD: subframe 1; TDD: first uplink subframe, or UpPTS of subframe 1 for format 4
                int[] Subframes = new int[] { 1 };
                if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD && BurstFormat() < 4)
                {
                    Subframes = new int[] { 2 };
                }
                if (Restricted() == 0)
                {
                    UE.ConfigurePRACH(Subframes, NCS_Normal[BurstFormat()], RootSequence_Normal[BurstFormat()], SequenceIndex_Normal[BurstFormat()], TimingOffset_Normal[BurstFormat()]);
                }
                else
                {
                    UE.ConfigurePRACH(Subframes, NCS_HighSpeed[BurstFormat()], RootSequence_HighSpeed, SequenceIndex_HighSpeed, TimingOffset_HighSpeed[BurstFormat()]);
                }
            }
            ChannelON(SMW.SessionHandle, 1);
            OutputON(SMW.SessionHandle, 1);
            OutputON(SMW.SessionHandle, 2);

            for (int Channel = 3; Channel <= RXAntennas(); Channel++)
            {
                ConfigureAWGN(SMW.SessionHandle, Channel);
                ConfigureExternalInstruments(SMW.SessionHandle, Channel);
            }
            ReportMethod();
            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
        }

        protected override void ReportMethod()
        {
            base.ReportMethod();
            Program.Report.InfoLine("******* Performance Tests *******");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine(TestName);
            Program.Report.InfoLine("with " + RXAntennas() + "RX Antennas.");
            Program.Report.InfoLine("\n");
            if (Program.T841_FalseDetection)
            {
                Program.Report.InfoLine("False Detection: AWGN only, no Preamble");
            }
            else if (Program.T841_CE)
            {
                Program.Report.InfoLine("Scenario: Coverage Enhancement, " + Program.T841_CE_Test);
                Program.Report.InfoLine("CE Level: " + Program.T841_CE_Level);
                Program.Report.InfoLine("Burst Format: " + Program.T841_CE_BurstFormat);
                Program.Report.InfoLine("Repetitions: " + Program.T841_CE_Repetitions);
                Program.Report.InfoLine("Frequency Hopping: " + (Program.T841_CE_Hopping ? "ON" : "OFF"));
            }
            else
            {
                Program.Report.InfoLine("Scenario: " + Program.T841_Test);
                Program.Report.InfoLine("Burst Format: " + Program.T841_BurstFormat);
            }
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
            Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
                Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
            }
            if (!Program.T841_FalseDetection)
            {
                if (Faded())
                {
                    Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);
                }
                Program.Report.InfoLine("Frequency Offset: " + Offset() + " Hz");
            }
            Program.Report.InfoLine("AWGN: " + AWGN_Noise_Level[Program.BandwidthNumber] + " dBm");
            if (!Program.T841_FalseDetection)
            {
                Program.Report.InfoLine("SNR: " + SNR() + " dB");
                Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber, BurstFormat()] + " dB");
            }
            Program.Report.InfoLine("Finished!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
        }

        /// <summary>
        ///     DESCRIPTION:        Routing as the 8.3.x tests: 1x2 in the base class, 1x4 or 1x8 with the IQ and
        ///                         fader outputs coupled to external RF instruments.
        /// </summary>
        /// <param name="SessionHandle"></param>
        public override void ConfigureSignalRouting(int SessionHandle)
        {
            base.ConfigureSignalRouting(SessionHandle);

            if (RXAntennas() == 4)
            {
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X4");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
                Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
            }
            if (RXAntennas() == 8)
            {
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X8");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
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
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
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
        ///     CONFIGURED!
        /// </summary>
        /// <param name="SessionHandle"></param>
        public override void ConfigureAWGN(int SessionHandle, int Channel)
        {
            NoisePower = AWGN_Noise_Level[Program.BandwidthNumber];
            // The correction follows bandwidth and burst format; for example 10 MHz, burst format
            // 1 in "Normal, ETU70 270Hz" with 2 antennas gives -7.2 dB plus -9.34 dB.
            if (!Program.T841_FalseDetection)
            {
                SignalNoiseRatio = SNR() + SNR_Correction_Factor[Program.BandwidthNumber, BurstFormat()];
            }
            base.ConfigureAWGN(SessionHandle, Channel);
            if (Program.T841_FalseDetection)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:MODE ONLY"); // noise without signal
            }
        }

        protected void LTE_PRACH(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRAC:CONF " + ConfigurationIndex());
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRAC:RSET " + RestrictedSet_SCPI[Restricted()]);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        protected void eMTC_PRACH(int SessionHandle, int Channel)
        {
            string CELevel = "SOUR" + Channel + ":BB:EUTR:UL:PRAC:EMTC:CELV" + Program.T841_CE_LevelNumber;
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRAC:EMTC:STAT ON");
            Program.SCPI.send_Command(SessionHandle, CELevel + ":STAT ON");
            Program.SCPI.send_Command(SessionHandle, CELevel + ":CONF " + ConfigurationIndex());
            Program.SCPI.send_Command(SessionHandle, CELevel + ":REP R" + Program.T841_CE_Repetitions);
            Program.SCPI.send_Command(SessionHandle, CELevel + ":HOPP " + (Program.T841_CE_Hopping ? "ON" : "OFF"));
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
            // One preamble opportunity per frame, so the sequence holds one frame per repetition.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Program.T841_CE_Repetitions);
        }

        /// <summary>
        /// CE and false detection run on the two RF paths: the window locks the antenna boxes for them.
        /// </summary>
        int RXAntennas()
        {
            if (Program.T841_FalseDetection || Program.T841_CE)
                return 2;
            if (Program.T841_4RX)
                return 4;
            if (Program.T841_8RX)
                return 8;
            return 2;
        }

        int BurstFormat()
        {
            return Program.T841_CE ? Program.T841_CE_BurstFormatNumber : Program.T841_BurstFormatNumber;
        }

        int ConfigurationIndex()
        {
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
                return ConfigurationIndex_TDD[BurstFormat()];
            return ConfigurationIndex_FDD[BurstFormat()];
        }

        /// <summary>
        /// 0 for the normal mode tests, 1 for restricted set type A, 2 for type B.
        /// </summary>
        int Restricted()
        {
            if (Program.T841_TestNumber < 2)
                return 0;
            if (Program.T841_TestNumber < 6)
                return 1;
            return 2;
        }

        bool Faded()
        {
            if (Program.T841_CE)
                return Program.T841_CE_TestNumber == 1;
            return Program.T841_TestNumber == 1 || Program.T841_TestNumber == 3 || Program.T841_TestNumber == 7;
        }

        double Offset()
        {
            return Program.T841_CE ? FrequencyOffset_CE[Program.T841_CE_TestNumber] : FrequencyOffset[Program.T841_TestNumber];
        }

        double SNR()
        {
            if (Program.T841_CE)
                return SNR_CE[Program.T841_CE_TestNumber, Program.T841_CE_BurstFormatNumber, Program.T841_CE_RepetitionNumber];
            switch (RXAntennas())
            {
                case 4:
                    return SNR_4Antennas[Program.T841_TestNumber, Program.T841_BurstFormatNumber];
                case 8:
                    return SNR_8Antennas[Program.T841_TestNumber, Program.T841_BurstFormatNumber];
                default:
                    return SNR_2Antennas[Program.T841_TestNumber, Program.T841_BurstFormatNumber];
            }
        }
    }
}
