/*
 * Measures home base station output power while an adjacent W-CDMA carrier with added noise is
 * present. Config selects the LTE application on the analyzer FSW, then opens, queries and resets
 * the SMW generator. Simulation builds the wanted LTE downlink test-model signal on source 1.
 * RunTest adds the W-CDMA interferer with AWGN on source 2 and demodulates the LTE signal into the
 * result fields. ReportMethod only prints those fields, so its numbers mean something only after
 * RunTest has filled them.
 */
using System;

using VelreFen.TestCenter.Interfaces;

using System.Globalization;
using System.Threading;
using VelreFen.CMWrun.Report;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace TransmitterTests
{
    public class Adjacent_UTRA_Channel_Protection : TransmitterTestsBase
    {

        /// <summary>
        /// Output power in dBm. Tx_Demodulation writes it through an out argument in RunTest, and
        /// ReportMethod prints it with two decimals.
        /// </summary>
        double dPower;

        double dFrequencyError;

        double dEVM;

        double dOSTP;

        double dRSTP;

        /// <summary>
        /// Distance in MHz between the W-CDMA interferer and the LTE center frequency. RunTest sets
        /// it and the report heading repeats it.
        /// </summary>
        double FrequencyOffset;

        public Adjacent_UTRA_Channel_Protection(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
        }

        protected override void Config()
        {
            base.Config();
            
            // The *OPC? query blocks until the application switch has finished, so the generator
            // steps below start on a ready analyzer.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");

            OpenChannel(this.SMW);
            // SYST:ERR:ALL? returns the whole error queue and empties it, so old entries do not
            // appear in later error queries of this test.
            Program.SCPI.send_QueryAnswer_Demo(this.SMW.SessionHandle, "SYST:ERR:ALL?", ref Answer, "Demo Run");
            this.ResetDevice(this.SMW, Program.reset);
        }

        protected override void Simulation()
        {          
            //Signal Generator
            Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            // Both generator paths get the interferAtt offset here. RunTest sends the source 2
            // offset again after it builds the interferer.
            Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR2:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:BB:EUTR:LINK DOWN");

            // Only TDD and FDD are handled. For any other Duplex value, no duplex mode or test
            // model is sent and source 1 keeps its current mode.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL TDD");

                // The ETM name and the bandwidth suffix are joined into one quoted SCPI string
                // parameter.
                Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:TDD" + " '" + OutputMessages.SCPI_Report.SCPI_ETM(Program.TMNr) + OutputMessages.SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {   
                Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");

                Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:DL" + " '" + OutputMessages.SCPI_Report.SCPI_ETM(Program.TMNr) + OutputMessages.SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            
            // Waits until the test model has loaded before the filter setting changes it.
            Program.SCPI.send_QueryAnswer_Demo(this.SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            
            // Sets the LTE baseband filter optimization to EVM before the baseband is switched on.
            Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:BB:EUTRA:FILT:PAR:LTE:OPT EVM");

            Program.SCPI.send_QueryAnswer_Demo(this.SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            
            // Writing*
            Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:BB:EUTR:STAT ON" + ";*OPC");    // Write*

            // Check waiting*
            do
            {
                Thread.Sleep(1000);
                // Polls the baseband calculation progress once a second. The loop ends when the
                // reply parses to 100 or more, and int.Parse throws on a reply that is not a plain
                // integer.
                Program.SCPI.send_QueryAnswer_Demo(this.SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref Answer, "100");
            }
            while (int.Parse(Answer) < 100);

            //Set Power Level to -10dbm.
            Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:POW " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", -10) + "dbm");
            //Apply Wanted Signal Attenuation
            Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.wantedAtt) + "db");

            // Multi-carrier setups tune to MC_aggCF_SMx instead of Program.CF. Invariant
            // formatting keeps a dot as the decimal separator, e.g. 2140.5 rather than 2140,5.
            if (Program.MultiCarrier)
                Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", MC_aggCF_SMx) + "MHz");
            else
                Program.SCPI.send_Command(this.SMW.SessionHandle, "SOUR1:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
                
            Program.SCPI.send_Command(this.SMW.SessionHandle, "OUTP1 ON"); ;
            // Waits for the output switch to finish so the error check below sees its result.
            Program.SCPI.send_QueryAnswer_Demo(this.SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            
            Program.Report.InfoLine("Simulation with SMW...");
            // Logs the generator's error status after the whole wanted-signal setup.
            Program.Report.InfoLine("SMx: " + ErrorCheck(SMW) + "!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");
         
        }

        protected override void RunTest()
        {
            base.RunTest();

            // Source 2 carries the interferer. Its baseband is set to downlink W-CDMA before the
            // test model is loaded.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:W3GP:LINK DOWN");
            // Loads W-CDMA base station test model 1 with 16 channels as the adjacent carrier.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:W3GP:SETT:TMOD:BST 'Test_Model_1_16channels'");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:W3GP:STAT ON");
            do 
            {
                // Same progress poll as in Simulation, but checked every 100 ms.
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR2:BB:PROG:MCOD?", ref Answer, "100");
            } 
            while (int.Parse(Answer) < 100);
                                          
            if (Program.H_mirror == false) 
            {
                // Places the interferer 2.5 MHz beyond the LTE channel edge. For a 10 MHz
                // bandwidth this gives 10/2 + 2.5 = 7.5 MHz above, or -7.5 MHz below when H_mirror
                // is true.
                FrequencyOffset = BandwidthClass.Get_BW(Program.BWNr) / 2d + 2.5;
            } 
            else 
            {
                FrequencyOffset = -BandwidthClass.Get_BW(Program.BWNr) / 2d - 2.5; 
            }

            // The baseband offset shifts the W-CDMA carrier away from the RF frequency. That RF
            // frequency is Program.CF, set below, so the carrier lands at CF + FrequencyOffset.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:FOFF " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", FrequencyOffset) + " MHZ");
            // AWGN is added to the interferer. The noise bandwidth comes from Get_BW_AWGN, and the
            // noise power is set as a carrier-to-noise ratio against the carrier level.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:MODE ADD");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:BWID:RAT 1.0");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:DISP:MODE RFB");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:MODE CN");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:RMOD CARR");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:BWID " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", BandwidthClass.Get_BW_AWGN(Program.BWNr)) + "MHz");
            // The ratio is H626_DL - H626_AWGN. For example, carrier -60 dBm and noise -50 dBm
            // give -10, so the noise lies 10 dB above the carrier.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:CNR " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", -(Program.H626_AWGN - Program.H626_DL)));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:POW:CARR " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.H626_DL) + "dBm");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:AWGN:STAT ON");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:freq " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            // Switches output 2 on and waits for completion before the analyzer measures.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "OUTP2:STAT ON;*OPC?", ref Answer, "Demo 1");

            // Demodulates the wanted LTE carrier at Program.CF with the configured test model and
            // bandwidth, while the interferer is on.
            Tx_Demodulation(Program.CF, Program.TMNr, Program.BWNr, out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);
        }

        protected override void ReportMethod()
        {   
            Program.Report.InfoLine("************ 6.2.6 Home BS Output Power with Adjacent WCDMA ************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.Report.InfoLine("Duplex Mode: TDD");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.Report.InfoLine("Duplex Mode: FDD");
            }

            // The offset is printed in the current culture's number format, unlike the
            // invariant-formatted SCPI values.
            Program.Report.InfoLine("W-CDMA Carrier with E-TM 1.1 at Offset: " + FrequencyOffset + " MHz");

            Program.Report.InfoLine("W-CDMA Carrier Level: " + Program.H626_DL + " dBm");

            Program.Report.InfoLine("AWGN level: " + Program.H626_AWGN + " dBm");

            Program.Report.InfoLine("...");

            Program.Report.Table("6.2.6 Home BS Output Power with Adjacent WCDMA", "", "");

            Program.Report.TableHeader("Test Item",
                                       "",
                                       "Carrier Frequency (MHz)",
                                       "Carrier BW (MHz)",
                                       "Test Model",
                                       "Power (dBm)",
                                       "Status");

            // Every row gets stUNDEF, so this method reports values without a pass or fail
            // verdict.
            Program.Report.TableRow("Output Power",
                                    "",
                                     Program.CF.ToString(),
                                     Program.nBandwidth,
                                     OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr),
                                     dPower.ToString("0.00"),
                                     tcStatus.stUNDEF);

            // ADDITIONAL MEASUREMENTS

            Program.Report.Table("Additional Measurements", "", "");

            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "", "Status");

            // The additional rows reuse the power table's columns, with the unit moved into the
            // second column.
            Program.Report.TableRow("Frequency Error", "Hz", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), 
                                    dFrequencyError.ToString("0.00"), 
                                    tcStatus.stUNDEF);

            Program.Report.TableRow("EVM", "%", Program.CF.ToString(), 
                                    Program.nBandwidth, 
                                    OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), 
                                    dEVM.ToString("0.00"), 
                                    tcStatus.stUNDEF);

            Program.Report.TableRow("OSTP", "dBm", 
                                    Program.CF.ToString(),
                                    Program.nBandwidth, 
                                    OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr),
                                    dOSTP.ToString("0.00"), 
                                    tcStatus.stUNDEF);

            // Ends the report with the analyzer's error status.
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }
    }
}
