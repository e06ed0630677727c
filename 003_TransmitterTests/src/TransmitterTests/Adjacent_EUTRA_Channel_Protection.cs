/*
 * Drives a transmitter test through SCPI sessions named SMW and FSW. Source 1 on the SMW session
 * carries a wanted LTE downlink test model at the carrier frequency. Source 2 carries a second LTE
 * carrier shifted by one channel bandwidth, with AWGN added. After source 2's output is on,
 * RunTest calls Tx_Demodulation, which fills the result fields through out parameters.
 * ReportMethod reads those fields, so RunTest must run before it for the report to hold measured
 * values.
 */
using VelreFen.CMWrun.Report;
using System;

namespace TransmitterTests
{
    public class Adjacent_EUTRA_Channel_Protection : TransmitterTestsBase
    {
        /// <summary>
        /// Filled only by Tx_Demodulation in RunTest. ReportMethod prints power, frequency error,
        /// EVM and OSTP from them.
        /// </summary>
        double dPower, dFrequencyError, dEVM, dOSTP, dRSTP;
        /// <summary>
        /// Baseband offset in MHz applied to source 2. It stays zero until RunTest sets it, and
        /// ReportMethod prints it.
        /// </summary>
        double FrequencyOffset;
        public Adjacent_EUTRA_Channel_Protection(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Prog) : base(Prog)
        {

        }
        //--> Avalable configuration options:
        protected override void Config()
        {
            // The base configuration runs first. Then the LTE application is selected on the FSW
            // session and the query waits until it completes.
            base.Config();
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1"); // *OPC? → Ensures that previous commands have been executed.
            OpenChannel(SMW);
            // Reads the SMW error queue before the optional reset, so earlier errors are fetched
            // before the test setup starts.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SYST:ERR:ALL?", ref Answer, "Demo Run");
            ResetDevice(SMW, Program.reset);
        }
        //--> Simulation:
        protected override void Simulation()
        {
            // Both path offsets start at interferAtt. Simulation later overwrites source 1's
            // offset with wantedAtt.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:LINK DOWN");
            // Only TDD and FDD select a duplex mode and test model. Any other Duplex value leaves
            // source 1's test model as it was.
            if(Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL TDD");
                // The test model name is built by joining the model part from TMNr with the
                // bandwidth part from BWNr.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:TDD '" + OutputMessages.SCPI_Report.SCPI_ETM(Program.TMNr) + OutputMessages.SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            else if(Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:DL '" + OutputMessages.SCPI_Report.SCPI_ETM(Program.TMNr) + OutputMessages.SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            // Source 1's filter is optimised for EVM, while RunTest optimises source 2's filter
            // for ACP.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:FILT:PAR:LTE:OPT EVM");
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            // Baseband is switched on. The progress loop below waits for the generator to finish.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STAT ON;*OPC");

            // Polls source 1's progress once per second while the reading is below 100.
            // Int32.Parse throws if the answer is not an integer.
            do
            {
                System.Threading.Thread.Sleep(1000);
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref Answer, "100");
            } while (Int32.Parse(Answer) < 100);

            // Sets source 1 to -10 dBm with wantedAtt as its offset in dB.
            Program.SCPI.send_Command(SMW.SessionHandle, ("SOUR1:POW " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", -10) + "dbm"));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.wantedAtt) + "db");
            // In multi-carrier mode source 1 is tuned to MC_aggCF_SMx instead of CF.
            if (Program.MultiCarrier)
                Program.SCPI.send_Command(SMW.SessionHandle, ("SOUR1:FREQ " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", MC_aggCF_SMx)) + "MHz");
            else
                Program.SCPI.send_Command(SMW.SessionHandle, ("SOUR1:FREQ " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.CF)) + "MHz");
            // Output 1 is switched on, and the *OPC? query waits for it before the error check is
            // written.
            Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            Program.Report.InfoLine("Simulation with SMW...");
            // Writes the result of ErrorCheck on the SMW session into the report.
            Program.Report.InfoLine("SMx: " + ErrorCheck(SMW)+"!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");
        }
        //--> Run Test:
        protected override void RunTest()
        {
            // The base run step comes first, and source 2 is then set up in the same order as
            // source 1.
            base.RunTest();
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:LINK DOWN");
            if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:DUPL TDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:SETT:TMOD:TDD '" + OutputMessages.SCPI_Report.SCPI_ETM(Program.TMNr) + OutputMessages.SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            else if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:DUPL FDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:SETT:TMOD:DL '" + OutputMessages.SCPI_Report.SCPI_ETM(Program.TMNr) + OutputMessages.SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTRA:FILT:PAR:LTE:OPT ACP");
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            // No *OPC is appended here. The loop below polls progress every 100 ms instead.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:STAT ON");
            
            do
            {
                System.Threading.Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR2:BB:PROG:MCOD?", ref Answer, "100");
            } while (Int32.Parse(Answer) < 100);

            // The offset is one channel bandwidth, negative when H_mirror is set. For example, if
            // Get_BW gives 5, H_mirror true gives -5 MHz and false gives +5 MHz.
            FrequencyOffset = (Program.H_mirror ? -1 : 1) * BandwidthClass.Get_BW(Program.BWNr);
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:FOFF " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", FrequencyOffset) + " MHZ");

            // AWGN is added to source 2. Its noise bandwidth ratio is 1.0, and its power is set as
            // a carrier-to-noise ratio with the carrier as reference.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:MODE ADD");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:BWID:RAT 1.0");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:DISP:MODE RFB");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:MODE CN");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:RMOD CARR"); //Setup AWGN

            // The AWGN bandwidth comes from a separate table lookup, Get_BW_AWGN, not from Get_BW.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:BWID " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", BandwidthClass.Get_BW_AWGN(Program.BWNr)) + "MHZ");
            // The CNR equals H627_DL minus H627_AWGN. For example, a carrier at -50 dBm and noise
            // at -60 dBm give -(-60 - -50) = 10 dB.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:CNR " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", -(Program.H627_AWGN - Program.H627_DL)));// AWGN level
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:CARR " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.H627_DL) + "dbm"); //LTE carrier level

            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:STAT ON");
            // Source 2's frequency is the wanted CF. The adjacency comes only from the baseband
            // offset set above.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, ("sour2:freq " + string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.CF)) + "MHz");
            // Output 2 is switched on and confirmed with *OPC?. Only after that does
            // Tx_Demodulation measure the wanted carrier at CF using TMNr and BWNr.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "OUTP2:STAT ON;*OPC?", ref Answer, "Demo 1");
            //AWGN has to be switched on last in order to avoid errors!
            Tx_Demodulation(Program.CF, Program.TMNr, Program.BWNr, out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);
        }
        //--> Report
        protected override void ReportMethod()
        {
            Program.Report.InfoLine("************ 6.2.7 Home BS Output Power with Adjacent LTE ************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            // The duplex line is written only for TDD or FDD.
            if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
                Program.Report.InfoLine("Duplex Mode: TDD");
            else if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD)
                Program.Report.InfoLine("Duplex Mode: FDD");

            // These values use the default ToString, so their decimal separator follows the
            // current culture, unlike the SCPI strings, which use invariant formatting.
            Program.Report.InfoLine("LTE Carrier with E-TM 1.1 at Offset: " + FrequencyOffset.ToString() + " MHz");
            Program.Report.InfoLine("LTE Carrier Level: " + Program.H627_DL.ToString() + " dBm");
            Program.Report.InfoLine("AWGN Level: " + Program.H627_AWGN.ToString() + " dBm");
            Program.Report.InfoLine("...");

            Program.Report.Table("6.2.7 Home BS Output Power with Adjacent LTE", "", "");

            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "Power (dBm)", "Status");
            // The status column takes the fixed tsPASSED value. No limit comparison is made here.
            Program.Report.TableRow("Output Power", "", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dPower.ToString("0.00"), tcStatus.tsPASSED);

            Program.Report.Table("Additional Measurements", "", "");

            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "", "Status");
            // Each measured value is printed with two decimals next to the carrier frequency,
            // bandwidth and test model.
            Program.Report.TableRow("Frequency Error", "Hz", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dFrequencyError.ToString("0.00"), tcStatus.tsPASSED);
            Program.Report.TableRow("EVM", "%", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dEVM.ToString("0.00"), tcStatus.tsPASSED);
            Program.Report.TableRow("OSTP", "dBm", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dOSTP.ToString("0.00"), tcStatus.tsPASSED);
            // Ends the report with the error check result from the FSW session.
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }
    }
    //#####################################
    // END
    //#####################################
}
