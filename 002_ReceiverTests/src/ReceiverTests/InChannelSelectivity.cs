/*
 * Runs the in-channel selectivity receiver test on the first signal generator in Program.SMWList.
 * RunTest opens a VISA session, derives per-carrier frequencies and levels, and then builds one or
 * two baseband channels, for plain LTE or NB-IoT in-band operation. Each channel carries a wanted
 * user (UE1, a fixed reference channel) and an interfering user (UE2). GenerateLTEUplinkSignal and
 * GenerateNBIoTLTEUplinkSignals map a channel number to entries of the shared Carriers list and
 * send SCPI commands built from Program settings, each ending in SetAdditionalBBSettings for the
 * trigger. getFRC, ResourceBlocks and getRBC turn a carrier bandwidth into FRC names and
 * resource-block counts for those commands. ReportMethod then writes the settings and a signal
 * table to Program.Report while the session is still open, so carrier values must be set before it
 * runs.
 */
using System;
using System.Globalization;
using VelreFen.Devices;
using VelreFen.TestCenter;
using VelreFen.CMWrun;
using Report = VelreFen.CMWrun.Report;
using VelreFen.Devices.Exceptions;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using ReceiverTests.OutputMessages;

namespace ReceiverTests
{
    /// <summary>
    /// Test case with a fixed 7.4 name. It overrides the signal-building and lookup hooks of
    /// ReceiverTests and uses the inherited Carriers, higherEdgeIndex, lowerEdgeIndex and Answer
    /// members.
    /// </summary>
    public class InChannelSelectivity : ReceiverTests
    {
        /// <summary>
        /// Hands the shared test program to the base class; every method here reads settings and
        /// the SCPI connection through Program, and only the test name is set locally.
        /// </summary>
        public InChannelSelectivity(LTE_BS_Rx_Tests Program)
            : base (Program)
        {
            this.TestName = "7.4 In-Channel Selectivity";
        }

        public override void RunTest()
        {
            // Base preparation runs before any device is touched.
            base.RunTest();

            SMW200A SMW;

            // Indexing an empty generator list throws; any exception from the lookup is replaced
            // by a message asking to check the device address, so the test stops before a session
            // is opened.
            try
            {
                SMW = Program.SMWList[0];
            }
            catch
            {
                throw new Exception("No SMW connection! Please check the IP address of the device!");
            }
            // The handle is stored on the generator object, and every SCPI command below goes
            // through it until the close at the end of RunTest.
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            // A device clear resets the instrument's I/O state before configuration starts.
            Program.SCPI.DeviceClear(SMW.SessionHandle);

            // Edge placement and level derivation apply only to plain LTE; NB-IoT runs use the
            // carrier values as they stand.
            if (!Program.NB_IoT)
            {
                if (Program.MultiCarrier)
                {
                    // Places the two edge carriers so their outer edges meet the edges of the
                    // total multi-carrier bandwidth. For example, centre 1950 MHz, MCBandwidth 20
                    // MHz and a 5 MHz carrier give 1950 + (20 − 5)/2 = 1957.5 MHz for the higher
                    // edge and 1942.5 MHz for the lower edge; both frequency offsets are then set
                    // to zero.
                    Carriers[higherEdgeIndex].CenterFrequency = Program.CenterFrequency + (Program.MCBandwidth - Carriers[higherEdgeIndex].Bandwidth) / 2;
                    Carriers[lowerEdgeIndex].CenterFrequency = Program.CenterFrequency - (Program.MCBandwidth - Carriers[lowerEdgeIndex].Bandwidth) / 2;
                    Carriers[higherEdgeIndex].FrequencyOffset = 0;
                    Carriers[lowerEdgeIndex].FrequencyOffset = 0;
                }
                // Per carrier, works out the wanted level relative to the interferer (RelLevel)
                // and the combined power of wanted plus interferer (RelPower);
                // GenerateLTEUplinkSignal later sends RelPower as the RF level and RelLevel as the
                // UE1 power.
                foreach (SignalModel.CarrierSignal Carrier in Carriers)
                {
                    SignalModel.CarrierSignal ThisCarrier = Carrier;
                    ThisCarrier.OffsetCenterFrequency = ThisCarrier.CenterFrequency;
                    ThisCarrier.RelLevel = ThisCarrier.Power - Program.InterfererLevel;
                    // Adds the two powers in linear milliwatts and converts back to dBm: wanted
                    // −100 dBm plus interferer −100 dBm gives 10·log10(2·10^-10) ≈ −96.99 dBm,
                    // about 3 dB above either one.
                    ThisCarrier.RelPower = 10 * Math.Log10(Math.Pow(10, ThisCarrier.Power / 10) + Math.Pow(10, Program.InterfererLevel / 10));
                }
            }

            // Runs after the carrier values are derived and before any baseband channel is built.
            PreConfigureDevice(SMW.SessionHandle);

            if (!Program.NB_IoT)
            {
                // Single-carrier LTE uses only baseband channel 1 and RF output 1.
                if (!Program.MultiCarrier)
                {
                    int Channel = 1;
                    GenerateLTEUplinkSignal(SMW.SessionHandle, Channel);
                    ChannelON(SMW.SessionHandle, Channel);
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                }
                else
                {
                    // Multi-carrier LTE builds channel 2 first, then channel 1.
                    // GenerateLTEUplinkSignal maps channel N to Carriers[N − 1], and channel 1 is
                    // the one that receives the VRBHigh_* allocations.
                    int Channel_1 = 2;
                    int Channel_2 = 1;
                    GenerateLTEUplinkSignal(SMW.SessionHandle, Channel_1);
                    GenerateLTEUplinkSignal(SMW.SessionHandle, Channel_2);
                    // A trigger is executed on baseband 1 only after both channels are configured;
                    // then both channels and all RF outputs are switched on.
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");
                    ChannelON(SMW.SessionHandle, new int[2] { Channel_2, Channel_1 });
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP:ALL ON");
                }
            }
            else if (Program.NB_IoT && Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.In_Band)
            {
                if (!Program.MultiCarrier)
                {
                    int Channel = 1;
                    GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, Channel);
                    ChannelON(SMW.SessionHandle, Channel);
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                }
                else
                {
                    // Unlike the LTE case, NB-IoT channels are built in ascending order and no
                    // trigger is executed.
                    int Channel_1 = 1;
                    int Channel_2 = 2;
                    GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, Channel_1);
                    GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, Channel_2);
                    ChannelON(SMW.SessionHandle, new int[] { Channel_1, Channel_2 });
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    // RF output 2 is enabled only when MCBandwidth is larger than the generator's
                    // BasebandBandwidth.
                    if (Program.MCBandwidth > SMW.BasebandBandwidth)
                    {
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                    }
                }
            }

            // The report is written while the session is still open, since it ends with an error
            // check on the generator.
            ReportMethod();

            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
        }

        /// <summary>
        /// Writes one of four layouts chosen by NB_IoT, NBIoT_Deployment and Program.Config:
        /// generator settings as info lines, then a table with a wanted and an interfering row per
        /// carrier or per edge. NB-IoT with any other deployment gets only the heading lines and
        /// the error-check line. It reads Carriers values set in RunTest, so it must run after
        /// them.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();

            Program.Report.InfoLine("********** " + TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

            if (!Program.NB_IoT)
            {
                // The layout here follows Program.Config, while RunTest branched on
                // Program.MultiCarrier.
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    // TDD-only settings are reported only when DuplexMode is exactly "TDD".
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    // Reported mean power is wanted plus interferer, summed linearly as for
                    // RelPower and rounded to two decimals: −100 dBm and −90 dBm give
                    // 10·log10(1.1·10^-9) ≈ −89.59 dBm.
                    Program.Report.InfoLine("Mean Power: " + (Math.Round(10 * Math.Log10(Math.Pow(10, Program.MeanPower / 10) + Math.Pow(10, Program.InterfererLevel / 10)), 2)) + " dBm");
                    Program.Report.InfoLine("Wanted Signal Modulation: QPSK");
                    Program.Report.InfoLine("Interfering Signal Modulation: 16-QAM");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Interfering Signal: " + Program.VRB_I);
                    Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Both rows share the centre frequency because the interferer is placed in the
                    // same channel; the FRC column is looked up from Program.BW through getFRC.
                    Program.Report.TableRow("LTE Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), Report.tcStatus.INFO);
                    Program.Report.TableRow("LTE Interfering Signal ", "", Program.CenterFrequency.ToString(), Program.Bandwidth.ToString(), "---", Program.InterfererLevel.ToString(), Report.tcStatus.INFO);
                }
                else
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Multi-Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
                    // Mean Power is the configured value as it stands; Mean Power 1 and 2 add the
                    // interferer to the higher- and lower-edge carrier powers respectively.
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Mean Power 1: " + Math.Round(10 * Math.Log10(Math.Pow(10, Carriers[higherEdgeIndex].Power / 10) + Math.Pow(10, Program.InterfererLevel / 10)), 2) + " dBm");
                    Program.Report.InfoLine("Mean Power 2: " + Math.Round(10 * Math.Log10(Math.Pow(10, Carriers[lowerEdgeIndex].Power / 10) + Math.Pow(10, Program.InterfererLevel / 10)), 2) + " dBm");
                    Program.Report.InfoLine("Wanted Signal Modulation: QPSK");
                    Program.Report.InfoLine("Interfering Signal Modulation: 16-QAM");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Interfering Signal at lower Edge: " + Program.VRB_I);
                    Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    Program.Report.InfoLine("VRB Interfering Signal at higher Edge: " + Program.VRBHigh_I);
                    Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Edge rows show OffsetCenterFrequency, which RunTest copies from each edge
                    // carrier's centre frequency after the edge placement.
                    Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), Report.tcStatus.INFO);
                    Program.Report.TableRow("LTE Interfering Signal at the lower Edge ", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), "---", Program.InterfererLevel.ToString(), Report.tcStatus.INFO);
                    Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString().ToString(), Report.tcStatus.INFO);
                    Program.Report.TableRow("LTE Interfering Signal at the higher Edge ", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), "---", Program.InterfererLevel.ToString(), Report.tcStatus.INFO);
                }
            }
            else if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.In_Band)
            {
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT In-band");
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    // For NB-IoT the combined power uses NB_IoT_Power as the wanted level.
                    Program.Report.InfoLine("Mean Power: " + (Math.Round(10 * Math.Log10(Math.Pow(10, Program.NB_IoT_Power / 10) + Math.Pow(10, Program.InterfererLevel / 10)), 2)) + " dBm");
                    Program.Report.InfoLine("Wanted Signal Modulation: QPSK");
                    Program.Report.InfoLine("Interfering Signal Modulation: 16-QAM");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Interfering Signal: " + Program.VRB_I);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // In single-carrier NB-IoT, Carriers[1] is the NB-IoT carrier
                    // (GenerateNBIoTLTEUplinkSignals uses index 1 as m for channel 1). It is shown
                    // with a fixed 0.2 MHz width, while the interferer row uses the LTE centre
                    // frequency.
                    Program.Report.TableRow("NB-IoT In-band Signal", "", Carriers[1].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Program.NB_IoT_Power.ToString(), Report.tcStatus.INFO);
                    Program.Report.TableRow("LTE Interfering Signal ", "", Program.CenterFrequency.ToString(), Program.Bandwidth.ToString(), "---", Program.InterfererLevel.ToString(), Report.tcStatus.INFO);
                }
                else
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT In-band");
                    // ETC is appended to the multi-carrier label as it stands.
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.NB_IoT_Power + " dBm");
                    // Mean Power 1 and 2 come out equal here, since both add the interferer to
                    // NB_IoT_Power.
                    Program.Report.InfoLine("Mean Power 1: " + Math.Round(10 * Math.Log10(Math.Pow(10, Program.NB_IoT_Power / 10) + Math.Pow(10, Program.InterfererLevel / 10)), 2) + " dBm");
                    Program.Report.InfoLine("Mean Power 2: " + Math.Round(10 * Math.Log10(Math.Pow(10, Program.NB_IoT_Power / 10) + Math.Pow(10, Program.InterfererLevel / 10)), 2) + " dBm");
                    Program.Report.InfoLine("Wanted Signal Modulation: QPSK");
                    Program.Report.InfoLine("Interfering Signal Modulation: 16-QAM");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Interfering Signal at lower Edge: " + Program.VRB_I);
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    Program.Report.InfoLine("VRB Interfering Signal at higher Edge: " + Program.VRBHigh_I);
                    Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Carriers[2] and, when secondNBIoT is set, Carriers[3] are the NB-IoT carriers
                    // in the multi-carrier mapping.
                    Program.Report.TableRow("NB-IoT In-band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), Report.tcStatus.INFO);
                    Program.Report.TableRow("LTE Interfering Signal at the lower Edge ", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), "---", Program.InterfererLevel.ToString(), Report.tcStatus.INFO);
                    // Interferer rows for both edges are always written.
                    if (Program.secondNBIoT)
                        Program.Report.TableRow("NB-IoT In-band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), Report.tcStatus.INFO);
                    Program.Report.TableRow("LTE Interfering Signal at the higher Edge ", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), "---", Program.InterfererLevel.ToString(), Report.tcStatus.INFO);
                }
            }

            // Every layout ends with the result of ErrorCheck on the first generator.
            Program.Report.InfoLine("SMx: " + ErrorCheck(Program.SMWList[0]));
            Program.Report.InfoLine(" ");
        }

        /// <summary>
        /// Builds on baseband channel N an uplink with two users: UE1 is the wanted fixed reference
        /// channel and UE2 is the 16-QAM PUSCH interferer. Carrier data and attenuation come from
        /// index N − 1, so channel 1 uses Carriers[0] and AttWant(0). The RF level is the combined
        /// RelPower, and the UE1 power is the relative RelLevel, both from RunTest. In
        /// multi-carrier mode channel 1 gets the VRBHigh_* allocations.
        /// </summary>
        public override void GenerateLTEUplinkSignal(int SessionHandle, int Channel)
        {
            int i = Channel - 1;

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:UDC " + Program.ULDLConfig);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:SPSC " + Program.SpecialSubframe);
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(Carriers[i].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PLC:CID " + Program.CellID_W);
            // InvariantCulture keeps a point as the decimal separator in the SCPI text, e.g.
            // "1957.5MHz", whatever the PC's locale.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Carriers[i].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + Carriers[i].RelPower.ToString(CultureInfo.InvariantCulture));
            // The wanted-path attenuation for this carrier index is entered as the level offset.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW:OFFS " + Program.AttWant(i).ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");
            if (Program.DreiGPPStandard == "Rel. 8/9")
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R89");
            else
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R10");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:FRC:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:FRC:TYPE " + getFRC(Carriers[i].Bandwidth));
            // For channel 1 in multi-carrier mode the VRB is sent twice; the second command, with
            // VRBHigh_W, replaces VRB_W.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:FRC:VRB " + Program.VRB_W);
            if (Program.MultiCarrier && Channel == 1)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:FRC:VRB " + Program.VRBHigh_W);
            }
            if (Program.TransmitPUCCH)
            {
                // (int)Program.DplxMode supplies the subframe index in these commands, so the
                // enum's numeric value picks which subframe is configured.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:FORM F" + Program.PUCCHFormat);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUCC:STAT ON");
                // The query reply is stored in the shared Answer field and is not read again in
                // this method.
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:CONF?", ref Answer, "R&S RUN Demo Mode");
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:ID " + Program.UEID_W);
            // UE1 power is relative to the interferer: wanted −100 dBm against interferer −80 dBm
            // gives −20.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:POW " + Carriers[i].RelLevel.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:STAT ON");
            // The release text selects the command path for the interferer allocation. "Rel. 8/9"
            // sets content, RB count and VRB directly on ALL1, while any other value uses the
            // PUSC:SET1 commands.
            if (Program.DreiGPPStandard == "Rel. 8/9")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:REL R89");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:CONT PUSC");
                // The interferer RB count comes from ResourceBlocks (10 MHz gives 25), which
                // throws for a bandwidth not in its table.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:RBC " + ResourceBlocks(Carriers[i].Bandwidth));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:VRB " + Program.VRB_I);
                // As for UE1, the higher-edge VRB sent second replaces VRB_I on channel 1 in
                // multi-carrier mode.
                if (Program.MultiCarrier && Channel == 1)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:VRB " + Program.VRBHigh_I);
                }
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:REL R10");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:PUSC:SET1:RBC " + ResourceBlocks(Carriers[i].Bandwidth));
                if (Program.MultiCarrier && Channel == 1)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:PUSC:SET1:VRB " + Program.VRBHigh_I);
                }
                else
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:PUSC:SET1:VRB " + Program.VRB_I);
                }
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:MOD QAM16");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:PUSC:STAT ON");
            // Queried after the interferer PUSCH is switched on; the reply goes into Answer.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL1:PUSC:CONF?", ref Answer, "R&S RUN Demo Mode");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:ID " + Program.UEID_I);

            // Trigger setup runs last for each channel.
            SetAdditionalBBSettings(SessionHandle, Channel);
        }

        /// <summary>
        /// Builds on channel N an LTE carrier with an NB-IoT user. Index n selects the LTE carrier
        /// (bandwidth, frequency, RF level, interferer RBs), and m selects the NB-IoT carrier (FRC
        /// and UE1 level). In single-carrier mode, channel 1 gives n = 0 and m = 1. In
        /// multi-carrier mode, m = N + 1 while N &lt; Carriers.Count − 1, else −1. With four
        /// carriers, channel 1 pairs 0 with 2 and channel 2 pairs 1 with 3; with three, channel 2
        /// gets m = −1 and its NB-IoT user is switched off.
        /// </summary>
        public override void GenerateNBIoTLTEUplinkSignals(int SessionHandle, int Channel)
        {
            int m, n;
            if (!Program.MultiCarrier)
            {
                m = Channel;
                n = Channel - 1;
            }
            else
            {
                n = Channel - 1;
                if (Channel < Carriers.Count - 1)
                {
                    m = Channel + 1;
                }
                else
                {
                    m = -1;
                }
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STDM LIOT");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(Carriers[n].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL NIOT");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:STAT ON");
            // The FRC type is skipped when no NB-IoT carrier belongs to this channel.
            if (m != -1)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:TYPE " + getFRC(Carriers[m].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:MODE " + getDeployment(Program.NBIoT_Deployment));
            // Channel 1 in multi-carrier mode takes the higher-edge RB index; every other case
            // takes VRB_W.
            if (Channel == 1 & Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:RBIN " + Program.VRBHigh_W);
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:RBIN " + Program.VRB_W);
            }
            if (m != -1)
            {
                // UE1 level is the NB-IoT power relative to the LTE carrier: a −110 dBm NB-IoT
                // carrier on a −90 dBm LTE carrier gives −20.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:POW " + (Carriers[m].Power - Carriers[n].Power).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT OFF");
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:REL LADV");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CELL0:SUBF0:ALL1:PUSC:STAT ON");
            // The RB count comes from getRBC with the bandwidth as text; a bandwidth that matches
            // none of its cases yields an empty argument.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CELL0:SUBF0:ALL1:PUSC:SET1:RBC " + getRBC(Carriers[n].Bandwidth.ToString()));
            if (Channel == 1 && Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CELL0:SUBF0:ALL1:PUSC:SET1:VRB " + Program.VRBHigh_I);
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CELL0:SUBF0:ALL1:PUSC:SET1:VRB " + Program.VRB_I);
            }
            // Baseband is switched on before frequency and level are set and before the suggested
            // sequence length is queried.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Carriers[n].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + Carriers[n].Power.ToString(CultureInfo.InvariantCulture));
            // The suggested ARB sequence length is read into Answer here and sent as SLEN on the
            // next line, so these two calls must stay in this order.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:ARB:SUGG?", ref Answer, "2");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Answer);

            SetAdditionalBBSettings(SessionHandle, Channel);
        }

        /// <summary>
        /// After the base settings, chooses the trigger. Exactly "Auto" selects auto mode; any
        /// other TriggerMode value selects AAUT with an external trigger source.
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
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR " + "EXT");
            }
        }

        /// <summary>
        /// Maps a carrier bandwidth in MHz to an FRC name by exact double comparison. At 0.2 MHz
        /// (NB-IoT) the name depends on subcarrier spacing; otherwise 1.4 → A14, 3 → A15, 5 → A12,
        /// and 10, 15 and 20 all share A13. Any other bandwidth throws
        /// InvalidCarrierFrequencyException, and an unknown spacing at 0.2 throws a plain
        /// Exception.
        /// </summary>
        protected override string getFRC(double BW)
        {
            string FRC;

            if (BW == 0.2)
            {
                if (Program.SubcarrierSpacing == LTE_BS_Rx_Tests.Spacing.Spacing_15)
                {
                    FRC = "A141";
                }
                else if (Program.SubcarrierSpacing == LTE_BS_Rx_Tests.Spacing.Spacing_3_75)
                {
                    FRC = "A142";
                }
                else
                {
                    throw new Exception("Invalid Subcarrier Spacing!");
                }
            }
            else if (BW == 1.4)
            {
                FRC = "A14";
            }
            else if (BW == 3)
            {
                FRC = "A15";
            }
            else if (BW == 5)
            {
                FRC = "A12";
            }
            else if (BW == 10 || BW == 15 || BW == 20)
            {
                FRC = "A13";
            }
            else
            {
                throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            }
            return FRC;
        }

        /// <summary>
        /// Gives the interferer's RB count for a bandwidth: 3, 6 and 10 for 1.4, 3 and 5 MHz, and
        /// 25 for 10, 15 and 20 MHz alike. Comparison is exact, and any other value, including 0.2,
        /// throws InvalidBandwidthException. The double is concatenated into SCPI text, so 25 is
        /// sent as "25".
        /// </summary>
        protected override double ResourceBlocks(double BW)
        {
            if (BW == (1.4))
                return 3;
            else if (BW == (3))
                return 6;
            else if (BW == (5))
                return 10;
            else if (BW == (10))
                return 25;
            else if (BW == (15))
                return 25;
            else if (BW == (20))
                return 25;
            else
                throw new InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// Text-keyed counterpart of ResourceBlocks used on the NB-IoT path. It has no 1.4 MHz case
        /// and returns an empty string rather than throwing for any text not listed. The caller
        /// passes double.ToString(), so a 5 MHz bandwidth arrives as "5" and matches.
        /// </summary>
        protected string getRBC(string BW)
        {
            switch (BW)
            {
                case "3": return "6";
                case "5": return "10";
                case "10": return "25";
                case "15": return "25";
                case "20": return "25";

                default: return "";
            }
        }
    }
}
