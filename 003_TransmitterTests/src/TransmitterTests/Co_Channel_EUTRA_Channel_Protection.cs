/*
 * Runs a co-channel test: a generator reached through SMW sends a downlink E-UTRA carrier with
 * added noise on its second path and, when Program.H628_opt2 is set, an uplink E-UTRA interferer
 * on its first path, both at Program.CF, while FSW demodulates the transmitter output. Config
 * selects LTE on FSW and opens and resets SMW. RunTest then programs the sources and calls
 * Tx_Demodulation, which fills the measurement fields. ReportMethod only reads those fields and
 * the Program settings, so it must run after RunTest or the table shows the fields' default zeros.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using VelreFen.TestCenter;
using VelreFen.CMWrun.Report;
using TransmitterTests.OutputMessages;

namespace TransmitterTests
{
    public class Co_Channel_EUTRA_Channel_Protection : TransmitterTestsBase
    {
        //Transmit
        private double dPower;
        /// <summary>
        /// Out values of Tx_Demodulation in RunTest; ReportMethod prints each with two decimals.
        /// </summary>
        private double dFrequencyError;
        private double dEVM;
        private double dOSTP;
        private double dRSTP;


        public Co_Channel_EUTRA_Channel_Protection(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
        }
        /// <summary>
        /// FSW is switched to LTE before SMW is touched; the SYST:ERR:ALL? answer lands in Answer,
        /// which later queries overwrite, and SMW is then reset as Program.reset selects.
        /// </summary>
        protected override void Config()
        {
            base.Config();
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");

            OpenChannel(SMW);
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SYST:ERR:ALL?", ref Answer, "Demo Run");
            ResetDevice(SMW, Program.reset);
        }

        protected override void Simulation()
        {
        }

        protected override void RunTest()
        {
            base.RunTest();

            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:LINK DOWN");
            // Only TDD and FDD are handled; any other Program.Duplex value sends no duplex or
            // test-model command. The test-model name is the SCPI_ETM text for TMNr joined
            // directly to the SCPI_BW_ETM text for BWNr, inside single quotes.
            if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:DUPL TDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:SETT:TMOD:TDD '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            else if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:DUPL FDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:SETT:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            // *OPC? blocks until the test-model load finishes, so the filter option is applied to
            // the loaded setup; the same wait follows the filter change.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTRA:FILT:PAR:LTE:OPT ACP");
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:STAT ON");
            // Polls every 100 ms until the queried value reaches 100; the loop has no other exit,
            // and int.Parse throws if the answer is not an integer.
            do
            {
                System.Threading.Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR2:BB:PROG:MCOD?", ref Answer, "100");
            } while (int.Parse(Answer) < 100);

            // Noise is added to the path-2 carrier, with its power set as carrier-to-noise
            // relative to the carrier and a bandwidth from Get_BW_AWGN for BWNr; InvariantInfo
            // keeps a decimal point in the numbers whatever the PC culture.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:MODE ADD");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:BWID:RAT 1.0");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:DISP:MODE RFB");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:MODE CN");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:RMOD CARR");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:BWID " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", BandwidthClass.Get_BW_AWGN(Program.BWNr))+"MHZ");
            // The ratio is H628_DL minus H628_AWGN; for example a -60 dBm carrier with -70 dBm
            // noise gives a CNR of 10.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:CNR " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", -(Program.H628_AWGN - Program.H628_DL)));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:CARR " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.H628_DL) + "dBm");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:STAT ON");

            //Wanted Carrier Generator
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt)); //Set Pulse Output with Attenuation
            // The wanted carrier sits on Program.CF, the same frequency the interferer gets below,
            // which makes the two co-channel.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:freq " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            // The *OPC? query holds the test until the path-2 output is on.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "OUTP2:STAT ON;*OPC?", ref Answer, "Demo 1");

            // The uplink interferer on path 1 is built and switched on only for option 2;
            // otherwise only the path-2 carrier with noise is present.
            if (Program.H628_opt2)
            {
                //Set Interferer1: E-UTRA Uplink

                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:LINK UP");
                if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
                {
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL TDD");
                }
                else if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD)
                {
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");
                }
                // Uplink bandwidth and fixed reference channel type both follow BWNr, and UE1 has
                // to be enabled for its FRC signal to be generated.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:UL:BW " + SCPI_Report.SCPI_BW(Program.BWNr));
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:UL:UE1:FRC:TYPE " + SCPI_Report.FRC(Program.BWNr));
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:UL:UE1:FRC:STAT ON");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:UL:UE1:STAT ON");
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STAT ON");
                // Same completion poll as for path 2, applied to path 1's baseband.
                do
                {
                    System.Threading.Thread.Sleep(100);
                    Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref Answer, "100");
                } while (int.Parse(Answer) < 100);
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt)); //Set Pulse Output with Attenuation
                // The interferer level is H628_UL in dBm, and SOUR1:POW:OFFS is sent with
                // interferAtt both before and after this level.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.H628_UL) + "dbm");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt) + "db");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "OUTP1:STAT ON;*OPC?", ref Answer, "Demo 1");
            }
            // Measures at CF with the configured test model and bandwidth while both sources stay
            // on, overwriting all five measurement fields.
            Tx_Demodulation(Program.CF, Program.TMNr, Program.BWNr, out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);

        }

        /// <summary>
        /// Writes the setup description first, then the output power table and a table of
        /// additional values, all marked info-only, so no pass/fail verdict is produced.
        /// </summary>
        protected override void ReportMethod()
        {
            Program.Report.InfoLine("********* 6.2.8 Home BS Output Power with co-channel LTE **********");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.Report.InfoLine("Duplex Mode: TDD");
            }
            else if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.Report.InfoLine("Duplex Mode: FDD");
            }
            Program.Report.InfoLine("LTE Carrier with E-TM 1.1 at Co-Channel: ");
            Program.Report.InfoLine("LTE Carrier Downlink level: " + Program.H628_DL.ToString() + " dBm");

            Program.Report.InfoLine("AWGN Level: " + Program.H628_AWGN.ToString() + " dBm");

            // The uplink level line appears only when option 2 ran, matching whether the
            // interferer was switched on.
            if (Program.H628_opt2)
            {
                Program.Report.InfoLine("LTE Carrier Option 2: Uplink Level: " + Program.H628_UL.ToString() + " dBm");
            }

            Program.Report.InfoLine("...");

            Program.Report.Table("6.2.8 Home BS Output Power with Co-Channel LTE", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "Power (dBm)", "Status");
            // Output power goes into the Power (dBm) column; the test model text comes from
            // Measurement_ETM for the same TMNr used in RunTest.
            Program.Report.TableRow("Output Power", "", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), dPower.ToString("0.00"), tcStatus.cstInfoOnly);
            Program.Report.Table("Additional Measurements", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "", "Status");
            Program.Report.TableRow("Frequency Error", "Hz", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), dFrequencyError.ToString("0.00"), tcStatus.cstInfoOnly);
            Program.Report.TableRow("EVM", "%", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), dEVM.ToString("0.00"), tcStatus.cstInfoOnly);
            Program.Report.TableRow("OSTP", "dBm", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), dOSTP.ToString("0.00"), tcStatus.cstInfoOnly);
            // ErrorCheck on FSW is appended so any analyzer error state appears at the end of the
            // report.
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }
    }
}
