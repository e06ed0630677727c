/*
 * Runs the 7.3 dynamic range receiver test by setting up a signal generator, reached through
 * Program.SMWList[0], to send LTE, NB-IoT or mixed uplink wanted signals with added white Gaussian
 * noise, and then writing a report of the settings used. RunTest opens a VISA session and calls
 * PreConfigureDevice. It then picks a generation branch from NB_IoT, MultiCarrier,
 * NBIoT_Deployment and whether MCBandwidth exceeds the device's BasebandBandwidth, and it ends by
 * calling ReportMethod. The generation helpers send SCPI text through Program.SCPI on the session
 * handle stored on the device object. They and the report all read the shared Carriers list, whose
 * index layout ties RunTest, GenerateNBIoTLTEUplinkSignals and the report rows together. Most
 * numbers placed into commands are formatted with the invariant culture, so the decimal separator
 * is a dot whatever the machine locale is.
 */
using VelreFen.Devices;
using SignalModel;
using VelreFen.TestCenter.Interfaces;
using System;
using System.Windows.Forms;
using VelreFen.CMWrun.Report;
using VelreFen.Devices.Exceptions;
using System.IO;
using System.Globalization;
using ReceiverTests.OutputMessages;



namespace ReceiverTests
{
    /// <summary>
    /// Specialises the ReceiverTests base for the dynamic range case by overriding the run, report,
    /// preconfiguration, baseband-settings and FRC hooks. Most overrides call the base version
    /// first. GenerateNBIoTLTEUplinkSignals and getFRC do not call the base, so their bodies here
    /// are the whole behaviour.
    /// </summary>
    public class DynamicRange : ReceiverTests


    {
        /// <summary>
        /// Hands the program object to the base constructor; every setting read later in this
        /// class, from carrier layout to report target, comes through Program.
        /// </summary>
        public DynamicRange(GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests Program)
            : base(Program)
        {
            // TestName is used both as the heading line of the report info block and as the name
            // of the result table written by ReportMethod.
            TestName = "7.3 Dynamic Range";
        }

        #region RunTest
        /// <summary>
        /// Configures the generator in one pass and reports it; no measurement is taken here, and
        /// the report rows are all marked done once the settings have been sent.
        /// </summary>
        public override void RunTest()
        {
            // The base run comes first, before the generator connection is looked up and before
            // any command is sent.
            base.RunTest();
            SMW200A SMWObject;
            // Indexing an empty SMWList throws. The catch turns any exception from this lookup
            // into one connection message, so the original exception type and text are not kept.
            try
            {
                SMWObject = Program.SMWList[0];
            }
            catch
            {
                throw new Exception("No SMW connection! Please check the IP address of the device!");
            }
            // The handle opened here is stored on the device object and passed to every later
            // command, including those sent from PreConfigureDevice and the generation helpers, so
            // this has to run before any of them.
            SMWObject.SessionHandle = Program.SCPI.open_VisaChannel(SMWObject.DeviceName, true);
            // A device clear is sent on the fresh session before any configuration command goes
            // out.
            Program.SCPI.DeviceClear(SMWObject.SessionHandle);
            #region Generate Signal
            // Preconfiguration runs before any baseband path is set up. In multi-carrier mode it
            // sends a system configuration preset, so moving it later would send that preset after
            // the carriers had been configured.
            PreConfigureDevice(SMWObject.SessionHandle);


            // Channel holds the generator path number used in the SOURn prefixes. Only the
            // single-path branches assign it; the two-path branches pass the literals 1 and 2
            // directly.
            int Channel;
            // The order of checks is: pure LTE when NB_IoT is off, then single carrier,
            // multi-carrier split over two paths when MCBandwidth exceeds the device's
            // BasebandBandwidth, and otherwise multi-carrier on one path.
            if (!Program.NB_IoT)
            {
                if (!Program.MultiCarrier)
                {
                    Channel = 1;
                    GenerateLTEUplinkSignal(SMWObject.SessionHandle, Channel);
                    // The noise bandwidth is 0.18 MHz per resource block, the width of one LTE
                    // resource block, so 100 resource blocks give an 18 MHz noise bandwidth.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (0.18 * ResourceBlocks(Program.BW)).ToString(CultureInfo.InvariantCulture) + "MHz");
                    // Every branch of this method uses the same fixed bandwidth ratio of 1.5 for
                    // the noise source.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                    // In single carrier the carrier-to-noise ratio is the plain dB difference of
                    // the two levels. For example, a mean power of -70 dBm against an interferer
                    // level of -82.5 dBm gives 12.5.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.MeanPower - Program.InterfererLevel).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                    // The channel is switched on only after its baseband and noise settings are in
                    // place, and the RF output is enabled after that.
                    ChannelON(SMWObject.SessionHandle, Channel);
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP1 ON");
                }
                else if (Program.MCBandwidth > SMWObject.BasebandBandwidth)
                {
                    // In the two-path case channel 2 is configured before channel 1, and each path
                    // gets an LTE uplink signal.
                    GenerateLTEUplinkSignal(SMWObject.SessionHandle, 2);
                    GenerateLTEUplinkSignal(SMWObject.SessionHandle, 1);
                    // With fillCarriers set, both paths get extra carriers from
                    // GenerateLTECarrierMC160, after their primary uplink signals have been set
                    // up.
                    if (Program.fillCarriers)
                    {
                        GenerateLTECarrierMC160(SMWObject.SessionHandle, 1);
                        GenerateLTECarrierMC160(SMWObject.SessionHandle, 2);
                    }

                    // Each path gets its own added noise spanning half of MCBandwidth, so together
                    // the two halves cover the total. For example, 200 MHz in total gives 100 MHz
                    // per path.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:MODE ADD");
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (Program.MCBandwidth / 2d).ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                    // The ratio is lowered by this path's share of the total carrier bandwidth.
                    // With carriers of 20 and 10 MHz, path 1 subtracts 10*log10(30/20), about 1.76
                    // dB, so a 10 dB level difference becomes about 8.24 dB.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.MeanPower - Program.InterfererLevel - (10 * Math.Log10((Carriers[0].Bandwidth + Carriers[1].Bandwidth) / Carriers[0].Bandwidth))).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:MODE ADD");
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:BWID " + (Program.MCBandwidth / 2d).ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:BWID:RAT 1.5");
                    // Path 2 uses carrier 1 as the denominator. With the same 20 and 10 MHz
                    // carriers it subtracts 10*log10(30/10), about 4.77 dB.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:CNR " + (Program.MeanPower - Program.InterfererLevel - (10 * Math.Log10((Carriers[0].Bandwidth + Carriers[1].Bandwidth) / Carriers[1].Bandwidth))).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:STAT ON");
                    // A trigger execute on baseband 1 is sent only in this two-path LTE branch,
                    // before the channels are switched on.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");
                    // Both paths are switched on together, and then both RF outputs are enabled.
                    ChannelON(SMWObject.SessionHandle, 1, 2);
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP1 ON");
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP2 ON");
                }
                else
                {
                    // Single-path multi-carrier: channel 1 gets the uplink signal and
                    // GenerateLTECarrierMC then adds the further carriers on that same channel.
                    Channel = 1;
                    GenerateLTEUplinkSignal(SMWObject.SessionHandle, Channel);
                    GenerateLTECarrierMC(SMWObject.SessionHandle, Channel);
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:MODE ADD");
                    // All carriers share one path here, so the noise spans the full MCBandwidth
                    // instead of half of it.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (Program.MCBandwidth).ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                    // The correction still uses both carriers' bandwidths even though they share
                    // one path. Two 20 MHz carriers subtract 10*log10(2), about 3.01 dB.
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.MeanPower - Program.InterfererLevel - (10 * Math.Log10((Carriers[0].Bandwidth + Carriers[1].Bandwidth) / Carriers[0].Bandwidth))).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                    ChannelON(SMWObject.SessionHandle, Channel);
                }
            }
            else
            {
                // Standalone deployment has its own case. Every other deployment value falls
                // through to default, which builds paired NB-IoT and LTE signals.
                switch (Program.NBIoT_Deployment)
                {
                    case GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Deployment.Standalone:
                        #region NB-IoT Standalone
                        // Mirrors the LTE single-carrier branch but builds an NB-IoT uplink
                        // signal. The noise bandwidth and ratio are still derived from Program.BW
                        // and MeanPower.
                        if (!Program.MultiCarrier)
                        {
                            Channel = 1;
                            GenerateNBIoTUplinkSignal(SMWObject.SessionHandle, Channel);
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (0.18 * ResourceBlocks(Program.BW)).ToString(CultureInfo.InvariantCulture) + "MHz");
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.MeanPower - Program.InterfererLevel).ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                            ChannelON(SMWObject.SessionHandle, Channel);
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP1 ON");
                        }
                        else
                        {
                            // Each carrier gets generator channel i + 1, and its runtime type
                            // decides the setup: NB_IoT_Signal entries get the NB-IoT uplink and
                            // all others get LTE. With three carriers, channels 1 to 3 are
                            // configured.
                            for (Int32 i = 0; i < Carriers.Count; i++)
                            {
                                if (Carriers[i] is SignalModel.NB_IoT_Signal)
                                    GenerateNBIoTUplinkSignal(SMWObject.SessionHandle, i + 1);
                                else
                                    GenerateLTEUplinkSignal(SMWObject.SessionHandle, i + 1);
                            }
                            // The noise setup follows the LTE multi-carrier rules: half of
                            // MCBandwidth and a per-path correction when two paths are used, and
                            // the full bandwidth on path 1 otherwise.
                            if (Program.MCBandwidth > SMWObject.BasebandBandwidth)
                            {
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:MODE ADD");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (Program.MCBandwidth / 2d).ToString(CultureInfo.InvariantCulture) + "MHz");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                                // Reads Carriers[0] and Carriers[1], so this branch expects at
                                // least two carriers.
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.MeanPower - Program.InterfererLevel - (10 * Math.Log10((Carriers[0].Bandwidth + Carriers[1].Bandwidth) / Carriers[0].Bandwidth))).ToString(CultureInfo.InvariantCulture));
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:MODE ADD");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:BWID " + (Program.MCBandwidth / 2d).ToString(CultureInfo.InvariantCulture) + "MHz");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:BWID:RAT 1.5");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:CNR " + (Program.MeanPower - Program.InterfererLevel - (10 * Math.Log10((Carriers[0].Bandwidth + Carriers[1].Bandwidth) / Carriers[1].Bandwidth))).ToString(CultureInfo.InvariantCulture));
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:STAT ON");
                            }
                            else
                            {
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:MODE ADD");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (Program.MCBandwidth).ToString(CultureInfo.InvariantCulture) + "MHz");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.MeanPower - Program.InterfererLevel - (10 * Math.Log10((Carriers[0].Bandwidth + Carriers[1].Bandwidth) / Carriers[0].Bandwidth))).ToString(CultureInfo.InvariantCulture));
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                            }
                            // ChannelON is given both paths 1 and 2 in the one-path and the
                            // two-path layouts alike; only OUTP2 depends on the bandwidth check.
                            ChannelON(SMWObject.SessionHandle, 1, 2);
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP1 ON");
                            if (Program.MCBandwidth > SMWObject.BasebandBandwidth)
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP2 ON");
                        }
                        break;
                    #endregion
                    default:
                        #region NB-IoT and LTE
                        if (!Program.MultiCarrier)
                        {
                            Channel = 1;
                            // With one carrier, channel 1 pairs LTE carrier 0 with NB-IoT carrier
                            // 1 inside GenerateNBIoTLTEUplinkSignals.
                            GenerateNBIoTLTEUplinkSignals(SMWObject.SessionHandle, Channel);
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (0.18 * ResourceBlocks(Program.BW)).ToString(CultureInfo.InvariantCulture) + "MHz");
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                            // The ratio here is based on NB_IoT_Power, not MeanPower. For example,
                            // -75 dBm against -80 dBm gives 5.
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.NB_IoT_Power - Program.InterfererLevel).ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                            ChannelON(SMWObject.SessionHandle, Channel);
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP1 ON");
                        }
                        else
                        {
                            // These two values only choose the channel numbers 1 and 2. The
                            // carriers are picked inside GenerateNBIoTLTEUplinkSignals: channel 1
                            // pairs LTE carrier 0 with NB-IoT carrier 2, and channel 2 pairs LTE
                            // carrier 1 with NB-IoT carrier 3 only when four carriers exist.
                            Int32 NBIndex = 0, LTEIndex = 1;
                            // With fewer than four carriers the second NB-IoT bandwidth is 0. Then
                            // (B2 + 0) / B2 is 1 and the correction is 0 dB, so path 1 gets the
                            // plain power difference.
                            double SecondNBBandwidth = Carriers.Count > 3 ? Carriers[3].Bandwidth : 0;
                            GenerateNBIoTLTEUplinkSignals(SMWObject.SessionHandle, NBIndex + 1);
                            GenerateNBIoTLTEUplinkSignals(SMWObject.SessionHandle, LTEIndex + 1);
                            // In this branch the channels and RF outputs are switched on before
                            // the noise settings are sent.
                            ChannelON(SMWObject.SessionHandle, 1, 2);
                            Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP1 ON");
                            if (Program.MCBandwidth > SMWObject.BasebandBandwidth)
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "OUTP2 ON");
                            // This is the same bandwidth test as the one just above and splits the
                            // noise across the two paths.
                            if (Program.MCBandwidth > SMWObject.BasebandBandwidth)
                            {
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:MODE ADD");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (Program.MCBandwidth / 2d).ToString(CultureInfo.InvariantCulture) + "MHz");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                                // This reads Carriers[2] and, when present, Carriers[3], the NB-IoT
                                // carriers in this layout. The
                                // correction works as in the LTE case, but is based on the NB-IoT
                                // bandwidths and NB_IoT_Power.
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.NB_IoT_Power - Program.InterfererLevel - (10 * Math.Log10((Carriers[2].Bandwidth + SecondNBBandwidth) / Carriers[2].Bandwidth))).ToString(CultureInfo.InvariantCulture));
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                                // Path 2 noise is set only when a fourth carrier exists, which
                                // also ensures that the divisor SecondNBBandwidth below is not
                                // zero.
                                if (Carriers.Count > 3)
                                {
                                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:MODE ADD");
                                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:BWID " + (Program.MCBandwidth / 2d).ToString(CultureInfo.InvariantCulture) + "MHz");
                                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:BWID:RAT 1.5");
                                    // With two 0.2 MHz NB-IoT carriers, each path subtracts
                                    // 10*log10(0.4 / 0.2), about 3.01 dB, from the NB_IoT_Power
                                    // minus InterfererLevel difference.
                                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:CNR " + (Program.NB_IoT_Power - Program.InterfererLevel - (10 * Math.Log10((Carriers[2].Bandwidth + SecondNBBandwidth) / SecondNBBandwidth))).ToString(CultureInfo.InvariantCulture));
                                    Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR2:AWGN:STAT ON");
                                }
                            }
                            else
                            {
                                // On one path the noise spans the full MCBandwidth. The correction
                                // is the same as for path 1 in the two-path case.
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:MODE ADD");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID " + (Program.MCBandwidth).ToString(CultureInfo.InvariantCulture) + "MHz");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:BWID:RAT 1.5");
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:CNR " + (Program.NB_IoT_Power - Program.InterfererLevel - (10 * Math.Log10((Carriers[2].Bandwidth + SecondNBBandwidth) / Carriers[2].Bandwidth))).ToString(CultureInfo.InvariantCulture));
                                Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:AWGN:STAT ON");
                            }
                        }
                        break;
                        #endregion
                }
            }
            #endregion

            
            // Whichever branch ran, fading bypass is switched on for path 1 before the report is
            // written.
            Program.SCPI.send_Command(SMWObject.SessionHandle, "SOUR1:FSIM:BYP:STAT ON");
            // The report is written from the same Program settings and Carriers list used above,
            // so it reflects the configuration just sent.
            ReportMethod();
        }

        /// <summary>
        /// Writes the base report lines, then the heading, then one settings block and result table
        /// chosen by NB_IoT, NBIoT_Deployment and Config, and ends with the generator error check
        /// line.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();
            Program.Report.InfoLine("********** " + TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            // The report decides single versus multi carrier from Config, while RunTest uses
            // MultiCarrier. The two settings have to agree for the report to describe the signal
            // that was generated.
            if (!Program.NB_IoT)
            {
                if (Program.Config == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    // The TDD lines appear only when DuplexMode is exactly "TDD", because string
                    // == compares case-sensitively.
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("AWGN Interference");
                    // C/N is the unrounded level difference rounded to two decimals. For example,
                    // -70 minus -82.456 is reported as 12.46 dB.
                    Program.Report.InfoLine("C/N: " + Math.Round(Program.MeanPower - Program.InterfererLevel, 2) + " dB");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // The FRC column runs Program.BW through the getFRC override. A bandwidth
                    // outside its list throws there and stops the report before the table rows.
                    Program.Report.TableRow("LTE Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), tcStatus.tsDONE);
                    // The noise bandwidth uses the same 0.18 MHz per resource block rule as
                    // RunTest. Plain ToString formats it with the current culture, unlike the
                    // commands.
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), (0.18 * ResourceBlocks(Program.BW)).ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
                else
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                    // Carrier aggregation adds its own line, and the four-carrier note names CA
                    // spacing or nominal spacing depending on that flag, but it only appears when
                    // fillCarriers is set.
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
                    Program.Report.InfoLine("AWGN Interference");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    // The second path's attenuation is listed only under the same bandwidth test
                    // that made RunTest use two paths.
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // The edge rows index Carriers through the edge index fields and take
                    // frequency, bandwidth, FRC and power from that carrier.
                    Program.Report.TableRow("LTE Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.tsDONE);
                    if (Program.fillCarriers)
                    {
                        // The rows for the carriers adjacent to each edge exist only when
                        // fillCarriers added those carriers.
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at lower Edge", "", Carriers[adjLowerIndex].OffsetCenterFrequency.ToString(), Carriers[adjLowerIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjLowerIndex].Bandwidth)), Carriers[adjLowerIndex].Power.ToString(), tcStatus.tsDONE);
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at higher Edge", "", Carriers[adjHigherIndex].OffsetCenterFrequency.ToString(), Carriers[adjHigherIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjHigherIndex].Bandwidth)), Carriers[adjHigherIndex].Power.ToString(), tcStatus.tsDONE);
                    }
                    Program.Report.TableRow("LTE Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.tsDONE);
                    // The noise row lists the total MCBandwidth, even when RunTest split it into
                    // two halves across the paths.
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), Program.MCBandwidth.ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
            }
            else if (Program.NBIoT_Deployment == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Deployment.Standalone)
            {
                #region NB-IoT Standalone Report
                // Standalone reports have three layouts, for SingleCarrier, ETC6 and ETC7. Any
                // other Config writes no settings block or table here, only the final error check
                // line.
                if (Program.Config == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Standalone");
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("AWGN Interference");
                    // Standalone C/N uses MeanPower, matching the standalone branch of RunTest.
                    // In-band and guard band use NB_IoT_Power.
                    Program.Report.InfoLine("C/N: " + Math.Round(Program.MeanPower - Program.InterfererLevel, 2) + " dB");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Frequency, bandwidth and FRC come from the single-carrier program settings
                    // rather than from Carriers.
                    Program.Report.TableRow("NB-IoT Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), (0.18 * ResourceBlocks(Program.BW)).ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
                #endregion
                #region NB-IoT Standalone Multi-Carrier Report
                else if (Program.Config == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.TestConfigurations.ETC6)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Standalone");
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
                    Program.Report.InfoLine("AWGN Interference");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Both edge rows are labelled NB-IoT, matching a layout where the carriers at
                    // both edges are NB-IoT signals.
                    Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("NB-IoT Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), Program.MCBandwidth.ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
                #endregion
                #region NB-IoT/LTE Report
                else if (Program.Config == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.TestConfigurations.ETC7)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Standalone and LTE");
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
                    Program.Report.InfoLine("AWGN Interference");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // In this layout the lower edge carrier is labelled NB-IoT and the higher edge
                    // carrier LTE.
                    Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("LTE Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), Program.MCBandwidth.ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
                #endregion
            }
            else if (Program.NBIoT_Deployment == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Deployment.In_Band)
            {
                #region NB-IoT In Band Report
                // In-band reports read NB-IoT carriers at Carriers[1] for single carrier and at
                // Carriers[2] and [3] for multi carrier, the same positions
                // GenerateNBIoTLTEUplinkSignals uses.
                if (Program.Config == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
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
                    Program.Report.InfoLine("Mean Power: " + Program.NB_IoT_Power + " dBm");
                    Program.Report.InfoLine("AWGN Interference");
                    // C/N here uses NB_IoT_Power, matching the default branch of RunTest.
                    Program.Report.InfoLine("C/N: " + Math.Round(Program.NB_IoT_Power - Program.InterfererLevel, 2) + " dB");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // The bandwidth column is the fixed text "0.2". The frequency is the carrier's
                    // CenterFrequency, not the OffsetCenterFrequency used in the LTE multi-carrier
                    // rows.
                    Program.Report.TableRow("NB-IoT In-band Signal", "", Carriers[1].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), (0.18 * ResourceBlocks(Program.BW)).ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
                #endregion
                #region NB-IoT/LTE In Band Report
                else
                {
                    // Every Config other than SingleCarrier lands in this multi-carrier layout.
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT In-band");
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
                    Program.Report.InfoLine("AWGN Interference");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    // The cast throws InvalidCastException if Carriers[2] is not an NB_IoT_Signal.
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + ((NB_IoT_Signal)Carriers[2]).RB_Index);
                    // The secondNBIoT flag, not the size of Carriers, decides whether the higher
                    // edge NB-IoT carrier at Carriers[3] is reported.
                    if (Program.secondNBIoT)
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + ((NB_IoT_Signal)Carriers[3]).RB_Index);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    Program.Report.TableRow("NB-IoT In-band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tsDONE);
                    // This row reads Carriers[3] and is written only when secondNBIoT is set.
                    if (Program.secondNBIoT)
                        Program.Report.TableRow("NB-IoT In-band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), Program.MCBandwidth.ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
                #endregion
            }
            else if (Program.NBIoT_Deployment == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Deployment.Guard_Band)
            {
                #region NB-IoT Guard Band Report
                // Guard band reporting follows the in-band layout line for line, with only the
                // labels changed.
                if (Program.Config == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Guard Band");
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.NB_IoT_Power + " dBm");
                    Program.Report.InfoLine("AWGN Interference");
                    Program.Report.InfoLine("C/N: " + Math.Round(Program.NB_IoT_Power - Program.InterfererLevel, 2) + " dB");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // As in the in-band report, the single NB-IoT carrier is read from Carriers[1]
                    // and its bandwidth column is the fixed text "0.2".
                    Program.Report.TableRow("NB-IoT Guard Band Signal", "", Carriers[1].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), (0.18 * ResourceBlocks(Program.BW)).ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
                #endregion
                #region NB-IoT/LTE Guard Band Report
                else
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("NB-IoT Guard Band");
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
                    Program.Report.InfoLine("AWGN Interference");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    // Same cast and secondNBIoT gating as in the in-band multi-carrier block.
                    Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + ((NB_IoT_Signal)Carriers[2]).RB_Index);
                    if (Program.secondNBIoT)
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + ((NB_IoT_Signal)Carriers[3]).RB_Index);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");
                    Program.Report.Table(TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    Program.Report.TableRow("NB-IoT Guard Band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tsDONE);
                    if (Program.secondNBIoT)
                        Program.Report.TableRow("NB-IoT Guard Band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.tsDONE);
                    Program.Report.TableRow("AWGN Interfering Signal", "", Program.CenterFrequency.ToString(), Program.MCBandwidth.ToString(), "---", Program.InterfererLevel.ToString(), tcStatus.tsDONE);
                }
                #endregion
            }
            // Added after every branch: the generator error check result for the first device in
            // SMWList.
            Program.Report.InfoLine("SMx: " + ErrorCheck(Program.SMWList[0]));
            Program.Report.InfoLine(" ");
        }
        #endregion

        /// <summary>
        /// Single-carrier runs send nothing beyond the base preconfiguration. Multi-carrier runs
        /// add a system configuration sequence of preset, advanced mode, the MIMO2X2 fading layout
        /// and apply.
        /// </summary>
        public override void PreConfigureDevice(Int32 SessionHandle)
        {
            base.PreConfigureDevice(SessionHandle);
            if (Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SessionHandle, "SCON:PRES");
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X2");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            }
        }

        /// <summary>
        /// Called at the end of GenerateNBIoTLTEUplinkSignals for each configured channel.
        /// TriggerMode "Auto", matched exactly, selects AUTO. Any other value, including
        /// differently cased text, selects AAUT with an external trigger source.
        /// </summary>
        protected override void SetAdditionalBBSettings(Int32 SessionHandle, Int32 Channel)
        {
            base.SetAdditionalBBSettings(SessionHandle, Channel);
            if (Program.TriggerMode == "Auto")
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }
        }

        /// <summary>
        /// Builds one combined LTE plus NB-IoT uplink on a single generator channel. The channel
        /// number picks one LTE carrier and one NB-IoT carrier from Carriers, and a channel with no
        /// matching NB-IoT carrier is skipped entirely.
        /// </summary>
        public override void GenerateNBIoTLTEUplinkSignals(Int32 SessionHandle, Int32 Channel)
        {
            Int32 NBIndex, LTEIndex;
            // Single carrier: channel 1 gives NB-IoT index 1 and LTE index 0.
            if (!Program.MultiCarrier)
            {
                NBIndex = Channel;
                LTEIndex = Channel - 1;
            }
            else
            {
                LTEIndex = Channel - 1;
                // Multi-carrier: with four carriers, channel 1 uses LTE 0 with NB-IoT 2 and
                // channel 2 uses LTE 1 with NB-IoT 3. With three carriers, channel 2 fails 2 < 2
                // and gets NBIndex -1.
                if (Channel < Carriers.Count - 1)
                    NBIndex = Channel + 1;
                else
                    NBIndex = -1;
            }
            // When NBIndex is -1 nothing is sent for this channel, not even the trigger settings.
            if (NBIndex != -1)
            {

                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STDM LIOT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
                // The uplink bandwidth comes from the LTE carrier, converted by
                // BandwidthClass.SCPI_BW.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(Carriers[LTEIndex].Bandwidth));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL NIOT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:STAT ON");
                // The FRC type goes through the getFRC override below. For a 0.2 MHz NB-IoT
                // carrier it depends on SubcarrierSpacing and throws for any other spacing.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:TYPE " + getFRC(Carriers[NBIndex].Bandwidth));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:MODE " + getDeployment(Program.NBIoT_Deployment));
                // The RB index comes from Program.RB_Index for single carrier and from the NB-IoT
                // carrier itself for multi carrier. The cast throws if that entry is not an
                // NB_IoT_Signal.
                if (!Program.MultiCarrier)
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:RBIN " + Program.RB_Index);
                else
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:RBIN " + ((SignalModel.NB_IoT_Signal)Carriers[NBIndex]).RB_Index);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");
                // The user equipment is enabled before the whole standard is switched on for the
                // channel.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STAT ON");

                // The RF frequency is the LTE carrier's centre, while the level set next is the
                // NB-IoT carrier's power.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Carriers[LTEIndex].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + Carriers[NBIndex].Power.ToString(CultureInfo.InvariantCulture));
                // The suggested ARB sequence length is read back through ref into the Answer field
                // and sent unchanged as SLEN. It is queried after all the baseband settings above
                // have been sent.
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:ARB:SUGG?", ref Answer, "2");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Answer);
                // Trigger settings are applied last, through the override above.
                SetAdditionalBBSettings(SessionHandle, Channel);
            }
        }

        /// <summary>
        /// Maps a carrier bandwidth in MHz to an FRC name for SCPI commands and the report.
        /// </summary>
        protected override string getFRC(double BW)
        {
            // Values are compared with exact double equality, so the input has to equal one of the
            // literals: 0.2, 1.4, 3, 5, 10, 15 or 20.
            string FRC;
            // For 0.2 the choice depends on SubcarrierSpacing: Spacing_15 gives A151, Spacing_3_75
            // gives A152, and any other value throws. 1.4 gives A21, 3 gives A22, and 5, 10, 15
            // and 20 all give A23.
            if (BW == 0.2)
            {
                if (Program.SubcarrierSpacing == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Spacing.Spacing_15)
                    FRC = "A151";
                else if (Program.SubcarrierSpacing == GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Spacing.Spacing_3_75)
                    FRC = "A152";
                else
                    throw new Exception("Invalid Subcarrier Spacing!");
            }
            else if (BW == 1.4)
                FRC = "A21";
            else if (BW == 3)
                FRC = "A22";
            else if (BW == 5 || BW == 10 || BW == 15 || BW == 20)
                FRC = "A23";
            else
                throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            // Reached only for listed bandwidths; any other value throws
            // InvalidCarrierFrequencyException before this line.
            return FRC;
        }
    }
}
