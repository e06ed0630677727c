/*
 * Measures the time alignment error of the transmitted signal and reports it in nanoseconds.
 * Config picks the analyzer application. Simulation programs the SMW generator, either as a single
 * carrier with two coupled RF paths in 2x2 MIMO or as one path carrying a test model plus an
 * aggregated second cell. RunTest then runs the matching analyzer measurement and stores its
 * result in dTimeError, which ReportMethod prints. All of these methods reuse the shared Answer
 * field for query replies, so each query overwrites the previous reply.
 */
using System;
using TransmitterTests.OutputMessages;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;
using VelreFen.CMWrun.Report;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using VelreFen.TestCenter.Interfaces;

namespace TransmitterTests
{
    public class Time_Alignment_Error : Transmitted_Signal_Quality
    {
        #region Variables

        /// <summary>
        /// Result in nanoseconds. Holds -9.999999999e9 when the fetch returns NAN.
        /// </summary>
        private double dTimeError;
        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// Methode wird von jedem TestCase im Konstruktor gerufen
        /// </summary>
        /// <param name="Prog">Programm des Tools (LTE_BS_Tx_Tests)</param>
        public Time_Alignment_Error(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
            
        }
        #endregion
        #region Methods

        protected override void Config()
        {
            base.Config();

            // The LTE application is chosen only when a bandwidth index is set and NB-IoT is off.
            // Every other combination, including BWNr == 0, selects NIOT.
            if (Program.BWNr != 0 && (Program.NB_IoT == false))
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
            }
            else
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");
            }



        }
        /// <summary>
        /// Methode um das UUT in die Simulation zu bringen!
        /// </summary>
        protected override void Simulation()
        {
            OpenChannel(SMW);

            // Reads the generator's pending error queue before the reset so that earlier errors do
            // not show up in the later ErrorCheck(SMW).
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SYST:ERR:ALL?", ref Answer, "Demo RUN");
            ResetDevice(SMW, Program.reset);


            // Both offsets start at interferAtt. In both branches the SOUR1 offset is later
            // overwritten with wantedAtt, so only SOUR2 keeps interferAtt.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STDM LIOT");
            // A single carrier sets up two coupled basebands on both RF paths in a 2x2 MIMO
            // configuration, which gives two antenna signals. Multi carrier sets up one path
            // carrying an E-TM with a second aggregated cell.
            if (!Program.MultiCarrier)
            {
                // The SCON settings below are staged after a preset and take effect with
                // SCON:APPL, so APPL has to stay after them.
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:PRES");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:FAD MIMO2X2");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:BAS:SOUR COUP"); //LTE Nb-IoT via Software Coupling
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:APPL");

                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:LINK DOWN");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");
                // The bandwidth text comes from SCPI_BW_SMW for the current BWNr.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:BW " + SCPI_Report.SCPI_BW_SMW(Program.BWNr));

                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:FILT:PAR:LTE:OPT EVM");

                // Both the LTE and the NB-IoT MIMO settings are set to two antennas, which gives
                // the second antenna signal that Tx_TimeAlignment fetches as ANT2.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR:BB:EUTR:DL:MIMO:CONF TX2");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR:BB:EUTR:DL:MIMO:NIOT:CONF TX2");

                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FSIM:BYP:STATE ON");

                // The baseband is switched on without waiting. The loop then polls the progress
                // value every 100 ms until it reaches 100. There is no timeout, and Int32.Parse
                // throws if the reply is not an integer.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STAT ON;*OPC");
                do
                {
                    System.Threading.Thread.Sleep(100);
                    Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref Answer, "100");
                } while (Int32.Parse(Answer) < 100);


                // Both paths run at -10 dBm. The SOUR1 offset set next replaces the interferAtt
                // offset from above.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", -10) + "dbm");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", -10) + "dbm");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.wantedAtt) + "db");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");

                // Both RF outputs are enabled. The *OPC? query waits for them before the method
                // reports.
                Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            }
            else
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:LINK DOWN");

                // If Duplex is neither TDD nor FDD, neither the duplex mode nor the test model is
                // set on this path.
                if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
                {
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL TDD");
                    // The test model name is the concatenation of SCPI_ETM(TMNr) and
                    // SCPI_BW_ETM(BWNr), sent in single quotes.
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:TDD '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
                }
                else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
                {
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
                }

                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:FILT:PAR:LTE:OPT EVM");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:DL:CA:STAT 1");
                // The second cell's frequency offset is taken from MC_Spacing[0], in MHz.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:DL:CA:CELL1:DFR " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", MC_Spacing[0]) + " MHZ");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:DL:CA:CELL1:STAT 1");
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");


                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STAT ON;*OPC");
                // The same progress poll as the single-carrier path, here with 1 s between queries
                // and again with no timeout.
                do
                {
                    System.Threading.Thread.Sleep(1000);
                    Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref Answer, "100");
                } while (Int32.Parse(Answer) < 100);
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", -10) + "dbm");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.wantedAtt) + "db");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
                Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            }

            // Checks the generator's error queue after setup and writes it to the report.
            Program.Report.InfoLine("Simulation with SMW...");
            Program.Report.InfoLine("SMx: " + ErrorCheck(SMW) + "!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");


        }

        /// <summary>
        /// Methode wird vom Test Runner gerufen und muss individuell jeden TestCase konfigurieren
        /// </summary>
        protected override void RunTest()
        {
            base.RunTest();

            // The single-carrier helper returns its result through an out parameter, and the
            // multi-carrier helper returns it as a value.
            if(!Program.MultiCarrier)
                Tx_TimeAlignment(out dTimeError);
            else
                 dTimeError = Tx_TimeAlignment_MC();
        }
        /// <summary>
        /// Methode wird im Test Case aufgerufen um den Bericht zu schreiben 
        /// </summary>
        protected override void ReportMethod()
        {


            Program.Report.InfoLine("******************* 6.5.3 Time Alignment Error ********************");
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

            if (Program.MultiCarrier)
            {
                Program.Report.InfoLine("Multi Carrier Configuration");
                // Prints exactly two carriers, so Carriers must hold at least two entries.
                for (int i = 0; i < 2; i++)
                {
                    Program.Report.InfoLine("Carrier " + i.ToString() + ": BW " + Carriers[i].Bandwidth.ToString() +
                                        " MHz,   @ " + Carriers[i].CenterFrequency.ToString() + " MHz");
                }
            }
            Program.Report.InfoLine("...");
            Program.Report.Table("6.5.3 Time Alignment Error", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", " ns", "Status");
            if (!Program.MultiCarrier)
            {
                // The status is always Passed whatever the value. dTimeError is printed with plain
                // ToString, so the NAN sentinel appears as "-9999999999".
                Program.Report.TableRow("Time delay Tx2: ", "", Program.CF.ToString(), Program.nBandwidth,OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dTimeError.ToString(), tcStatus.Passed);
            }
            else
            {
                // For multi carrier the bandwidth column shows " - " instead of nBandwidth.
                Program.Report.TableRow("Time delay Tx2: ", "", Program.CF.ToString(), " - ", OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dTimeError.ToString(), tcStatus.Passed);
            }
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");

        }
        /// <summary>
        /// Configures the analyzer for a single-carrier time alignment measurement with two MIMO
        /// antennas and antenna 1 selected. It then runs one measurement and fetches the antenna 2
        /// result.
        /// </summary>
        private void Tx_TimeAlignment(out double TimeError)
        {
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:MEAS TAER");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:INP RF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            }
            // With BWNr 0 no bandwidth command is sent, so the analyzer keeps its current
            // bandwidth.
            if (Program.BWNr > 0)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:BW " + OutputMessages.SCPI_Report.SCPI_BW(Program.BWNr));
            }
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:MIMO:CONF TX2");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:MIMO:ASEL ANT1");

            
            // *OPC sets bit 0 of the Event Status Register once the measurement completes. The
            // loop reads *ESR? every 100 ms until that bit is set. It has no timeout.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            do
            {
                System.Threading.Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((Int32.Parse(Answer) & 1) == 0);
            // The fetched value is scaled by 1e9, so a reply of 1.5E-8 becomes 15 ns.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:TAER:ANT2?", ref Answer, "-999.0");
            // Only the exact text "NAN" is caught. Any other non-numeric reply makes Double.Parse
            // throw.
            if(Answer != "NAN")
            {
                TimeError = Double.Parse(Answer, CultureInfo.InvariantCulture);
                TimeError *= 1e9;
            }
            else
            {
                TimeError = -9.999999999e9;
            }
        }

        /// <summary>
        /// Configures two component carriers on one device, each with its own center frequency and
        /// bandwidth and one transmit antenna. It then runs one measurement and returns the carrier
        /// 2, antenna 1 result in nanoseconds.
        /// </summary>
        private double Tx_TimeAlignment_MC()
        {
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS TAER");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:NOCC 2");
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:NDEV 1");
            Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:SOUR IMM");

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:INP RF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT:CC1 " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.MC1CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT:CC2 " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.MC2CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:CC1:BW " + OutputMessages.SCPI_Report.SCPI_BW(Program.MC1BWNr));
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:CC2:BW " + OutputMessages.SCPI_Report.SCPI_BW(Program.MC2BWNr));
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            }

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:CC1:MIMO:CONF TX1");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:CC2:MIMO:CONF TX1");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:MIMO:ASEL ANT1");

            // Unlike the single-carrier helper, this path sends *WAI and then polls *ESR? back to
            // back with no delay until the operation complete bit is set.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            Program.SCPI.send_Command(FSW.SessionHandle, "*WAI");
            do
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((Int32.Parse(Answer) & 1) == 0);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:TAER:CC2:ANT1?", ref Answer, "-999.0");

            // Converts seconds to nanoseconds, so 2.0E-9 gives 2 ns. A "NAN" reply gives the same
            // sentinel as the single-carrier path; Double.Parse throws on any other reply that is
            // not a number.
            return Answer != "NAN" ? Double.Parse(Answer, CultureInfo.InvariantCulture) * 1e9 : -9.999999999e9;
        }

        #endregion

    }
}
