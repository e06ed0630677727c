/*
 * Runs an out-of-band blocking receiver test: the wanted signal comes from the first SMW
 * instrument and the interferer from the first CW instrument, and the interferer frequency is
 * stepped across a range. RunTest opens and clears a VISA session to each device and runs
 * PreConfigureDevice on both. It then builds the wanted signal along one branch, chosen by the
 * NB-IoT flag, the deployment and the multi-carrier settings. Next it sets the interferer level
 * and offset and switches its output on, calls ReportMethod, and sweeps the interferer frequency
 * before closing both sessions. ReportMethod, PreConfigureDevice and SetAdditionalBBSettings
 * override base hooks and share the Program settings, the Carriers list and the Answer field.
 * getFRC maps a carrier bandwidth to the FRC name shown in the report tables.
 */
using System;
using System.Globalization;
using VelreFen.TestCenter;
using VelreFen.Devices.Exceptions;
using VelreFen.Devices;
using ReceiverTests.OutputMessages;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;

namespace ReceiverTests
{
    /// <summary>
    /// Test Requirement implementation of OutofBandBlocking
    /// </summary>
    public class OutOfBandBlocking : ReceiverTests
    {
        /// <summary>
        /// Initialize a new instance of OutofBandBlocking class
        /// </summary>
        /// <param name="Program">LTE_BS_Rx_Tests class for callback</param>
        public OutOfBandBlocking(LTE_BS_Rx_Tests Program)
            : base(Program)
        {
            // ReportMethod reuses this name as the banner text and as the title of the results
            // table, so changing it changes both.
            TestName = "7.6b Out-of-Band Blocking";
        }

        /// <summary>
        /// Testbody for this Test
        /// </summary>
        public override void RunTest()
        {
            // The base step runs first, before any device is looked up or any session is opened.
            base.RunTest();

            SMW200A SMW;
            // Any exception raised while reading the first entry, such as indexing an empty list,
            // is replaced by this message. The original exception and its details are discarded.
            try
            {
                SMW = Program.SMWList[0];
            }
            catch
            {
                throw new Exception("No SMW connection! Please check the IP address of the device!");
            }
            CW CW;
            // This works the same way as the SMW lookup above: any failure to read the first CW
            // entry becomes a generic connection message.
            try
            {
                CW = Program.CWList[0];
            }
            catch
            {
                throw new Exception("No CW connection! Please check the IP address of the device!");
            }

            // The handle is stored on the device object itself. ReportMethod later passes
            // Program.SMWList[0] and Program.CWList[0] to ErrorCheck, and these are the same
            // objects, so both sessions must be open before ReportMethod is called.
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            // The channel is cleared right after it is opened, before any setup command is sent on
            // it.
            Program.SCPI.DeviceClear(SMW.SessionHandle); // Clear the Channel
            CW.SessionHandle = Program.SCPI.open_VisaChannel(CW.DeviceName, true);
            Program.SCPI.DeviceClear(CW.SessionHandle); // Clear the Channel

            // A single interference signal is added, and its centre frequency is set to the sweep
            // start. The chained assignment copies the same value into the local freq. Only freq
            // advances during the sweep, so Interferers[0].CenterFrequency keeps the start value.
            Interferers.Add(new SignalModel.InterferenceSignal());
            double freq = Interferers[0].CenterFrequency = Program.InterfererStart;

            // The same hook runs for both sessions. Inside it, the *IDN? reply decides whether the
            // SMW-specific system setup is applied, so the CW session only receives the base
            // pre-configuration.
            PreConfigureDevice(SMW.SessionHandle);
            PreConfigureDevice(CW.SessionHandle);

            //**********************  Setting of Wanted Signal  ********************************************************

            if (!Program.NB_IoT)
            {
                //Multi-carrier
                if (Program.MultiCarrier)
                {
                    // Two generator paths are used only when the total multi-carrier bandwidth is
                    // strictly larger than the SMW baseband bandwidth. For example, an MCBandwidth
                    // of 400 against a BasebandBandwidth of 200 takes this branch. Equal or
                    // smaller values take the single-path branch below.
                    if (Program.MCBandwidth > SMW.BasebandBandwidth)
                    {
                        // Path 2 is generated before path 1, and the optional fill carriers are
                        // generated in the same order. The trigger is executed only after all of
                        // them are configured.
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 2); //2nd Framestruktur generieren
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 1); //1st Framestruktur generieren
                        if (Program.fillCarriers)
                        {
                            GenerateLTECarrierMC160(SMW.SessionHandle, 2); // create Carriers 5, 6, 7
                            GenerateLTECarrierMC160(SMW.SessionHandle, 1); // create Carriers 8, 9, 10
                        }

                        // A single trigger execute is sent on source 1 only, after every frame
                        // structure and carrier on both paths exists. SetAdditionalBBSettings puts
                        // channel 2 on a different trigger sequence in this wide-bandwidth case.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        //allocate all the carriers to both common paths
                        ChannelON(SMW.SessionHandle, new int[] { 1, 2 });  //ON1, 2
                        // Both RF outputs are switched on because the carriers are spread across
                        // two paths.
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                    }
                    else
                    {
                        // All carriers fit in one baseband, so one frame structure and the
                        // multi-carrier set are built on path 1 only.
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 1); //1st Framestruktur generieren
                        GenerateLTECarrierMC(SMW.SessionHandle, 1);
                        ChannelON(SMW.SessionHandle, 1);
                    }
                }
                else // if not Multi-carrier
                {
                    // For a single LTE carrier, path 1 is generated, its channel is enabled, and
                    // RF output 1 is switched on.
                    GenerateLTEUplinkSignal(SMW.SessionHandle, 1); //1st Framestruktur generieren
                    ChannelON(SMW.SessionHandle, 1);
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                }
            }
            //NB-IoT signal
            else
            {
                // In standalone mode, each entry in Carriers is generated on path index+1, using
                // the NB-IoT or LTE generator according to its runtime type. With two carriers,
                // path 1 gets Carriers[0] and path 2 gets Carriers[1].
                if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone)
                {
                    for (int carrier = 0; carrier < Carriers.Count; carrier++)
                    {
                        if (Carriers[carrier] is SignalModel.NB_IoT_Signal)
                            GenerateNBIoTUplinkSignal(SMW.SessionHandle, carrier + 1);
                        else
                            GenerateLTEUplinkSignal(SMW.SessionHandle, carrier + 1);
                    }

                    //Schalter setzen
                    ChannelON(SMW.SessionHandle, 1);
                    // RF output 1 is always switched on in this branch. Path 2 is enabled only for
                    // multi-carrier.
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    if (Program.MultiCarrier)
                    {
                        ChannelON(SMW.SessionHandle, 2);
                        // RF output 2 is used only when the bandwidth exceeds the baseband
                        // bandwidth. When MCBandwidth is below it, PreConfigureDevice has already
                        // mapped stream 2 onto RF1 in add mode, so output 2 stays off.
                        if(Program.MCBandwidth > SMW.BasebandBandwidth)
                            Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                    }
                }
                else if (!Program.MultiCarrier) //In-band or Guard Band and no multi-carrier
                {
                    // In-band or guard-band NB-IoT with a single carrier uses path 1 for both the
                    // LTE and NB-IoT parts.
                    int nbiot_path = 1;
                    GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, nbiot_path);

                    ChannelON(SMW.SessionHandle, nbiot_path);

                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                }
                else //multicarrier in-band or guard band
                {
                    // In the multi-carrier in-band or guard-band case, both paths get their own
                    // combined NB-IoT and LTE signals before the shared trigger is executed on
                    // source 1.
                    int path1 = 1, path2 = 2;
                    GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, path1);
                    GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, path2);

                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC"); // Trigger

                    ChannelON(SMW.SessionHandle, new int[] { 1, 2 });
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    // As in standalone mode, the second RF output is enabled only when MCBandwidth
                    // exceeds the SMW baseband bandwidth.
                    if(Program.MCBandwidth > SMW.BasebandBandwidth)
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                }


            }
            //**********************  Setting of Interfering Signal  ********************************************************
            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
            // The level, then the offset, are sent with invariant formatting, so a value such as
            // -12.5 is sent as "-12.5" and never as "-12,5" on a comma-decimal system.
            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCW.ToString(CultureInfo.InvariantCulture));
            // The output is switched on here, but the first frequency is only sent inside the loop
            // below. Until then the instrument keeps whatever frequency it already had.
            Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");

            // The report is written after both devices are set up and before the sweep. This
            // places the info lines and table header above the interferer rows that the loop
            // appends.
            ReportMethod();

            // Because this is a do-while loop, at least one step is always run, even if
            // InterfererStop is below InterfererStart. For example, start 5 and stop 3 gives one
            // row at 5 MHz, while start 1 and stop 3 gives rows at 1, 2 and 3 MHz.
            do
            {
                // freq is treated as MHz because the unit suffix is appended to the command. The
                // number is formatted with the invariant culture.
                Program.SCPI.send_Command(CW.SessionHandle, "SOUR:FREQ " + freq.ToString(CultureInfo.InvariantCulture) + "MHz");
                // Each step adds a report row with Inconclusive status, and nothing is measured or
                // read back here. The frequency and level text in the row uses the current
                // culture, unlike the SCPI commands.
                Program.Report.TableRow("CW Interfering Signal ", "", freq.ToString(), "---", "---", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);

                // The thread is blocked for WaitTime milliseconds per step. The total sweep time
                // is about the number of steps times WaitTime, so 100 steps at 1000 ms take
                // roughly 100 seconds.
                System.Threading.Thread.Sleep(Program.WaitTime); // Waiting loop

                // The step is fixed at 1 MHz and the stop value is inclusive. A fractional start
                // keeps its fraction: start 1.5 and stop 3 gives 1.5 and 2.5, and the loop ends at
                // 3.5.
                freq++;

            } while (freq <= Program.InterfererStop);


            // Both sessions are closed only after the whole sweep has finished.
            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
            Program.SCPI.close_VisaChannel(CW.SessionHandle);

        }

        /**********************************************************************************************************/
        /// <summary>
        /// Writes the current test parameters to the information section of programm output
        /// </summary>
        protected override void ReportMethod()
        {
            // The base information is written before this test's own banner and tables. Unless the
            // deployment or configuration matches none of the branches below, each branch opens
            // one table with a header and its wanted-signal rows.
            base.ReportMethod();

            //Report
            Program.Report.InfoLine("********** " + TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

            if (!Program.NB_IoT)
            {
                // For plain LTE, only SingleCarrier gets the single-carrier layout. Every other
                // configuration value uses the multi-carrier layout.
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    // The duplex mode is compared as the exact, case-sensitive string "TDD". Any
                    // other text skips the UL/DL and special subframe lines.
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W.ToString());

                    // The sweep range and step wait written here are the same values RunTest uses
                    // to drive the loop.
                    Program.Report.InfoLine("Start Frequency: " + Program.InterfererStart + " MHz" + " - Stop Frequency: " + Program.InterfererStop + " MHz");
                    Program.Report.InfoLine("Wait Time between two consecutive Settings of CW Interfering Signal: " + Program.WaitTime + " ms");
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n ");


                    // The table opened here also receives the interferer rows that RunTest adds
                    // during the sweep.
                    Program.Report.Table(TestName, "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");
                    // getFRC throws for any bandwidth outside its fixed list. Because ReportMethod
                    // runs inside RunTest, such an exception ends the test before the sweep
                    // starts.
                    Program.Report.TableRow("LTE Wanted Signal ", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                }
                else
                {
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                    // The fill-carrier line depends on carrier aggregation: with aggregation it
                    // mentions CA channel spacing, without it nominal spacing. Neither line is
                    // written when fillCarriers is false.
                    if (Program.CarrierAggregation)
                    {
                        Program.Report.InfoLine("Carrier Aggregation");
                        if (Program.fillCarriers)
                            Program.Report.InfoLine("4 Carriers for Multi-Carrier with CA Channel Spacing are set");
                    }
                    else if (Program.fillCarriers)
                        Program.Report.InfoLine("4 Carriers for Multi-Carrier with Nominal Spacing are set");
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
                    // The path 2 attenuation is listed under the same strict greater-than test
                    // that RunTest uses to switch on the second RF output.
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) // 1GHz device
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB"); //dynamisch
                    Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttCW + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W.ToString());
                    Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W.ToString());


                    Program.Report.InfoLine("Start Frequency: " + Program.InterfererStart + " MHz" + " - Stop Frequency: " + Program.InterfererStop + " MHz");
                    Program.Report.InfoLine("Wait Time between two consecutive Settings of CW Interfering Signal: " + Program.WaitTime + " ms");
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n ");

                    Program.Report.Table(TestName, "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Rows are written from the lowest to the highest frequency: lower edge, then
                    // the two adjacent carriers only when fillCarriers is set, then higher edge.
                    // The edge and adjacent indices point into Carriers, so those entries must
                    // exist.
                    Program.Report.TableRow("LTE Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                    if (Program.fillCarriers) // only for multi-carrier with 160 Spaced carriers
                    {
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at lower Edge", "", Carriers[adjLowerIndex].OffsetCenterFrequency.ToString(), Carriers[adjLowerIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjLowerIndex].Bandwidth)), Carriers[adjLowerIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at higher Edge", "", Carriers[adjHigherIndex].OffsetCenterFrequency.ToString(), Carriers[adjHigherIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjHigherIndex].Bandwidth)), Carriers[adjHigherIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                    }
                    Program.Report.TableRow("LTE Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);

                }


            }
            else
            {
                //Test configuration 1
                if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone)
                {
                    // In standalone mode, only SingleCarrier, ETC6 and ETC7 have a layout. Any
                    // other configuration writes neither info lines nor a table, and only the
                    // error-check lines at the end appear.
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

                        Program.Report.Table(TestName, "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");
                        // The FRC here comes from Program.BW, not from an entry in Carriers.
                        Program.Report.TableRow("NB-IoT Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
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
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) // 1GHz device
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB"); //dynamisch
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        // Both ETC6 rows are labelled NB-IoT, and they read the carriers at
                        // lowerEdgeIndex and higherEdgeIndex.
                        Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        Program.Report.TableRow("NB-IoT Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);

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
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) // 1GHz device
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB"); //dynamisch
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W.ToString());
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        // In ETC7, the lower-edge carrier is reported as NB-IoT and the
                        // higher-edge carrier as LTE, which matches the per-type generation in
                        // RunTest.
                        Program.Report.TableRow("LTE Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                    }
                }
                //Test configuration 2 and 3
                else if(Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.In_Band)
                {
                    // Deployment values other than Standalone, In_Band and Guard_Band fall through
                    // every branch and produce no table.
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
                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");
                        // The single-carrier in-band layout reports the LTE carrier at
                        // higherEdgeIndex and the NB-IoT carrier at lowerEdgeIndex. It uses
                        // CenterFrequency rather than OffsetCenterFrequency.
                        Program.Report.TableRow("LTE Wanted Signal", "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        // The NB-IoT row always shows a bandwidth of "0.2" and the power
                        // NB_IoT_Power, whatever that carrier's own Bandwidth and Power fields
                        // hold. Its FRC still comes from the carrier's Bandwidth.
                        Program.Report.TableRow("NB-IoT In-band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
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
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) // 1GHz device
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB"); //dynamisch
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W.ToString());
                        Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W.ToString());
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        // The multi-carrier in-band layout uses fixed positions: 0 and 1 are the
                        // LTE edge carriers, and 2 and 3 are the NB-IoT carriers. Carriers[3] is
                        // read only when secondNBIoT is set, so Carriers needs three entries, or
                        // four with a second NB-IoT carrier.
                        Program.Report.TableRow("NB-IoT In-band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Carriers[0].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        // The optional higher-edge NB-IoT row is placed between the two LTE rows,
                        // so the row order follows the lower-then-higher pairing.
                        if (Program.secondNBIoT)
                            Program.Report.TableRow("NB-IoT In-band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Carriers[1].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                    }

                }
                else if(Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Guard_Band)
                {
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
                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");
                        // The guard-band single-carrier layout uses the same index roles as the
                        // in-band one: higherEdgeIndex for LTE and lowerEdgeIndex for NB-IoT.
                        Program.Report.TableRow("LTE Wanted Signal", "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        Program.Report.TableRow("NB-IoT Guard band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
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
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) // 1GHz device
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB"); //dynamisch
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W.ToString());
                        Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W.ToString());
                        Program.Report.InfoLine("Wait Time between two consecutive Settings of LTE Interfering Signal: " + Program.WaitTime + " ms");
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n ");

                        Program.Report.Table(TestName, "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        // The multi-carrier guard-band rows follow the same fixed positions as
                        // in-band: 2 and optionally 3 are NB-IoT, and 0 and 1 are LTE.
                        Program.Report.TableRow("NB-IoT Guard band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Carriers[0].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        if (Program.secondNBIoT)
                            Program.Report.TableRow("NB-IoT Guard band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                        Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Carriers[1].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Inconclusive);
                    }
                }

            }

            // The error state of each device is added to the report. This needs the sessions that
            // RunTest opened earlier on these same device objects.
            Program.Report.InfoLine("SMx: " + ErrorCheck(Program.SMWList[0]));
            Program.Report.InfoLine(" ");

            Program.Report.InfoLine("CWx: " + ErrorCheck(Program.CWList[0]));
            Program.Report.InfoLine(" ");
        }

        /// <summary>
        /// The base pre-configuration runs first on every session passed in, before the identity
        /// query.
        /// </summary>
        public override void PreConfigureDevice(int SessionHandle)
        {
            base.PreConfigureDevice(SessionHandle);

            // The *IDN? reply is stored in the shared Answer field, and the last string is the
            // reply given in demo mode. The "SMW" substring check is case-sensitive and decides
            // whether the system configuration below is sent.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*IDN?", ref Answer, "R&S RUN Demo Mode, SMW200A");
            if (Answer.Contains("SMW"))
            {
                // For any multi-carrier run, the system configuration is preset, then the mode,
                // fading and baseband source settings are made. SCON:APPL is sent last, after
                // those settings.
                if (Program.MultiCarrier)
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:PRES");
                    Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                    Program.SCPI.send_Command(SessionHandle, "SCON:FAD SISO4X1X1");
                    Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                    Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                }
                //NB IoT Multi-carrier within the baseband bandwidth
                if (Program.NB_IoT && Program.MultiCarrier && Program.MCBandwidth < Program.SMWList[0].BasebandBandwidth)
                {
                    // Both RF outputs are set to add mode. Stream 2 is then routed onto RF1 and
                    // not RF2, stream 3 onto RF2, and stream 4 onto IQ output 1 only.
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE ADD");

                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR2:STAT ON");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR3:STAT ON");

                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR4:STAT ON");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT OFF");

                    //frequency offset for each configured Carrier
                    Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:FOFF " + (Carriers[0].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:FOFF " + (Carriers[1].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));

                    // Each baseband source takes the attenuation returned by AttWant for its
                    // zero-based carrier index: source 1 uses index 0 and source 2 uses index 1.
                    Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:PGA " + Program.AttWant(0).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:PGA " + Program.AttWant(1).ToString(CultureInfo.InvariantCulture));

                }
            }


        }

        /**********************************************************************************************************/
        protected override void SetAdditionalBBSettings(int SessionHandle, int Channel)
        {
            // The trigger sequence is chosen per channel. With TriggerMode exactly "Auto", it is
            // AUTO, except for channel 2 of a multi-carrier run whose bandwidth exceeds the
            // baseband bandwidth. Any other TriggerMode text arms every channel in AAUT with an
            // external source.
            base.SetAdditionalBBSettings(SessionHandle, Channel);
            if (Program.TriggerMode == "Auto")
            {
                if (Program.Config != LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    // Channel 2 in the two-path case gets AAUT with source OBAS, while channel 1
                    // stays on AUTO. This matches RunTest, which executes the trigger only on
                    // source 1.
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth && Channel == 2)
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR OBAS");
                    }
                    else
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
                    }
                }
                else
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
                }
            }
            else
            {
                // Every trigger mode other than the exact string "Auto" uses the external trigger
                // source on every channel, whether single or multi-carrier.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }
        }

        /**********************************************************************************************************/
        protected override string getFRC(double BW)
        {
            // The bandwidth is matched by exact double equality against fixed literals, so a
            // computed value such as 0.19999 matches none of them and throws. The result is only
            // used in report rows, through ReportFormat.Report_FRC_Converter.
            string FramStr;

            if (BW == 0.2)
            {
                // For a 0.2 bandwidth, the name depends only on the subcarrier spacing. Any
                // spacing other than the two listed throws, and that exception ends ReportMethod.
                if (Program.SubcarrierSpacing == LTE_BS_Rx_Tests.Spacing.Spacing_15)
                    FramStr = "A141";
                else if (Program.SubcarrierSpacing == LTE_BS_Rx_Tests.Spacing.Spacing_3_75)
                    FramStr = "A142";
                else
                    throw new Exception("Invalid Subcarrier Spacing!");
            }
            else if (BW == 1.4)
                FramStr = "A11";
            else if (BW == 3)
            {
                // At bandwidth 3, NB-IoT in-band or guard-band runs get a different name from LTE.
                // Standalone NB-IoT and plain LTE share the LTE name.
                if (Program.NB_IoT && Program.NBIoT_Deployment != LTE_BS_Rx_Tests.Deployment.Standalone) //NB-IoT (in-band or guard band)
                    FramStr = "A16";
                else //LTE
                    FramStr = "A12";
            }
            else if (BW == 5 || BW == 10 || BW == 15 || BW == 20)
            {
                // The same NB-IoT and LTE split applies to bandwidths 5, 10, 15 and 20, which all
                // share one name per case.
                if (Program.NB_IoT && Program.NBIoT_Deployment != LTE_BS_Rx_Tests.Deployment.Standalone)
                    FramStr = "A17";
                else
                    FramStr = "A13"; //LTE
            }
            else
            {
                // Any other bandwidth, such as 2 or 25, raises InvalidCarrierFrequencyException,
                // although the value checked is a bandwidth.
                throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            }

            return FramStr;
        }
    }
}
