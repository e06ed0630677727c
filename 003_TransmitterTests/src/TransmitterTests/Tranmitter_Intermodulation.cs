/*
 * Runs a transmitter intermodulation test. A second generator path emits a 5 MHz LTE interferer
 * next to the wanted carrier, and the analyzer then measures adjacent-channel power at the third-
 * and fifth-order product frequencies, followed by a spectrum emission mask and spurious
 * emissions. Calculations places the interferer from the carrier frequency, bandwidth and selected
 * offset, derives the product frequencies and widths, and trims each ACLR window where it would
 * overlap the carrier or interferer. RunTest reads those fields, so Calculations must have filled
 * them first. RunTest stores its results in fields that ReportMethod writes out as tables, and the
 * 0.2 MHz bandwidth switches the ACLR and SEM steps to their NB-IoT variants.
 */
using System;
using System.Linq;
using System.Threading;
using VelreFen.Devices;
using VelreFen.Devices.Exceptions;
using VelreFen.TestCenter;
using VelreFen.CMWrun.Report;
using TransmitterTests.OutputMessages;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace TransmitterTests
{
    public class Tranmitter_Intermodulation : TransmitterTestsBase
    {
        #region Measurement outputs

        /// <summary>
        /// Third-order product frequencies in MHz, with f1 = Program.CF and f2 =
        /// IntermodulationFrequency: [0] 2f1+f2, [1] 2f1-f2, [2] f1+2f2, [3] 2f2-f1. Only [1] and
        /// [3] feed the ACLR windows.
        /// </summary>
        private double[] ThirdOrder;
        /// <summary>
        /// Product widths in MHz: [0] for the 2f1±f2 products, [1] for the 2f2±f1 products.
        /// </summary>
        private double[] ThirdOrderBW;

        /// <summary>
        /// Fifth-order product frequencies in MHz: [0] 3f1+2f2, [1] 3f1-2f2, [2] 2f1+3f2, [3]
        /// 3f2-2f1, [4] 4f1+f2, [5] 4f1-f2, [6] f1+4f2, [7] 4f2-f1. Only [1] and [3] feed the ACLR
        /// windows.
        /// </summary>
        private double[] FifthOrder;
        /// <summary>
        /// Widths in MHz for the 3f1±2f2, 3f2±2f1, 4f1±f2 and 4f2±f1 product families, in that
        /// order. All four are used for the SEM span.
        /// </summary>
        private double[] FifthOrderBW;

        /// <summary>
        /// ACLR window width in MHz for each of the four measurements, in the order 2f1-f2, 2f2-f1,
        /// 3f1-2f2, 3f2-2f1. The same index order is used for dPower_ACLR rows and the report
        /// tables.
        /// </summary>
        private double[] CalculatedBW;
        /// <summary>
        /// ACLR window centre frequency in MHz, with the same index order as CalculatedBW. RunTest
        /// turns it into a spacing from Program.CF.
        /// </summary>
        private double[] CalculatedFrequency;
        /// <summary>
        /// Number of SEM ranges parsed from the analyzer answer. It bounds the report loop over the
        /// dStartFrequency_SEM arrays.
        /// </summary>
        private int Length_SEM;
        /// <summary>
        /// Number of spurious-emission ranges parsed. It bounds the report loop over the
        /// dStartFrequency_Spur arrays.
        /// </summary>
        private int Length_Spur;
        #endregion

        #region Measurement fixed parameters

        /// <summary>
        /// Offset with is used for measurement
        /// </summary>
        private double IntermodulationFrequency;
        /// <summary>
        /// Is Offset Negative or Positive?
        /// </summary>
        private bool OffsetNegative;

        #endregion

        #region ACLR result memmbers

        /// <summary>
        /// Power_ACLR[,0]: Power of wanted channel
        /// Power_ACLR[,1]: Power of interference channel lower
        /// Power_ACLR[,2]: Power of interference channel higher
        /// Power_ACLR[0,]: Power of Channel 2f1 - f2 = IM3 lower than CF
        /// Power_ACLR[1,]: Power of Channel 2f2 - f1 = IM3 higher than CF
        /// Power_ACLR[2,]: Power of Channel 3f1 - 2f2 = IM5 lower than CF
        /// Power_ACLR[3,]: Power of Channel 3f2 - 2f1 = IM5 higher than CF
        /// </summary>
        private double[,] dPower_ACLR;
        // 4 combinations, 3 Parameters
        private bool[] bPassedACLR;

        #endregion

        #region Spectrum Emission Mask members

        /// <summary>
        /// True when the analyzer's CALC:LIM:FAIL? answer was exactly "0" after the SEM sweep. It
        /// is printed as the SEM "Over All" value.
        /// </summary>
        private bool bPassedSEM;

        /// <summary>
        /// Start Frequency in MHz
        /// </summary>
        private double[] dStartFrequency_SEM;

        /// <summary>
        /// Stop Frequency in MHz
        /// </summary>
        private double[] dStopFrequency_SEM;

        /// <summary>
        /// Resolution Bandwidth in MHz
        /// </summary>
        private double[] dRBW_SEM;

        /// <summary>
        /// Measured power per SEM range in dBm, taken from the sixth field of each 11-field record.
        /// </summary>
        private double[] dPower_SEM;

        #endregion

        #region Spurious Emission member

        /// <summary>
        /// True when CALC:LIM:FAIL? answered exactly "0" after the spurious sweep.
        /// </summary>
        private bool bPassedSpur;
        /// <summary>
        /// Spurious range start frequencies in MHz, converted from Hz. The stop, RBW and power
        /// arrays follow the same per-range index.
        /// </summary>
        private double[] dStartFrequency_Spur;
        private double[] dStopFrequency_Spur;
        private double[] dRBW_Spur;
        /// <summary>
        /// Spurious range powers in dBm, used as read from the answer with no unit scaling.
        /// </summary>
        private double[] dPower_Spur;

        #endregion

        /// <summary>
        /// Sizes every per-measurement array to the index counts that Calculations writes, and
        /// fixes the offset side once for the object's lifetime.
        /// </summary>
        public Tranmitter_Intermodulation(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
            ThirdOrder = new double[4];
            ThirdOrderBW = new double[2];
            // Eight slots, one for each fifth-order expression computed in Calculations.
            FifthOrder = new double[8];
            FifthOrderBW = new double[4];
            CalculatedFrequency = new double[4];
            CalculatedBW = new double[4];

            /// Intermodulation ACLR: Init
            dPower_ACLR = new double[4, 3];
            // One pass flag per ACLR measurement index 0..3.
            bPassedACLR = new bool[4];

            /// Check if Offset is negative or positive
            OffsetNegative = (((int)Program.OffInter % 2) < 1);
        }

        #region Config

        /// <summary>
        /// Extends the base setup: it opens and resets the signal generator, then picks the
        /// analyzer application that the later measurement methods expect.
        /// </summary>
        protected override void Config()
        {
            base.Config();
            OpenChannel(SMW);
            // Program.reset is passed through, so whether the generator is actually reset depends
            // on that setting.
            ResetDevice(SMW, Program.reset);

            // The 0.2 MHz NB-IoT bandwidth uses the NB-IoT application on the analyzer, and every other
            // bandwidth uses LTE. RunTest branches on the same condition.
            if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
            {
                // Answering *OPC? makes the call wait until the application switch has completed
                // before any LTE-specific command is sent.
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");   // Load Getting Started preset/selection
            }
            else
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");   // Load Getting Started preset/selection
            }
        }
        #endregion

        #region Simulation

        /// <summary>
        /// Adds nothing to the base simulation path.
        /// </summary>
        protected override void Simulation()
        {
            base.Simulation();
        }
        #endregion

        #region RunTest

        /// <summary>
        /// Drives the whole measurement sequence. It configures and starts the interferer, runs
        /// four ACLR measurements, then the SEM and spurious sweeps, and stores every result in
        /// fields for ReportMethod.
        /// </summary>
        protected override void RunTest()
        {
            base.RunTest();


            // The interferer is always an LTE downlink signal using ETM 1.1 at 5 MHz, whatever
            // Program.TMNr and Program.BWNr select for the wanted carrier. That 5 MHz is what the
            // 2.5 MHz half-widths in Calculations refer to.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:LINK DOWN");   // LTE with Downlink

            // Only TDD and FDD are handled; any other duplex value skips the mode and test-model
            // commands.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:DUPL TDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:SETT:TMOD:TDD '" + SCPI_Report.SCPI_ETM(LTE_BS_Tx_Tests.ETM.ETM_1_1) + SCPI_Report.SCPI_BW_ETM(LTE_BS_Tx_Tests.Bandwidth.BW_5) + "'");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:DUPL FDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:SETT:TMOD:DL '" + SCPI_Report.SCPI_ETM(LTE_BS_Tx_Tests.ETM.ETM_1_1) + SCPI_Report.SCPI_BW_ETM(LTE_BS_Tx_Tests.Bandwidth.BW_5) + "'");
            }

            // Waits for the test-model load to finish before the filter setting is changed.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            // Sets the LTE filter optimization parameter to ACP before the baseband is switched
            // on.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTRA:FILT:PAR:LTE:OPT ACP");

            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");  // wait for the generation to finish

            // The waveform is built only after the state is switched on, so the progress poll
            // below must follow this command.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:BB:EUTR:STAT ON");   // Turn on LTE Carrier

            // Wait until the Signal is generated
            do
            {
                // Polls the waveform build progress every 100 ms. int.Parse throws if the answer
                // is not an integer, and the loop has no timeout, so it waits as long as the value
                // stays below 100.
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR2:BB:PROG:MCOD?", ref Answer, "100");  //  State of the waveform creation (1-100%)
            } while (int.Parse(Answer) < 100);  // Wait for Generator

            // The level offset is set before the level itself, so the level entered on the next
            // line already refers to the offset-corrected point.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));   // Interference Signal RF Attenuator
            // The interferer sits 30 dB below the wanted level. For example, a LevelWanted of 43
            // gives 13.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.LevelWanted - 30));   // Interference Signal Level
            // IntermodulationFrequency comes from Calculations; without it this would be 0 MHz.
            Program.SCPI.send_Command(SMW.SessionHandle, "sour2:freq " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", IntermodulationFrequency) + "MHz");   // Interference Signal Frequency
            // The second output is switched on only after level and frequency are set, so the
            // interferer never appears with stale settings.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "OUTP2:STAT ON;*OPC?", ref Answer, "Demo 1");  // Turn on Second Output


            // The two branches differ only in the sign of the frequency difference, so that with
            // the factor (-1)^i each spacing comes out positive. For example, with CF 2000, a 5
            // MHz carrier and the interferer at 1995, window 1 is centred at 1987.5 and (1987.5 -
            // 2000) * -1 gives 12.5.
            if (OffsetNegative)
            {
                if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                {
                    // Index i selects the product in the order 2f1-f2, 2f2-f1, 3f1-2f2, 3f2-2f1.
                    // Each call overwrites row i of dPower_ACLR.
                    for (int i = 0; i < 4; i++)
                    {
                        /// Intermodulation ACLR: Measurement
                        // Offset for wanted, depending on ACLR Number (2f1/3f1 lower than fc or 2f2/3f2 higher than fc)
                        ACLR_Intermod(CalculatedBW[i], (CalculatedFrequency[i] - Program.CF) * Math.Pow(-1, i), i);
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // Same windows and spacing as the LTE loop, but measured with the NB-IoT
                        // application selected in Config.
                        ACLR_Intermod_NBIoT(CalculatedBW[i], (CalculatedFrequency[i] - Program.CF) * Math.Pow(-1, i), i);
                    }
                }
            }
            else
            {
                if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        /// Intermodulation ACLR: Measurement
                        // Offset for wanted, depending on ACLR Number (2f1/3f1 lower than fc or 2f2/3f2 higher than fc)
                        ACLR_Intermod(CalculatedBW[i], (Program.CF - CalculatedFrequency[i]) * Math.Pow(-1, i), i);
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        ACLR_Intermod_NBIoT(CalculatedBW[i], (Program.CF - CalculatedFrequency[i]) * Math.Pow(-1, i), i);
                    }
                }
            }

            double BW = 0;
            // Widest product family among all six widths, including the 4f1±f2 and 4f2±f1 widths
            // that no ACLR window uses.
            BW = FindBiggestBW(ThirdOrderBW, FifthOrderBW);

            if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
            {
                // The span covers the carrier plus the widest product on each side. For example,
                // with a 5 MHz carrier the largest width is 25, giving a 5 + 2*25 = 55 MHz span.
                Length_SEM = SEM_Intermod(BandwidthClass.Get_BW(Program.BWNr) + (2 * BW));
            }
            else
            {
                // Same span rule as the LTE path; the NB-IoT method sets the span without loading
                // a test model.
                Length_SEM = SEM_Intermod_NBIoT(BandwidthClass.Get_BW(Program.BWNr) + (2 * BW));
            }

            /// Run Spurious Emission
            Length_Spur = SpurEmissions();

        }

        #endregion

        #region Report

        /// <summary>
        /// Writes header lines, duplex and carrier info, the four ACLR tables, the SEM table and
        /// the spurious table from the fields that RunTest filled. Every row is passed
        /// tcStatus.PASSED.
        /// </summary>
        protected override void ReportMethod()
        {
            /// Header
            Program.Report.InfoLine("***************** 6.7 Transmitter Intermodulation *****************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            // Any non-TDD duplex value is reported as FDD.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.Report.InfoLine("Duplex Mode: TDD");
            }
            else
            {
                Program.Report.InfoLine("Duplex Mode: FDD");
            }

            /// Multi Carrier
            if (Program.MultiCarrier)
            {
                Program.Report.InfoLine("Multi Carrier Configuration");
                // Carriers is not set in this class; each entry's bandwidth and centre frequency
                // are printed as stored.
                for (int i = 0; i < Carriers.Count; i++)
                {
                    Program.Report.InfoLine("Carrier " + i + ": BW " + Carriers[i].Bandwidth + " MHz,   @ " + Carriers[i].CenterFrequency + " MHz");
                }
            }

            // The offset side decides which adjacent-channel column is reported. When
            // OffsetNegative is set, windows 0 and 2 lie above the carrier, so column 2 (upper) is
            // shown, and windows 1 and 3 lie below, so column 1 (lower) is shown. The else branch
            // swaps the columns.
            if (OffsetNegative)
            {
                Program.Report.InfoLine("...");

                /// Intermodulation ACLR: 2f1 - f2
                Program.Report.Table("6.7 TX Intermodulation ACLR @ 2f1 - f2", "", "");
                Program.Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                // Column 0 of each row holds the first value of the ACP answer, reported as the Tx
                // channel power.
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower_ACLR[0, 0].ToString("0.00"), tcStatus.PASSED);
                // CalculatedFrequency is printed with default formatting, while the width uses two
                // decimals.
                Program.Report.TableRow("Power Meas Range higher", "", CalculatedFrequency[0].ToString(), CalculatedBW[0].ToString("0.00"), "", dPower_ACLR[0, 2].ToString("0.00"), tcStatus.PASSED);

                /// Intermodulation ACLR: 2f2 - f1
                Program.Report.Table("6.7 TX Intermodulation ACLR @ 2f2 - f1", "", "");
                Program.Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower_ACLR[1, 0].ToString("0.00"), tcStatus.PASSED);
                Program.Report.TableRow("Power Meas Range lower", "", CalculatedFrequency[1].ToString(), CalculatedBW[1].ToString("0.00"), "", dPower_ACLR[1, 1].ToString("0.00"), tcStatus.PASSED);

                /// Intermodulation ACLR: 3f1 - 2f2
                Program.Report.Table("6.7 TX Intermodulation ACLR @ 3f1 - 2f2", "", "");
                Program.Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower_ACLR[2, 0].ToString("0.00"), tcStatus.PASSED);
                Program.Report.TableRow("Power Meas Range higher", "", CalculatedFrequency[2].ToString(), CalculatedBW[2].ToString("0.00"), "", dPower_ACLR[2, 2].ToString("0.00"), tcStatus.PASSED);

                /// Intermodulation ACLR: 3f2 - 2f1
                Program.Report.Table("6.7 TX Intermodulation ACLR @ 3f2 - 2f1", "", "");
                Program.Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower_ACLR[3, 0].ToString("0.00"), tcStatus.PASSED);
                Program.Report.TableRow("Power Meas Range lower", "", CalculatedFrequency[3].ToString(), CalculatedBW[3].ToString("0.00"), "", dPower_ACLR[3, 1].ToString("0.00"), tcStatus.PASSED);
            }
            else
            {
                // The windows mirror the other branch: 0 and 2 lie below the carrier and 1 and 3
                // above, so the lower and upper columns are swapped.
                Program.Report.InfoLine("...");

                /// Intermodulation ACLR: 2f1 - f2
                Program.Report.Table("6.7 TX Intermodulation ACLR @ 2f1 - f2", "", "");
                Program.Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower_ACLR[0, 0].ToString("0.00"), tcStatus.PASSED);
                Program.Report.TableRow("Power Meas Range lower", "", CalculatedFrequency[0].ToString(), CalculatedBW[0].ToString("0.00"), "", dPower_ACLR[0, 1].ToString("0.00"), tcStatus.PASSED);

                /// Intermodulation ACLR: 2f2 - f1
                Program.Report.Table("6.7 TX Intermodulation ACLR @ 2f2 - f1", "", "");
                Program.Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower_ACLR[1, 0].ToString("0.00"), tcStatus.PASSED);
                Program.Report.TableRow("Power Meas Range higher", "", CalculatedFrequency[1].ToString(), CalculatedBW[1].ToString("0.00"), "", dPower_ACLR[1, 2].ToString("0.00"), tcStatus.PASSED);

                /// Intermodulation ACLR: 3f1 - 2f2
                Program.Report.Table("6.7 TX Intermodulation ACLR @ 3f1 - 2f2", "", "");
                Program.Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower_ACLR[2, 0].ToString("0.00"), tcStatus.PASSED);
                Program.Report.TableRow("Power Meas Range lower", "", CalculatedFrequency[2].ToString(), CalculatedBW[2].ToString("0.00"), "", dPower_ACLR[2, 1].ToString("0.00"), tcStatus.PASSED);

                /// Intermodulation ACLR: 3f2 - 2f1
                Program.Report.Table("6.7 TX Intermodulation ACLR @ 3f2 - 2f1", "", "");
                Program.Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                Program.Report.TableRow("Power Tx Channel", "", "", "", "", dPower_ACLR[3, 0].ToString("0.00"), tcStatus.PASSED);
                Program.Report.TableRow("Power Meas Range higher", "", CalculatedFrequency[3].ToString(), CalculatedBW[3].ToString("0.00"), "", dPower_ACLR[3, 2].ToString("0.00"), tcStatus.PASSED);
            }

            /// Spectrum Emission Mask
            Program.Report.Table("6.7 TX Intermodulation SEM ", "", "");
            Program.Report.TableHeader("SEM (Range)", "", "Start (MHz)", "Stop (MHz)", "RBW (MHz)", "Level (dBm)", "Status");
            // Only the first Length_SEM entries are printed. The arrays hold 14 slots, so unparsed
            // slots stay 0 and are skipped.
            for (int a = 0; a < Length_SEM; a++)
            {
                Program.Report.TableRow("Power " + a, "", dStartFrequency_SEM[a].ToString("0.0"), dStopFrequency_SEM[a].ToString("0.0"), dRBW_SEM[a].ToString("0.0"), dPower_SEM[a].ToString("0.00"), tcStatus.PASSED);
            }
            // The overall SEM verdict is printed as the bool text True or False in the level
            // column.
            Program.Report.TableRow("Over All", "", "-", "-", "-", bPassedSEM.ToString(), tcStatus.PASSED);
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");

            /// Spurious Emissions
            Program.Report.Table("6.7 Tx Intermodulation Spurious Emissions", "", "");
            Program.Report.TableHeader("Test Item", "", "Start (MHz)", "Stop (MHz)", "BW (MHz)", "Power (dBm) ", "Status");
            // Frequencies are printed with four decimals here, against one decimal in the SEM
            // table.
            for (int a = 0; a < Length_Spur; a++)
            {
                Program.Report.TableRow("Power " + a, "", dStartFrequency_Spur[a].ToString("0.0000"), dStopFrequency_Spur[a].ToString("0.0000"), dRBW_Spur[a].ToString("0.000"), dPower_Spur[a].ToString("0.00"), tcStatus.PASSED);
            }
            Program.Report.TableRow("Over All", "", "-", "-", "-", bPassedSpur.ToString(), tcStatus.PASSED);
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }

        #endregion

        #region Calculations

        /// <summary>
        /// Derives the interferer frequency, every product frequency and width, and the four ACLR
        /// windows. RunTest depends on all of them.
        /// </summary>
        protected override void Calculations()
        {
            base.Calculations();

            #region Calculation for Offset

            /// Set Intermodulation, select Positive or Negative
            if (OffsetNegative)
            {
                // For the negative side the offset is added to the carrier's lower edge. For
                // example, with CF 2000, BW 5 and an offset of -2.5, the result is 2000 - 2.5 -
                // 2.5 = 1995 MHz.
                IntermodulationFrequency = Program.CF - ((BandwidthClass.Get_BW(Program.BWNr)) / 2) + Get_Offset(Program.OffInter);
            }
            else
            {
                // For the positive side the offset is added to the upper edge. For example, with
                // CF 2000, BW 5 and +2.5, the result is 2000 + (2.5 + 2.5) = 2005 MHz.
                IntermodulationFrequency = Program.CF + (((BandwidthClass.Get_BW(Program.BWNr)) / 2) + Get_Offset(Program.OffInter));
            }


            /// Third Order
            ThirdOrder[0] = (2 * Program.CF) + IntermodulationFrequency;
            // With f1 = 2000 and f2 = 1995, this gives 4000 - 1995 = 2005 MHz, which is the 2f1-f2
            // product.
            ThirdOrder[1] = (2 * Program.CF) - IntermodulationFrequency;
            ThirdOrder[2] = Program.CF + (2 * IntermodulationFrequency);
            // Here 2*1995 - 2000 = 1990 MHz, which is the 2f2-f1 product.
            ThirdOrder[3] = -Program.CF + (2 * IntermodulationFrequency);

            /// Bandwidth for Order
            ThirdOrderBW[0] = (2 * BandwidthClass.Get_BW(Program.BWNr)) + 5;
            // Each width is the carrier width times the product's f1 coefficient plus 5 MHz times
            // its f2 coefficient. For example, 2f2-f1 gives BW + 2*5 = BW + 10, or 15 for a 5 MHz
            // carrier.
            ThirdOrderBW[1] = BandwidthClass.Get_BW(Program.BWNr) + 10;

            /// Fifth Order
            FifthOrder[0] = (3 * Program.CF) + (2 * IntermodulationFrequency);
            // With f1 = 2000 and f2 = 1995, this gives 6000 - 3990 = 2010 MHz, the 3f1-2f2
            // product.
            FifthOrder[1] = (3 * Program.CF) - (2 * IntermodulationFrequency);
            FifthOrder[2] = (2 * Program.CF) + (3 * IntermodulationFrequency);
            // Here 3*1995 - 4000 = 1985 MHz, the 3f2-2f1 product.
            FifthOrder[3] = (-2 * Program.CF) + (3 * IntermodulationFrequency);
            FifthOrder[4] = (4 * Program.CF) + IntermodulationFrequency;
            FifthOrder[5] = (4 * Program.CF) - IntermodulationFrequency;
            FifthOrder[6] = Program.CF + (4 * IntermodulationFrequency);
            FifthOrder[7] = -Program.CF + (4 * IntermodulationFrequency);

            ///  Bandwidth for Order
            FifthOrderBW[0] = (3 * BandwidthClass.Get_BW(Program.BWNr)) + 10;
            // Same width rule as above: 3f2±2f1 gives 2*BW + 3*5 = 2*BW + 15. For a 5 MHz carrier,
            // all four fifth-order widths come out as 25.
            FifthOrderBW[1] = (2 * BandwidthClass.Get_BW(Program.BWNr)) + 15;
            FifthOrderBW[2] = (4 * BandwidthClass.Get_BW(Program.BWNr)) + 5;
            FifthOrderBW[3] = (BandwidthClass.Get_BW(Program.BWNr)) + 20;

            #endregion

            #region How to calculate ACLR? 

            // Each window starts as the full product band and is cut back only where it would
            // reach into the carrier or the interferer. The cut window is then re-centred on the
            // part that remains.
            if (OffsetNegative)
            {
                // do different calulations for lower and higher bandoffset
                // first measurement start: ----IfLowerOffsetTrueTrue-----   -----test signal 1-> -------
                // first measurement start: --------test signal 1 ->--IfLowerOffsetTrueFalse-----
                if (Program.CF + (BandwidthClass.Get_BW(Program.BWNr) / 2) > ThirdOrder[1] - (ThirdOrderBW[0] / 2))
                {
                    // Cut case, traced with CF 2000, BW 5, f2 1995: the carrier's upper edge
                    // 2002.5 lies above the product's lower edge 2005 - 7.5 = 1997.5. The window
                    // becomes 2002.5 to 2012.5, giving width 10 and centre 2007.5.
                    CalculatedBW[0] = (ThirdOrder[1] + (ThirdOrderBW[0] / 2)) - (Program.CF + (BandwidthClass.Get_BW(Program.BWNr) / 2));
                    CalculatedFrequency[0] = (Program.CF + (BandwidthClass.Get_BW(Program.BWNr) / 2)) + CalculatedBW[0] / 2;
                }
                else
                {
                    // With no overlap, the whole product band is measured at its own centre.
                    CalculatedBW[0] = ThirdOrderBW[0];
                    CalculatedFrequency[0] = ThirdOrder[1];
                }

                // second measurement start:  <---smaller Bandwidth-  --test signal 2--|  |--------
                // second measurement start:  <-------------smaller Bandwidth---------|  |--test signal 2--|  
                if ((ThirdOrder[3]) + (ThirdOrderBW[1] / 2) > (IntermodulationFrequency - 2.5))
                {
                    // The interferer's lower edge is IntermodulationFrequency - 2.5, half of its 5
                    // MHz width. With f2 1995 that edge is 1992.5, and the product 1990±7.5 is cut
                    // to 1982.5..1992.5, giving width 10 and centre 1987.5.
                    CalculatedBW[1] = ((IntermodulationFrequency - 2.5) - (ThirdOrder[3] - (ThirdOrderBW[1] / 2)));
                    CalculatedFrequency[1] = (IntermodulationFrequency - 2.5) - CalculatedBW[1] / 2;
                }
                else
                {
                    // No overlap with the interferer, so the full 2f2-f1 band is used.
                    CalculatedBW[1] = ThirdOrderBW[1];
                    CalculatedFrequency[1] = ThirdOrder[3];
                }

                // third measurement start: -----smaller Bandwidth-----> --------test--->--|  
                // third measurement start: -----smaller Bandwidth-------------------------|-smaller Bandwidth-> --------test--->--|  
                if (Program.CF + (BandwidthClass.Get_BW(Program.BWNr) / 2) > FifthOrder[1] - (FifthOrderBW[0] / 2))
                {
                    // Same cut as window 0 applied to 3f1-2f2. With the traced numbers, 2010±12.5
                    // is cut at 2002.5, giving width 20 and centre 2012.5.
                    CalculatedBW[2] = (FifthOrder[1] + (FifthOrderBW[0] / 2)) - (Program.CF + (BandwidthClass.Get_BW(Program.BWNr) / 2));
                    CalculatedFrequency[2] = (Program.CF + (BandwidthClass.Get_BW(Program.BWNr) / 2)) + CalculatedBW[2] / 2;
                }
                else
                {
                    CalculatedBW[2] = FifthOrderBW[0];
                    CalculatedFrequency[2] = FifthOrder[1];
                }

                // fourth start: <--smaller Bandwidth--|--------  
                // fourth start: -smaller Bandwidth-|-smaller Bandwidth--|--------
                if ((FifthOrder[3]) + (FifthOrderBW[1] / 2) > (IntermodulationFrequency - 2.5))
                {
                    // Same cut as window 1 applied to 3f2-2f1. Here 1985±12.5 is cut at 1992.5,
                    // giving width 20 and centre 1982.5.
                    CalculatedBW[3] = ((IntermodulationFrequency - 2.5) - (FifthOrder[3] - (FifthOrderBW[1] / 2)));
                    CalculatedFrequency[3] = (IntermodulationFrequency - 2.5) - CalculatedBW[3] / 2;
                }
                else
                {
                    CalculatedBW[3] = FifthOrderBW[1];
                    CalculatedFrequency[3] = FifthOrder[3];
                }
            }
            else
            {
                // do different calulations for lower and higher bandoffset
                // first measurement start: -FirstOffsetFalse- -test signal 1->-
                // first measurement start: --test signal 1->---second smaller Bandwidth-
                if (Program.CF - (BandwidthClass.Get_BW(Program.BWNr) / 2) < ThirdOrder[1] + (ThirdOrderBW[0] / 2))
                {
                    // Mirror of the negative-side cut: the window ends at the carrier's lower
                    // edge. With CF 2000, BW 5, f2 2005, the product 1995±7.5 becomes
                    // 1987.5..1997.5, giving width 10 and centre 1992.5.
                    CalculatedBW[0] = (Program.CF - (BandwidthClass.Get_BW(Program.BWNr) / 2)) - (ThirdOrder[1] - (ThirdOrderBW[0] / 2));
                    CalculatedFrequency[0] = (Program.CF - (BandwidthClass.Get_BW(Program.BWNr) / 2)) - CalculatedBW[0] / 2;
                }
                else
                {
                    CalculatedBW[0] = ThirdOrderBW[0];
                    CalculatedFrequency[0] = ThirdOrder[1];
                }

                // second measurement start: <--smaller Bandwidth--IfLowerOffsetFalse-- --test signal 2--|  
                // second measurement start: <--------smaller Bandwidth--------IfLowerOffsetFalse><-----|  
                if ((IntermodulationFrequency + 2.5) > (ThirdOrder[3] - (ThirdOrderBW[1] / 2)))
                {
                    // The window starts at the interferer's upper edge IntermodulationFrequency +
                    // 2.5. With f2 2005, the product 2010±7.5 becomes 2007.5..2017.5, giving width
                    // 10 and centre 2012.5.
                    CalculatedBW[1] = (ThirdOrder[3] + (ThirdOrderBW[1] / 2)) - (IntermodulationFrequency + 2.5);
                    CalculatedFrequency[1] = (IntermodulationFrequency + 2.5) + CalculatedBW[1] / 2;
                }
                else
                {
                    CalculatedBW[1] = ThirdOrderBW[1];
                    CalculatedFrequency[1] = ThirdOrder[3];
                }

                // third measurement start: <---smaller Bandwidth---1--|-------------
                // third measurement start:  <-smaller Bandwidth------------1><>smaller Bandwidth--|-------------
                if (Program.CF - (BandwidthClass.Get_BW(Program.BWNr) / 2) < FifthOrder[1] + (FifthOrderBW[0] / 2))
                {
                    // Lower-side cut for 3f1-2f2. With the traced numbers, 1990±12.5 ends at
                    // 1997.5, giving width 20 and centre 1987.5.
                    CalculatedBW[2] = ((Program.CF - (BandwidthClass.Get_BW(Program.BWNr) / 2)) - (FifthOrder[1] - (FifthOrderBW[0] / 2)));
                    CalculatedFrequency[2] = ((Program.CF - (BandwidthClass.Get_BW(Program.BWNr) / 2)) - CalculatedBW[2] / 2);
                }
                else
                {
                    CalculatedBW[2] = FifthOrderBW[0];
                    CalculatedFrequency[2] = FifthOrder[1];
                }

                // fourth measurement start: -FirstOffsetIsFalse->     ---test signal 2-| 
                // fourth measurement start: -----------------> first offset >----test signal 2-|
                if ((IntermodulationFrequency + 2.5) > (FifthOrder[3] - (FifthOrderBW[1] / 2)))
                {
                    // Upper-side cut for 3f2-2f1. Here 2015±12.5 starts at 2007.5, giving width 20
                    // and centre 2017.5.
                    CalculatedBW[3] = ((FifthOrder[3] + (FifthOrderBW[1] / 2)) - (IntermodulationFrequency + 2.5));
                    CalculatedFrequency[3] = ((IntermodulationFrequency + 2.5) + CalculatedBW[3] / 2);
                }
                else
                {
                    // No overlap, so the full band is used at the product centre.
                    CalculatedBW[3] = FifthOrderBW[1];
                    CalculatedFrequency[3] = FifthOrder[3];
                }
            }
            #endregion
        }

        #endregion

        #region Measurements

        /// <summary>
        /// Runs one LTE ACLR sweep at Program.CF with a single adjacent-channel pair of width
        /// MeasurementBW at Spacing MHz. It stores the results in row iter of dPower_ACLR.
        /// </summary>
        private void ACLR_Intermod(double MeasurementBW, double Spacing, int iter)
        {
            #region By the Book
            // SCPI Commands 
            /// Spectrum Analyzer
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            // INIT:CONT OFF is sent again after CONF:MEAS ACLR, so single-sweep mode holds after
            // the measurement change.
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ACLR");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");

            // In TDD the sweep waits for an external trigger; FDD leaves the trigger source
            // unchanged.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:SOUR EXT");
            }

            // The analyzer loads the wanted carrier's test model and bandwidth, not the
            // interferer's ETM 1.1 5 MHz setting.
            Program.SCPI.send_Command(FSW.SessionHandle, "MMEM:LOAD:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");    // Load test model settings
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:MODE ABS");
            // One adjacent channel per side, in absolute units, so each ACP answer carries a lower
            // and an upper value after the Tx power.
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:ACP 1");

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            // Set up the measurement bandwidth for ACLR.
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:BWID:ACH " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", MeasurementBW) + "MHZ");

            // Spacing from the lowest point to the main power measurement(assuming a symmetric setup).
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:SPAC:ACH " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Spacing) + "MHZ");

            // Use an absolute limit.
            Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS:STAT ON");
            // Use a limit relative to the main power measurement.
            Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:REL:STAT ON");
 
            // Only these five categories set an absolute limit; any other category keeps whatever
            // limit was already active.
            switch (Program.iCat)
            {
                case LTE_BS_Tx_Tests.Categories.A:
                    Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -13 dBm, -13 dBm");
                    break;
                case LTE_BS_Tx_Tests.Categories.B_Opt_1:
                    Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -15 dBm, -15 dBm");
                    break;
                case LTE_BS_Tx_Tests.Categories.B_Opt_2:
                    Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -15 dBm, -15 dBm");
                    break;
                case LTE_BS_Tx_Tests.Categories.Home:
                    Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -50 dBm, -50 dBm");
                    break;
                case LTE_BS_Tx_Tests.Categories.Local:
                    Program.SCPI.send_Command(FSW.SessionHandle, "CALC:LIM:ACP:ACH:ABS -32 dBm, -32 dBm");
                    break;
            }

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            // The *OPC appended to INIT sets the Operation Complete bit of the event status
            // register once the sweep ends. The poll below waits for that bit.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            Program.SCPI.send_Command(FSW.SessionHandle, "*WAI");

            do
            {
                // Reading *ESR? returns the event status register, whose bit 0 is Operation
                // Complete under IEEE 488.2, and clears it. int.Parse throws on a non-integer
                // answer, and there is no timeout.
                Thread.Sleep(200);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
                // ESR? gives a value that indicates the conditions that have occurred since the last query.
            } while ((int.Parse(Answer) & 0x01) == 0);
            // 0x01 is a binary format (means we have OPC and Completion)

            //"CALC:MARK:FUNC:POW:RES? ACP", Result: Total Power UTRA (ACP), Power UTRA lower, Power UTRA higher, Power UTRA lower additional, Power UTRA higher additional, Power EUTRA lower, Power EUTRA higher, Frequency Error
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? ACP", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");
            // Parses the first three comma-separated values into dPower_ACLR[iter, 0..2].
            SetMeasurementResultsACLR(Answer, iter);

            // This compares the ACP power list read above against "0".
            if (Answer != "0")
            {
                bPassedACLR[iter] = false;
            }
            else
            {
                bPassedACLR[iter] = true;
            }
        }
            #endregion

        /// <summary>
        /// NB-IoT counterpart of ACLR_Intermod. It forces FDD, loads no test model and sets no
        /// absolute limit, and it reads the pass state from the adjacent-channel limit result.
        /// </summary>
        private void ACLR_Intermod_NBIoT(double MeasurementBW, double Spacing, int iter)
        {

            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ACLR");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            // FDD is set regardless of Program.Duplex.
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");

            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:ACP 1");

            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:BWID:ACH " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", MeasurementBW) + "MHZ");
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:SPAC:ACH " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Spacing) + "MHZ");

            // Sweep optimization is set to speed. Noise correction is only switched on here, never
            // off, so an earlier ON stays active.
            Program.SCPI.send_Command(FSW.SessionHandle, "SWE:OPT SPE");
            if (Program.NoiseCorr == true)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:NCOR ON");                                                //Noise correction ON-OFF  
            }
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            Program.SCPI.send_Command(FSW.SessionHandle, "*WAI");
            do
            {
                Thread.Sleep(200);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
                // ESR? gives a value that indicates the conditions that have occurred since the last query.
            } while ((int.Parse(Answer) & 0x01) == 0);
            // 0x01 is a binary format (means we have OPC and Completion)

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? ACP", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");
            // Must run before the limit query below, because that query overwrites Answer.
            SetMeasurementResultsACLR(Answer, iter);

            //Read out the ACLR results.
            //Are they passed?
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALCulate:LIMit:ACPower:ACHannel:RESult?", ref Answer, "0");
            // A pass needs the exact answer "PASSED,PASSED", so both the lower and upper channel
            // must pass. Any other text, including different spacing or case, counts as failed.
            if (Answer != "PASSED,PASSED")
            {
                bPassedACLR[iter] = false;
            }
            else
            {
                bPassedACLR[iter] = true;
            }

        }


        /// <summary>
        /// Runs an LTE spectrum emission mask sweep at Program.CF with the given span. It sets
        /// bPassedSEM and fills the four SEM arrays, and returns the number of ranges parsed.
        /// </summary>
        private int SEM_Intermod(double Span)
        {
            #region By the Book
            // SCPI Commands 
            /// Spectrum Analyzer
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ESP");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");

            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                // TDD also switches the trigger to external; FDD only sets the duplex mode.
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
                Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:SOUR EXT");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            }

            // A sweep is started and waited on before the test model is loaded.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*WAI");
            Program.SCPI.send_Command(FSW.SessionHandle, "MMEM:LOAD:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");    // Load test model settings

            // The category string comes from SCPI_Report.SCPI_CAT. Home category additionally sets
            // the base-station power from Program.HomePower.
            Program.SCPI.send_Command(FSW.SessionHandle, "POW:SEM:CAT " + SCPI_Report.SCPI_CAT(Program.iCat));
            if (Program.iCat == LTE_BS_Tx_Tests.Categories.Home)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:SEM:CHBS:AMP " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.HomePower));
            }

            // Activate automatic sweeping time
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "ESP:RANG:COUN?", ref Answer, "7");
            // int.Parse throws if the range count answer is not an integer. A count of 0 skips the
            // loop.
            int noRanges = int.Parse(Answer);
            for (int g = 1; g <= noRanges; g++)
            {
                // Range numbers start at 1, so g runs from 1 to the reported count inclusive.
                Program.SCPI.send_Command(FSW.SessionHandle, "ESP:RANGE" + g + ":SWE:TIME:AUTO ON");
            }
            // Set up the Span bandwidth, so you are able to overcome the ACLR range.
            Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Span) + "MHZ");
            // The span is widened after the mask setup so the sweep reaches the outer product
            // frequencies.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            Program.SCPI.send_Command(FSW.SessionHandle, "*WAI");

            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1"); // Check status
                // ESR? gives a value that indicates the conditions that have occurred since the last query.
            } while ((int.Parse(Answer) & 0x01) == 0);
            // 0x01 is a binary format (means we have OPC and Completion)

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:LIM:FAIL?", ref Answer, "0"); // Status OK/not OK

            // Only the exact answer "0" counts as a pass.
            if (Answer != "0")
            {
                bPassedSEM = false;
            }
            else
            {
                bPassedSEM = true;
            }


            // Reads the per-range result list, which SetMeasurementResults parses in 11-field
            // records.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC2:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            // The out parameters replace all four SEM arrays with new 14-slot arrays on every
            // call.
            return SetMeasurementResults(Answer, out dStartFrequency_SEM, out dStopFrequency_SEM, out dRBW_SEM, out dPower_SEM);
            #endregion
        }

        /// <summary>
        /// NB-IoT counterpart of SEM_Intermod. It forces FDD and sets neither category, test model
        /// nor per-range sweep time.
        /// </summary>
        private int SEM_Intermod_NBIoT(double Span)
        {
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ESP");
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            // FDD is set regardless of Program.Duplex.
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            // The span is set before the sweep starts, unlike the LTE path, which first loads the
            // test model.
            Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN " + String.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0}", Span) + "MHZ");
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            // Unlike the other sweeps, no *WAI follows here; the ESR poll alone waits for
            // completion.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1"); // Check status
                // ESR? gives a value that indicates the conditions that have occurred since the last query.
            } while ((int.Parse(Answer) & 0x01) == 0);
            // 0x01 is a binary format (means we have OPC and Completion)

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:LIM:FAIL?", ref Answer, "0"); // Status OK/not OK

            if (Answer != "0")
            {
                bPassedSEM = false;
            }
            else
            {
                bPassedSEM = true;
            }


            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC2:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            return SetMeasurementResults(Answer, out dStartFrequency_SEM, out dStopFrequency_SEM, out dRBW_SEM, out dPower_SEM);

        }

        /// <summary>
        /// Switches the analyzer to the spectrum application and runs a four-range spurious list
        /// sweep with category-dependent limits. It returns the number of ranges parsed into the
        /// Spur arrays.
        /// </summary>
        private int SpurEmissions()
        {
            #region Measurement

            //Switch to Spectrum Analyzer mode
            Program.SCPI.send_Command(FSW.SessionHandle, "INST:SEL SAN");

            // Set up the Spurious Emissions measurement - table
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:SPUR");
            // List sweep mode makes the analyzer measure the configured ranges one after another
            // and report one result record per range.
            Program.SCPI.send_Command(FSW.SessionHandle, "SWE:MODE LIST");


            //Continuous measurement OFF
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            //Update the graphical results after each sweep
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");

            // CALC1:PEAK:SUBR 1 is sent before the limits are set.
            Program.SCPI.send_Command(FSW.SessionHandle, "CALC1:PEAK:SUBR 1");

            // Begin Checking Value of Category A - cat B is too insecure
            if (Program.iCat == LTE_BS_Tx_Tests.Categories.A)
            {
                // Category A uses -13 dBm for the start and stop limits of ranges 1 to 4.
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
                // Every category other than A uses -36 dBm for ranges 1 to 3 and -30 dBm for range
                // 4.
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG1:LIM:STAR -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG1:LIM:STOP -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG2:LIM:STAR -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG2:LIM:STOP -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG3:LIM:STAR -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG3:LIM:STOP -36 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG4:LIM:STAR -30 dBm");
                Program.SCPI.send_Command(FSW.SessionHandle, "LIST:RANG4:LIM:STOP -30 dBm");
            } // End Checking Value of Category A - cat B is too insecure
            // Make command sequential
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            // *OPC here sets the Operation Complete bit polled below once the spurious sweep has
            // run.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:SPUR;*OPC");

            //Wait for the sweep to finish
            do
            {
                Thread.Sleep(200);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
                // ESR? gives a value that indicates the conditions that have occurred since the last query.
            } while ((int.Parse(Answer) & 0x01) == 0);
            // 0x01 is a binary format (means we have OPC and Completion)

            // Read out the per range limit checking results, pass=0, fail=1
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:LIM:FAIL?", ref Answer, "0");

            // Only the exact answer "0" counts as a pass.
            if (Answer != "0")
            {
                bPassedSpur = false;
            }
            else
            {
                bPassedSpur = true;
            }

            //Read out the trace data. Define all to FIXED 9999.0,... 
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "TRAC2:DATA? LIST", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            // Range count is the answer's field count divided by 11, so a short answer yields 0
            // rows in the report.
            return SetMeasurementResults(Answer, out dStartFrequency_Spur, out dStopFrequency_Spur, out dRBW_Spur, out dPower_Spur);

            #endregion
        }

        #endregion

        #region Offset

        /// <summary>
        /// Maps each of the six offset choices to a signed distance in MHz. Calculations adds it to
        /// the carrier's lower or upper edge.
        /// </summary>
        private double Get_Offset(LTE_BS_Tx_Tests.IntermodulationOffset offset)
        {
            switch (offset)
            {
                case LTE_BS_Tx_Tests.IntermodulationOffset.min2_5: return -2.5;
                case LTE_BS_Tx_Tests.IntermodulationOffset.plu2_5: return 2.5;
                case LTE_BS_Tx_Tests.IntermodulationOffset.min7_5: return -7.5;
                case LTE_BS_Tx_Tests.IntermodulationOffset.plu7_5: return 7.5;
                case LTE_BS_Tx_Tests.IntermodulationOffset.min12_5: return -12.5;
                case LTE_BS_Tx_Tests.IntermodulationOffset.plu12_5: return 12.5;
                // Any other enum value stops Calculations with InvalidOffsetException.
                default: throw new InvalidOffsetException("Invalid Intermodulation Offset!");
            }
        }

        #endregion

        #region Measurement Results

        /// <summary>
        /// Stores the first three values of an ACP answer in row iter of dPower_ACLR. Per the query
        /// comment, these are total power, lower and upper.
        /// </summary>
        private int SetMeasurementResultsACLR(string strAnswer, int iter)
        {
            #region By the Book
            string[] strArray = strAnswer.Split(',');
            if (strArray.Length >= 1)
            {
                // Fewer than three fields throw IndexOutOfRangeException, and non-numeric fields
                // throw FormatException. The invariant culture keeps the decimal point independent
                // of the PC's locale.
                for (int i = 0; i < 3; i++)
                {
                    dPower_ACLR[iter, i] = double.Parse(strArray[i], System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            // Returns the field count of the answer.
            return strArray.Length;
            #endregion
        }

        /// <summary>
        /// SCPI Command response included: RANGe <n>, Range Number, STARt:FREQ, STOP:FREQ, RBW:FREQ, TIME, POW, CURVE:POW, LIM (Q15-Q45)
        /// </summary>
        private int SetMeasurementResults(string strAnswer, out double[] StartFreq, out double[] StopFreq, out double[] RBW, out double[] Power)
        {
            #region By the Book
            // Fourteen slots per array, so an answer with more than 14 complete records throws
            // IndexOutOfRangeException.
            StartFreq = new double[14];
            StopFreq = new double[14];
            RBW = new double[14];
            Power = new double[14];

            string[] strArray = strAnswer.Split(',');
            // Each range occupies 11 consecutive fields, and integer division drops a trailing
            // partial record. For example, 34 fields give 3 ranges and 8 fields give 0.
            int RangeCount = strArray.Length / 11;
            for (int i = 0; i < RangeCount; i++)
            {
                // Within each record, field 1 is start, field 2 is stop and field 3 is RBW, all in
                // Hz. Multiplying by 1e-6 gives MHz, so 1e9 becomes 1000.
                StartFreq[i] = double.Parse(strArray[i * 11 + 1], System.Globalization.CultureInfo.InvariantCulture) * 1e-6;
                StopFreq[i] = double.Parse(strArray[i * 11 + 2], System.Globalization.CultureInfo.InvariantCulture) * 1e-6;
                RBW[i] = double.Parse(strArray[i * 11 + 3], System.Globalization.CultureInfo.InvariantCulture) * 1e-6;
                // Field 5 is taken as the power in dBm and is not scaled.
                Power[i] = double.Parse(strArray[i * 11 + 5], System.Globalization.CultureInfo.InvariantCulture);
            }
            // Callers store this count in Length_SEM or Length_Spur to limit the report loops.
            return RangeCount;
            #endregion
        }

        #endregion

        /// <summary>
        /// Returns the largest value across both arrays. For a 5 MHz carrier, the inputs {15,15}
        /// and {25,25,25,25} give 25.
        /// </summary>
        private double FindBiggestBW(double[] Array1, double[] Array2)
        {
            #region By the Book
            // Starting at 0 means empty arrays or arrays of only non-positive values return 0.
            double Max = 0;
            foreach (double dbl in Array1)
                if (Max < dbl) Max = dbl;
            foreach (double dbl in Array2)
                if (Max < dbl) Max = dbl;
            return Max;
            #endregion
        }
    }
}
