/*
 * Runs a narrow-band blocking receiver test: it drives one signal generator over SCPI through a
 * VISA session and then writes a report of the settings it used. RunTest creates one or two
 * interferer objects, each with a single-RB twin, and places them from the carriers and
 * Program.Alloc. It then fills dOffsetM with RB start indexes, configures the device, builds the
 * wanted and interfering baseband channels, reports, and closes the session.
 * GenerateLTEInterferingSignal reads those frequencies, dOffsetM and Program.Alloc, so the
 * preparation must come first. Lookup methods map a carrier bandwidth in MHz to an FRC label, an
 * offset or an interferer bandwidth.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using VelreFen.TestCenter.Interfaces;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using VelreFen.Devices;
using VelreFen.Devices.Exceptions;
using FreqAllocation = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.FreqAllocation;
using Deployment = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Deployment;
using Spacing = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Spacing;

namespace ReceiverTests
{
    using TestConfigurations = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.TestConfigurations;
    /// <summary>
    /// Receiver test step built on ReceiverTests. Carriers, Interferers, dOffsetM, the edge indexes
    /// and the Generate helpers are used here without a declaration in this class. This class
    /// overrides interferer generation, device preconfiguration, reporting and the per-bandwidth
    /// lookups.
    /// </summary>
    public class NarrowbandBlocking : ReceiverTests
    {
        /// <summary>
        /// Kept parallel to Interferers: entry i holds the interferer's single-RB centre frequency
        /// in MHz, written by setRBFrequency in RunTest and, in this class, read only by
        /// ReportMethod. It starts empty; RunTest adds entry 0 every run and entry 1 only when
        /// Program.secondInterferer is set.
        /// </summary>
        protected List<SignalModel.InterferenceSignal> RB_Interferers = new List<SignalModel.InterferenceSignal>();

        /// <summary>
        /// Passes the shared program object to the base class, which exposes it as Program for all
        /// settings, the SCPI wrapper and the report writer.
        /// </summary>
        public NarrowbandBlocking(LTE_BS_Rx_Tests Program)
            : base(Program)
        {
            // Used both as the banner line and as the table title in ReportMethod.
            TestName = "7.5b Narrow-Band Blocking";
        }
        
        /// <summary>
        /// Takes everything from Program and the inherited carrier list. It assumes Program.SMWList
        /// has at least one generator and that Carriers holds as many entries as the chosen branch
        /// indexes, up to Carriers[Alloc + 2] when fillCarriers is set. The order of steps below
        /// matters: frequencies and dOffsetM must exist before any Generate call, and the report
        /// must run before the session is closed.
        /// </summary>
        public override void RunTest()
        {
            // Base setup runs first, so everything below works on whatever state the base test
            // prepared.
            base.RunTest();

            SMW200A SMW;
            // Any exception from reading the first list entry, for example on an empty list, is
            // swallowed and replaced by a generic exception with a connection message. The caller
            // therefore sees only that message, not the original exception type.
            try
            {
                SMW = Program.SMWList[0];
            }
            catch
            {
                throw new Exception("No SMW connection! Please check the IP address of the device!");
            }

            // The handle is stored on the generator object and passed to every later SCPI call in
            // this run, including the report's closing steps. It is closed only at the very end of
            // RunTest.
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            // Clears the device's I/O state before any configuration command is sent on the new
            // session.
            Program.SCPI.DeviceClear(SMW.SessionHandle);

            // Index 0 of both lists always exists after this point. Later branches touch
            // Interferers[1] and RB_Interferers[1] only under Program.secondInterferer, because
            // only then are the second entries created.
            Interferers.Add(new SignalModel.InterferenceSignal());
            RB_Interferers.Add(new SignalModel.InterferenceSignal());

            if (Program.secondInterferer)
            {
                // The second pair is added in the same order, so Interferers[1] and
                // RB_Interferers[1] always describe the same interferer.
                Interferers.Add(new SignalModel.InterferenceSignal());
                RB_Interferers.Add(new SignalModel.InterferenceSignal());
            }

            //set frequency of Interferer
            if (Program.Config != TestConfigurations.ETC8 && Program.Config != TestConfigurations.ETC9)
            {
                // Placement for every configuration except ETC8 and ETC9. The last argument of
                // each set call is a side index. In setRBFrequency, index 0 gives sign +1, placing
                // the signal above the reference frequency, and index 1 gives sign −1, placing it
                // below. Program.Alloc cast to int is used both as that side index and as a
                // Carriers index, so the code relies on it being 0 or 1.
                if (Program.MultiCarrier)
                {
                    if (Program.secondInterferer)
                    {
                        // With two interferers, interferer 0 goes on side 0 (above) of
                        // Carriers[0], and interferer 1 goes on side 1 (below) of Carriers[1].
                        // Each RB twin receives exactly the same carrier, bandwidth and side as
                        // its interferer.
                        setInterferenceFrequency(Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 0);
                        setRBFrequency(RB_Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 0);
                        setInterferenceFrequency(Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 1);
                        setRBFrequency(RB_Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 1);
                    }
                    else
                    {
                        // With InterfererGap, the side is 1 − Alloc while the carrier index is
                        // Alloc. Traced: Alloc 0 selects Carriers[0] with side 1, which places the
                        // interferer below it. Alloc 1 selects Carriers[1] with side 0, which
                        // places it above.
                        if (Program.InterfererGap)
                        {
                            if (!Program.fillCarriers)
                            {
                                // Frequency and bandwidth come from the same carrier here; only
                                // the side index is flipped.
                                setInterferenceFrequency(Interferers[0], Carriers[(int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);
                                setRBFrequency(RB_Interferers[0], Carriers[(int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);
                            }
                            else
                            {
                                // When carriers are filled, the reference frequency comes from
                                // Carriers[Alloc + 2] but the bandwidth still comes from
                                // Carriers[Alloc]. Carriers must therefore hold at least three
                                // entries for Alloc 0, or four for Alloc 1.
                                setInterferenceFrequency(Interferers[0], Carriers[(int)Program.Alloc + 2].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);
                                setRBFrequency(RB_Interferers[0], Carriers[(int)Program.Alloc + 2].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);
                            }
                        }
                        else
                        {
                            // Without a gap, the carrier index and the side index are both Alloc.
                            // Alloc 0 puts the interferer above Carriers[0]; Alloc 1 puts it below
                            // Carriers[1].
                            setInterferenceFrequency(Interferers[0], Carriers[(int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, (int)Program.Alloc);
                            setRBFrequency(RB_Interferers[0], Carriers[(int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, (int)Program.Alloc);
                        }
                    }
                }
                else
                {
                    // Single carrier: the reference is Program.CenterFrequency and Program.BW
                    // rather than a Carriers entry. Example for the RB twin: 1950 MHz, 10 MHz and
                    // Alloc 0 give 1950 + (5 + 0.3475) × 1 = 1955.3475 MHz. Alloc 1 gives
                    // 1944.6525 MHz.
                    setInterferenceFrequency(Interferers[0], Program.CenterFrequency,Program.BW, (int)Program.Alloc);
                    setRBFrequency(RB_Interferers[0], Program.CenterFrequency, Program.BW, (int)Program.Alloc);
                }

            }
            else
            {
                // ETC8 and ETC9 use the same calls with different carrier and side choices, so
                // both branches must be edited together when placement changes.
                if (Program.MultiCarrier)
                {
                    if (Program.secondInterferer)
                    {
                        // The sides here are the reverse of the other configurations: interferer 0
                        // takes side 1 (below) of Carriers[0], and interferer 1 takes side 0
                        // (above) of Carriers[1]. The dOffsetM swap for ETC8/ETC9 below follows
                        // the same reversal.
                        setInterferenceFrequency(Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 1);
                        setRBFrequency(RB_Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 1);
                        setInterferenceFrequency(Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 0);
                        setRBFrequency(RB_Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 0);

                    }
                    else
                    {
                        // With one interferer, the reference carrier is Carriers[1 − Alloc] in
                        // both cases. The gap flag only changes the side index, between 1 − Alloc
                        // and Alloc.
                        if (Program.InterfererGap)
                        {
                            // Traced for Alloc 0: Carriers[1] with side 1, so the interferer sits
                            // below Carriers[1]. For Alloc 1: Carriers[0] with side 0, so it sits
                            // above Carriers[0].
                            setInterferenceFrequency(Interferers[0], Carriers[1 - (int)Program.Alloc].OffsetCenterFrequency, Carriers[1 - (int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);
                            setRBFrequency(RB_Interferers[0], Carriers[1 - (int)Program.Alloc].OffsetCenterFrequency, Carriers[1 - (int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);
                        }
                        else
                        {
                            // Traced for Alloc 0: Carriers[1] with side 0, so the interferer sits
                            // above Carriers[1]. For Alloc 1: Carriers[0] with side 1, so it sits
                            // below Carriers[0].
                            setInterferenceFrequency(Interferers[0], Carriers[1 - (int)Program.Alloc].OffsetCenterFrequency, Carriers[1 - (int)Program.Alloc].Bandwidth, (int)Program.Alloc);
                            setRBFrequency(RB_Interferers[0], Carriers[1 - (int)Program.Alloc].OffsetCenterFrequency, Carriers[1 - (int)Program.Alloc].Bandwidth, (int)Program.Alloc);
                        }
                    }
                }
                else
                {
                    // Same single-carrier placement as the other configurations: the reference
                    // comes from the program settings, not from Carriers.
                    setInterferenceFrequency(Interferers[0], Program.CenterFrequency, Program.BW, (int)Program.Alloc);
                    setRBFrequency(RB_Interferers[0], Program.CenterFrequency, Program.BW, (int)Program.Alloc);
                }
            }

            // dOffsetM holds the first VRB of the one-RB interferer allocation per side index.
            // GenerateLTEInterferingSignal reads it as dOffsetM[(int)Program.Alloc]. One entry is
            // OffsetM counted from RB 0; the other mirrors it from the top as N − OffsetM − 1,
            // where N is ResourceBlocks_Int of the chosen bandwidth. If N is 25 and OffsetM is 2,
            // the mirrored value is 22, two RBs below the last index, 24.
            if (Program.Config != TestConfigurations.ETC7)
            {
                // With two interferers in ETC8 or ETC9, entry 0 gets the mirrored value and entry
                // 1 gets OffsetM. This is the opposite of the branch below, matching the reversed
                // sides chosen for these configurations earlier.
                if ((Program.Config == TestConfigurations.ETC8 || Program.Config == TestConfigurations.ETC9) && Program.secondInterferer)
                {
                    // When 5 MHz carriers are supported, the mirror uses a fixed width: the 10 MHz
                    // RB count for ETC9 and the 5 MHz count for anything else. Otherwise it uses
                    // Program.NarrowestBW.
                    if (Program.Support5MHzCarrier)
                    {
                        if (Program.Config == TestConfigurations.ETC9)
                        {
                            dOffsetM[0] = ResourceBlocks_Int(10) - Program.OffsetM - 1;
                        }
                        else
                        {
                            dOffsetM[0] = ResourceBlocks_Int(5) - Program.OffsetM - 1;
                        }
                    }
                    else
                    {
                        // Without 5 MHz support, the mirror is taken over the RB count of the
                        // narrowest configured bandwidth.
                        dOffsetM[0] = ResourceBlocks_Int(Program.NarrowestBW) - Program.OffsetM - 1;
                    }
                    dOffsetM[1] = Program.OffsetM;
                }
                else
                {
                    // Every other configuration except ETC7 reaches this branch, including single
                    // carrier and ETC8/ETC9 with only one interferer. Entry 1 is mirrored and
                    // entry 0 is the plain OffsetM.
                    if (Program.Support5MHzCarrier)
                    {
                        if (Program.Config == TestConfigurations.ETC9)
                        {
                            dOffsetM[1] = ResourceBlocks_Int(10) - Program.OffsetM - 1;
                        }
                        else
                        {
                            dOffsetM[1] = ResourceBlocks_Int(5) - Program.OffsetM - 1;
                        }
                    }
                    else
                    {
                        dOffsetM[1] = ResourceBlocks_Int(Program.NarrowestBW) - Program.OffsetM - 1;
                    }
                    dOffsetM[0] = Program.OffsetM;
                }
            }
            else
            {
                dOffsetM[1] = ResourceBlocks_Int(Carriers[1].Bandwidth) - Program.OffsetM - 1; //for higher edge
                dOffsetM[0] = Program.OffsetM; //for lower edge	
            }

            // Must run before any channel is generated. In multi-carrier mode it resets and
            // rebuilds the system configuration, which would discard channel settings made
            // earlier.
            PreConfigureDevice(SMW.SessionHandle);

            // Two families of signal layouts follow, LTE and NB-IoT. In each, wanted channels get
            // the lowest channel numbers and interferers the next ones, and
            // GenerateLTEInterferingSignal decides from the channel number where an interferer's
            // RF ends up.
            if(Program.NB_IoT == false)
            {
                // Single carrier: wanted signal on baseband 1, interferer on 2. Only OUTP1 is
                // switched here. In its non-NB-IoT path, GenerateLTEInterferingSignal switches
                // OUTP2 itself when MCBandwidth does not exceed the baseband bandwidth.
                if (Program.MultiCarrier == false)
                {
                    GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                    GenerateLTEInterferingSignal(SMW.SessionHandle, 2);

                    ChannelON(SMW.SessionHandle, new int[] { 1, 2 });

                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                }
                else
                {
                    // The whole multi-carrier span fits one baseband path. Both wanted carriers
                    // are built on channel 1, the first through GenerateLTEUplinkSignal and the
                    // rest added by GenerateLTECarrierMC. Interferers use channels 2 and, with a
                    // second interferer, 3.
                    if (Program.MCBandwidth <= SMW.BasebandBandwidth)
                    {
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                        GenerateLTECarrierMC(SMW.SessionHandle, 1);

                        // Program.Alloc is rewritten before each interferer call.
                        // GenerateLTEInterferingSignal picks the interferer bandwidth carrier and
                        // the dOffsetM entry by it. With two interferers, Program.Alloc is left at
                        // LowerFreq after RunTest, and other code reading it later sees that
                        // value.
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = FreqAllocation.HigherFreq;
                        }
                        // Channel 2 gets the interferer whose Alloc was just set, or the user's
                        // Alloc when there is only one.
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 2);
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = FreqAllocation.LowerFreq;
                            GenerateLTEInterferingSignal(SMW.SessionHandle, 3);
                        }

                        // Fires the trigger on source 1 after all channels are configured, so the
                        // channels start from a common event.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");
                        if (Program.secondInterferer)
                        {
                            // With two interferers on one baseband path, channel 3 is routed to
                            // the external output IQO1 by GenerateLTEInterferingSignal. Its RF
                            // state is switched on here.
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                        }

                        if (Program.secondInterferer)
                        {
                            // Every generated channel is enabled in one call; the channel list
                            // must match the channels actually configured above.
                            ChannelON(SMW.SessionHandle, new int[] { 1, 2, 3 });
                        }
                        else
                        {
                            ChannelON(SMW.SessionHandle, new int[] { 1, 2 });
                        }
                    }
                    else
                    {
                        //Wanted Signal at Higher Frequency
                        if (Program.MCBandwidth > SMW.BasebandBandwidth)
                        {
                            // The enclosing else already means MCBandwidth exceeds the baseband
                            // bandwidth, so this check always passes here. Each wanted edge
                            // carrier gets its own path, channels 2 and 1.
                            GenerateLTEUplinkSignal(SMW.SessionHandle, 2);

                            //Wanted Signal at Lower Frequency
                            GenerateLTEUplinkSignal(SMW.SessionHandle, 1);

                            // Filled carriers add one more carrier to each wanted path through
                            // GenerateLTECarrierMC160, on channels 1 and 2.
                            if(Program.fillCarriers)
                            {
                                GenerateLTECarrierMC160(SMW.SessionHandle, 1);
                                GenerateLTECarrierMC160(SMW.SessionHandle, 2);
                            }
                        }

                        if (Program.secondInterferer)
                        {
                            Program.Alloc = FreqAllocation.HigherFreq;
                        }
                        // With two wanted paths, interferers move to channels 3 and 4.
                        // GenerateLTEInterferingSignal then sends them to the external outputs
                        // IQO1 and IQO2 (channel − 2), each with its own RF level and frequency.
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 3);
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = FreqAllocation.LowerFreq;
                            GenerateLTEInterferingSignal(SMW.SessionHandle, 4);
                        }

                        // Triggered only after both wanted paths and all interferers exist.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        if (Program.secondInterferer)
                        {
                            ChannelON(SMW.SessionHandle, new int[] { 1, 2, 3, 4 });
                        }
                        else
                        {
                            ChannelON(SMW.SessionHandle, new int[] { 1, 2, 3 });
                        }

                        // Both RF outputs are needed because each carries one wanted edge carrier
                        // in this layout.
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");

                        // IQO1 carries the channel-3 interferer. IQO2 is switched on only when
                        // channel 4 was generated.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                        if (Program.secondInterferer)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STATE ON");
                        }
                    }
                }
            }
            else
            {
                // Standalone NB-IoT: wanted carriers may be NB-IoT or LTE, and the interferer is
                // always the LTE one-RB signal.
                if (Program.NBIoT_Deployment == Deployment.Standalone)
                {
                    if (Program.MultiCarrier == false)
                    {
                        // Single carrier: NB-IoT wanted on channel 1 and LTE interferer on channel
                        // 2. In the NB-IoT path, GenerateLTEInterferingSignal sets SOUR2 power and
                        // frequency and switches OUTP2 on.
                        GenerateNBIoTUplinkSignal(SMW.SessionHandle, 1);
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 2);

                        ChannelON(SMW.SessionHandle, new int[] { 1, 2 });

                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    }
                    else
                    {
                        // Carrier i goes to channel i + 1, and its runtime type picks the
                        // generator, so the order of Carriers fixes which baseband holds which
                        // carrier. Interferers start at channel 3, after the first two carriers.
                        for (int i = 0; i < Carriers.Count; i++)
                        {
                            if (Carriers[i] is SignalModel.NB_IoT_Signal)
                            {
                                GenerateNBIoTUplinkSignal(SMW.SessionHandle, i + 1);
                            }
                            else
                            {
                                GenerateLTEUplinkSignal(SMW.SessionHandle, i + 1);
                            }
                        }

                        // Same Alloc rewrite as the LTE layout: HigherFreq for channel 3 and
                        // LowerFreq for channel 4.
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = FreqAllocation.HigherFreq;
                        }

                        GenerateLTEInterferingSignal(SMW.SessionHandle, 3);

                        if (Program.secondInterferer)
                        {
                            Program.Alloc = FreqAllocation.LowerFreq;
                            GenerateLTEInterferingSignal(SMW.SessionHandle, 4);
                        }

                        // Channels 1 to 3 are enabled together; channel 4 is enabled separately
                        // only when it was generated.
                        ChannelON(SMW.SessionHandle, new int[] { 1, 2, 3 });

                        if (Program.secondInterferer)
                        {
                            ChannelON(SMW.SessionHandle, 4);
                        }

                        // Both RF outputs are switched on for every multi-carrier standalone
                        // layout, whatever the bandwidth.
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");

                        // External IQ outputs are enabled only for the channels routed there.
                        // Above the baseband bandwidth, IQO1 is always used and IQO2 only with a
                        // second interferer; at or below it, IQO1 is used only with a second
                        // interferer.
                        if (Program.MCBandwidth > SMW.BasebandBandwidth)
                        {
                            if (Program.secondInterferer)
                            {
                                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STAT ON");
                            }
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                        }
                        else
                        {
                            if (Program.secondInterferer)
                            {
                                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                            }
                        }
                    }
                }
                else
                {
                    // In-band and guard-band deployments share this branch. Each wanted channel is
                    // built by GenerateNBIoTLTEUplinkSignals, which receives the channel number to
                    // configure.
                    if (Program.MultiCarrier == false)
                    {
                        // Single carrier: the combined wanted signal on channel 1 and the
                        // interferer on channel 2, the same channel layout as the other
                        // single-carrier cases.
                        int NBIoTIndex = 1;
                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, NBIoTIndex);

                        GenerateLTEInterferingSignal(SMW.SessionHandle, 2);

                        ChannelON(SMW.SessionHandle, new int[] { 1, 2 });

                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");

                    }
                    else
                    {
                        // Two wanted channels, 1 and 2, each built with the combined generator,
                        // followed by interferers on 3 and optionally 4.
                        int NBIoTLTEHigherIndex = 1;
                        int NBIoTLTELowerIndex = 2;
                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, NBIoTLTEHigherIndex);

                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, NBIoTLTELowerIndex);

                        if (Program.secondInterferer)
                        {
                            Program.Alloc = FreqAllocation.HigherFreq;
                        }
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 3);
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = FreqAllocation.LowerFreq;
                            GenerateLTEInterferingSignal(SMW.SessionHandle, 4);
                        }

                        // Fired after all wanted and interfering channels are configured.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        if (Program.secondInterferer)
                        {
                            ChannelON(SMW.SessionHandle, new int[] { 1, 2, 3, 4 });
                        }
                        else
                        {
                            ChannelON(SMW.SessionHandle, new int[] { 1, 2, 3 });
                        }

                        // Same IQ output rule as the standalone multi-carrier branch, so both must
                        // change together if routing changes.
                        if (Program.MCBandwidth > SMW.BasebandBandwidth)
                        {
                            if (Program.secondInterferer)
                            {
                                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STAT ON");
                            }
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                        }
                        else
                        {
                            if(Program.secondInterferer)
                            {
                                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                            }
                        }

                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");

                    }
                }
            }

            
            // The report reads RB_Interferers, Interferers, dOffsetM-derived settings and the
            // generator list. It runs while the session is still open, and the session is closed
            // only afterwards.
            ReportMethod();
            //close SMW session
            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
        }

        /// <summary>
        /// Builds the report by branching on NB-IoT, deployment and Config. Every branch writes
        /// InfoLines of generator settings, a separator, then a table with the same header and one
        /// row per signal. Values come from Program and from the lists filled by RunTest, so this
        /// must run after RunTest's placement steps.
        /// </summary>
        protected override void ReportMethod()
        {
            // Base report content comes before this test's banner.
            base.ReportMethod();

            Program.Report.InfoLine("********** " + TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

            if (Program.NB_IoT == false)
            {
                #region LTE Mode
                // LTE single carrier uses the program-level frequency and bandwidth; every other
                // LTE configuration falls to the multi-carrier layout.
                if (Program.Config == TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    // This line is fixed text, printed whatever Program.FilterOptimization holds.
                    Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    // Exact, case-sensitive string comparison: only "TDD" prints the TDD lines.
                    // The same test repeats in every branch.
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    // In single carrier, the interfering attenuation printed is Program.AttWant2,
                    // not AttInt.
                    Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                    // The value printed was computed by setRBFrequency in RunTest. The following
                    // line is fixed explanatory text, not computed.
                    Program.Report.InfoLine("1 RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                    Program.Report.InfoLine("(Given by: CF ± 1/2 (Carrier Bandwidth) ± Offset m x 180 kHz (MHz)");
                    
                    Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);

                    
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");

                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                    // getFRC(Program.BW) throws for a bandwidth outside its list, which stops the
                    // report at this row. Program.Bandwidth is printed as it is stored.
                    Program.Report.TableRow("LTE Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                    // The interferer bandwidth is read from the object here, while the
                    // multi-carrier rows compute it with InterferenceBandwidth.
                    Program.Report.TableRow("LTE Interfering Signal ", "with 1 RB", Interferers[0].CenterFrequency.ToString(), Interferers[0].Bandwidth.ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);


                }
                else
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    // Program.ETC is printed after the label as it is stored.
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);

                    // The four-carrier note appears only with fillCarriers, worded by whether
                    // carrier aggregation is set.
                    if (Program.CarrierAggregation == true)
                    {
                        Program.Report.InfoLine("Carrier Aggregation");
                        if(Program.fillCarriers)
                        {
                            Program.Report.InfoLine("4 Carriers for Multi-Carrier with CA Channel Spacing are set");
                        }
                    }
                    else if(Program.fillCarriers)
                    {
                        Program.Report.InfoLine("4 Carriers for Multi-Carrier with Nominal Spacing are set");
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
                    // The path 2 line appears only when MCBandwidth exceeds the first generator's
                    // baseband bandwidth, the same test RunTest uses to split wanted carriers over
                    // two paths.
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                    {
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    }
                    // With two interferers, AttInt is printed for the upper one and AttInt2 for
                    // the lower one; with one, only AttInt.
                    if (Program.secondInterferer)
                    {
                        Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                    }
                    else
                    {
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                    }
                    Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                    // RB_Interferers[0] is labelled upper and [1] lower, and only the
                    // second-interferer case prints both.
                    if (Program.secondInterferer)
                    {
                        Program.Report.InfoLine("RB Center Frequency for upper Interferer: " + RB_Interferers[0].CenterFrequency + " MHz");
                        Program.Report.InfoLine("RB Center Frequency for lower Interferer: " + RB_Interferers[1].CenterFrequency + " MHz");
                        Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                        Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies ");
                    }
                    else
                    {
                        Program.Report.InfoLine("RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                        Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                        Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                    }

                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    Program.Report.Table(TestName, "", "");

                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                    // Row indexes come from the inherited lowerEdgeIndex and higherEdgeIndex
                    // fields. Each row's FRC is looked up from that carrier's own bandwidth.
                    Program.Report.TableRow("LTE Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                    
                    // With filled carriers, the two inner carriers are listed between the edge
                    // rows through adjLowerIndex and adjHigherIndex.
                    if (Program.fillCarriers)
                    {
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at lower Edge", "", Carriers[adjLowerIndex].OffsetCenterFrequency.ToString(), Carriers[adjLowerIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjLowerIndex].Bandwidth)), Carriers[adjLowerIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at higher Edge", "", Carriers[adjHigherIndex].OffsetCenterFrequency.ToString(), Carriers[adjHigherIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjHigherIndex].Bandwidth)), Carriers[adjHigherIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                    }

                    Program.Report.TableRow("LTE Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                    if (Program.secondInterferer)
                    {
                        // Interferer bandwidths are computed from the edge carrier each interferer
                        // sits next to. A 10 MHz edge carrier gives 5 through
                        // InterferenceBandwidth.
                        Program.Report.TableRow("Upper adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        Program.Report.TableRow("Lower adjacent LTE Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                    }
                    else
                    {
                        // This branch runs only with one interferer, and RunTest changes
                        // Program.Alloc only with two. Alloc therefore still holds the user's
                        // choice when it selects the carrier here.
                        Program.Report.TableRow("LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                    }

                }
                #endregion
            }
            else
            {
                #region NB-IoT Mode
                // For standalone NB-IoT, only SingleCarrier, ETC6 and ETC7 write settings and a
                // table. Any other configuration gets only the banner, separator and trailing
                // error line.
                if (Program.NBIoT_Deployment == Deployment.Standalone)
                {
                    if (Program.Config == TestConfigurations.SingleCarrier)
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
                        Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                        // The offset and RB centre lines are the same as in the LTE single-carrier
                        // layout; only the wanted-signal label differs.
                        Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                        Program.Report.InfoLine("1 RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                        Program.Report.InfoLine("(Given by: CF ± 1/2 (Carrier Bandwidth) ± Offset m x 180 kHz (MHz)");

                        Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);


                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        Program.Report.Table(TestName, "", "");

                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        // For a 0.2 MHz wanted bandwidth, getFRC picks the label by subcarrier
                        // spacing and throws for any other spacing.
                        Program.Report.TableRow("NB-IoT Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        // The interferer bandwidth follows Carriers[0]. A 0.2 MHz NB-IoT carrier
                        // maps to 3 MHz through InterferenceBandwidth.
                        Program.Report.TableRow("LTE Interfering Signal ", "with 1 RB", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[0].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);


                    }
                    else if (Program.Config == TestConfigurations.ETC6)
                    {
                        Program.Report.InfoLine("Generator Settings:");
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("NB-IoT Standalone"); 
                        // ETC6 uses the same settings lines as the LTE multi-carrier layout, minus
                        // the VRB lines.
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
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                            Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                        }
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        }
                        Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("RB Center Frequency for upper Interferer: " + RB_Interferers[0].CenterFrequency + " MHz");
                            Program.Report.InfoLine("RB Center Frequency for lower Interferer: " + RB_Interferers[1].CenterFrequency + " MHz");
                            Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies ");
                        }
                        else
                        {
                            Program.Report.InfoLine("RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                            Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }

                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        Program.Report.Table(TestName, "", "");

                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        // Both wanted rows are labelled NB-IoT and use the edge indexes, so those
                        // carriers' bandwidths must be accepted by getFRC.
                        Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        Program.Report.TableRow("NB-IoT Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        if (Program.secondInterferer)
                        {
                            Program.Report.TableRow("Upper adjacent NB-IoT Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                            Program.Report.TableRow("Lower adjacent NB-IoT Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }
                        else
                        {
                            // With one interferer, the bandwidth follows the carrier at
                            // Program.Alloc, which RunTest leaves unchanged in that case.
                            Program.Report.TableRow("Adjacent NB-IoT Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }

                    }
                    else if (Program.Config == TestConfigurations.ETC7)
                    {
                        Program.Report.InfoLine("Generator Settings:");
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        // ETC7 mixes carrier types: the table labels the lower-edge carrier NB-IoT
                        // and the higher-edge one LTE.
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
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        // Only ETC7 among the standalone layouts prints the LTE VRB setting, since
                        // it is the only one with an LTE wanted carrier.
                        Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                            Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                        }
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        }
                        Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("RB Center Frequency for upper Interferer: " + RB_Interferers[0].CenterFrequency + " MHz");
                            Program.Report.InfoLine("RB Center Frequency for lower Interferer: " + RB_Interferers[1].CenterFrequency + " MHz");
                            Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies ");
                        }
                        else
                        {
                            Program.Report.InfoLine("RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                            Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }

                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        Program.Report.Table(TestName, "", "");

                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        // The lower-edge row is labelled NB-IoT; the same index and bandwidth
                        // lookup as the other layouts is used.
                        Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        Program.Report.TableRow("LTE Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        if (Program.secondInterferer)
                        {
                            Program.Report.TableRow("Upper adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                            Program.Report.TableRow("Lower adjacent LTE Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }
                        else
                        {
                            Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }

                    
                    }
                }

                else if (Program.NBIoT_Deployment == Deployment.In_Band)
                {
                    // In-band and guard-band layouts differ only in their labels. Both print
                    // NB_IoT_Power as the mean power and list the NB-IoT signal with a fixed "0.2"
                    // bandwidth text.
                    if (Program.Config == TestConfigurations.SingleCarrier)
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
                        // Mean power here is Program.NB_IoT_Power, not Program.MeanPower.
                        Program.Report.InfoLine("Mean Power: " + Program.NB_IoT_Power + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                        Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                        // The single-carrier layout takes the RB index from Program.RB_Index; the
                        // multi-carrier layout reads it from the carrier objects.
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                        Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                        Program.Report.InfoLine("1 RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                        Program.Report.InfoLine("(Given by: CF ± 1/2 (Carrier Bandwidth) ± Offset m x 180 kHz (MHz)");

                        Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);


                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        Program.Report.Table(TestName, "", "");

                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        // In single carrier the LTE row uses the higher-edge entry and the NB-IoT
                        // row the lower-edge entry, and both print CenterFrequency rather than
                        // OffsetCenterFrequency.
                        Program.Report.TableRow("LTE Wanted Signal", "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        // The bandwidth column is fixed text, while the FRC is still looked up
                        // from the carrier's stored bandwidth.
                        Program.Report.TableRow("NB-IoT In-band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        // Only one interferer row is printed, with its bandwidth taken from the
                        // LTE carrier.
                        Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);

                    }
                    else
                    {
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
                        // Multi-carrier in-band also prints NB_IoT_Power as the mean power.
                        Program.Report.InfoLine("Mean Power: " + Program.NB_IoT_Power + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        // Carriers[2] must be an NB_IoT_Signal, or the cast throws and the report
                        // stops. Carriers[3] is cast only when a second NB-IoT carrier is
                        // configured.
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[2]).RB_Index);
                        Program.Report.InfoLine("VRB LTE Signal at lower Edge: " + Program.VRB_W);
                        if (Program.secondNBIoT)
                        {
                            Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[3]).RB_Index);
                        }
                        Program.Report.InfoLine("VRB LTE Signal at higher Edge: " + Program.VRBHigh_W);
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                            Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                        }
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        }
                        Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("RB Center Frequency for upper Interferer: " + RB_Interferers[0].CenterFrequency + " MHz");
                            Program.Report.InfoLine("RB Center Frequency for lower Interferer: " + RB_Interferers[1].CenterFrequency + " MHz");
                            Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies ");
                        }
                        else
                        {
                            Program.Report.InfoLine("RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                            Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }
                        // The allocation or two-interferer note is printed again after the block
                        // above, so it appears twice in this layout.
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
                        }
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }


                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        Program.Report.Table(TestName, "", "");

                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        // The rows use fixed positions: Carriers[0] and [1] are the LTE edge
                        // carriers, [2] and [3] the NB-IoT ones. Each NB-IoT row prints
                        // CenterFrequency while each LTE row prints OffsetCenterFrequency.
                        Program.Report.TableRow("NB-IoT In-band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Carriers[0].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        if (Program.secondNBIoT)
                        {
                            Program.Report.TableRow("NB-IoT In-band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }
                        Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Carriers[1].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        if (Program.secondInterferer)
                        {
                            Program.Report.TableRow("Upper adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                            Program.Report.TableRow("Lower adjacent LTE Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }
                        else
                        {
                            // With one interferer, the bandwidth carrier is Carriers[1 − Alloc],
                            // the same carrier RunTest places against in ETC8/ETC9.
                            Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[1 - (int)Program.Alloc].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }
                    }
                }
                else if (Program.NBIoT_Deployment == Deployment.Guard_Band)
                {
                    // Guard band mirrors the in-band layout line for line apart from the labels.
                    if (Program.Config == TestConfigurations.SingleCarrier)
                    {
                        Program.Report.InfoLine("Generator Settings:");
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("NB-IoT Guard band");
                        Program.Report.InfoLine("Single Carrier");

                        Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                        if (Program.DuplexMode == "TDD")
                        {
                            Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                            Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                        }
                        Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                        Program.Report.InfoLine("Mean Power: " + Program.NB_IoT_Power + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                        Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                        Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                        Program.Report.InfoLine("1 RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                        Program.Report.InfoLine("(Given by: CF ± 1/2 (Carrier Bandwidth) ± Offset m x 180 kHz (MHz)");

                        Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);


                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        Program.Report.Table(TestName, "", "");

                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        Program.Report.TableRow("LTE Wanted Signal", "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        Program.Report.TableRow("NB-IoT Guard band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);


                    }
                    else
                    {
                        Program.Report.InfoLine("Generator Settings:");
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                        Program.Report.InfoLine("NB-IoT Guard band");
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
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        // Same casting rule as the in-band layout: Carriers[2], and Carriers[3]
                        // when a second NB-IoT carrier is set, must be NB_IoT_Signal.
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[2]).RB_Index);
                        Program.Report.InfoLine("VRB LTE Signal at lower Edge: " + Program.VRB_W);
                        if (Program.secondNBIoT)
                        {
                            Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[3]).RB_Index);
                        }
                        Program.Report.InfoLine("VRB LTE Signal at higher Edge: " + Program.VRBHigh_W);
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                            Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                        }
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        }
                        Program.Report.InfoLine("Offset m (Interfering Signal with 1 RB): " + Program.OffsetM);
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("RB Center Frequency for upper Interferer: " + RB_Interferers[0].CenterFrequency + " MHz");
                            Program.Report.InfoLine("RB Center Frequency for lower Interferer: " + RB_Interferers[1].CenterFrequency + " MHz");
                            Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies ");
                        }
                        else
                        {
                            Program.Report.InfoLine("RB Center Frequency: " + RB_Interferers[0].CenterFrequency + " MHz");
                            Program.Report.InfoLine("(Given by: CF ± 1/2 (Total Bandwidth) ± Offset m x 180 kHz (MHz)");
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }

                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
                        }
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }

                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        Program.Report.Table(TestName, "", "");

                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");

                        // Same fixed carrier positions as the in-band table.
                        Program.Report.TableRow("NB-IoT Guard band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Carriers[0].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        if (Program.secondNBIoT)
                        {
                            Program.Report.TableRow("NB-IoT Guard band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }
                        Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Carriers[1].Power.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        if (Program.secondInterferer)
                        {
                            Program.Report.TableRow("Upper adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                            Program.Report.TableRow("Lower adjacent LTE Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }
                        else
                        {
                            // Bandwidth comes from Carriers[1 − Alloc], as in the in-band
                            // single-interferer row.
                            Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[1 - (int)Program.Alloc].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), VelreFen.CMWrun.Report.tcStatus.Info);
                        }

                    }
                }
                #endregion
            }

            
            // Appended after every layout, including configurations that print no table. It uses
            // the first generator in the list, the same one RunTest drove.
            Program.Report.InfoLine("SMx: " + ErrorCheck(Program.SMWList[0]));
            
            Program.Report.InfoLine(" ");

        }

        /// <summary>
        /// Runs the base preconfiguration first, then for multi-carrier runs resets the system
        /// configuration into a layout with separate basebands. It can add RF/IQ stream mapping,
        /// frequency offsets and attenuations for NB-IoT. RunTest calls it once, before any channel
        /// is generated.
        /// </summary>
        public override void PreConfigureDevice(int SessionHandle)
        {
            base.PreConfigureDevice(SessionHandle);

            if (Program.MultiCarrier)
            {
                // The preset comes first so the following settings start from a known state.
                // SCON:APPL comes last, after the mode, fading layout and separate baseband
                // sources it follows.
                Program.SCPI.send_Command(SessionHandle, "SCON:PRES");
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD SISO4X1X1");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            }

            // Answer is an inherited string. Mapping is applied only when it contains "SMW", for
            // NB-IoT multi-carrier runs whose total bandwidth is strictly below the baseband
            // bandwidth. An equal bandwidth skips this block.
            if (Answer.Contains("SMW") && Program.NB_IoT && Program.MCBandwidth < Program.SMWList[0].BasebandBandwidth && Program.MultiCarrier)
            {
                // Both RF outputs are set to ADD mode before streams are enabled on them. Stream 2
                // goes to RF1 only, stream 3 to RF2, and stream 4 to IQO1 only.
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE ADD");

                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR2:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT OFF");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR3:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR4:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT OFF");

                // The offsets are stored in MHz and sent in Hz. A 7.5 MHz offset becomes 7500000.
                // The invariant culture keeps a dot as the decimal separator whatever the
                // machine's locale.
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:FOFF " + (Carriers[0].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:FOFF " + (Carriers[1].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));

                // Baseband 1 and baseband 2 each get the attenuation Program.AttWant returns for
                // index 0 and index 1.
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:PGA " + Program.AttWant(0).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:PGA " + Program.AttWant(1).ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Configures one LTE uplink interferer on a baseband channel with a single-RB PUSCH
        /// allocation, then routes it by channel number. Depending on bandwidth, mode and channel,
        /// it goes to a source RF path or an external IQ output, with level set to InterfererLevel
        /// plus the chosen attenuation. The RB position is dOffsetM[(int)Program.Alloc], so the
        /// caller must set Program.Alloc and dOffsetM first.
        /// </summary>
        public override void GenerateLTEInterferingSignal(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            // Duplex mode is sent as the stored string, and the TDD-only settings follow only for
            // an exact "TDD".
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:UDC " + Program.ULDLConfig);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:SPSC " + Program.SpecialSubframe);
            }

            // In multi-carrier mode the interferer bandwidth follows the carrier at Program.Alloc,
            // which RunTest rewrites per interferer. In single carrier it follows Carriers[0]. A
            // 10 MHz carrier yields 5 through InterferenceBandwidth before SCPI_BW formats it.
            if (Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth)));
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(InterferenceBandwidth(Carriers[0].Bandwidth)));
            }
            // Interferers use their own cell ID and UE ID from Program, separate from the wanted
            // signal's settings.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PLC:CID " + Program.CellID_I);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");
            // Exact string match: only "Rel. 8/9" selects the release 8/9 command set; every other
            // value uses the release 10 PUSCH set commands.
            if (Program.DreiGPPStandard == "Rel. 8/9")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R89");
                // The RB count is first set to the full carrier's RB count and then to 1. The VRB
                // start then positions that single RB at dOffsetM for the current side.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:RBC " + ResourceBlocks_Int(Carriers[(int)Program.Alloc].Bandwidth));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:RBC 1");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:VRB " + dOffsetM[(int)Program.Alloc]);
            }

            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R10");

                if (Program.MultiCarrier)
                {
                    // Same sequence in the release 10 syntax. The full count comes from the Alloc
                    // carrier in multi-carrier mode and from Carriers[0] otherwise, before being
                    // reduced to 1.
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:RBC " + ResourceBlocks_Int(Carriers[(int)Program.Alloc].Bandwidth));
                }
                else
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:RBC " + ResourceBlocks_Int(Carriers[0].Bandwidth));
                }
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:RBC 1");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:VRB " + dOffsetM[(int)Program.Alloc]);
            }


            // Every interferer uses QPSK with PUSCH switched on, whatever release was chosen.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:MOD QPSK");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:ID " + Program.UEID_I);

            // Routing by total bandwidth. Above the baseband bandwidth, channels 3 and 4 go to
            // IQO1 and IQO2 (channel − 2). Their level uses AttInterferer(channel − 3), so channel
            // 4 gets IQO2 and AttInterferer(1). Channels 1 and 2 get no RF setting here.
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                if (Channel == 4 || Channel == 3)
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":REM:CONN");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:COUP OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 3)).ToString(CultureInfo.InvariantCulture));

                    // With one interferer the frequency always comes from Interferers[0]. With
                    // two, channel 3 uses Interferers[0] and channel 4 uses Interferers[1].
                    if (!Program.secondInterferer) { Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz"); }
                    else { Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz"); }

                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:STAT ON");
                }
            }
            else if (!Program.NB_IoT)
            {
                // LTE at or below the baseband bandwidth. Channel 2, or any channel when there is
                // a single interferer, gets source power and frequency and has its own output
                // switched on. With two interferers, channel 2 maps to Interferers[0] and
                // AttInterferer(0).
                if (Channel == 2 || (!Program.secondInterferer))
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 2)).ToString(CultureInfo.InvariantCulture));
                    if (Program.secondInterferer) { Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[Channel - 2].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz"); }
                    else { Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz"); }
                    Program.SCPI.send_Command(SessionHandle, "OUTP" + Channel + " ON");
                }
                else if (Channel == 3 && Program.secondInterferer)
                {
                    // The second interferer on channel 3 goes to IQO1. Traced: channel − 2 is 1,
                    // so it uses AttInterferer(1) and Interferers[1].
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":REM:CONN");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:COUP OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 2)).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[Channel - 2].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");

                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                }
            }
            else
            {
                // NB-IoT at or below the baseband bandwidth, except multi-carrier ETC8/ETC9.
                // Channel 2 or 3 always drives RF source 2 with AttInterferer(0), and channel 4
                // goes to IQO1. For channel 3 with two interferers, the frequency comes from
                // Interferers[0].
                if (Program.MultiCarrier == false || (Program.Config != TestConfigurations.ETC8 && Program.Config != TestConfigurations.ETC9))
                {
                    if (Channel == 2 || Channel == 3)
                    {
                        // The command names source 2 whatever the channel number, so a channel-3
                        // interferer still sets the level and frequency of RF path 2.
                        Program.SCPI.send_Command(SessionHandle, "SOUR2:POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));
                        if (Program.secondInterferer)
                        {
                            Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        }
                        else
                        {
                            Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        }
                        Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");
                    }
                    else if (Channel == 4)
                    {
                        // Channel 4 maps to AttInterferer(1) and Interferers[1], both through
                        // channel − 3, and is sent to the external output IQO1.
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:REM:CONN");
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP OFF");
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 3)).ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                    }
                }
                else
                {
                    // Multi-carrier ETC8/ETC9 uses fixed indexes instead of arithmetic: channel 3
                    // goes to source 2 with AttInterferer(0) and Interferers[0], and channel 4
                    // goes to IQO1 with AttInterferer(1) and Interferers[1]. Any other channel
                    // gets no RF setting.
                    if (Channel == 3)
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR2:POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");
                    }
                    else if (Channel == 4)
                    {
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:REM:CONN");
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP OFF");
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(1)).ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[1].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                    }
                }
            }

            // Every interferer gets the LTE filter with ACP optimisation, whatever
            // Program.FilterOptimization says. The single-carrier report states this as "Best ACP".
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:TYPE LTEF");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACP");

            // For External Trigger
            if (Program.TriggerMode == "Auto")
            {
                // "Auto" is matched exactly. Any other value selects the AAUT sequence with an
                // external trigger source, the same rule SetAdditionalBBSettings applies.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }
        }

        /// <summary>
        /// Adds trigger settings after the base baseband settings for a channel, using the same
        /// rule as the interferer: AUTO for "Auto", otherwise AAUT with an external source.
        /// </summary>
        protected override void SetAdditionalBBSettings(int SessionHandle, int Channel)
        {
            base.SetAdditionalBBSettings(SessionHandle, Channel);
            // For External Trigger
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
        /// Maps a carrier bandwidth in MHz to an FRC label for the report. The match is exact, so
        /// only the literal values 0.2, 1.4, 3, 5, 10, 15 and 20 are accepted; any other value
        /// throws. For 0.2 the label depends on the subcarrier spacing; for 3 MHz and above it
        /// depends on whether NB-IoT runs in a non-standalone deployment.
        /// </summary>
        protected override string getFRC(double BW)
        {
            string FRC;

            if (BW == 0.2)
            {
                // Only the 15 kHz and 3.75 kHz spacings have labels; any other spacing throws
                // instead of returning a default.
                if(Program.SubcarrierSpacing == Spacing.Spacing_15) FRC = "A141";
                else if(Program.SubcarrierSpacing == Spacing.Spacing_3_75) FRC = "A142";
                else throw new Exception("Invalid Subcarrier Spacing!");
            }
            else if (BW == 1.4)
            {
                FRC = "A11";
            }
            else if (BW == 3)
            {
                // The alternative label applies only when NB-IoT is on and its deployment is not
                // standalone. LTE-only runs and standalone NB-IoT both get the plain label.
                if (Program.NB_IoT == true && Program.NBIoT_Deployment != Deployment.Standalone)
                {
                    FRC = "A16";
                }
                else
                {
                    FRC = "A12";
                }

            }
            else if (BW == 5 || BW == 10 || BW == 15 || BW == 20)
            {
                // The 5, 10, 15 and 20 MHz bandwidths share one label pair under the same
                // deployment rule as 3 MHz.
                if (Program.NB_IoT == true && Program.NBIoT_Deployment != Deployment.Standalone)
                {
                    FRC = "A17";
                }
                else
                {
                    FRC = "A13";
                }

            }
            else
            {
                // Thrown for every bandwidth not listed above, so callers in ReportMethod stop at
                // the first unsupported carrier.
                throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            }

            return FRC;
        }

        /// <summary>
        /// Returns a per-bandwidth offset in the same units as the bandwidth key. It accepts the
        /// same seven exact values as getOffset_RB and throws InvalidBandwidthException for
        /// anything else.
        /// </summary>
        protected override double getOffset(double Bandwidth)
        {
            if (Bandwidth == 0.2)
            {
                return 1.5;
            }
            else if (Bandwidth == 1.4)
            {
                return 0.7025;
            }
            else if (Bandwidth == 3)
            {
                return 1.5075;
            }
            else if (Bandwidth == 5)
            {
                return 2.5025;
            }
            else if (Bandwidth == 10)
            {
                return 2.5075;
            }
            else if (Bandwidth == 15)
            {
                return 2.5125;
            }
            else if (Bandwidth == 20)
            {
                return 2.5025;
            }
            else
            {
                throw new InvalidBandwidthException("Invalid Bandwidth!");
            }

        }

        /// <summary>
        /// Offset added to half the carrier bandwidth in setRBFrequency to give the single RB's
        /// distance from the carrier centre. The keys are matched exactly and any other bandwidth
        /// throws.
        /// </summary>
        protected double getOffset_RB(double Bandwidth)
        {
            if (Bandwidth == 0.2)
            {
                return 0.24;
            }
            else if (Bandwidth == 1.4)
            {
                return 0.2525;
            }
            else if (Bandwidth == 3)
            {
                return 0.2475;
            }
            else if (Bandwidth == 5)
            {
                return 0.3425;
            }
            else if (Bandwidth == 10)
            {
                return 0.3475;
            }
            else if (Bandwidth == 15)
            {
                return 0.3525;
            }
            else if (Bandwidth == 20)
            {
                return 0.3425;
            }
            else
            {
                throw new InvalidBandwidthException("Invalid Bandwidth!");
            }

        }

        /// <summary>
        /// Places a single-RB signal on one side of a reference frequency: the factor 1 − 2 × index
        /// is +1 for index 0 and −1 for index 1. Example: 1950 MHz, 5 MHz and index 1 give 1950 −
        /// (2.5 + 0.3425) = 1947.1575 MHz. Index values other than 0 and 1 scale the distance
        /// instead of picking a side.
        /// </summary>
        protected void setRBFrequency(SignalModel.InterferenceSignal Signal, double Frequency, double Bandwidth, int AllocationIndex)
        {
            // Only the centre frequency is written; the signal's other fields keep their values.
            Signal.CenterFrequency = Frequency + (Bandwidth / 2 + getOffset_RB(Bandwidth)) * (1 - 2 * AllocationIndex);
        }

        /// <summary>
        /// Maps a wanted-carrier bandwidth in MHz to the interferer bandwidth. 0.2 and 3 both give
        /// 3, 1.4 stays 1.4, and 5 to 20 all give 5. It is used for the SCPI bandwidth command and
        /// the report rows, and any other value throws.
        /// </summary>
        protected override double InterferenceBandwidth(double BW)
        {
            if (BW == 0.2)
            {
                return 3;
            }
            else if (BW == 1.4)
            {
                return 1.4;
            }
            else if (BW == 3)
            {
                return 3;
            }
            else if (BW == 5 || BW == 10 || BW == 15 || BW == 20)
            {
                return 5;
            }
            else
            {
                throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            }
        }
    }
}
