/*
 * Drives one signal generator over SCPI to produce an uplink test signal carrying PUCCH format 5
 * with a 24-bit ACK/NACK, SR and CSI payload, fades it and adds noise for two, four or eight
 * receive antennas, then writes a report. RunTest fixes the order: open the VISA session, clear
 * and preconfigure the device, route the paths, build the signal, set fading and noise, set up
 * subframes per duplex mode, switch outputs on, add noise for extra antennas, report and close.
 * The SNR tables are indexed by T8313_TestNumber and BandwidthNumber, and both ConfigureAWGN and
 * ReportMethod read them. The antenna count comes from the T8313_4RX and T8313_8RX flags; with
 * neither set, two antennas are assumed.
 */
using System;
using System.Windows.Forms;
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using PerformanceTest.TestConfiguration;

namespace PerformanceTest
{
    /// <summary>
    /// Specializes the PUSCH test base by overriding signal routing, fading, noise setup and
    /// reporting; Program, Answer, NoisePower, SignalNoiseRatio, AWGN_Power_Level,
    /// SNR_Correction_Factor and EventQueue are not declared here and come from the base.
    /// </summary>
    public class Test_8_3_13 : PUSCH
    {
        /// <summary>
        /// In all three tables the first three bandwidth columns hold 0, so those bandwidth indexes
        /// get an SNR of 0 dB before the SNR_Correction_Factor is added.
        /// </summary>
        private double[,] SNR_2Antennas = new double[2, 6]{{0,0,0,2.2,1.9,1.9},	
                                                   {0,0,0,2.2,2.1,2.1}};

        /// <summary>
        /// Four-antenna SNRs, used when T8313_4RX is set; rows are T8313_TestNumber 0 and 1,
        /// columns BandwidthNumber 0 to 5, and an index outside those ranges throws
        /// IndexOutOfRangeException.
        /// </summary>
        private double[,] SNR_4Antennas = new double[2, 6]{{0,0,0,-2.3,-2.2,-2.2},	
                                                   {0,0,0,-1.9,-2.2,-2.1}};

        /// <summary>
        /// Eight-antenna SNRs, used when T8313_8RX is set and T8313_4RX is not.
        /// </summary>
        private double[,] SNR_8Antennas = new double[2, 6]{{0,0,0,-5.4,-5.3,-5.4},	
                                                   {0,0,0,-5.2,-5.3,-5.4}};



        public Test_8_3_13(LTE_BS_Px_Tests Program)
            : base(Program)
        {
            // ReportMethod prints this as the test title.
            TestName = "8.3.13 ACK missed Detection for PUCCH Format 5";
        }

        public override void RunTest()
        {
            VelreFen.Devices.SMW200A LTESignalGenerator;
            // Only the first generator in SMWList is driven; its SessionHandle is set on the next
            // line and passed to every later step until the channel is closed at the end of
            // RunTest.
            LTESignalGenerator = Program.SMWList[0];

            LTESignalGenerator.SessionHandle = Program.SCPI.open_VisaChannel(LTESignalGenerator.DeviceName, true);

            // The device clear comes before preconfiguration, so leftover input or pending replies
            // from an earlier session do not mix with the new commands.
            Program.SCPI.DeviceClear(LTESignalGenerator.SessionHandle);
            PreConfigureDevice(LTESignalGenerator.SessionHandle);

            // Routing comes before signal generation, so the 4RX or 8RX MIMO layout is already
            // applied when baseband, fading and noise are configured.
            ConfigureSignalRouting(LTESignalGenerator.SessionHandle);

            GenerateLTEUplinkSignal(LTESignalGenerator.SessionHandle, 1);

            ConfigureFading(LTESignalGenerator.SessionHandle, 1);

            // Noise is set here for paths 1 and 2, which every antenna count uses; paths 3 to 8
            // are added only after the outputs are switched on.
            ConfigureAWGN(LTESignalGenerator.SessionHandle, 1);

            ConfigureAWGN(LTESignalGenerator.SessionHandle, 2);

            new UserEquipment(Program, LTESignalGenerator.SessionHandle, 1, 1).Configure("LADV", 0, "STD", 2, 1);

            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                // FDD: the subframe built with last argument 0 carries format 5 PUCCH with PUSCH
                // off, and the one built with 1 has PUCCH switched off.
                Subframe SUB = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 0);
                SUB.ConfigurePUCCH("ON", "F5", 0);
                SUB.ConfigureEnhancedPUCCH(0);
                // The pattern string and the bit count 24 match the 24-bit pattern that
                // ReportMethod prints; change both together.
                SUB.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(24, "#HFFFFFF,24");
                SUB.ConfigurePUSCH("OFF", 0, 0);

                Subframe SUB1 = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 1);
                SUB1.ConfigurePUCCH("OFF", "F5", 0);
            }

            else	//TDD Duplexing Scheme
            {
                // TDD: the PUCCH-carrying subframe uses last argument 2. The switch below then
                // turns PUCCH off on a second subframe chosen by UL/DL configuration: 3 for
                // configurations 0, 1, 3, 4 and 6, 7 for configuration 2, and 12 for configuration
                // 5.
                Subframe SUB = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 2);
                SUB.ConfigurePUCCH("ON", "F5", 0);
                SUB.ConfigureEnhancedPUCCH(0);
                SUB.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(24, "#HFFFFFF,24");
                SUB.ConfigurePUSCH("OFF", 0, 0);

                switch (Program.TDDConfiguration)
                {
                    case "0":
                        Subframe SUB1 = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 3);
                        SUB1.ConfigurePUCCH("OFF", "F5", 0);
                        break;

                    case "1":
                        Subframe SUB2 = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 3);
                        SUB2.ConfigurePUCCH("OFF", "F5", 0);
                        break;

                    case "2":
                        Subframe SUB3 = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 7);
                        SUB3.ConfigurePUCCH("OFF", "F5", 0);
                        break;

                    case "3":
                        Subframe SUB4 = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 3);
                        SUB4.ConfigurePUCCH("OFF", "F5", 0);
                        break;

                    case "4":
                        Subframe SUB5 = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 3);
                        SUB5.ConfigurePUCCH("OFF", "F5", 0);
                        break;

                    case "5":
                        Subframe SUB6 = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 12);
                        SUB6.ConfigurePUCCH("OFF", "F5", 0);
                        break;

                    case "6":
                        Subframe SUB7 = new Subframe(Program, LTESignalGenerator.SessionHandle, 1, 3);
                        SUB7.ConfigurePUCCH("OFF", "F5", 0);
                        break;

                    // A TDDConfiguration outside "0" to "6" leaves only the first subframe
                    // configured and raises no error.
                    default:
                        break;
                }
            }


            // Only baseband channel 1 is switched on, while both RF outputs 1 and 2 are, the two
            // paths whose noise was set above.
            ChannelON(LTESignalGenerator.SessionHandle, 1);
            OutputON(LTESignalGenerator.SessionHandle, 1);
            OutputON(LTESignalGenerator.SessionHandle, 2);

            // Extra receive paths are set up after the outputs are on. 4RX adds paths 3 and 4, and
            // 8RX adds paths 3 to 8, so 8RX gets paths 3 and 4 without the 4RX flag.
            if (Program.T8313_4RX || Program.T8313_8RX)
            {
                ConfigureAWGN(LTESignalGenerator.SessionHandle, 3);
                ConfigureExternalInstruments(LTESignalGenerator.SessionHandle, 3); 

                ConfigureAWGN(LTESignalGenerator.SessionHandle, 4);
                ConfigureExternalInstruments(LTESignalGenerator.SessionHandle, 4); 
            }

            if (Program.T8313_8RX)
            {
                ConfigureAWGN(LTESignalGenerator.SessionHandle, 5);
                ConfigureExternalInstruments(LTESignalGenerator.SessionHandle, 5); 

                ConfigureAWGN(LTESignalGenerator.SessionHandle, 6);
                ConfigureExternalInstruments(LTESignalGenerator.SessionHandle, 6); 

                ConfigureAWGN(LTESignalGenerator.SessionHandle, 7);
                ConfigureExternalInstruments(LTESignalGenerator.SessionHandle, 7); 

                ConfigureAWGN(LTESignalGenerator.SessionHandle, 8);
                ConfigureExternalInstruments(LTESignalGenerator.SessionHandle, 8); 
            }

            // Reporting runs after all configuration, so it prints the same Program settings and
            // table entries that were used to configure the instrument.
            ReportMethod();

            Program.SCPI.close_VisaChannel(LTESignalGenerator.SessionHandle);
        }




        /// <summary>
        /// Runs the base report first, then appends this test's settings. The SNR line shows the
        /// raw table value and the correction is printed on its own line, so the SNR actually
        /// applied is their sum.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();

            Program.Report.InfoLine("******* Performance Tests *******");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine(TestName);

            if (Program.T8313_8RX) { Program.Report.InfoLine("with 8RX Antennas."); }
            else if (Program.T8313_4RX) { Program.Report.InfoLine("with 4RX Antennas."); }
            else { Program.Report.InfoLine("with 2RX Antennas."); }

            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
            Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
            // UL/DL and special subframe settings are printed only for TDD.
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
                Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
            }

            Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);

            Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");

            // Example: 4 antennas, test 1, bandwidth index 3 prints -1.9 dB, while ConfigureAWGN
            // applies -1.9 plus SNR_Correction_Factor[3].
            if (Program.T8313_4RX) { Program.Report.InfoLine("SNR: " + SNR_4Antennas[Program.T8313_TestNumber, Program.BandwidthNumber] + " dB"); }
            else if (Program.T8313_8RX) { Program.Report.InfoLine("SNR: " + SNR_8Antennas[Program.T8313_TestNumber, Program.BandwidthNumber] + " dB"); }
            else { Program.Report.InfoLine("SNR: " + SNR_2Antennas[Program.T8313_TestNumber, Program.BandwidthNumber] + " dB"); }

            // SNR_Correction_Factor[BandwidthNumber] is the same value that ConfigureAWGN adds to the table SNR.
            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("A/N + SR + CSI Pattern (24 Bits): '1111 1111 1111 1111 1111 1111'");
            Program.Report.InfoLine("Finished!");
            Program.Report.InfoLine("\n");
            // EventQueue is printed in upper case as the last line; nothing in this class writes
            // to it.
            Program.Report.InfoLine("R&S SMx: " + this.EventQueue.ToUpper());
        }

        public override void ConfigureSignalRouting(int SessionHandle)
        {
            // Base routing runs first and the flag blocks below add to it; with neither flag set,
            // only the base routing applies.
            base.ConfigureSignalRouting(SessionHandle);

            // 4RX uses a 1x4 fading layout with four single-mode outputs, RF1, RF2, IQO1 and IQO2,
            // carrying streams 1 to 4 for the four noise paths that RunTest configures in this
            // mode.
            if (Program.T8313_4RX)
            {
                //SCON:MODE ADVanced
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");

                //SCON:FAD MIMO1X4
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X4");

                //SCON:BAS:SOUR SEParated
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");

                //SCON:APPLy
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                // *OPC? returns only once the instrument has finished its pending operations, so
                // the output mappings below are not sent while SCON:APPL is still in progress.
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

                //SCON:OUTP:MAPP:RF1:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");

                //SCON:OUTP:MAPP:RF2:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");

                //SCON:OUTP:MAPP:IQO1:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");

                //SCON:OUTP:MAPP:IQO2:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");

                //SCON:OUTP:MAPP:RF1:STR1:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");

                //SCON:OUTP:MAPP:RF2:STR2:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");

                //SCON:OUTP:MAPP:IQO1:STR3:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");

                //SCON:OUTP:MAPP:IQO2:STR4:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");

                //SCON:EXT:REM:CONN:ALL
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
                // Waits again, so the coupling commands follow only after the remote connection of
                // all external instruments has completed.
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

                //SCON:EXT:IQO1:RF:COUP 1 
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");

                //SCON:EXT:IQO2:RF:COUP 1 
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
            }


            // Switches on the analog IQ outputs that carry streams 3 and 4 through IQO1 and IQO2.
            if (Program.T8313_4RX)
            {
                //SOUR1:IQ:OUTP:ANAL:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");

                //SOUR2:IQ:OUTP:ANAL:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
            }

            // 8RX uses a 1x8 layout: the same four outputs as 4RX plus the digital fading outputs
            // FAD1 to FAD4, eight in all. Each FAD output is put in single mode, coupled to RF and
            // switched on, with the same *OPC? waits after applying and after connecting.
            if (Program.T8313_8RX)
            {
                //SCON:MODE ADVanced
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");

                //SCON:FAD MIMO1X8
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X8");

                //SCON:BAS:SOUR SEParated
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");

                //SCON:APPLy
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

                //SCON:OUTP:MAPP:RF1:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");

                //SCON:OUTP:MAPP:RF2:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");

                //SCON:OUTP:MAPP:IQO1:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");

                //SCON:OUTP:MAPP:IQO2:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");

                //SCON:OUTP:MAPP:FAD1:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD1:MODE SING");

                //SCON:OUTP:MAPP:FAD2:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD2:MODE SING");

                //SCON:OUTP:MAPP:FAD3:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD3:MODE SING");

                //SCON:OUTP:MAPP:FAD4:MODE SING
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD4:MODE SING");

                //SCON:OUTP:MAPP:RF1:STR1:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");

                //SCON:OUTP:MAPP:RF2:STR2:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");

                //SCON:OUTP:MAPP:IQO1:STR3:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");

                //SCON:OUTP:MAPP:IQO2:STR4:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");

                //SCON:EXT:REM:CONN:ALL
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

                //SCON:EXT:IQO1:RF:COUP 1 
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");

                //SCON:EXT:IQO2:RF:COUP 1 
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");

                //SCON:EXT:FAD1:RF:COUP 1 
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD1:RF:COUP 1");

                //SCON:EXT:FAD2:RF:COUP 1 
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD2:RF:COUP 1");

                //SCON:EXT:FAD3:RF:COUP 1 
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD3:RF:COUP 1");

                //SCON:EXT:FAD4:RF:COUP 1 
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD4:RF:COUP 1");

                //SOUR1:IQ:OUTP:ANAL:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");

                //SOUR2:IQ:OUTP:ANAL:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");

                //SOUR:IQ:OUTP:DIG:FAD1:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD1:STAT ON");

                //SOUR:IQ:OUTP:DIG:FAD2:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD2:STAT ON");

                //SOUR:IQ:OUTP:DIG:FAD3:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD3:STAT ON");

                //SOUR:IQ:OUTP:DIG:FAD4:STAT ON
                Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD4:STAT ON");
            }
        }

        /// <summary>
        /// Only forwards to the base fading setup.
        /// </summary>
        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            base.ConfigureFading(SessionHandle, Channel);
        }

        public override void ConfigureAWGN(int SessionHandle, int Channel)
        {
            // These inherited fields are set before base.ConfigureAWGN runs. Channel does not
            // affect them, so paths 1 to 8 all get the same noise level and SNR.
            NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
            // The 2-antenna value is the default. It is replaced only when a 4RX or 8RX flag is
            // set, and 4RX is checked first. Example: 2 antennas, test 0, bandwidth index 4 gives
            // 1.9 dB plus SNR_Correction_Factor[4].
            SignalNoiseRatio = SNR_2Antennas[Program.T8313_TestNumber, Program.BandwidthNumber];

            if (Program.T8313_4RX) { SignalNoiseRatio = SNR_4Antennas[Program.T8313_TestNumber, Program.BandwidthNumber]; }
            else if (Program.T8313_8RX) { SignalNoiseRatio = SNR_8Antennas[Program.T8313_TestNumber, Program.BandwidthNumber]; }

            // The correction is added after the table lookup. Example: 8 antennas, test 0,
            // bandwidth index 5 gives -5.4 dB plus SNR_Correction_Factor[5].
            SignalNoiseRatio += SNR_Correction_Factor[Program.BandwidthNumber];

            base.ConfigureAWGN(SessionHandle, Channel);
        }
    }
}
