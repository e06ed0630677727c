/*
 * Runs the LTE TDD downlink transmit ON/OFF power measurement on the analyzer and reports the OFF
 * power and the falling and rising transition periods for one or two periods. Simulation prepares
 * the SMW generator with a TDD test-model signal, either single-carrier or carrier-aggregated.
 * RunTest picks the single- or multi-carrier setup. Each setup configures the measurement, starts
 * one 50-frame run, polls until it completes and passes the returned list to
 * SetMeasurementResults. That method fills dOffPower and dTransPeriod and returns the list length,
 * which RunTest keeps in AnswerLength so ReportMethod can tell whether a second period exists.
 */
using VelreFen.CMWrun.Report;
using TransmitterTests.OutputMessages;
using System;
using System.Globalization;
using System.Threading;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace TransmitterTests
{
    public class Transmit_ON_OFF_Power : TransmitterTestsBase
    {
    	#region Variables (local)

        /// <summary>
        /// Index 0 holds the OFF power of period 1 and index 1 that of period 2, as parsed from the
        /// analyzer list.
        /// </summary>
        private Double [] dOffPower;
        /// <summary>
        /// Falling and rising periods for period 1 (indices 0, 1) and period 2 (indices 2, 3);
        /// ReportMethod scales them by 1,000,000 for its us column.
        /// </summary>
        private Double [] dTransPeriod;
        /// <summary>
        /// Length of the last parsed result list; a value above 7 means the list also carried a
        /// second period.
        /// </summary>
        private int AnswerLength;
    	#endregion

        public Transmit_ON_OFF_Power(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
            dOffPower = new double[2]; 
            dTransPeriod = new double [4];
        }

        protected override void Config()
        {
            base.Config();

            // Fresh zeroed arrays are allocated on every configuration, so period values never
            // carry over from an earlier run.
            dOffPower = new double[2];
            dTransPeriod = new double[4];

            // Switches the analyzer to the LTE application, which both measurement setups in
            // RunTest then configure.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
        }


        protected override void Simulation()
        {
            OpenChannel(SMW);
            // Reads and discards the SMW error queue before the generator is reset as
            // Program.reset selects.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SYST:ERR:ALL?", ref Answer, "Demo RUN");
            ResetDevice(SMW, Program.reset);

            // Both sources get interferAtt as level offset; SOUR1's offset is later replaced by
            // wantedAtt once the signal is calculated.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));

            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:LINK DOWN");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL TDD");
           
            // Loads the TDD test-model setting built from TMNr and BWNr; the *OPC? below blocks
            // until loading finishes, before the filter is set.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:TDD '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:FILT:PAR:LTE:OPT EVM");
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            if (Program.MultiCarrier)
            {
                for (int i = 0; i < Carriers.Count; i++)
                {
                    // SMW carrier cells are numbered from 0, while the analyzer's component
                    // carriers in Tx_On_Off_MC are numbered from 1; each cell i is offset by
                    // MCspacSMx[i] MHz.
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:CELL" + i.ToString() + ":BB A");
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:CELL" + i.ToString() + ":BW " + SCPI_Report.SCPI_BW(Carriers[i].Bandwidth));
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:CELL" + i.ToString() + ":DFR " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", MCspacSMx[i]) + " MHZ");
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:CELL" + i.ToString() + ":STAT ON");
                }

                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:STAT ON;*OPC?", ref Answer, "Demo: 1");
            }

            // Here *OPC is sent as a command, not a query, so completion is tracked by the
            // progress poll below instead.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STAT ON;*OPC");

            // Polls the baseband calculation progress once a second until it reaches 100. There is
            // no timeout, and a non-integer reply makes int.Parse throw FormatException. The demo
            // answer 100 ends the loop after one pass.
            do
            {
                Thread.Sleep(1000);

                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref Answer, "100");
            }
            while (int.Parse(Answer) < 100);

            // The output level is fixed at -10 dBm; the invariant format keeps a dot as decimal
            // separator in every locale.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", -10) + "dbm");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.wantedAtt) + "db");
            // Carrier-aggregated signals are centred on MC_aggCF_SMx, and single carriers on CF.
            if (Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", MC_aggCF_SMx) + "MHz");
            }
            else
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            }
            Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");

            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            Program.Report.InfoLine("Simulation with SMW...");
            // Reports the SMW error check so that generator errors appear ahead of the measurement
            // results.
            Program.Report.InfoLine("SMx: " + ErrorCheck(SMW) + "!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");   
        }


        protected override void RunTest()
        {
            base.RunTest();

            // AnswerLength must be set here before ReportMethod reads it to decide on the period-2
            // rows.
            if (!Program.MultiCarrier)
            {
                AnswerLength = Tx_On_Off();
            }
            else
            {
                AnswerLength = Tx_On_Off_MC();
            }
        }

        protected override void ReportMethod()
        {
            Program.Report.InfoLine("********************** 6.4 Transmit ON / OFF **********************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            Program.Report.InfoLine("Duplex Mode: TDD");
            // This frame count matches the CONF:OOP:NFR 50 that both setup methods send.
            Program.Report.InfoLine("Number of Frames: 50");

            if (Program.MultiCarrier)
            {
                Program.Report.InfoLine("Multi Carrier Configuration");
                for (int i = 0; i < Carriers.Count; i++)
                {
                    Program.Report.InfoLine("Carrier " + i.ToString() + ": BW " + Carriers[i].Bandwidth.ToString() + " MHz,   @ " + Carriers[i].CenterFrequency.ToString() + " MHz");
                }
                Program.Report.InfoLine(" ");
            }

            Program.Report.InfoLine("...");
            Program.Report.Table("6.4 Transmit ON / OFF", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", " dBm", "Status");
            Program.Report.TableRow("Period 1: ", "", 
                                    Program.CF.ToString(), 
                                    Program.nBandwidth, 
                                    Measurement_Report.Measurement_ETM(Program.TMNr), 
                                    dOffPower[0].ToString("0.00"),
                                    tcStatus.NoIcon);
            // A list longer than 7 values carries a second period; the demo answer has exactly 7,
            // so only period 1 is printed.
            if (AnswerLength > 7)
            {
                Program.Report.TableRow("Period 2: ", "", 
                                    Program.CF.ToString(), 
                                    Program.nBandwidth, 
                                    Measurement_Report.Measurement_ETM(Program.TMNr), 
                                    dOffPower[1].ToString("0.00"),
                                    tcStatus.NoIcon);
            }

            Program.Report.Table("Additional Measurements", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "us", "Status");
            // Multiplying by 1,000,000 fills the us column; for example, 0.0000025 prints as
            // 2.50000.
            Program.Report.TableRow("Period 1 Falling Period", "",
                                    Program.CF.ToString(), 
                                    Program.nBandwidth, 
                                    Measurement_Report.Measurement_ETM(Program.TMNr), 
                                    (dTransPeriod[0] * 1000000).ToString("0.00000"),
                                    tcStatus.NoIcon);
            Program.Report.TableRow("Period 1 Rising Period", "",
                                    Program.CF.ToString(), 
                                    Program.nBandwidth, 
                                    Measurement_Report.Measurement_ETM(Program.TMNr), 
                                    (dTransPeriod[1] * 1000000).ToString("0.00000"),
                                    tcStatus.NoIcon);

            if (AnswerLength > 7)
            {
                Program.Report.TableRow("Period 2 Falling Period", "", 
                                        Program.CF.ToString(), 
                                        Program.nBandwidth, 
                                        Measurement_Report.Measurement_ETM(Program.TMNr),
                                        (dTransPeriod[2] * 1000000).ToString("0.00000"),
                                        tcStatus.NoIcon);
                Program.Report.TableRow("Period 2 Rising Period", "",
                                        Program.CF.ToString(),
                                        Program.nBandwidth,
                                        Measurement_Report.Measurement_ETM(Program.TMNr),
                                        (dTransPeriod[3] * 1000000).ToString("0.00000"),
                                        tcStatus.NoIcon);
            }
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }


        /// <summary>
        /// Single-carrier setup: centre frequency CF, one bandwidth from BWNr, TDD uplink-downlink
        /// configuration 3 and special subframe configuration 8, then one single 50-frame run.
        /// </summary>
        private int Tx_On_Off()
        {
            //Preset Demodulation 
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");

            //configuration of OOP measurement application
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:MEAS TPOO");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:INP RF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:TDD:UDC 3");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:TDD:SPSC 8");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:BW " + SCPI_Report.SCPI_BW(Program.BWNr));

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:OOP:NFR 50");

            if (Program.NoiseCorr)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "LTE:OOP:NCOR ON");
            }

            // Waits until all settings are applied before the status is cleared and the run
            // starts.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            //adjust and avarage
            Program.SCPI.send_Command(FSW.SessionHandle, "*CLS");
            // The *CLS just before this clears the event status register, so bit 0 seen in the
            // poll can come only from the *OPC sent with this INIT:IMM.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");

            // Reads *ESR? every 200 ms until bit 0 (Operation Complete) is set. There is no
            // timeout, and the demo answer 1 ends the loop at once.
            do
            {
                Thread.Sleep(200);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            }
            while ((int.Parse(Answer) & 0x01) == 0);

            // TRAC2 holds the result list; the demo reply has 7 values, so only period 1 is
            // filled.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC2:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0");
            return SetMeasurementResults(Answer);
        }

        /// <summary>
        /// Multi-carrier setup: centres on the first carrier, uses an external trigger, declares
        /// Carriers.Count component carriers and sets each carrier's centre and bandwidth, numbered
        /// from CC1.
        /// </summary>
        private int Tx_On_Off_MC()
        {
            //Preset Demodulation 
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo 1");

            //configuration of OOP measurement application
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:MEAS TPOO");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:INP RF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Carriers[0].CenterFrequency) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:TDD:UDC 3");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:TDD:SPSC 8");
            Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:MODE EXT");


            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:NOCC " + Carriers.Count.ToString());
            for (int i = 0; i < Carriers.Count; i++)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT:CC" + (i + 1).ToString() + " " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Carriers[i].CenterFrequency) + "MHz");
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:CC" + (i + 1).ToString() + ":BW " + SCPI_Report.SCPI_BW(Carriers[i].Bandwidth));
            }

            if (Program.NoiseCorr)
            {
                // Noise correction uses POW:NCOR here, not LTE:OOP:NCOR as in the single-carrier
                // setup.
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:NCOR ON");
            }

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            // This is sent only after the *OPC? above confirms that all carriers are configured.
            Program.SCPI.send_Command(FSW.SessionHandle, "LTE:OOP:ATIM");

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:OOP:NFR 50");

            //adjust and avarage
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");

            do
            {
                Thread.Sleep(200);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            }
            while ((int.Parse(Answer) & 0x01) == 0);

            // The multi-carrier results are read from TRAC1 rather than TRAC2.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC1:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0");

            return SetMeasurementResults(Answer);
        }


        /// <summary>
        /// Parses a comma-separated list with invariant culture. Period 1 uses entries 3 (OFF
        /// power), 5 and 6 (falling, rising), and period 2 uses the same positions shifted by 7,
        /// namely 10, 12 and 13. With the demo reply, dOffPower[0] becomes 99999.0 and the periods
        /// become 9999999.0 and 99999999.0. Fewer than 7 entries, or 8 to 13 entries, end in
        /// IndexOutOfRangeException, and a non-numeric entry throws FormatException.
        /// </summary>
        private int SetMeasurementResults(string strAnswer)
        {
            string[] Answers = strAnswer.Split(',');

            if (Answers.Length != 0)
            {
                dOffPower[0] = double.Parse(Answers[3], CultureInfo.InvariantCulture); 
                dTransPeriod[0] = double.Parse(Answers[5], CultureInfo.InvariantCulture);
                dTransPeriod[1] = double.Parse(Answers[6], CultureInfo.InvariantCulture);
                if (Answers.Length > 7)
                {
                    dOffPower[1] = double.Parse(Answers[10], CultureInfo.InvariantCulture);
                    dTransPeriod[2] = double.Parse(Answers[12], CultureInfo.InvariantCulture);
                    dTransPeriod[3] = double.Parse(Answers[13], CultureInfo.InvariantCulture);
                }
            }
            else
            {
                throw new Exception("No result from FSW!");
            }

            // The list length is returned, not a period count; RunTest stores it and ReportMethod
            // compares it with 7.
            return Answers.Length;
        }
    }
}
