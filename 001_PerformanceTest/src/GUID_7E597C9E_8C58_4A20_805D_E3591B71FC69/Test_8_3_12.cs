/*
 * Drives one device from Program.SMWList through an uplink performance test with PUCCH format 4
 * and enhanced PUCCH, then writes a text report of the settings it used. RunTest opens a VISA
 * session and sets routing, signal, fading and AWGN. It configures the user equipment and
 * subframes for FDD or TDD, switches channel and outputs on, and adds AWGN and external
 * instruments for the extra receive paths before reporting and closing the session. Three Program
 * flags pick the case: T8312_2PRB chooses 1 or 2 PRB, and T8312_4RX or T8312_8RX choose the
 * antenna count. The routing, AWGN and report steps test these flags in the same order, 4RX before
 * 8RX.
 */
namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{
    using System;
    using System.Windows.Forms;
    
    using PerformanceTest;
    using PerformanceTest.TestConfiguration;
    
    /// <summary>
    /// Class implements test 8_3_12 - ''ACK missed Detection for PUCCH Format 4'
    /// </summary> 
    public class Test_8_3_12 : PUSCH
    {
        /// <summary>
        /// User constructor, it is called ONCE on instance creation
        /// </summary>
        public Test_8_3_12(LTE_BS_Px_Tests Program) : base(Program)
        {
            // ReportMethod prints TestName as the heading line of the report.
            TestName = "8.3.12 ACK missed Detection for PUCCH Format 4";
        }
        
        /// <summary>
        /// SNR tables in dB, indexed [Program.T8312_TestNumber, Program.BandwidthNumber], so the
        /// test number must be 0 or 1 and the bandwidth number 0 to 5, or the lookup throws
        /// IndexOutOfRangeException. Columns 0 to 2 hold 0.0 in every table. ConfigureAWGN and
        /// ReportMethod pick one of the six tables from the PRB flag and the antenna flags.
        /// </summary>
        private double[,] SNR_2Antennas = new double[2, 6] { {0.0, 0.0, 0.0, 1.8, 1.7, 1.6}, {0.0, 0.0, 0.0, 2.0, 1.8, 1.8}}; //1 PRB
        private double[,] SNR_2Antennas_2PRB = new double[2, 6] { {0.0, 0.0, 0.0, 2.3, 2.1, 2.1}, {0.0, 0.0, 0.0, 2.7, 2.6, 2.5}}; //2 PRB
        private double[,] SNR_4Antennas = new double[2, 6] { {0.0, 0.0, 0.0, -2.4, -2.2, -2.3}, {0.0, 0.0, 0.0, -2.0, -2.4, -2.4} }; //1 PRB
        private double[,] SNR_4Antennas_2PRB = new double[2, 6] { {0.0, 0.0, 0.0, -2.4, -2.3, -2.3}, {0.0, 0.0, 0.0, -1.9, -2.1, -2.1}}; //2 PRB
        private double[,] SNR_8Antennas = new double[2, 6] { {0.0, 0.0, 0.0, -5.5, -5.5, -5.5}, {0.0, 0.0, 0.0, -5.4, -5.4, -5.5}}; //1 PRB
        private double[,] SNR_8Antennas_2PRB = new double[2, 6] { {0.0, 0.0, 0.0, -5.7, -5.6, -5.8}, {0.0, 0.0, 0.0, -5.4, -5.6, -5.6}}; //2 PRB

        /// <summary>
        /// Implements the implicitly called test method for the measurement.
        /// </summary>
        public override void RunTest()
        {
            // The first entry of SMWList is the only device used, and its SessionHandle is passed
            // to every later configuration call.
            VelreFen.Devices.SMW200A SMW200A = Program.SMWList[0];
            SMW200A.SessionHandle = Program.SCPI.open_VisaChannel(SMW200A.DeviceName, true);
            // The device is cleared right after the channel opens, before any configuration
            // command goes out.
            Program.SCPI.DeviceClear(SMW200A.SessionHandle);
            PreConfigureDevice(SMW200A.SessionHandle);

            // Routing is set before the uplink signal, fading and noise are configured for
            // channels 1 and 2.
            ConfigureSignalRouting(SMW200A.SessionHandle);
            GenerateLTEUplinkSignal(SMW200A.SessionHandle, 1);
            ConfigureFading(SMW200A.SessionHandle, 1);
            ConfigureAWGN(SMW200A.SessionHandle, 1);
            ConfigureAWGN(SMW200A.SessionHandle, 2);

            //UE Settings
            UserEquipment userEquipment = new UserEquipment(Program, SMW200A.SessionHandle, 1, 1);
            // A single user equipment is set up on the first baseband and user index; subframes
            // configured below belong to this baseband.
            userEquipment.Configure("LADV", 0, "STD", 2, 1);

            //Subframe Settings
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                // In FDD, subframe 0 carries PUCCH format 4, and subframe 1 is configured with
                // PUCCH switched off.
                Subframe subframe_1_0 = new Subframe(Program, SMW200A.SessionHandle, 1, 0);
                subframe_1_0.ConfigurePUCCH("ON", "F4", 0);
                

                // With 1 PRB the payload length is 24, and with 2 PRB it is 64; the count after
                // the comma in the pattern string matches the first argument each time. The string
                // passed to ConfigureEnhancedPUCCH matches the PRB count chosen by the flag.
                if(Program.T8312_2PRB == false)
                {
                    subframe_1_0.ConfigureEnhancedPUCCH(0, "1");
                    subframe_1_0.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(24,"#HFFFFFF,24");
                }
                else
                {
                    subframe_1_0.ConfigureEnhancedPUCCH(0, "2");
                    subframe_1_0.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(64, "#HFFFFFFFFFFFFFFFF,64");
                }
                
                // PUSCH is switched off in the same subframe, so only PUCCH is sent there.
                subframe_1_0.ConfigurePUSCH("OFF", 0, 0);

                Subframe subframe_1_1 = new Subframe(Program, SMW200A.SessionHandle, 1, 1);
                subframe_1_1.ConfigurePUCCH("OFF", "F4", 0);
            }
            else
            {
                // In TDD, subframe 2 takes the PUCCH format 4 setup in place of subframe 0, with
                // the same PRB-dependent payload.
                Subframe subframe_1_2 = new Subframe(Program, SMW200A.SessionHandle, 1, 2);
                subframe_1_2.ConfigurePUCCH("ON", "F4", 0);

                if (Program.T8312_2PRB == false)
                {
                    subframe_1_2.ConfigureEnhancedPUCCH(0, "1");
                    subframe_1_2.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(24, "#HFFFFFF,24");
                }
                else
                {
                    subframe_1_2.ConfigureEnhancedPUCCH(0, "2");
                    subframe_1_2.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(64, "#HFFFFFFFFFFFFFFFF,64");
                }
                
                subframe_1_2.ConfigurePUSCH("OFF", 0, 0);
                // Picks which subframe is configured with PUCCH switched off from the UL/DL
                // configuration string. Configurations 0, 1, 3, 4 and 6 use subframe 3,
                // configuration 2 uses subframe 7, and configuration 5 uses subframe 12. Any other
                // value matches no case, so no further subframe is configured.
                switch (Program.TDDConfiguration)
                {
                    case "0":
                    Subframe subframe_1_3C0 = new Subframe(Program, SMW200A.SessionHandle, 1, 3);
                    subframe_1_3C0.ConfigurePUCCH("OFF", "F4", 0);
                    break;

                    case "1":
                    Subframe subframe_1_3C1 = new Subframe(Program, SMW200A.SessionHandle, 1, 3);
                    subframe_1_3C1.ConfigurePUCCH("OFF", "F4", 0);
                    break;

                    case "2":
                    Subframe subframe_1_7C2 = new Subframe(Program, SMW200A.SessionHandle, 1, 7);
                    subframe_1_7C2.ConfigurePUCCH("OFF", "F4", 0);
                    break;

                    case "3":
                    Subframe subframe_1_3C3 = new Subframe(Program, SMW200A.SessionHandle, 1, 3);
                    subframe_1_3C3.ConfigurePUCCH("OFF", "F4", 0);
                    break;

                    case "4":
                    Subframe subframe_1_3C4 = new Subframe(Program, SMW200A.SessionHandle, 1, 3);
                    subframe_1_3C4.ConfigurePUCCH("OFF", "F4", 0);
                    break;

                    case "5":
                    Subframe subframe_1_12C5 = new Subframe(Program, SMW200A.SessionHandle, 1, 12);
                    subframe_1_12C5.ConfigurePUCCH("OFF", "F4", 0);
                    break;

                    case "6":
                    Subframe subframe_1_3C6 = new Subframe(Program, SMW200A.SessionHandle, 1, 3);
                    subframe_1_3C6.ConfigurePUCCH("OFF", "F4", 0);
                    break;
                }
            }

            // Only channel 1 is switched on, but RF outputs 1 and 2 are both enabled. Noise for
            // channels 1 and 2 was set earlier.
            ChannelON(SMW200A.SessionHandle, 1);
            OutputON(SMW200A.SessionHandle, 1);
            OutputON(SMW200A.SessionHandle, 2);

            //Add RF inputs if 4x2
            if (Program.T8312_4RX == true || Program.T8312_8RX == true)
            {
                ConfigureAWGN(SMW200A.SessionHandle, 3);
                ConfigureExternalInstruments(SMW200A.SessionHandle, 3);

                ConfigureAWGN(SMW200A.SessionHandle, 4);
                ConfigureExternalInstruments(SMW200A.SessionHandle, 4);
            }

            //Add RF inputs if 8x2
            if (Program.T8312_8RX == true)
            {
                ConfigureAWGN(SMW200A.SessionHandle, 5);
                ConfigureExternalInstruments(SMW200A.SessionHandle, 5);

                ConfigureAWGN(SMW200A.SessionHandle, 6);
                ConfigureExternalInstruments(SMW200A.SessionHandle, 6);

                ConfigureAWGN(SMW200A.SessionHandle, 7);
                ConfigureExternalInstruments(SMW200A.SessionHandle, 7);

                ConfigureAWGN(SMW200A.SessionHandle, 8);
                ConfigureExternalInstruments(SMW200A.SessionHandle, 8);
            }

            // The session is closed last, so the handle is still open while ReportMethod and its
            // base run.
            ReportMethod();
            Program.SCPI.close_VisaChannel(SMW200A.SessionHandle);
        }

        /// <summary>
        /// Method to generate the Report. End the Test with EndTest. After that try not to send commands and use variables
        /// of the instance.
        /// </summary>
        protected override void ReportMethod()
        {
            // The base report lines come first, then the test-specific block.
            base.ReportMethod();


            Program.Report.InfoLine("******* Performance Tests *******");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine(TestName);

            // The PRB and antenna text follows the same precedence as ConfigureAWGN: 4RX is tested
            // before 8RX, and 2RX is the fallback.
            if (Program.T8312_2PRB == true)
            {
                if (Program.T8312_4RX == true)
                    Program.Report.InfoLine("with 2 PRB and 4RX Antennas.");
                else if (Program.T8312_8RX == true)
                    Program.Report.InfoLine("with 2 PRB and 8RX Antennas.");
                else
                    Program.Report.InfoLine("with 2 PRB and 2RX Antennas.");
            }
            else
            {
                if (Program.T8312_4RX == true)
                    Program.Report.InfoLine("with 1 PRB and 4RX Antennas.");
                else if (Program.T8312_8RX == true)
                    Program.Report.InfoLine("with 1 PRB and 8RX Antennas.");
                else
                    Program.Report.InfoLine("with 1 PRB and 2RX Antennas.");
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
            // The noise level is reported from the same AWGN_Power_Level entry that ConfigureAWGN
            // gives to NoisePower.
            Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");

            // The SNR is reported as the raw table value, and the correction factor is printed on
            // its own line. The value sent to the device is their sum, computed in ConfigureAWGN.
            if(Program.T8312_2PRB == false)
            {
                if (Program.T8312_4RX == true)
                    Program.Report.InfoLine("SNR: " + SNR_4Antennas[Program.T8312_TestNumber, Program.BandwidthNumber] + " dB");
                else if (Program.T8312_8RX == true)
                    Program.Report.InfoLine("SNR: " + SNR_8Antennas[Program.T8312_TestNumber, Program.BandwidthNumber] + " dB");
                else
                    Program.Report.InfoLine("SNR: " + SNR_2Antennas[Program.T8312_TestNumber, Program.BandwidthNumber] + " dB");
            }
            else
            {
                if (Program.T8312_4RX == true)
                    Program.Report.InfoLine("SNR: " + SNR_4Antennas_2PRB[Program.T8312_TestNumber, Program.BandwidthNumber] + " dB");
                else if (Program.T8312_8RX == true)
                    Program.Report.InfoLine("SNR: " + SNR_8Antennas_2PRB[Program.T8312_TestNumber, Program.BandwidthNumber] + " dB");
                else
                    Program.Report.InfoLine("SNR: " + SNR_2Antennas_2PRB[Program.T8312_TestNumber, Program.BandwidthNumber] + " dB");
            }
            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");

            Program.Report.InfoLine("\n");

            // The pattern text is fixed per PRB case; it is written here and not read back from
            // the configured subframe.
            if (Program.T8312_2PRB == true)
                Program.Report.InfoLine("A/N + SR + CSI Pattern (64 Bits): '1111 1111 1111 1111 1111 1111 1111 1111 1111 1111 1111 1111 1111 1111 1111 1111'");
            else
                Program.Report.InfoLine("A/N + SR + CSI Pattern (24 Bits): '1111 1111 1111 1111 1111 1111'");

            Program.Report.InfoLine("Finished!");
            Program.Report.InfoLine("\n");
            // The last line reports EventQueue in upper case.
            Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
        }

        /// <summary>
        /// Configures the signal routing for the selected number of receive antennas
        /// </summary>
        public override void ConfigureSignalRouting(int SessionHandle)
        {
            // The base routing always runs first. If neither antenna flag is set, nothing is
            // added.
            base.ConfigureSignalRouting(SessionHandle);

            if (Program.T8312_4RX == true)
            {
                // For 4 receive antennas, advanced mode uses a 1x4 fading setup with separate
                // baseband sources. Streams 1 to 4 are mapped one to one onto RF1, RF2, IQO1 and
                // IQO2, and the IQ outputs are RF-coupled to external instruments.
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X4");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                // The *OPC? query, which in SCPI answers only when pending operations are
                // complete, makes the sequence wait until the applied routing has taken effect
                // before outputs are mapped.
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
                // A second *OPC? query waits for all external connections to finish before
                // coupling and enabling the analog IQ outputs.
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
                Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
            }
            else if (Program.T8312_8RX == true)
            {
                // For 8 receive antennas, this branch repeats the 4RX setup with a 1x8 fading
                // configuration. It also sets FAD1 to FAD4 to single mode, couples them to RF and
                // enables their digital IQ outputs. Only streams 1 to 4 are mapped explicitly.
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
        /// Adds nothing to the base behaviour. RunTest calls it only for channel 1.
        /// </summary>
        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            base.ConfigureFading(SessionHandle, Channel);
        }

        public override void ConfigureAWGN(int SessionHandle, int Channel)
        {
            // NoisePower depends only on the bandwidth index, so every AWGN channel gets the same
            // noise level.
            NoisePower = AWGN_Power_Level[Program.BandwidthNumber];

            // The 2-antenna table is the default, and a 4RX or 8RX table replaces it, with 4RX
            // tested first. For example, with 1 PRB, 4RX, test number 1 and bandwidth index 4, the
            // value is first 1.8 and then -2.4 from SNR_4Antennas.
            if (Program.T8312_2PRB == false)
            {
                SignalNoiseRatio = SNR_2Antennas[Program.T8312_TestNumber, Program.BandwidthNumber];

                if (Program.T8312_4RX == true)
                    SignalNoiseRatio = SNR_4Antennas[Program.T8312_TestNumber, Program.BandwidthNumber];
                else if (Program.T8312_8RX == true)
                    SignalNoiseRatio = SNR_8Antennas[Program.T8312_TestNumber, Program.BandwidthNumber];
            }

            // The 2 PRB branch uses the same override order on the _2PRB tables. The two ifs test
            // opposite values of one flag, so exactly one branch runs.
            if (Program.T8312_2PRB == true)
            {
                SignalNoiseRatio = SNR_2Antennas_2PRB[Program.T8312_TestNumber, Program.BandwidthNumber];

                if (Program.T8312_4RX == true)
                    SignalNoiseRatio = SNR_4Antennas_2PRB[Program.T8312_TestNumber, Program.BandwidthNumber];
                else if (Program.T8312_8RX == true)
                    SignalNoiseRatio = SNR_8Antennas_2PRB[Program.T8312_TestNumber, Program.BandwidthNumber];
            }

            // The bandwidth-dependent correction is added after the table lookup. For example,
            // -2.4 dB plus a correction of c dB gives -2.4 + c dB. RunTest calls this once per
            // channel, so each call recomputes the same value from the table.
            SignalNoiseRatio += SNR_Correction_Factor[Program.BandwidthNumber];

            // base.ConfigureAWGN is called only after NoisePower and SignalNoiseRatio have both
            // been set for this call.
            base.ConfigureAWGN(SessionHandle, Channel);
        }
    }
}
