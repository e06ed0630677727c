/*
 * Runs the LTE base station ACLR test on a signal analyzer over SCPI and reports the results.
 * Config selects the analyzer application. RunTest then takes one of three paths: single-carrier
 * LTE, single-carrier for the BW_0_2 bandwidth, or multi-carrier with optional gap results. Each
 * path configures the analyzer, starts one sweep and polls until it completes. It then parses the
 * comma-separated power results into the shared arrays and folds the two limit-check answers into
 * bPassed. ReportMethod reads those fields to print the table, so it must run after RunTest.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VelreFen.TestCenter.Interfaces;
using VelreFen.CMWrun.Report;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace TransmitterTests
{
    /// <summary>
    /// Test class that implements the actual test functionality.
    /// </summary>
    public class ACLR : Unwanted_Emissions
    {
        /// <summary>List of variables for the storage of the measured power for UTRA and EUTRA</summary>
        private double[] dPower;
        /// <summary>
        /// Per-gap CACLR results taken from the MCAC reply, four per gap in the order lower
        /// adjacent, higher adjacent, lower alternate, higher alternate. Only the multi-carrier
        /// parser allocates this array.
        /// </summary>
        private double[] dPowerCGap;
        /// <summary>
        /// Per-gap ACLR results taken from the GACL reply, in the same four-per-gap layout as
        /// dPowerCGap.
        /// </summary>
        private double[] dPowerGap;
        /// <summary>
        /// True only when both the adjacent and the alternate limit queries of the last run
        /// returned PASSED,PASSED.
        /// </summary>
        private bool bPassed;
        /// <summary>
        /// Field count returned by the parser. In multi-carrier mode it exceeds Carriers.Count + 4
        /// only when gap results were parsed, and ReportMethod uses this to decide whether to print
        /// gap rows.
        /// </summary>
        private int AnswerLength;

        public ACLR(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Prog)
			: base(Prog)
		{
            // Sixteen slots: the single-carrier paths use five and the multi-carrier path uses
            // Carriers.Count + 4, so at most twelve carriers fit.
            dPower = new double[16];
        }

        #region Methode reimplementations

        protected override void Config()
        {
            base.Config();
            // The BW_0_2 bandwidth runs under the analyzer's NIOT application and every other
            // bandwidth under LTE; *OPC? makes the switch finish before configuration continues.
            if(Program.BWNr == LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");
            }
            else
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
            }
        }

        protected override void RunTest()
		{
			base.RunTest();
            // The multi-carrier flag is checked first, so the NB-IoT measurement path is used only
            // for a single carrier with BW_0_2.
            if (Program.MultiCarrier == false)
            {
                if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                {
                    AdjChannelLeakagePowerRatio();
                }
                else
                {
                    ACLR_NBIoT();
                }
            }
            else
            {
                AdjChannelLeakagePowerRatio_MC();
            }
		}

        protected override void ReportMethod()
        {
            Program.Report.InfoLine("*************************** 6.6.2 ACLR ****************************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");
            // When NB_IoT is set, FDD is printed whatever Program.Duplex holds.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD && Program.NB_IoT == false)
            {
                Program.Report.InfoLine("Duplex Mode: TDD");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD && Program.NB_IoT == false)
            {
                Program.Report.InfoLine("Duplex Mode: FDD");
            }
            if (Program.NB_IoT == true)
            {
                Program.Report.InfoLine("Duplex Mode: FDD");
                Program.Report.InfoLine("\n");
                Program.Report.InfoLine("LTE Carrier + NB-IoT...");
                Program.Report.InfoLine("NB-IoT Deployment: " + Program.NB_IoT_Deploy.ToString());
                Program.Report.InfoLine("NB-IoT RB: " + Program.NBIoT_RB.ToString());
            }
            if (Program.MultiCarrier == false)
            {
                Program.Report.InfoLine("..."); 
                Program.Report.Table("6.6.2 ACLR");
                Program.Report.TableHeader("Power (Range)", "", " ", " ", " ", "Level (dBm)", "Status");

                // Single-carrier layout of dPower: index 0 is the Tx channel, 1 and 2 the lower
                // and higher adjacent channels, 3 and 4 the lower and higher alternate channels.
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower[0].ToString("0.00"), tcStatus.tsInfo);
                Program.Report.TableRow("Power Adjacent Channel Lower", "", "", "", "", dPower[1].ToString("0.00"), tcStatus.tsInfo);
                Program.Report.TableRow("Power Adjacent Channel Higher", "", "", "", "", dPower[2].ToString("0.00"), tcStatus.tsInfo);
                Program.Report.TableRow("Power Alternate Channel Lower", "", "", "", "", dPower[3].ToString("0.00"), tcStatus.tsInfo);
                Program.Report.TableRow("Power Alternate Channel Higher", "", "", "", "", dPower[4].ToString("0.00"), tcStatus.tsInfo);
                Program.Report.TableRow("Over All", "", "-", "-", "-", bPassed.ToString(), tcStatus.tsInfo);
            }
            else
            {
                // One edge-to-edge distance per neighbouring carrier pair, recomputed here with
                // the same formula as in AdjChannelLeakagePowerRatio_MC.
                double[] dDistance = new double[(Carriers.Count - 1)];
                Program.Report.InfoLine("Multi Carrier Configuration");
                for (int i = 0; i < Carriers.Count; i++)
                {
                    Program.Report.InfoLine("Carrier " + i + ": BW " + Carriers[i].Bandwidth + " MHz,   @ " + Carriers[i].CenterFrequency + " MHz");
                }
                Program.Report.InfoLine("..."); 
                Program.Report.Table("6.6.2 ACLR");
                Program.Report.TableHeader("Power (Range)", "", " ", " ", " ", "Level (dBm)", "Status");

                for (int i = 0; i < Carriers.Count; i++)
                {
                    // Multi-carrier layout: the first Carriers.Count entries are per-carrier Tx
                    // powers, followed by the four adjacent and alternate values.
                    Program.Report.TableRow("Power Tx Channel " + i, "", "", "", "", dPower[i].ToString("0.00"), tcStatus.tsInfo);
                }

                Program.Report.TableRow("Power Adjacent Channel Lower", "", "", "", "", dPower[Carriers.Count].ToString("0.00"), tcStatus.tsInfo);
                Program.Report.TableRow("Power Adjacent Channel Higher", "", "", "", "", dPower[Carriers.Count + 1].ToString("0.00"), tcStatus.tsInfo);
                Program.Report.TableRow("Power Alternate Channel Lower", "", "", "", "", dPower[Carriers.Count + 2].ToString("0.00"), tcStatus.tsInfo);
                Program.Report.TableRow("Power Alternate Channel Higher", "", "", "", "", dPower[Carriers.Count + 3].ToString("0.00"), tcStatus.tsInfo);
                // True only when the parser read gap blocks, because each gap adds eight to
                // AnswerLength beyond Carriers.Count + 4.
                if (AnswerLength > Carriers.Count + 4)
                {
                    int i2 = 0;
                    for (int i1 = 0; i1 < Carriers.Count - 1; i1++)
                    {
                        // Gap width in MHz between the upper edge of carrier i1 and the lower edge
                        // of carrier i1+1. For carriers at 1800 and 1830 MHz, each 10 MHz wide,
                        // the width is 30 - 5 - 5 = 20, so both adjacent and alternate rows are
                        // printed. A width from 15 up to but not including 20 prints only the
                        // adjacent rows.
                        dDistance[i1] = (Carriers[i1 + 1].CenterFrequency - Carriers[i1].CenterFrequency) - (Carriers[i1 + 1].Bandwidth / 2) - (Carriers[i1].Bandwidth / 2);
                        // The threshold of 15 must match the bGap test in the measurement method.
                        // i2 counts only qualifying gaps, so it indexes the parsed gap blocks in
                        // the same order.
                        if (dDistance[i1] >= 15)
                        {

                            Program.Report.TableRow("CACLR (Gap" + i2 + "): Lower Adjacent", "", "", "", dPowerCGap[i2 * 4].ToString("0.00"), "dBc", tcStatus.tsInfo);
                            Program.Report.TableRow("CACLR (Gap" + i2 + "): Higher Adjacent", "", "", "", dPowerCGap[i2 * 4 + 1].ToString("0.00"), "dBc", tcStatus.tsInfo);
                            // All four values are parsed for every gap, but the alternate pair is
                            // shown only when the gap is at least 20.
                            if (dDistance[i1] >= 20)
                            {
                                Program.Report.TableRow("CACLR (Gap" + i2 + "): Lower Alternate", "", "", "", dPowerCGap[i2 * 4 + 2].ToString("0.00"), "dBc", tcStatus.tsInfo);
                                Program.Report.TableRow("CACLR (Gap" + i2 + "): Higher Alternate", "", "", "", dPowerCGap[i2 * 4 + 3].ToString("0.00"), "dBc", tcStatus.tsInfo);
                            }

                            Program.Report.TableRow("ACLR (Gap" + i2 + "): Lower Adjacent", "", "", "", dPowerGap[i2 * 4].ToString("0.00"), "dBc", tcStatus.tsInfo);
                            Program.Report.TableRow("ACLR (Gap" + i2 + "):  Higher Adjacent", "", "", "", dPowerGap[i2 * 4 + 1].ToString("0.00"), "dBc", tcStatus.tsInfo);
                            if (dDistance[i1] >= 20)
                            {
                                Program.Report.TableRow("ACLR (Gap" + i2 + "): Lower Alternate", "", "", "", dPowerGap[i2 * 4 + 2].ToString("0.00"), "dBc", tcStatus.tsInfo);
                                Program.Report.TableRow("ACLR (Gap" + i2 + "): Higher Alternate", "", "", "", dPowerGap[i2 * 4 + 3].ToString("0.00"), "dBc", tcStatus.tsInfo);
                            }
                            i2++;
                        }
                    }
                }
                Program.Report.TableRow("Over All", "", "-", "-", "-", bPassed.ToString(), tcStatus.tsInfo);
            }
            // Appends the analyzer error state returned by ErrorCheck.
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }
        #endregion

        /// <summary>
        /// Single-carrier LTE ACLR: sets up the analyzer, loads the test model and applies the
        /// category limits. It then runs one sweep and stores the five powers and the combined
        /// verdict.
        /// </summary>
        private void AdjChannelLeakagePowerRatio()
        {
            string[] sNeigh = new string[2] { "EUTRA", "UTRA384" };

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ACLR");  //  "ACLR"

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");  //  Single or continous Measurement

            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");

            // InvariantInfo keeps a dot as the decimal separator whatever the PC locale, so 1842.5
            // is sent as 1842.5 and not 1842,5.
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");

            // TDD also switches to an external trigger; FDD leaves the trigger source unchanged.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
                Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:SOUR EXT");
            }
            else
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            }

            // The test model file name is built from the test model number and the bandwidth by
            // the SCPI_Report helpers.
            Program.SCPI.send_Command(FSW.SessionHandle, "MMEM:LOAD:TMOD:DL '" + OutputMessages.SCPI_Report.SCPI_ETM(Program.TMNr) + OutputMessages.SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");

            if (Program.NoiseCorr == true)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:NCOR ON");
            }

            // The enum value indexes this array directly, so its order must stay EUTRA, UTRA384,
            // as in ACLR_Neighbour.
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:AACH " + sNeigh[(int)Program.ACLRNeigh]);

            // Waits until the analyzer has processed the setup before the limit lines are written.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            // Sets absolute limits for the adjacent (ACH) and first alternate (ALT1) channels,
            // with the same value for lower and upper. A category not listed sends no limit
            // command, so the analyzer keeps whatever limits it already had.
            switch (Program.iCat)
            {
                case LTE_BS_Tx_Tests.Categories.A:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -13 dBm, -13 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -13 dBm, -13 dBm");
                    }
                    break;
                case LTE_BS_Tx_Tests.Categories.B_Opt_1:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -15 dBm, -15 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -15 dBm, -15 dBm");
                    }
                    break;
                case LTE_BS_Tx_Tests.Categories.B_Opt_2:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -15 dBm, -15 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -15 dBm, -15 dBm");
                    }
                    break;
                case LTE_BS_Tx_Tests.Categories.Home:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -50 dBm, -50 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -50 dBm, -50 dBm");                
                    }
                    break;
                case LTE_BS_Tx_Tests.Categories.Local:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -32 dBm, -32 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -32 dBm, -32 dBm");
                    }
                    break;
            }
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            // *OPC sets the operation-complete bit of the standard event status register when the
            // sweep ends, and the loop below polls that bit.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");  //Start Measurement
            Program.SCPI.send_Command(FSW.SessionHandle, "*WAI");

            // wait for OPC
            do
            {
                // Polls every 200 ms until bit 0 of the *ESR? reply is set; an odd value such as 1
                // ends the loop and an even value keeps waiting. There is no limit on the number
                // of polls. A reply that is not an integer makes int.Parse throw.
                System.Threading.Thread.Sleep(200);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((int.Parse(Answer) & 0x01) == 0);

            // The reply is a comma-separated list whose first five values become dPower[0..4].
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? ACP", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");
            // The count is stored here but is only consulted by the multi-carrier branch of the
            // report.
            AnswerLength = SetMeasurementResults(Answer);


            // Each limit query returns lower and upper verdicts, and only the exact string
            // PASSED,PASSED counts as a pass.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALCulate:LIMit:ACPower:ACHannel:RESult?", ref Answer, "0");
            if (Answer != "PASSED,PASSED")
            {
                bPassed = false;
            }
            else
            {
                bPassed = true;
            }

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALCulate:LIMit:ACPower:ALTernate1:RESult?", ref Answer, "0");
            // The run passes only if both the adjacent result above and this alternate result
            // passed.
            if ((Answer == "PASSED,PASSED") && (bPassed == true))
            {
                bPassed = true;
            }
            else
            {
                bPassed = false;
            }
        }

        /// <summary>
        /// NB-IoT single-carrier run with FDD forced. No test model, neighbour type or limit lines
        /// are sent, so the verdict uses whatever limits the analyzer already holds.
        /// </summary>
        private void ACLR_NBIoT()
        {
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ACLR");

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");  //  Single or continous Measurement

            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");

            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");

            if (Program.NoiseCorr == true)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:NCOR ON");
            }

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");//Start Measurement
            Program.SCPI.send_Command(FSW.SessionHandle, "*WAI");
            // wait for OPC
            do
            {
                System.Threading.Thread.Sleep(200);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((int.Parse(Answer) & 0x01) == 0);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? ACP", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");
            // Parsed by the same five-value routine as the LTE single-carrier path.
            AnswerLength = SetMeasurementResults(Answer);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALCulate:LIMit:ACPower:ACHannel:RESult?", ref Answer, "0");
            if (Answer != "PASSED,PASSED")
            {
                bPassed = false;
            }
            else
            {
                bPassed = true;
            }


            // As in the LTE path, both the adjacent and the alternate verdict must be
            // PASSED,PASSED.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALCulate:LIMit:ACPower:ALTernate1:RESult?", ref Answer, "0");
            if ((Answer == "PASSED,PASSED") && (bPassed == true))
            {
                bPassed = true;
            }
            else
            {
                bPassed = false;
            }
        }

        /// <summary>
        /// Multi-carrier ACLR: describes every component carrier to the analyzer's MCAC measurement
        /// and works out which carrier pairs leave a gap. The gap results (GACL) are fetched only
        /// when at least one gap exists.
        /// </summary>
        private void AdjChannelLeakagePowerRatio_MC()
        {
            string[] sNeigh = new string[2] { "EUTRA", "UTRA384" };
            // One flag per neighbouring carrier pair, filled after the sweep from the carrier
            // edges.
            bool[] bGap = new bool[(Carriers.Count - 1)];
            // Becomes true if any pair has a gap, and this decides whether GACL is queried.
            bool bIn = false;

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");  //  Single or continous Measurement

            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS MCAC");  // MC              

            // Single sweep is requested again after the measurement type has been selected.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");  //  Single or continous Measurement

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            // Duplex values other than TDD and FDD send no duplex command.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
                Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:SOUR EXT");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            }
            if (Program.NoiseCorr == true)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:NCOR ON");
            }


            // The same neighbour type is sent for both AACH and UAAC.
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:AACH " + sNeigh[(int)Program.ACLRNeigh]);

            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:UAAC " + sNeigh[(int)Program.ACLRNeigh]);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");  

            // The carrier count is set and confirmed before the per-carrier commands. Their CC
            // suffix is one-based, so Carriers[0] maps to CC1.
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:NOCC " + Carriers.Count);
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");  

            for (int i = 0; i < Carriers.Count; i++)
            {
                // The frequency uses the invariant format, as in the single-carrier path; SCPI_BW
                // turns the bandwidth into the analyzer parameter.
                Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT:CC" + (i + 1) + " " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Carriers[i].CenterFrequency) + "MHz");
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:DL:CC" + (i + 1) + ":BW " + OutputMessages.SCPI_Report.SCPI_BW(Carriers[i].Bandwidth));
            }

            // Enables both absolute and relative limit checking for the adjacent and first
            // alternate channels before the absolute values below are written.
            Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS:STAT ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:REL:STAT ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS:STAT ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:REL:STAT ON");
                switch (Program.iCat)
                {
                    case LTE_BS_Tx_Tests.Categories.A:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -13 dBm, -13 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -13 dBm, -13 dBm");
                    }
                    break;
                    case LTE_BS_Tx_Tests.Categories.B_Opt_1:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -15 dBm, -15 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -15 dBm, -15 dBm");
                    }
                    break;
                    case LTE_BS_Tx_Tests.Categories.B_Opt_2:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -15 dBm, -15 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -15 dBm, -15 dBm");
                    }
                    break;
                    case LTE_BS_Tx_Tests.Categories.Home:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -50 dBm, -50 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -50 dBm, -50 dBm");                
                    }
                    break;
                    case LTE_BS_Tx_Tests.Categories.Local:
                    {
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -32 dBm, -32 dBm");
                        Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ALT1:ABS -32 dBm, -32 dBm");
                    }
                    break;
                }
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");  
               
                // No *WAI follows here, unlike in the single-carrier paths, so completion is
                // detected only through the *ESR? poll.
                Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");  //Start Measurement

                // wait for OPC
                do
                {
                    System.Threading.Thread.Sleep(200);
                    Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
                } while ((int.Parse(Answer) & 0x01) == 0);
                // Uses the same edge-gap rule as ReportMethod: a pair counts as a gap when the
                // space between carrier edges is at least 15. The carriers must be in rising
                // frequency order; otherwise the distance is negative and no gap is found.
                for (int i = 0; i < (Carriers.Count - 1); i++)
                {
                    if ((Carriers[i + 1].CenterFrequency - Carriers[i].CenterFrequency) - (Carriers[i + 1].Bandwidth / 2) - (Carriers[i].Bandwidth / 2) >= 15)
                    {
                        bGap[i] = true;
                    }
                    else
                    {
                        bGap[i] = false;
                    }
                    bIn = bGap[i] || bIn;
                }
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? MCAC", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999,9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999,9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999,9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");
                // Answer2 is refreshed only when a gap exists. With no gap the parser reads no
                // values from it, because the gap count is zero.
                if (bIn == true)
                {
                    Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? GACL", ref Answer2, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999,9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999,9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999,9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");
                }

                // Passes Carriers.Count and bGap so the parser can skip the right number of fields
                // in the MCAC reply.
                AnswerLength = SetMeasurementResults(Answer, Answer2, Carriers.Count, bGap);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALCulate:LIMit:ACPower:ACHannel:RESult?", ref Answer, "0");
                if (Answer != "PASSED,PASSED")
                {
                    bPassed = false;
                }
                else
                {
                    bPassed = true;
                }

                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALCulate:LIMit:ACPower:ALTernate1:RESult?", ref Answer, "0");
                if ((Answer == "PASSED,PASSED") && (bPassed == true))
                {
                    bPassed = true;
                }
                else
                {
                    bPassed = false;
                }
        }

        /// <summary>
        /// Single-carrier parser: converts the first five comma-separated values into dPower[0..4]
        /// using the invariant culture. A reply with fewer than five fields makes the indexing
        /// throw, and non-numeric text makes double.Parse throw. It returns the total field count,
        /// which is 8 for the eight-value reply given in the query, even though only five values
        /// are stored.
        /// </summary>
        private int SetMeasurementResults(string strAnswer)
        {
            String[] strlist = strAnswer.Split(',');
            if (strlist.Length != 0)
            {			
                for (int i = 0; i < 5; i++)
                {
                    dPower[i] = double.Parse(strlist[i], CultureInfo.InvariantCulture);
                }
            }
            return strlist.Length;
        }

        /// <summary>
        /// Multi-carrier parser. Answer holds iNumb carrier powers, Numb_Gaps skipped fields, four
        /// adjacent/alternate values, then four CACLR values per gap; Answer2 holds four values per
        /// gap. For three carriers with bGap = false, true, Numb_Gaps is 2 and Gaps is 1. Powers
        /// come from fields 0-2, fields 3-4 are skipped, dPower[3..6] come from fields 5-8 and
        /// dPowerCGap from fields 9-12. dPowerGap comes from Answer2 fields 0-3.
        /// </summary>
        private int SetMeasurementResults(string Answer, string Answer2, int iNumb, bool[] bGap)
        {
            int iAnswerLength = 0;
            String[] strlist = Answer.Split(',');
            String[] strlist2 = Answer2.Split(',');
            if (strlist.Length != 0)
            {
                for (int i = 0; i < iNumb; i++)
                {
                    dPower[i] = double.Parse(strlist[i], CultureInfo.InvariantCulture);
                }

                // Starts at one, so Numb_Gaps is the gap count plus one, which is also the number
                // of fields skipped after the carrier powers.
                int Numb_Gaps = 1;
                for (int i = 0; i < iNumb - 1; i++)
                {
                    if (bGap[i] == true)
                    {
                        Numb_Gaps++;
                    }
                }
                int Gaps = (Numb_Gaps - 1);
                for (int i = 0; i < 4; i++)
                {
                    // The offset iNumb + Numb_Gaps steps past the carrier powers and the skipped
                    // fields.
                    dPower[iNumb + i] = double.Parse(strlist[iNumb + Numb_Gaps + i], CultureInfo.InvariantCulture);
                }
                // Each gap later adds eight (four CACLR and four ACLR values), so the result is
                // iNumb + 4 + 8 × Gaps. In the three-carrier example this is 15, which exceeds
                // iNumb + 4 and makes the report print gap rows.
                iAnswerLength = iNumb + 4;
                // Both gap arrays are reallocated on every parse and sized to the current gap
                // count, so they are empty when there is no gap.
                dPowerCGap = new double[(Gaps * 4)];
                dPowerGap = new double[(Gaps * 4)];

                for (int i = 0; i < Gaps; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // CACLR values follow the four adjacent and alternate values in Answer,
                        // while the ACLR gap values start at the front of Answer2.
                        dPowerCGap[i * 4 + j] = double.Parse(strlist[iNumb + 4 + Numb_Gaps + i * 4 + j], CultureInfo.InvariantCulture);
                        dPowerGap[i * 4 + j] = double.Parse(strlist2[i * 4 + j], CultureInfo.InvariantCulture);
                        iAnswerLength += 2;
                    }
                }
            }
            return iAnswerLength;
        }
     
    }

}
