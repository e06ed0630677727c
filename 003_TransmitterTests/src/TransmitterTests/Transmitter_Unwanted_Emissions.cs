/*
 * Runs two LTE base-station transmitter emission tests on a spectrum analyzer reached through
 * Program.SCPI and FSW.SessionHandle, then writes their results to Program.Report. Each class
 * overrides Config, RunTest and ReportMethod from Unwanted_Emissions. RunTest configures the
 * analyzer by SCPI, starts a single measurement, polls *ESR? until the operation-complete bit is
 * set, reads the limit-check verdict and then fetches the result list. SetMeasurementResults
 * splits that list into 11-field rows and fills the per-row arrays and the row count. ReportMethod
 * only reads this state, so its table holds measured rows only after RunTest has filled them.
 */
using System;
using System.Globalization;
using VelreFen.TestCenter;
using TransmitterTests.OutputMessages;
using CMWReport = VelreFen.CMWrun.Report;

using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace TransmitterTests
{
    /// <summary>
    /// Operating band unwanted emission (SEM) test with three paths chosen by Program.MultiCarrier
    /// and Program.BWNr: single-carrier LTE, single-carrier 0.2 MHz on the NB-IoT application, and
    /// multi-carrier LTE.
    /// </summary>
    public class Operating_Band_Unwanted_Emissions : Unwanted_Emissions
    {
        /// <summary>
        /// Per-row results indexed by result row: start, stop and RBW are held in MHz after scaling
        /// from Hz, and the level is stored unscaled.
        /// </summary>
        private double[] StartFrequency;
        private double[] StopFrequency;
        private double[] RBW;
        private double[] Power;
        /// <summary>
        /// Number of rows parsed by the last SetMeasurementResults call; it bounds the report loop,
        /// so unfilled array slots are never printed.
        /// </summary>
        private int AnswerLength;
        /// <summary>
        /// True only when the CALC:LIM:FAIL? reply was exactly "0"; set by whichever SEM variant
        /// ran.
        /// </summary>
        private bool bPassed;


        public Operating_Band_Unwanted_Emissions(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
            int iStrings;
            
            // Row buffers hold 14 ranges for multi-carrier or 0.2 MHz, otherwise 12. The 0.2 MHz
            // NB-IoT bandwidth is the case RunTest sends to the NB-IoT application.
            if (Program.MultiCarrier == true)
            {
                iStrings = 14;
            }
            else
            {
                if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                    iStrings = 12;
                else
                    iStrings = 14;
            }
            // All four arrays share one length, which caps how many rows SetMeasurementResults can
            // store; a reply with more rows than this makes the parse loop throw
            // IndexOutOfRangeException.
            StartFrequency          = new double[iStrings];
            StopFrequency           = new double[iStrings];
            RBW                     = new double[iStrings];
            Power                   = new double[iStrings];
       }



        protected override void Config()
        {
            base.Config();
        }

        protected override void RunTest()
        {
            base.RunTest();

            if (Program.MultiCarrier == false)
            {
                if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                {
                    // Appending *OPC? makes the query return only after the application switch has
                    // completed, so SEM starts configuring the LTE application.
                    Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
                    SEM();
                }
                else
                {
                    Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");
                    SEM_NBIoT();
                }
            }
            else
            {
                    // Multi-carrier always uses the LTE application, whatever Program.BWNr holds.
                    Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
                    SEM_MC();

            }
            
        }

        protected override void ReportMethod()
        {
            Program.Report.InfoLine("********** 6.6.3 Operating Band Spurious Emissions (SEM) **********");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
                Program.Report.InfoLine("Duplex Mode: TDD");
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
                Program.Report.InfoLine("Duplex Mode: FDD");

            if (Program.MultiCarrier == true)
            {
                Program.Report.InfoLine("Multi Carrier Configuration");
                // Carriers are numbered from 0 in the report, while SEM_MC addresses the same
                // carrier on the analyzer as CC with index plus one.
                for (int i = 0; i < Carriers.Count; i++)
                {
                    Program.Report.InfoLine("Carrier " + i + ": BW " + Carriers[i].Bandwidth + " MHz,   @ " + Carriers[i].CenterFrequency + " MHz");
                }
                Program.Report.InfoLine(" ");
            }


            Program.Report.InfoLine("...");
            Program.Report.Table("6.6.3 Operating Band Spurious Emissions (SEM)", "", "");

            Program.Report.TableHeader("SEM (Range)", "", "Start (MHz)", "Stop (MHz)", "RBW (MHz)", "Level (dBm)", "Status");

            // Example: a start of 1832.46 MHz prints as "1832.5", and a level of -45.678 prints as
            // "-45.68".
            for (int i = 0; i < AnswerLength; i++)
            {
                Program.Report.TableRow("Power " + i, "", StartFrequency[i].ToString("0.0"), StopFrequency[i].ToString("0.0"), RBW[i].ToString("0.0"), Power[i].ToString("0.00"), CMWReport.tcStatus.NONE);
            }

            // The verdict goes into the Level column as bPassed.ToString(), that is "True" or
            // "False"; the Status column stays NONE on every row.
            Program.Report.TableRow("Over All", "", "-", "-", "-", bPassed.ToString(), CMWReport.tcStatus.NONE);

            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }

        private void SEM()
        {
            // Configuration commands go out without waiting; the *OPC? query further down blocks
            // until the analyzer has processed all of them before the sweep is started.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");              // single shot mode
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ESP");
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");           // show measurement results 

            // Invariant formatting keeps a decimal point on any system culture, so a CF of 1842.5
            // is sent as "SENS:FREQ:CENT  1842.5MHz".
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");

            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
                Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:SOUR EXT"); //TDD case analyzer start is taken over from CMWs
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            }

            // The test model name is the ETM string for Program.TMNr followed directly by the
            // bandwidth string for Program.BWNr, wrapped in single quotes.
            Program.SCPI.send_Command(FSW.SessionHandle, "MMEM:LOAD:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");

            //set categories
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:SEM:CAT " + SCPI_Report.SCPI_CAT(Program.iCat));
            if (Program.iCat == LTE_BS_Tx_Tests.Categories.Home)
            {
                // Only the Home category sends Program.HomePower as an extra amplitude setting;
                // other categories use the category setting alone.
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:SEM:CHBS:AMP " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.HomePower));
            }

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            // *OPC after INIT:IMM sets bit 0 of the Event Status Register when the sweep finishes,
            // and the loop below waits for that bit.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");

            // Polls every 100 ms and leaves only when bit 0 is set; a non-numeric reply makes
            // int.Parse throw FormatException.
            do
            {
                System.Threading.Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((int.Parse(Answer) & 1) == 0);                           // Polling until Measurementfinished?

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:LIM:FAIL?", ref Answer, "0");

            // Any reply other than the exact string "0" marks the test as failed.
            if (Answer != "0")
            {
                bPassed = false;
            }
            else
            {
                bPassed = true;
            }

            // The result list is read after the verdict, and the whole comma-separated reply goes
            // to SetMeasurementResults.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC2:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            SetMeasurementResults(Answer);
        }

        /// <summary>
        /// Same sequence as SEM on the NB-IoT application, but duplex is always FDD and no test
        /// model, category or external trigger is configured.
        /// </summary>
        private void SEM_NBIoT()
        {
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");                      // single shot mode
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ESP");
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");                   // show measurement results 

            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((int.Parse(Answer) & 1) == 0);                           // Polling until Measurementfinished?

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:LIM:FAIL?", ref Answer, "0");

            if (Answer != "0")
            {
                bPassed = false;
            }
            else
            {
                bPassed = true;
            }

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC2:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            SetMeasurementResults(Answer);
        }

        /// <summary>
        /// Multi-carrier variant: uses the MCES measurement, sets no global center frequency and
        /// configures each carrier's frequency and bandwidth separately.
        /// </summary>
        private void SEM_MC()
        {
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");              // single shot mode
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS MCES");
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");           // show measurement results 

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            // The test model bandwidth comes from the first carrier only, so Carriers must hold at
            // least one entry or this line throws.
            Program.SCPI.send_Command(FSW.SessionHandle, "MMEM:LOAD:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Carriers[0].Bandwidth) + "'");

            // The carrier count is sent before the per-carrier commands, so that the CC1 to CCn
            // suffixes in the loop below exist on the analyzer.
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:NOCC " + Carriers.Count);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            for (int carrier = 0; carrier < Carriers.Count; carrier++)
            {
                // Example: carrier 0 at 1842.5 MHz is sent as "SENS:FREQ:CENT:CC1 1842.5MHz",
                // followed by its bandwidth on CC1.
                Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT:CC" + (carrier + 1) + " " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Carriers[carrier].CenterFrequency) + "MHz");
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:CC" + (carrier + 1) + ":BW " + SCPI_Report.SCPI_BW(Carriers[carrier].Bandwidth));
            }

            //set categories
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:SEM:CAT " + SCPI_Report.SCPI_CAT(Program.iCat));
            if (Program.iCat == LTE_BS_Tx_Tests.Categories.Home)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:SEM:CHBS:AMP " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.HomePower));
            }


            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((int.Parse(Answer) & 1) == 0);                           // Polling until Measurementfinished?

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:LIM:FAIL?", ref Answer, "0");

            if (Answer != "0")
            {
                bPassed = false;
            }
            else
            {
                bPassed = true;
            }

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC2:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            SetMeasurementResults(Answer);
        }

        /// <summary>
        /// Turns the flat comma-separated result list into rows of 11 fields and stores the needed
        /// columns into the arrays, then records the row count in AnswerLength.
        /// </summary>
        private void SetMeasurementResults(string strAnswer)
        {
	        int iCounter, LenCounter;
	        const int COLUMS = 11;  

            string[] strSplit = strAnswer.Split(',');

	        if (strSplit.Length != 0)
	        {
		        // Integer division drops a trailing partial row: 34 fields give 3 rows, and fewer
		        // than 11 fields give 0 rows, so the report then shows only the overall line.
		        LenCounter=strSplit.Length / COLUMS;
		        for(iCounter=0;iCounter<LenCounter;iCounter++)
		        {
		            // Within a row, fields 1, 2 and 3 are start, stop and RBW in Hz, scaled to MHz
		            // by 1E-6, and field 5 is the level; fields 0, 4 and 6 to 10 are not read.
		            // Example: row 2 reads indexes 23, 24, 25 and 27.
		            StartFrequency[iCounter] = double.Parse(strSplit[iCounter*COLUMS+1], CultureInfo.InvariantCulture)*1E-6;
			        StopFrequency[iCounter] = double.Parse(strSplit[iCounter*COLUMS+2], CultureInfo.InvariantCulture)*1E-6;
			        RBW[iCounter] = double.Parse(strSplit[iCounter*COLUMS+3], CultureInfo.InvariantCulture)*1E-6;
			        Power[iCounter] = double.Parse(strSplit[iCounter*COLUMS+5], CultureInfo.InvariantCulture);
		        }
            }
	        else
	        {
		        throw new System.Exception("No result from FSW!");
	        }
            // Gives the same value as LenCounter, including partial-row truncation.
            AnswerLength = strSplit.Length / COLUMS;
        }
    }


    /// <summary>
    /// Transmitter spurious emissions test in the spectrum analyzer application, using the list
    /// sweep ranges with flat limit lines chosen by category.
    /// </summary>
    public class Transmitter_Spurious_Emissions : Unwanted_Emissions
    {
        private double[] StartFrequency;
        private double[] StopFrequency;
        private double[] RBW;
        private double[] Power;
        private bool bPassed;
        private int AnswerLength;

        public Transmitter_Spurious_Emissions(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
            // Fixed at 12 rows for every configuration, so a reply with more than 12 complete rows
            // makes the parse throw IndexOutOfRangeException.
            int iStrings = 12;
            StartFrequency          = new double[iStrings];
            StopFrequency           = new double[iStrings];
            RBW                     = new double[iStrings];
            Power                   = new double[iStrings];
        }

        protected override void Config()
        {
            base.Config();
        }

        protected override void RunTest()
        {
            base.RunTest();
            // The row count returned by the parse is kept for ReportMethod; if the parse throws,
            // AnswerLength keeps its previous value.
            AnswerLength = SpurEmissions();
        }

        protected override void ReportMethod()
        {

            Program.Report.InfoLine("******************* 6.6.4 Tx Spurious Emissions *******************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
                Program.Report.InfoLine("Duplex Mode: TDD");
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
                Program.Report.InfoLine("Duplex Mode: FDD");

            Program.Report.InfoLine("...");
            Program.Report.Table("6.6.4 Tx Spurious Emissions", "", "");

            // write header
            Program.Report.TableHeader("Test Item", "", "Start (MHz)", "Stop BW (MHz)", "RBW (MHz)", "dBm ", "Status");

            // write measured values
            for (int count = 0; count < AnswerLength; count++)
            {
                // RBW uses three decimals here, so 0.03 MHz prints as "0.030", where the SEM
                // report would show "0.0".
                Program.Report.TableRow("Power " + count, "", StartFrequency[count].ToString("0.0"), StopFrequency[count].ToString("0.0"), RBW[count].ToString("0.000"), Power[count].ToString("0.00"), CMWReport.tcStatus.NONE);

            }

            Program.Report.TableRow("Over All", "", "-", "-", "-", bPassed.ToString(), CMWReport.tcStatus.NONE);

            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");

        }

        /// <summary>
        /// Selects the spectrum application, sets list sweep and the range limits, starts the
        /// spurious sweep with *OPC, waits for completion, then reads the verdict and the result
        /// list. It returns the number of parsed rows.
        /// </summary>
        private int SpurEmissions()
        {
	        Program.SCPI.send_Command(FSW.SessionHandle, "INST:SEL SAN");           // select spectrum analyzer
	        Program.SCPI.send_Command(FSW.SessionHandle, "INIT:SPUR");              // start spurious emissions measurement
	        Program.SCPI.send_Command(FSW.SessionHandle, "SWE:MODE LIST");          // configure spectrum analyzer by predefined tables
	        Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");           // single shot mode
	        Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");       // show measurement results
	        Program.SCPI.send_Command(FSW.SessionHandle, "CALC1:PEAK:SUBR 1");      // peak search
            // Start and stop limits are equal, so each range has a flat limit line. Category A uses
            // -13 dBm on all four ranges. Other categories use -36 dBm on ranges 1 to 3 and -30
            // dBm on range 4.
            if (Program.iCat == LTE_BS_Tx_Tests.Categories.A)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG1:LIM:STAR -13 dBm");


                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG1:LIM:STOP -13 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG2:LIM:STAR -13 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG2:LIM:STOP -13 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG3:LIM:STAR -13 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG3:LIM:STOP -13 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG4:LIM:STAR -13 dBm");
                
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG4:LIM:STOP -13 dBm");
            }
            else
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG1:LIM:STAR -36 dBm");


                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG1:LIM:STOP -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG2:LIM:STAR -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG2:LIM:STOP -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG3:LIM:STAR -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG3:LIM:STOP -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG4:LIM:STAR -30 dBm");

                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG4:LIM:STOP -30 dBm");
            }


            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            // This INIT:SPUR is paired with *OPC, so this is the sweep the *ESR? loop below waits
            // for.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:SPUR;*OPC");

	        do
	        {
		        // Polls every 200 ms and leaves only when bit 0 of the Event Status Register is
		        // set; a non-numeric reply makes int.Parse throw.
		        System.Threading.Thread.Sleep(200);            
		        Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((int.Parse(Answer) & 1) == 0);                           // Polling until Measurementfinished?

	        Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:LIM:FAIL?", ref Answer, "0");

	        // As in the SEM variants, any reply other than the exact string "0" counts as a
	        // failure.
	        if (Answer != "0")
	        {
                bPassed = false;
            }
	        else
	        {
                bPassed = true;
            }

	        Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC2:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999,999.0,99.0,9.0");

            return SetMeasurementResults(Answer);
        }

        /// <summary>
        /// Uses the same 11-field row layout and column mapping as the SEM parser, but it returns
        /// the row count and throws when no complete row is present.
        /// </summary>
        private int SetMeasurementResults(string strAnswer)
        {
	        int iCounter, LenCounter;
	        const int COLUMS = 11;  

            string[] strSplit = strAnswer.Split(',');

	        LenCounter=strSplit.Length / COLUMS;

            // Example: a 10-field reply gives LenCounter 0 and throws "No result from FSW!", so
            // this test never reports an empty table.
            if (LenCounter > 0)
	        {
		        for(iCounter=0;iCounter<LenCounter;iCounter++)
		        {
		            StartFrequency[iCounter] = double.Parse(strSplit[iCounter * COLUMS + 1], CultureInfo.InvariantCulture) * 1E-6;
                    StopFrequency[iCounter] = double.Parse(strSplit[iCounter * COLUMS + 2], CultureInfo.InvariantCulture) * 1E-6;
                    RBW[iCounter] = double.Parse(strSplit[iCounter * COLUMS + 3], CultureInfo.InvariantCulture) * 1E-6;
                    Power[iCounter] = double.Parse(strSplit[iCounter * COLUMS + 5], CultureInfo.InvariantCulture);
		        }
	        }
	        else
	        {
		        throw new System.Exception("No result from FSW!");
	        }
            // The caller stores this value in AnswerLength, which bounds the report loop.
            return LenCounter;
	
        }
    }
}
