/*
 * Runs one NPRACH performance scenario by driving an external signal generator over SCPI and then
 * writing a report. RunTest opens a VISA session, clears and preconfigures the device, and builds
 * the uplink signal. It then applies the frequency offset, optional fading and noise on two
 * channels, sets up the NB-IoT PRACH in FDD mode, switches the outputs on, reports and closes the
 * session. Program.T853_TestNumber (0 to 3) selects the SNR column, frequency offset, fading and 8
 * or 32 repetitions. Program.T853_PreambleFormatNumber (0 or 1) selects the SNR row, preamble
 * format and timing offset, and ReportMethod and the noise setup read the same SNR table entry.
 */
using System;
using System.Linq;


namespace PerformanceTest
{
    public class Test_8_5_3 : NB_IoT
    {
        // Rows: preamble format 0 and 1; columns: AWGN, EPA1Hz+SNR, UCL, AWGN
        double[,] SNR = new double[,] { { -1.8, 6.7, -6.5, 1.1 }, { -1.8, 6.7, -6.5, 1.1 } }; // from PA Specification


        /// <summary>
        /// Indexed by preamble format number, so entry 0 is used for format 0 and entry 1 for
        /// format 1; NB_IoT_PRACH sends the chosen value as the external trigger delay in
        /// microseconds.
        /// </summary>
        double[] TimingOffset = new double[] { 67, 267 }; // uSec


        // Frequency Offset
        double[] FrequencyOffset = new double[] { 0, 200, 0, 200 };


        /// <summary>
        /// Only sets the name; ReportMethod prints it under the performance test banner.
        /// </summary>
        public Test_8_5_3(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program)
            : base(Program)
        {
            TestName = "8.5.3 Performance Requirements for NPRACH";
        }

        public override void RunTest()
        {
            // Only the first generator in the list is used; its session handle is stored on the
            // device object and is closed at the end of RunTest, after the report.
            VelreFen.Devices.SMW200A SMW = Program.SMWList[0];
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true); // send commands to the external generator
            Program.SCPI.DeviceClear(SMW.SessionHandle);
            PreConfigureDevice(SMW.SessionHandle);

            ConfigureSignalRouting(SMW.SessionHandle);
            GenerateMixedLTEUplinkSignal(SMW.SessionHandle, 1);
            // The test number indexes the four-entry offset table, so it must be 0 to 3 or the
            // lookup throws; for example test 1 sends "SOUR1:BB:FOFF 200 Hz".
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + 1 + ":BB:FOFF " + FrequencyOffset[Program.T853_TestNumber] + " Hz"); // Frequency Offset
            // Fading is applied only in tests 1 and 3, the EPA 1 Hz scenarios that also carry the
            // 200 Hz offset, and it is set up on channel 1 before the noise.
            if (Program.T853_TestNumber == 1 || Program.T853_TestNumber == 3)
            {
                ConfigureFading(SMW.SessionHandle, 1);
            }
            // Both channels get noise, and each call recomputes the same noise level and SNR from
            // the current test and preamble format.
            ConfigureAWGN(SMW.SessionHandle, 1);
            ConfigureAWGN(SMW.SessionHandle, 2);
            new TestConfiguration.UserEquipment(Program, SMW.SessionHandle, 1, 1).Configure("NIOT", 0, "STD");
            // The PRACH preamble settings, with the sequence length and trigger delay that go with
            // them, are sent only in FDD mode; other duplex modes skip them.
            if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.FDD)
            { 
                NB_IoT_PRACH(SMW.SessionHandle, 1);
            }
            // Channel and outputs are switched on only after all signal settings are sent, and the
            // report is written while the session is still open.
            ChannelON(SMW.SessionHandle, 1);
            OutputON(SMW.SessionHandle, 1);
            OutputON(SMW.SessionHandle, 2);
            ReportMethod();
            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
        }

        protected override void ReportMethod()
        {
            base.ReportMethod();
            Program.Report.InfoLine("******* Performance Tests *******");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine(TestName);
            Program.Report.InfoLine("\n");
            // The scenario text mirrors the four test numbers; any other value falls to the
            // default, which prints the same text as test 0.
            switch (Program.T853_TestNumber)
            {
                case 0:
                    Program.Report.InfoLine("Scenario: AWGN, 0 Hz Frequency Offset and 8 Repetitions");
                    break;
                case 1:
                    Program.Report.InfoLine("Scenario: EPA1Hz, 200 Hz Frequency Offset and 8 Repetitions");
                    break;
                case 2:
                    Program.Report.InfoLine("Scenario: AWGN, 0 Hz Frequency Offset and 32 Repetitions");
                    break;
                case 3:
                    Program.Report.InfoLine("Scenario: EPA1Hz, 200 Hz Frequency Offset and 32 Repetitions");
                    break;
                default:
                    Program.Report.InfoLine("Scenario: AWGN, 0 Hz Frequency Offset and 8 Repetitions");
                    break;
            }
            Program.Report.InfoLine("Preamble Format: " + Program.T853_PreambleFormatNumber);
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
            Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
            if (Program.T853_TestNumber == 1 || Program.T853_TestNumber == 3)
            {
                Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + " Hz  " + Program.FadingProfile);
            }
            Program.Report.InfoLine("AWGN: " + AWGN_Noise_Level + " dBm");
            // Prints the table value alone; the correction on the next line is added to it when
            // the noise is configured, so the applied SNR is their sum.
            Program.Report.InfoLine("SNR: " + SNR[Program.T853_PreambleFormatNumber, Program.T853_TestNumber] + " dB");
            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor_3_75kHz_Spacing + " dB");
            Program.Report.InfoLine("Finished!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
        }


        /// <summary>
        ///     DESCRIPTION:        Connect the RF output to RF input of the used and unused(?) SMW
        ///                         
        ///     CONFIGURED!
        /// </summary>
        /// <param name="SessionHandle"></param>
        public override void ConfigureSignalRouting(int SessionHandle)
        {
            base.ConfigureSignalRouting(SessionHandle);
        }

        /// <summary>
        ///     DESCRIPTION:        The scenario file can only be loaded if the necessary fading configuration is executed beforehand.
        ///                         Connecting the propagation condition to the faders (in the base class) is also necessary for the fading.
        /// 
        /// CONFIGURED!
        /// </summary>
        /// <param name="SessionHandle"></param>
        /// <param name="Channel"></param>
        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            base.ConfigureFading(SessionHandle, Channel);
        }

        /// <summary>
        ///     CONFIGURED!
        /// </summary>
        /// <param name="SessionHandle"></param>
        public override void ConfigureAWGN(int SessionHandle, int Channel) // ok
        {
			// Both values are assigned ahead of the base call that follows; for example preamble
			// format 1 in test 3 gives an SNR of 1.1 dB plus the 3.75 kHz spacing correction.
			NoisePower = AWGN_Noise_Level;                                                                                // Step 2 Point 7 column 1 and 2 (AWGN only)
            SignalNoiseRatio = SNR[Program.T853_PreambleFormatNumber, Program.T853_TestNumber] + SNR_Correction_Factor_3_75kHz_Spacing; // Step 2 Point 7 column 3 and 4 (EPA A 1 Hz plus SNR correction factor)
            
			base.ConfigureAWGN(SessionHandle, Channel);
        }

        /// <summary>
        /// Sets up two NB-IoT PRACH configurations: configuration 0 has period 80, start time R8
        /// and repetitions R8, and configuration 1 has period 320, start time R8 and repetitions
        /// R32, both with 12 subcarriers at offset 0. It then points the first attempt at one of
        /// them and fixes the sequence length and trigger delay.
        /// </summary>
        protected void NB_IoT_PRACH(int SessionHandle, int Channel) // ok
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:PFMT " + Program.T853_PreambleFormatNumber); // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG0:PERD 80");                             // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG1:PERD 320");                            // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG0:STTM R8");                             // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG1:STTM R8");                             // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG0:REP R8");                              // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG1:REP R32");                             // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG0:SUBC 12");                             // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG1:SUBC 12");                             // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG0:SCOF 0");                              // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PRACH:NIOT:CFG1:SCOF 0");                              // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:MODE PRAC");                                        // Step 4 Point 2
            // *OPC? waits until the generator has finished the preceding settings, so the attempt
            // configuration below is applied after UE1 is in PRACH mode.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode"); 

            // Tests 0 and 1 use configuration 0 (8 repetitions) and tests 2 and 3 use
            // configuration 1 (32 repetitions); for any other test number neither command is sent.
            if (Program.T853_TestNumber == 0 || Program.T853_TestNumber == 1)
            {
                // Preamble repetition 8 Tx (subclause 8.5.3.2 and 8.5.3.3)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:PRACH:ATT0:NIOT:CONF 0"); // Step 4 Point 2

            }
            if (Program.T853_TestNumber == 2 || Program.T853_TestNumber == 3)
            {
                // Preamble repetition 32 Tx (subclause 8.5.3.2 and 8.5.3.3)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:PRACH:ATT0:NIOT:CONF 1"); // Step 4 Point 2
            }
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");             // Step 4 Point 2
            // The suggested ARB length is queried only after *OPC? confirms the attempt setup, and
            // the answer is passed unchanged to SLEN.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:PRACH:NIOT:ARB:SUGG?", ref Answer, "5"); // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Answer);                               // Step 4 Point 2
            // The delay unit is set to time first so the following delay value is read in
            // microseconds, for example 67 us for preamble format 0 and 267 us for format 1.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:DEL:UNIT TIME");                            // Step 4 Point 2
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:EXT1:TDEL " + TimingOffset[Program.T853_PreambleFormatNumber] + " us");    // Step 4 Point 2
        }
    }
}
