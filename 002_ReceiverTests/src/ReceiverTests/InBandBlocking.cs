/*
 * Runs an in-band blocking receiver test on a signal generator driven by SCPI. Wanted uplink
 * carriers and one LTE interferer are built on numbered baseband channels, the RF outputs are
 * switched on, and the interferer is stepped from InterfererStart to InterfererStop in 1 MHz
 * steps, with one report row and a WaitTime pause per step. RunTest picks the channel layout from
 * LTE or NB-IoT mode, deployment, carrier count, and whether MCBandwidth exceeds the generator's
 * BasebandBandwidth, which routes the interferer through external output IQO1. The overridden base
 * hooks supply the interferer set-up, trigger and system settings, report text, and the bandwidth,
 * FRC and resource-block tables.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using VelreFen.TestCenter;
using VelreFen.CMWrun;
using CMWrun = VelreFen.CMWrun;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using Deployment = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Deployment;
using Spacing = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Spacing;
using ReceiverTests.OutputMessages;

namespace ReceiverTests
{
    /// <summary>
    /// Specialises the shared receiver-test flow for in-band blocking. It reuses the base class's
    /// Carriers, Interferers and edge indices, and replaces the hooks that set up the interferer
    /// and describe the test in the report.
    /// </summary>
    public class InBandBlocking : ReceiverTests
    {
        /// <summary>
        /// Only sets the test name here; all instrument work is deferred to RunTest, so
        /// constructing the object sends no commands.
        /// </summary>
        public InBandBlocking(LTE_BS_Rx_Tests Program)
            : base(Program)
        {
            // TestName is reused as the banner line and the table title in ReportMethod, so
            // changing it changes both places in the report.
            TestName = "7.6a In-Band Blocking";
        }

        public override void RunTest()
        {
            // Runs before the session handle is read, so a failing base check stops the test
            // before this method sends any command.
            base.RunTest();         //Base class checks, whether the base station type is configured

            int SessionHandle;

            // Any exception while reading the first generator's handle is replaced by one
            // connection message. This includes an empty SMWList, so the original exception type
            // is not passed on.
            try { SessionHandle = Program.SMWList[0].SessionHandle; }
            catch     //Testtool could not receive session handle
            {
                throw new System.Exception("No SMW connection! Please check the IP address of the device!");
            }

            // Interferers[0] must exist before PreConfigureDevice and GenerateLTEInterferingSignal
            // run, because the interferer set-up reads its CenterFrequency when it sends the first
            // frequency.
            Interferers.Add(new SignalModel.InterferenceSignal());

            // Sweep position in MHz. It is a double, so a fractional start value keeps its
            // fraction on every step.
            double CurrentFreq;

            // The interferer object keeps the start value while CurrentFreq advances. The
            // frequency first sent to the generator during set-up is therefore InterfererStart,
            // and later steps only retune it.
            CurrentFreq = Interferers[0].CenterFrequency = Program.InterfererStart;

            // Runs before any channel is configured, so the multi-carrier system preset and
            // routing are in place before the baseband signals are built on top of them.
            PreConfigureDevice(SessionHandle);

            if (Program.NB_IoT == false) //LTE
            {

                if (Program.MultiCarrier)
                {
                    // External-baseband layout. When MCBandwidth is larger than what one baseband
                    // can carry (for example 100 against a BasebandBandwidth of 80), the wanted
                    // signal is spread over paths 1 and 2 and the interferer goes to channel 3.
                    // GenerateLTEInterferingSignal routes channel 3 to external output IQO1 in
                    // that case.
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                    {
                        GenerateLTEUplinkSignal(SessionHandle, 2); //Wanted Signal on Path 1
                        GenerateLTEUplinkSignal(SessionHandle, 1); //Wanted Signal on Path 2

                        // fillCarriers adds the extra multi-carrier carriers on both wanted paths.
                        // ReportMethod shows them as the two rows adjacent to the edge carriers.
                        if (Program.fillCarriers)
                        {
                            GenerateLTECarrierMC160(SessionHandle, 1);
                            GenerateLTECarrierMC160(SessionHandle, 2);
                        }

                        // Channel 3 with external baseband makes GenerateLTEInterferingSignal
                        // connect IQO1, set its power from InterfererLevel plus AttInterferer(0),
                        // and set its start frequency.
                        GenerateLTEInterferingSignal(SessionHandle, 3);

                        // The external RF output is enabled before the source-1 baseband trigger
                        // is executed and before the channels are switched on.
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                        Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        // Switches baseband channels 1 to 3 on: the two wanted paths and the
                        // interferer channel configured above.
                        ChannelON(SessionHandle, new int[] { 1, 2, 3 });

                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                    }
                    else
                    {
                        // Baseband-internal multi-carrier layout. All wanted carriers share path
                        // 1, and the interferer uses channel 2, which GenerateLTEInterferingSignal
                        // drives through SOUR2 power, frequency and OUTP2.
                        GenerateLTEUplinkSignal(SessionHandle, 1); //Wanted Signal on Path 1
                        GenerateLTECarrierMC(SessionHandle, 1);

                        GenerateLTEInterferingSignal(SessionHandle, 2);

                        ChannelON(SessionHandle, new int[] { 1, 2 });
                    }

                    // Both RF outputs are enabled only after every channel has been configured, so
                    // the stepped interferer starts from a fully built signal set.
                    Program.SCPI.send_Command(SessionHandle, "OUTP1 ON");
                    Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");

                    Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                    // Called after signal generation and before the sweep, so the settings block
                    // and the wanted-signal table rows come before any interferer row.
                    ReportMethod();

                    // do-while runs the body at least once, so a stop value below the start still
                    // gives one row at InterfererStart. Example: start 2000.5 and stop 2002 give
                    // steps at 2000.5 and 2001.5; the next value, 2002.5, exceeds the stop.
                    do
                    {
                        // Retunes the output that GenerateLTEInterferingSignal used for the
                        // interferer: IQO1 when the external baseband is in use, otherwise source
                        // 2.
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) //External Baseband is in use
                        {
                            // InvariantCulture keeps a decimal point in the command whatever the
                            // machine locale, so 2000.5 is sent as "2000.5MHz".
                            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");
                        }
                        else
                        {
                            Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");
                        }

                        // Each row records the frequency just sent, using the current culture's
                        // number format rather than the invariant one. Its status is always
                        // tsPassed. The bandwidth column is derived from the first carrier, so a
                        // 10 MHz carrier reports a 5 MHz interferer.
                        Program.Report.TableRow("LTE Interfering Signal ", "", CurrentFreq.ToString(), InterferenceBandwidth(Carriers[0].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.tsPassed);

                        // WaitTime is in milliseconds, as the report text states, and Thread.Sleep
                        // blocks the calling thread for that time at every step.
                        System.Threading.Thread.Sleep(Program.WaitTime);  //Wait for user defined time until setting of the next frequency

                        CurrentFreq++;

                    } while (CurrentFreq <= Program.InterfererStop);

                }
                else
                {
                    // Single-carrier LTE layout: the wanted signal is on path 1 and the interferer
                    // on channel 2. The report bandwidth is taken from Program.BW instead of from
                    // Carriers.
                    GenerateLTEUplinkSignal(SessionHandle, 1); //Wanted Signal on Path 1

                    GenerateLTEInterferingSignal(SessionHandle, 2);

                    ChannelON(SessionHandle, new int[] { 1, 2 });

                    // Outputs are switched on after ChannelON. No explicit trigger execute is sent
                    // in this layout.
                    Program.SCPI.send_Command(SessionHandle, "OUTP1 ON");
                    Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");

                    ReportMethod();

                    do
                    {
                        // With a single carrier the interferer always lives on source 2, so no
                        // external-baseband check is needed per step.
                        Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");

                        Program.Report.TableRow("LTE Interfering Signal ", "", CurrentFreq.ToString(), InterferenceBandwidth(Program.BW).ToString(), "", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.tsPassed);

                        System.Threading.Thread.Sleep(Program.WaitTime);  //Wait for user defined time until setting of the next frequency

                        CurrentFreq++;

                    } while (CurrentFreq <= Program.InterfererStop);
                }                
            }

            /////////////////////////////////

            else //NB-IoT
            {
                // NB-IoT stand-alone layouts build their own wanted signal. In-band and guard-band
                // layouts use GenerateNBIoTLTEUplinkSignals instead.
                if (Program.NBIoT_Deployment == Deployment.Standalone)
                {
                    if(Program.MultiCarrier == false)
                    {
                        // Stand-alone single carrier: NB-IoT wanted signal on path 1 and
                        // interferer on channel 2. In NB-IoT mode, GenerateLTEInterferingSignal
                        // maps channel 2 to source 2.
                        GenerateNBIoTUplinkSignal(SessionHandle, 1);

                        GenerateLTEInterferingSignal(SessionHandle, 2);

                        ChannelON(SessionHandle, new int[] { 1, 2 });

                        Program.SCPI.send_Command(SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");

                        ReportMethod();

                        do
                        {
                            Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");

                            Program.Report.TableRow("LTE Interfering Signal ", "", CurrentFreq.ToString(), InterferenceBandwidth(Program.BW).ToString(), "", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.tsPassed);

                            System.Threading.Thread.Sleep(Program.WaitTime);  //Wait for user defined time until setting of the next frequency

                            CurrentFreq++;

                        } while (CurrentFreq <= Program.InterfererStop);

                    }
                    else
                    {
                        // Each carrier gets channel index plus one. Its type decides whether the
                        // NB-IoT or the LTE uplink generator builds it, so a list of one NB-IoT
                        // and one LTE carrier uses channels 1 and 2 with different generators.
                        for (int i = 0; i < Carriers.Count; i++)
                        {
                            if (Carriers[i] is SignalModel.NB_IoT_Signal)
                                GenerateNBIoTUplinkSignal(SessionHandle, i + 1);
                            else
                                GenerateLTEUplinkSignal(SessionHandle, i + 1);
                        }

                        // In NB-IoT mode without external baseband, channel 3 still drives the RF
                        // settings of source 2 inside GenerateLTEInterferingSignal. This is why
                        // the sweep below retunes SOUR2 rather than SOUR3.
                        GenerateLTEInterferingSignal(SessionHandle, 3);

                        ChannelON(SessionHandle, new int[] { 1, 2, 3 });

                        Program.SCPI.send_Command(SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");

                        // IQO1 is enabled only when the interferer was routed there, which happens
                        // only when MCBandwidth exceeds the baseband bandwidth.
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) //External Baseband is in use
                        {
                            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                        }

                        Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        ReportMethod();

                        // The diff == 0 sentinel makes the first carrier the initial pick, and a
                        // later carrier replaces it only when strictly closer, so ties keep the
                        // earlier one. Example: offsets -7.5 and 7.5 with start 10 give distances
                        // 17.5 and 2.5, so index becomes 1. The same search in
                        // GenerateLTEInterferingSignal chose the interferer bandwidth, so the
                        // report matches it.
                        int index = 0; //Index of the carrier whose center frequency lies closest to the interferer start frequency
                        double diff = 0;

                        for (int i = 0; i < Carriers.Count; i++)
                        {
                            if (Math.Abs(Carriers[i].OffsetCenterFrequency - Program.InterfererStart) < diff || diff == 0)
                            {
                                diff = Math.Abs(Carriers[i].OffsetCenterFrequency - Program.InterfererStart);
                                index = i;
                            }
                        }

                        // The route is chosen once, outside the loop, because MCBandwidth and
                        // BasebandBandwidth do not change during the sweep.
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) //External Baseband is in use
                        {
                            do
                            {
                                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");

                                // The bandwidth column uses the carrier nearest to
                                // InterfererStart, not the first carrier as in the LTE
                                // multi-carrier sweep.
                                Program.Report.TableRow("LTE Interfering Signal ", "", CurrentFreq.ToString(), InterferenceBandwidth(Carriers[index].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.tsPassed);

                                System.Threading.Thread.Sleep(Program.WaitTime);  //Wait for user defined time until setting of the next frequency

                                CurrentFreq++;

                            } while (CurrentFreq <= Program.InterfererStop);
                        }
                        else
                        {
                            do
                            {
                                Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");

                                Program.Report.TableRow("LTE Interfering Signal ", "", CurrentFreq.ToString(), InterferenceBandwidth(Carriers[index].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.tsPassed);

                                System.Threading.Thread.Sleep(Program.WaitTime);  //Wait for user defined time until setting of the next frequency

                                CurrentFreq++;

                            } while (CurrentFreq <= Program.InterfererStop);
                        }
                    }
                }
                else //In-Band and Guard-Band Deployment
                {
                    // In-band and guard-band deployments share this block and differ only in
                    // ReportMethod's wording.
                    if (Program.MultiCarrier == false)
                    {
                        int fcc = 1; //Place NB-IoT Wanted Signal on Path 1

                        // Builds the NB-IoT wanted signals together with their LTE carrier on path
                        // 1. The interferer then takes channel 2, which in NB-IoT mode is sent to
                        // source 2.
                        GenerateNBIoTLTEUplinkSignals(SessionHandle, fcc);
                        GenerateLTEInterferingSignal(SessionHandle, 2);

                        ChannelON(SessionHandle, new int[] { 1, 2 });

                        Program.SCPI.send_Command(SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");

                        ReportMethod();

                        do
                        {
                            Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");

                            Program.Report.TableRow("LTE Interfering Signal ", "", CurrentFreq.ToString(), InterferenceBandwidth(Program.BW).ToString(), "", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.tsPassed);

                            System.Threading.Thread.Sleep(Program.WaitTime);  //Wait for user defined time until setting of the next frequency

                            CurrentFreq++;

                        } while (CurrentFreq <= Program.InterfererStop);
                    }

                    else
                    {
                        int fcc1 = 1; //Place first NB-IoT Wanted Signal on Path 1
                        int fcc2 = 2; //Place second NB-IoT Wanted Signal on Path 2

                        // Each call builds one NB-IoT/LTE wanted set on its own path. Channel 3 is
                        // left for the interferer.
                        GenerateNBIoTLTEUplinkSignals(SessionHandle, fcc1);
                        GenerateNBIoTLTEUplinkSignals(SessionHandle, fcc2);
                        GenerateLTEInterferingSignal(SessionHandle, 3);

                        // Here the baseband trigger is executed before the channels and outputs
                        // are switched on, unlike the LTE multi-carrier layouts.
                        Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        ChannelON(SessionHandle, new int[] { 1, 2, 3 });

                        Program.SCPI.send_Command(SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");

                        // IQO1 is enabled only when GenerateLTEInterferingSignal routed channel 3
                        // to the external output.
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) //External Baseband is in use
                        {
                            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                        }

                        ReportMethod();

                        do
                        {
                            // The route check is repeated on every step here. Its result is the
                            // same each time because neither value changes in the loop.
                            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) //External Baseband is in use
                            {
                                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");
                            }
                            else
                            {
                                Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + CurrentFreq.ToString(CultureInfo.InvariantCulture) + "MHz");
                            }

                            // Reports the interferer bandwidth derived from Carriers[0], the first
                            // wanted carrier.
                            Program.Report.TableRow("LTE Interfering Signal ", "", CurrentFreq.ToString(), InterferenceBandwidth(Carriers[0].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.tsPassed);

                            System.Threading.Thread.Sleep(Program.WaitTime);  //Wait for user defined time until setting of the next frequency

                            CurrentFreq++;

                        } while (CurrentFreq <= Program.InterfererStop);
                    }
                }
            }
            // Releases the VISA session once the sweep has finished. An exception earlier in
            // RunTest leaves this call unreached.
            Program.SCPI.close_VisaChannel(SessionHandle);
        }

        /// <summary>
        /// Writes the configuration summary, the table header, the wanted-signal rows and the
        /// generator error check. RunTest then appends one interferer row per sweep step to the
        /// same table. Which lines appear depends on LTE or NB-IoT mode, deployment and Config.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();  //Display configured values in Test Report

            // Banner and separator open this test's section, after whatever the base method wrote.
            Program.Report.InfoLine("********** " + TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

            if (Program.NB_IoT == false) //LTE
            {
                // Single-carrier LTE summary. Its interfering-signal attenuation line prints
                // AttWant2, whereas the multi-carrier summaries print AttInt.
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    // UL/DL configuration and special subframe are listed only for TDD, matching
                    // the only case in which GenerateLTEInterferingSignal sends them.
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                }
                else
                {
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    // Program.ETC names the multi-carrier test configuration and is appended to
                    // the line as text.
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);

                    // The fill-carrier note depends on carrier aggregation, which selects CA
                    // channel spacing or nominal spacing for the wording.
                    if (Program.CarrierAggregation)
                    {
                        Program.Report.InfoLine("Carrier Aggregation");
                        if (Program.fillCarriers)
                        {
                            Program.Report.InfoLine("4 Carriers for Multi-Carrier with CA Channel Spacing are set");
                        }
                    }
                    else
                    {
                        if (Program.fillCarriers)
                        {
                            Program.Report.InfoLine("4 Carriers for Multi-Carrier with Nominal Spacing are set");
                        }
                    }

                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);

                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }

                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    // The second wanted-path attenuation is listed only with external baseband,
                    // the only LTE case in which RunTest builds a wanted signal on path 2.
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                    {
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    }
                    Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                }

                // A blank line separates the settings block from the table.
                Program.Report.InfoLine("\n ");

                Program.Report.Table(TestName, "", "");
                // The FRC column is labelled "FRC Model" for the single-carrier case and
                // "FRC" otherwise.
                Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier ? "FRC Model" : "FRC", "Power (dBm)", "Status");

                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    // The FRC comes from getFRC on Program.BW and is then formatted by
                    // Report_FRC_Converter. For example, a 10 MHz LTE carrier gives "A13". The
                    // bandwidth column uses the Program.Bandwidth text, not BW.
                    Program.Report.TableRow("LTE Wanted Signal ", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), CMWrun.Report.tcStatus.tsPassed);
                }
                else
                {
                    // Carrier rows come from the base class's lowerEdgeIndex and higherEdgeIndex,
                    // so Carriers must already be filled and those indices valid when this runs.
                    Program.Report.TableRow("LTE Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);

                    // The adjacent-carrier rows appear only when fillCarriers added them, and they
                    // sit between the two edge rows.
                    if (Program.fillCarriers)
                    {
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at lower Edge", "", Carriers[adjLowerIndex].OffsetCenterFrequency.ToString(), Carriers[adjLowerIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjLowerIndex].Bandwidth)), Carriers[adjLowerIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at higher Edge", "", Carriers[adjHigherIndex].OffsetCenterFrequency.ToString(), Carriers[adjHigherIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjHigherIndex].Bandwidth)), Carriers[adjHigherIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                    }

                    Program.Report.TableRow("LTE Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                }
            }
            else //NB-IoT
            {
                // A stand-alone configuration other than SingleCarrier, ETC6 or ETC7 writes no settings
                // lines and no table. Only the error check line follows.
                if (Program.NBIoT_Deployment == Deployment.Standalone)
                {
                    // Stand-alone single-carrier summary. Unlike LTE, it has no VRB line.
                    if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                    {
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("Single Carrier");
                        Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                        if (Program.DuplexMode == "TDD")
                        {
                            Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                            Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                        }
                        Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                        Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");

                        // With a 0.2 bandwidth, getFRC yields "A141" for 15 kHz spacing or "A142"
                        // for 3.75 kHz spacing, and any other spacing throws before the row is
                        // written.
                        Program.Report.TableRow("NB-IoT Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), CMWrun.Report.tcStatus.tsPassed);
                    }
                    else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC6)
                    {
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("Multi-Carrier " + Program.ETC);

                        Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);

                        if (Program.DuplexMode == "TDD")
                        {
                            Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                            Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                        }

                        Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                        Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
                        Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("NB-IoT Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                    }
                    else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC7)
                    {
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                        Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);

                        if (Program.DuplexMode == "TDD")
                        {
                            Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                            Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                        }

                        Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                        Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
                        Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("LTE Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                    }
                }
                else if (Program.NBIoT_Deployment == Deployment.In_Band) //In-Band Deployment
                {
                    // In-band summary text is the same as the LTE summary, including AttWant2 for
                    // the single-carrier interferer attenuation.
                    if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                    {
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("Single Carrier");
                        Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);

                        if (Program.DuplexMode == "TDD")
                        {
                            Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                            Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                        }

                        Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                        Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                        Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    }
                    else
                    {
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                        Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);

                        if (Program.DuplexMode == "TDD")
                        {
                            Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                            Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                        }

                        Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                        Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
                        Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
                        Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    }

                    // Unlike stand-alone, the in-band header and table are written for every
                    // Config value.
                    Program.Report.InfoLine("\n ");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier ? "FRC Model" : "FRC", "Power (dBm)", "Status");

                    // Single carrier: the LTE row uses higherEdgeIndex and the NB-IoT row uses
                    // lowerEdgeIndex. The NB-IoT bandwidth is written as a fixed "0.2", and its
                    // power comes from NB_IoT_Power rather than from the carrier.
                    if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                    {
                        // These rows use CenterFrequency. The multi-carrier rows below use
                        // OffsetCenterFrequency for the LTE carriers.
                        Program.Report.TableRow("LTE Wanted Signal", "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("NB-IoT In-band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                    }
                    else
                    {
                        // Multi-carrier rows use fixed positions: Carriers[2] and Carriers[3] hold
                        // the NB-IoT signals and Carriers[0] and Carriers[1] the LTE carriers.
                        // Rows are ordered lower NB-IoT, lower LTE, higher NB-IoT, higher LTE.
                        Program.Report.TableRow("NB-IoT In-band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Carriers[0].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        // Carriers[3] is read only when secondNBIoT is set, so three carriers are
                        // enough without it.
                        if (Program.secondNBIoT)
                            Program.Report.TableRow("NB-IoT In-band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Carriers[1].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                    }
                }
                else if (Program.NBIoT_Deployment == Deployment.Guard_Band)
                {
                    // Guard-band summary text mirrors the in-band one; only the row labels differ.
                    if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                    {
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("Single Carrier");
                        Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);

                        if (Program.DuplexMode == "TDD")
                        {
                            Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                            Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                        }

                        Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                        Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                        Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    }
                    else
                    {
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                        Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);

                        if (Program.DuplexMode == "TDD")
                        {
                            Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                            Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                        }

                        Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                        Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
                        Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
                        Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    }

                    Program.Report.InfoLine("\n ");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier ? "FRC Model" : "FRC", "Power (dBm)", "Status");

                    // Same layout as the in-band single-carrier table: LTE at higherEdgeIndex, NB-IoT at
                    // lowerEdgeIndex with a fixed "0.2" bandwidth.
                    if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                    {
                        Program.Report.TableRow("LTE Wanted Signal", "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("NB-IoT Guard band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                    }
                    else
                    {
                        // Same fixed carrier positions and row order as the in-band multi-carrier
                        // table.
                        Program.Report.TableRow("NB-IoT Guard band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Carriers[0].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        if (Program.secondNBIoT)
                            Program.Report.TableRow("NB-IoT Guard band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                        Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Carriers[1].Power.ToString(), CMWrun.Report.tcStatus.tsPassed);
                    }
                }
            }

            // Appends the first generator's error status after the wanted-signal rows and before
            // RunTest writes the sweep rows.
            Program.Report.InfoLine("SMx: " + ErrorCheck(Program.SMWList[0]));

            Program.Report.InfoLine(" ");
        }

        /// <summary>
        /// Adds trigger settings on top of the base baseband settings. "Auto" selects the AUTO
        /// sequence, and any other TriggerMode text selects AAUT with an external trigger source.
        /// </summary>
        protected override void SetAdditionalBBSettings(int SessionHandle, int Channel)
        {
            base.SetAdditionalBBSettings(SessionHandle, Channel);

            if (Program.TriggerMode == "Auto")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }

        }

        /// <summary>
        /// Only multi-carrier runs change the system configuration. The block presets it, selects
        /// advanced mode, the SISO4X1X1 fading layout and separate baseband sources, and then sends
        /// SCON:APPL last so the preceding settings take effect together.
        /// </summary>
        public override void PreConfigureDevice(int SessionHandle)
        {
            base.PreConfigureDevice(SessionHandle);

            if (Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SessionHandle, "SCON:PRES");

                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD SISO4X1X1");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");

                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            }

            // NB-IoT multi-carrier within one baseband. The comparison is strict, so when
            // MCBandwidth equals BasebandBandwidth neither this block nor the external-baseband
            // branches elsewhere run.
            if (Program.NB_IoT == true && Program.MultiCarrier == true && Program.MCBandwidth < Program.SMWList[0].BasebandBandwidth)
            {
                // Output mapping: RF1 adds stream 2, RF2 takes stream 3 without stream 2, and
                // stream 4 goes to IQO1 only.
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR2:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT OFF");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR3:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR4:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT OFF");

                // Offsets stored in MHz are sent in Hz, so an offset of -2.5 becomes "-2500000".
                // Carriers must already hold at least two entries when this runs.
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:FOFF " + (Carriers[0].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:FOFF " + (Carriers[1].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));

                // Path gains come from AttWant(0) and AttWant(1), one per baseband, in the same
                // order as the offsets.
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:PGA " + Program.AttWant(0).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:PGA " + Program.AttWant(1).ToString(CultureInfo.InvariantCulture));

            }
        }

        /// <summary>
        /// Configures an LTE uplink interferer on one channel: duplex mode, bandwidth, cell and UE
        /// identity, resource blocks, QPSK and PUSCH. It then sets power and frequency on a source
        /// or external output chosen from the routing mode and channel, and finally sets the filter
        /// and trigger. Interferers must already hold the entries this routing reads.
        /// </summary>
        public override void GenerateLTEInterferingSignal(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);

            // TDD needs the UL/DL configuration and special subframe. FDD skips both commands.
            if (Program.DuplexMode == "TDD")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:UDC " + Program.ULDLConfig);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:SPSC " + Program.SpecialSubframe);
            }

            // Same closest-carrier search as in RunTest. Here it decides the interferer bandwidth
            // and resource-block count.
            int index = 0; //Index of the carrier whose center frequency lies closest to the interferer start frequency
            double diff = 0;

            for (int i = 0; i < Carriers.Count; i++)
            {
                if (Math.Abs(Carriers[i].OffsetCenterFrequency - Program.InterfererStart) < diff || diff == 0)
                {
                    diff = Math.Abs(Carriers[i].OffsetCenterFrequency - Program.InterfererStart);
                    index = i;
                }
            }

            // The interferer bandwidth follows the nearest carrier through InterferenceBandwidth.
            // A 10 MHz carrier gives 5, and a 0.2 MHz NB-IoT carrier also gives 5.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(InterferenceBandwidth(Carriers[index].Bandwidth)));

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PLC:CID " + Program.CellID_I);

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");         //Needed for Uplink Version 1.2 CA

            // Only the exact text "Rel. 8/9" selects release 8/9 commands. Any other value falls
            // through to release 10, which uses the PUSCH set path for the RB count.
            if (Program.DreiGPPStandard == "Rel. 8/9")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R89");
                // The RB count matches the interferer bandwidth from InterferenceBandwidth. A 10
                // MHz carrier yields a 5 MHz interferer with 25 RBs, and a 3 MHz carrier yields 3
                // MHz with 15. The subframe index is the integer value of DplxMode.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:RBC " + ResourceBlocks_Int(Carriers[index].Bandwidth));
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R10");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:RBC " + ResourceBlocks_Int(Carriers[index].Bandwidth));
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:MOD QPSK");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:STAT ON");         //Needed for Uplink Version 1.2 CA

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:ID " + Program.UEID_I);

            // External baseband: channels 3 and 4 map to IQO1 and IQO2 through Channel - 2. Power
            // is InterfererLevel plus AttInterferer(Channel - 3); for example, level -43 and
            // attenuation 1.5 give -41.5.
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                if (Channel == 4 || Channel == 3)
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":REM:CONN");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:COUP OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 3)).ToString(CultureInfo.InvariantCulture));

                    // Without a second interferer both outputs use Interferers[0]. With one,
                    // channel 3 reads Interferers[0] and channel 4 reads Interferers[1].
                    if (Program.secondInterferer == false)
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    else
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                }

                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:STAT ON");
            }
            else if (Program.NB_IoT == false) //normal LTE case
            {
                // Plain LTE: channel 2, or any channel when there is no second interferer, is
                // driven through its own source. Attenuation index Channel - 2 makes channel 2 use
                // AttInterferer(0).
                if (Channel == 2 || Program.secondInterferer == false)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 2)).ToString(CultureInfo.InvariantCulture));

                    if (Program.secondInterferer == true)
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[Channel - 2].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    else
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");


                    Program.SCPI.send_Command(SessionHandle, "OUTP" + Channel + " ON");
                }
                else if (Channel == 3 && Program.secondInterferer == true)
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":REM:CONN");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:COUP OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 2)).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[Channel - 2].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:STAT ON");
                }
            }
            else //NB-IoT
            {
                // NB-IoT: channels 2 and 3 both set the power, frequency and output of source 2
                // with AttInterferer(0). With a second interferer, channel 3 reads Interferers[0].
                if (Channel == 2 || Channel == 3)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + 2 + ":POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));

                    if (Program.secondInterferer == true)
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + 2 + ":FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    else
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + 2 + ":FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");

                    Program.SCPI.send_Command(SessionHandle, "OUTP" + 2 + " ON");
                }
                else if (Channel == 4)
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:REM:CONN");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 3)).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                }
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:TYPE LTEF");   //Filter Always set to LTE

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACP"); //Best ACP, since only generic noise is carried by interfering signal

            // Same trigger choice as SetAdditionalBBSettings, applied to the interferer channel.
            if (Program.TriggerMode == "Auto")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }

        }

        /// <summary>
        /// Maps a carrier bandwidth in MHz to an FRC name by exact double comparison. The value
        /// must equal the literal exactly; a computed 0.1 + 0.1 + 0.1, for instance, is not
        /// 0.3-equal to a literal and would not match its entry. Non-stand-alone NB-IoT changes the
        /// 3 MHz and 5–20 MHz names. An unlisted bandwidth throws InvalidCarrierFrequencyException.
        /// </summary>
        protected override string getFRC(double BW)
        {
            string FRC;

            if (BW == 0.2)
            {
                // 0.2 MHz carriers take their FRC from the subcarrier spacing. A spacing other
                // than 15 or 3.75 kHz throws.
                if (Program.SubcarrierSpacing == Spacing.Spacing_15) //15 kHz subcarrier spacing
                {
                    FRC = "A141";
                }
                else if (Program.SubcarrierSpacing == Spacing.Spacing_3_75) //3.75 kHz subcarrier spacing
                {
                    FRC = "A142";
                }
                else
                    throw new Exception("Invalid Subcarrier Spacing!");
            }
            else if (BW == 1.4)
                FRC = "A11";
            else if (BW == 3)
            {
                // For example, 3 MHz gives "A16" with in-band or guard-band NB-IoT and "A12"
                // otherwise.
                if (Program.NB_IoT && Program.NBIoT_Deployment != Deployment.Standalone)
                {
                    FRC = "A16";
                }
                else
                    FRC = "A12";
            }
            else if (BW == 5 || BW == 10 || BW == 15 || BW == 20)
            {
                if (Program.NB_IoT && Program.NBIoT_Deployment != Deployment.Standalone)
                {
                    FRC = "A17";
                }
                else
                    FRC = "A13";
            }
            else
                throw new VelreFen.Devices.Exceptions.InvalidCarrierFrequencyException("Invalid frequency value!");

            return FRC;
        }

        /// <summary>
        /// Exact bandwidth lookup whose results follow InterferenceBandwidth. 1.4 and 3 keep 6 and
        /// 15 RBs, while 0.2 and 5 to 20 MHz all give 25, the count used with a 5 MHz interferer.
        /// Unlisted values throw InvalidBandwidthException.
        /// </summary>
        protected override double ResourceBlocks_Int(double BW)  //Returns the number of resource blocks corresponding to the wanted signal's bandwidth
        {
            if (BW == 0.2)
            { return 25; } //Max FRC. Always use FRC with maximum number of resource blocks. The impact of the interference signal is being tested, not DUT's performance.

            else if (BW == 1.4)
            { return 6; }

            else if (BW == 3)
            { return 15; }

            else if (BW == 5)
            { return 25; }

            else if (BW == 10)
            { return 25; }

            else if (BW == 15)
            { return 25; }

            else if (BW == 20)
            { return 25; }

            else
                throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// Maps a wanted-carrier bandwidth to the interferer bandwidth used both in the BW command
        /// and in the report. 1.4 and 3 MHz are kept as they are, and 0.2, 5, 10, 15 and 20 MHz all
        /// become 5. Any other value throws InvalidCarrierFrequencyException.
        /// </summary>
        protected override double InterferenceBandwidth(double BW)
        {
            if (BW == 0.2)
                return 5;

            if ( BW==1.4)
            { return BW; }

            if (BW == 3)
            { return BW; }

            else if (BW == 5 || BW == 10 || BW == 15 || BW == 20)
            { return 5; }

            else
                throw new VelreFen.Devices.Exceptions.InvalidCarrierFrequencyException("Invalid frequency value!");
        }
    }
}
