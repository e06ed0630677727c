/*
 * Sets up a signal generator for the reference sensitivity receiver test and then reports what was
 * set. RunTest takes the first entry of Program.SMWList as the generator, opens a VISA session on
 * it, clears and preconfigures it, and then picks a generation path from three settings: the
 * NB-IoT flag, the NB-IoT deployment and the multi-carrier flag. The signal builders, ChannelON,
 * the Carriers list and the edge indices are inherited from the ReceiverTests base class. After
 * the outputs are on, ReportMethod writes a settings block and a carrier table, using getFRC to
 * turn each carrier bandwidth into an FRC name, and the session is closed last.
 * SetAdditionalBBSettings adds the trigger commands for one channel on top of the base settings.
 */
using System;
using System.Threading;
using VelreFen.Devices;
using VelreFen.Devices.Exceptions;
using VelreFen.CMWrun.Report;
using System.IO;
using VelreFen.TestCenter.Interfaces;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using ReceiverTests.OutputMessages;

namespace ReceiverTests
{
    /// <summary>
    /// Holds no state of its own: every setting it uses is read from Program, and the carrier
    /// layout comes from the inherited Carriers list.
    /// </summary>
    public class ReferenceSensitivity : ReceiverTests
    {
        /// <summary>
        /// The TestName set here is printed as the report heading and reused as the title of the
        /// report table.
        /// </summary>
        public ReferenceSensitivity(LTE_BS_Rx_Tests Program)
            : base(Program)
        {
            TestName = "7.2 Reference Sensitivity Level";
        }

        public override void RunTest()
        {
            // Runs the base step first. The Carriers list that is read later in this method must
            // already be filled when the multi-carrier NB-IoT branch loops over it.
            base.RunTest();

            SMW200A SMW;
            // Picking the generator can fail because SMWList is empty or because its first entry
            // is not an SMW200A. Either failure becomes one connection message, and the original
            // exception is not kept.
            try
            {
                // Only the first list entry is used as the generator, here and in ReportMethod.
                SMW = (SMW200A)Program.SMWList[0];
            }
            catch
            {
                throw new Exception("No SMW connection! Please check the IP address of the device!");
            }
            // The handle is stored on the device object and passed to every later helper. It is
            // the same handle that is closed at the end of this method.
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            // The device clear comes right after opening and before PreConfigureDevice, so
            // configuration starts from a cleared I/O state on the instrument.
            Program.SCPI.DeviceClear(SMW.SessionHandle);

            // Base-class setup runs once per test, before any channel is generated.
            PreConfigureDevice(SMW.SessionHandle);

            // Chooses first between plain LTE and NB-IoT, then by deployment for NB-IoT, then
            // between single and multi carrier.
            if (Program.NB_IoT == false)
            {
                if (Program.MultiCarrier == false)
                {
                    // One LTE carrier goes on channel 1. Output 1 is switched on only after the
                    // channel is on.
                    int channel = 1;
                    GenerateLTEUplinkSignal(SMW.SessionHandle, channel);
                    ChannelON(SMW.SessionHandle, channel);
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                }
                else
                {
                    // Multi-carrier signals wider than one baseband are split over two channels
                    // and two RF outputs. For example, with BasebandBandwidth 100 and MCBandwidth
                    // 120, 120 > 100 picks this branch. With MCBandwidth 100 the values are equal,
                    // so the one-channel branch is taken.
                    if (Program.MCBandwidth > SMW.BasebandBandwidth)
                    {
                        // Channel 2 is generated before channel 1 here, while the NB-IoT
                        // two-channel branches go from 1 to 2.
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 2);
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                        // With fillCarriers, each channel also gets GenerateLTECarrierMC160, and
                        // the report then states that 4 carriers are set.
                        if (Program.fillCarriers)
                        {
                            GenerateLTECarrierMC160(SMW.SessionHandle, 1);
                            GenerateLTECarrierMC160(SMW.SessionHandle, 2);
                        }
                        // Both channels are switched on together, after all generation for them is
                        // done.
                        ChannelON(SMW.SessionHandle, 1, 2);
                        // A one-second wait separates switching both channels on from the trigger
                        // execute.
                        Thread.Sleep(1000);
                        // The execute command goes to source 1 only. In Auto trigger mode,
                        // SetAdditionalBBSettings gave channel 2 the OBAS trigger source in this
                        // same split case instead of its own trigger.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        // Output 2 is switched on in this branch because the second half of the
                        // signal leaves through the second path.
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                    }
                    else
                    {
                        // The carriers fit in one baseband, so the wanted signal and the
                        // multi-carrier set are both built on channel 1.
                        int channel = 1;
                        GenerateLTEUplinkSignal(SMW.SessionHandle, channel);
                        GenerateLTECarrierMC(SMW.SessionHandle, channel);
                        ChannelON(SMW.SessionHandle, channel);
                    }
                }
            }
            else
            {
                // Standalone is handled here. Every other deployment, in-band and guard band
                // alike, goes to the else branch with the combined builder.
                if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone)
                {
                    if (Program.MultiCarrier == false)
                    {
                        // Follows the same order as the plain LTE single carrier: generate, switch
                        // the channel on, then switch on output 1.
                        int channel = 1;
                        GenerateNBIoTUplinkSignal(SMW.SessionHandle, channel);
                        ChannelON(SMW.SessionHandle, channel);
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    }
                    else
                    {
                        // Carrier i goes to channel i + 1, and its runtime type picks the builder.
                        // For example, a list holding an NB_IoT_Signal followed by an LTE carrier
                        // puts NB-IoT on channel 1 and LTE on channel 2.
                        for (int i = 0; i < Carriers.Count; i++)
                        {
                            if (Carriers[i] is SignalModel.NB_IoT_Signal)
                                GenerateNBIoTUplinkSignal(SMW.SessionHandle, i + 1);
                            else
                                GenerateLTEUplinkSignal(SMW.SessionHandle, i + 1);
                        }
                        // Output 1 is switched on in both cases. Output 2 is switched on only when
                        // MCBandwidth exceeds BasebandBandwidth, the same test as the plain LTE
                        // split.
                        ChannelON(SMW.SessionHandle, 1, 2);
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        if (Program.MCBandwidth > SMW.BasebandBandwidth)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                        }
                    }
                }
                else
                {
                    // For in-band and guard band, GenerateNBIoTLTEUplinkSignals sets up a
                    // channel's LTE and NB-IoT content in one call.
                    if (Program.MultiCarrier == false)
                    {
                        int channel = 1;
                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, channel);
                        ChannelON(SMW.SessionHandle, channel);
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    }
                    else
                    {
                        // Both channels are built with the combined builder whatever the bandwidth
                        // split. Only output 2 depends on the split.
                        int firstChannel = 1;
                        int secondChannel = 2;
                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, firstChannel);
                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, secondChannel);
                        ChannelON(SMW.SessionHandle, 1, 2);
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        if (Program.MCBandwidth > SMW.BasebandBandwidth)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                        }
                    }
                }
            }

            //Reporting
            ReportMethod();

            // The session stays open until ReportMethod has returned, including its ErrorCheck of
            // the same generator.
            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
        }

        /// <summary>
        /// Reads the same NB_IoT and NBIoT_Deployment settings as RunTest, but it chooses a block
        /// by Config rather than by MultiCarrier. Each block writes the generator settings, a
        /// separator, then a table whose rows all carry tcPass, since nothing is measured here.
        /// When NB_IoT is true and the deployment is none of Standalone, In_Band or Guard_Band, no
        /// block is written.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();
            // The heading and the separator come first in every branch, before any settings.
            Program.Report.InfoLine("********** " + TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            if (Program.NB_IoT == false)
            {
                // For plain LTE, SingleCarrier is the single-carrier layout, and every other
                // configuration is reported as multi-carrier.
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    // The TDD lines appear only when DuplexMode is exactly "TDD". The NB-IoT
                    // blocks never print them.
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    // Writes the table title, then a seven-column header that each TableRow below
                    // fills in the same order.
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // The bandwidth column shows the string Program.Bandwidth, while the FRC comes
                    // from the numeric Program.BW. For example, BW 10 in plain LTE makes getFRC
                    // return "A13", which Report_FRC_Converter then formats for the table.
                    Program.Report.TableRow("LTE Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), tcStatus.tcPass);
                }   //SingleCarrier
                else
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    // The configuration name is appended from Program.ETC.
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                    // The spacing line is written only with fillCarriers. Without carrier
                    // aggregation it names nominal spacing.
                    if (Program.CarrierAggregation)
                    {
                        Program.Report.InfoLine("Carrier Aggregation");
                        if (Program.fillCarriers)
                            Program.Report.InfoLine("4 Carriers for Multi-Carrier with CA Channel Spacing are set");
                    }
                    else
                        if (Program.fillCarriers)
                            Program.Report.InfoLine("4 Carriers for Multi-Carrier with Nominal Spacing are set");
                    // Same TDD rule as in the single carrier block.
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
                    // Path 2 exists only when MCBandwidth exceeds the first generator's
                    // BasebandBandwidth, which matches the test RunTest uses for output 2.
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Each row reads its frequency from OffsetCenterFrequency and its power from
                    // its own carrier, at the inherited edge indices. The rows run from the lower
                    // edge, through the two adjacent carriers when fillCarriers is set, to the
                    // higher edge.
                    Program.Report.TableRow("LTE Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.tcPass);
                    if (Program.fillCarriers)
                    {
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at lower Edge", "", Carriers[adjLowerIndex].OffsetCenterFrequency.ToString(), Carriers[adjLowerIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjLowerIndex].Bandwidth)), Carriers[adjLowerIndex].Power.ToString(), tcStatus.tcPass);
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at higher Edge", "", Carriers[adjHigherIndex].OffsetCenterFrequency.ToString(), Carriers[adjHigherIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjHigherIndex].Bandwidth)), Carriers[adjHigherIndex].Power.ToString(), tcStatus.tcPass);
                    }
                    Program.Report.TableRow("LTE Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.tcPass);
                }   // Multicarrier
            }   //not NB-IoT
            else if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone)
            {
                // Standalone reporting knows SingleCarrier, ETC6 and ETC7. Any other configuration writes
                // no settings block and no table, only the error check line at the end.
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Standalone");
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // When BW is 0.2, the FRC depends on the subcarrier spacing.
                    Program.Report.TableRow("NB-IoT Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), tcStatus.tcPass);
                } //SingleCarrier
                else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC6)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Standalone");
                    // The ETC name comes from Program.ETC here. The in-band and guard-band blocks
                    // print the fixed names ETC8 and ETC9 instead.
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Writes two rows, one per edge, using the same index fields as the plain LTE
                    // multi-carrier table.
                    Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.tcPass);
                    Program.Report.TableRow("NB-IoT Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.tcPass);
                } // MultiCarrier
                else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC7)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Standalone and LTE");
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    // The LTE carrier sits at the higher edge here, so its VRB is taken from
                    // VRBHigh_W.
                    Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRBHigh_W);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.tcPass);
                    Program.Report.TableRow("LTE Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.tcPass);
                } // MultiCarrierMixedModeLTE
            }   // Standalone
            else if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.In_Band)
            {
                // Unlike standalone, any configuration other than SingleCarrier falls into the
                // multi-carrier block.
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT In-band");
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("LTE Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("NB-IoT Mean Power: " + Program.NB_IoT_Power + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // The LTE row uses Program.BW. The NB-IoT row below reads Carriers[1] and
                    // shows a fixed bandwidth of 0.2.
                    Program.Report.TableRow("LTE Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), tcStatus.tcPass);
                    // NB-IoT rows print CenterFrequency rather than OffsetCenterFrequency, and
                    // their power is the shared NB_IoT_Power.
                    Program.Report.TableRow("NB-IoT In-band Signal", "", Carriers[1].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tcPass);
                } // SingleCarrier
                else
                {
                    // Uses a fixed layout. Carriers[0] and Carriers[1] are the lower and higher
                    // LTE carriers, Carriers[2] is the lower NB-IoT carrier, and Carriers[3] is
                    // the higher one, read only with secondNBIoT. The casts need entries 2 and 3
                    // to be NB_IoT_Signal, or an InvalidCastException ends the report.
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT In-band");
                    Program.Report.InfoLine("Multi-Carrier ETC8");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("LTE Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("NB-IoT Mean Power: " + Program.NB_IoT_Power + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB LTE Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB LTE Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    // The per-carrier RB index comes from the NB-IoT object, not from
                    // Program.RB_Index as in the single carrier block.
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[2]).RB_Index);
                    if (Program.secondNBIoT)
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[3]).RB_Index);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // The table interleaves LTE and NB-IoT rows by edge. LTE power is
                    // Program.MeanPower at both edges, not each carrier's own Power.
                    Program.Report.TableRow("LTE Wanted Signal at lower Edge", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Program.MeanPower.ToString(), tcStatus.tcPass);
                    Program.Report.TableRow("NB-IoT In-band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tcPass);
                    Program.Report.TableRow("LTE Wanted Signal at higher Edge", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Program.MeanPower.ToString(), tcStatus.tcPass);
                    if (Program.secondNBIoT)
                        Program.Report.TableRow("NB-IoT In-band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tcPass);
                } // MultiCarrierMixedMode
            }   // In-band
            else if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Guard_Band)
            {
                // Same shape as in-band: a single carrier with Carriers[1] as the NB-IoT entry,
                // otherwise the four-entry layout.
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Guard band");
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("LTE Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("NB-IoT Mean Power: " + Program.NB_IoT_Power + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    Program.Report.TableRow("LTE Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), tcStatus.tcPass);
                    Program.Report.TableRow("NB-IoT Guard Band Signal", "", Carriers[1].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tcPass);
                }   //SingleCarrier
                else
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Guard band");
                    Program.Report.InfoLine("Multi-Carrier ETC9");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("LTE Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("NB-IoT Mean Power: " + Program.NB_IoT_Power + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB LTE Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB LTE Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[2]).RB_Index);
                    if (Program.secondNBIoT)
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[3]).RB_Index);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Indices 0 to 3 refer to the same carriers as in the in-band table; only the
                    // row labels differ.
                    Program.Report.TableRow("LTE Wanted Signal at lower Edge", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Program.MeanPower.ToString(), tcStatus.tcPass);
                    Program.Report.TableRow("NB-IoT Guard Band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tcPass);
                    Program.Report.TableRow("LTE Wanted Signal at higher Edge", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Program.MeanPower.ToString(), tcStatus.tcPass);
                    if (Program.secondNBIoT)
                        Program.Report.TableRow("NB-IoT Guard Band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tcPass);
                }   //MultiCarrierLTEMixedMode
            }   // Guard Band
            // Written after every branch, even when no settings block was chosen.
            Program.Report.InfoLine("SMx: " + ErrorCheck(Program.SMWList[0]));
            Program.Report.InfoLine(" ");
        }

        /// <summary>
        /// Runs for one channel: base settings first, then the trigger sequence and source. For
        /// example, in Auto mode with a multi-carrier Config and MCBandwidth above
        /// BasebandBandwidth, channel 1 gets SEQ AUTO, and channel 2 gets AAUT with source OBAS.
        /// With SingleCarrier every channel gets SEQ AUTO.
        /// </summary>
        protected override void SetAdditionalBBSettings(int SessionHandle, int Channel)
        {
            base.SetAdditionalBBSettings(SessionHandle, Channel);
            if (Program.TriggerMode == "Auto")
            {
                // All three conditions must hold. A single carrier has one baseband, and without the
                // bandwidth split there is no second baseband to follow. The bandwidth test is the
                // same one RunTest uses to decide on the second output.
                if ((Program.Config != LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier) && (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth) && (Channel == 2))
                {
                    // Sets the sequence first, then the source, and only for channel 2 in the
                    // split case.
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR OBAS");
                }
                else
                {
                    // Covers channel 1 in every case, and channel 2 when the signal fits one
                    // baseband.
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
                }
            }
            else
            {
                // Any TriggerMode other than exactly "Auto" sets every channel to AAUT with the
                // EXT source, with no split test.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }
        }

        /// <summary>
        /// Compares BW by exact double equality, so 10.0 matches while 9.99 falls through to the
        /// exception. A throw here during ReportMethod stops the report after the lines already
        /// written.
        /// </summary>
        protected override string getFRC(double BW)
        {
            // 0.2 MHz is the NB-IoT carrier. Its channel depends only on the subcarrier spacing:
            // Spacing_15 gives A141, Spacing_3_75 gives A142, and any other spacing throws.
            if (BW == 0.2)
            {
                if (Program.SubcarrierSpacing == LTE_BS_Rx_Tests.Spacing.Spacing_15)
                    return "A141";
                else
                    if (Program.SubcarrierSpacing == LTE_BS_Rx_Tests.Spacing.Spacing_3_75)
                        return "A142";
                    else
                        throw new Exception("Invalid Subcarrier Spacing!");
            }
            else if (BW == 1.4)
            {
                // 1.4 MHz maps to A11 for any deployment.
                return "A11";
            }
            else if (BW == 3)
            {
                // A16 applies only to NB-IoT in-band or guard band; plain LTE and standalone get
                // A12. For example, NB_IoT true with In_Band and BW 3 gives A16.
                if ((Program.NB_IoT == true) && (Program.NBIoT_Deployment != LTE_BS_Rx_Tests.Deployment.Standalone))
                    return "A16";
                else
                    return "A12";
            }
            else if (BW == 5 || BW == 10 || BW == 15 || BW == 20)
            {
                // Applies the same rule to 5, 10, 15 and 20: A17 with in-band or guard-band
                // NB-IoT, otherwise A13.
                if ((Program.NB_IoT == true) && (Program.NBIoT_Deployment != LTE_BS_Rx_Tests.Deployment.Standalone))
                    return "A17";
                else
                    return "A13";
            }
            else
            {
                // Any other value, such as 2.5 or 0, throws InvalidCarrierFrequencyException.
                throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            }
        }
    }
}
