/*
 * Runs one adjacent channel selectivity test on the first SMW200A signal generator in
 * Program.SMWList: it opens a VISA session, builds the interferer models, places each interferer
 * beside the wanted carrier or carriers, programs basebands and outputs over SCPI, and writes a
 * report. RunTest is the entry point. It calls PreConfigureDevice before any signal is generated
 * and ReportMethod last, so the report reads Interferers, Carriers and the Program settings as
 * RunTest left them. That includes Program.Alloc, which several two-interferer branches overwrite.
 * Both RunTest and ReportMethod choose their path from the same flags: NB_IoT, the NB-IoT
 * deployment, MultiCarrier, the test configuration and secondInterferer. The getFRC, getOffset and
 * InterferenceBandwidth overrides map exact bandwidth values in MHz to fixed strings or numbers
 * and throw for any other value.
 */
using System;
using System.Linq;
using System.IO;
using System.Globalization;
using VelreFen.TestCenter;
using VelreFen.Devices;
using VelreFen.Devices.Exceptions;
using VelreFen.CMWrun.Report;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using ReceiverTests.OutputMessages;
using FreqAllocation = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.FreqAllocation;
using Deployment = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Deployment;
using Spacing = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.Spacing;

namespace ReceiverTests
{
    using TestConfigurations = GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests.TestConfigurations;
    /// <summary>
    /// Specialises the shared ReceiverTests flow by overriding the run, report, preconfiguration,
    /// trigger and lookup steps. Interferers, Carriers, Answer, the edge indexes and the Program
    /// member are not declared in this class, so they come from the base class and are shared by
    /// every method here.
    /// </summary>
    public class AdjacentChannelSelectivity : ReceiverTests
    {
        /// <summary>
        /// The settings object goes to the base constructor, and every method here reads its flags
        /// and values through the inherited Program member.
        /// </summary>
        public AdjacentChannelSelectivity(LTE_BS_Rx_Tests Program)
            : base(Program)
        {
            // TestName becomes both the report banner and the table title in ReportMethod, so
            // changing it changes both places.
            TestName = "7.5a Adjacent Channel Selectivity";
        }

        /// <summary>
        /// This Function handles all necessary steps for the Simulation of a Test Case.
        /// </summary>
        public override void RunTest()
        {
            // Base setup runs first. The Interferers list is filled below with Add, so it must
            // exist when base.RunTest returns.
            base.RunTest();
            SMW200A SMW;

            #region find SMW connection
            // Only the first generator in SMWList is used. Any exception while reading it, such as
            // one from an empty list, is replaced by a general exception with a connection
            // message, and the original exception is discarded.
            try
            {
                SMW = Program.SMWList[0];
            }
            catch (Exception e)
            {
                // Throwing here stops RunTest before a VISA session is opened, so no command
                // reaches any instrument.
                throw new Exception("No SMW connection! Please check the IP address of the device!");
            }
            #endregion

            #region Opening VISA Channel
            /// The instruments must be connected before using <see cref="open_VisaChannel">open_VisaChannel</see>.
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            /// The DeviceClear is sent to the instrument when the connection is set up.
            Program.SCPI.DeviceClear(SMW.SessionHandle);

            #endregion
            #region instantiation of interferer
            // Interferer models are appended in the order their frequencies are set below:
            // Interferers[0] is the first added, and this method adds a second model only when
            // secondInterferer is set. Only the NB-IoT standalone deployment adds
            // NB_IoT_Interferer models. Plain LTE and the NB-IoT in-band and guard band
            // deployments add InterferenceSignal models.
            if (Program.NB_IoT)
            {
                // Standalone NB-IoT is the only case whose interferer type can depend on the
                // configuration and on Program.Alloc.
                if (Program.NBIoT_Deployment == Deployment.Standalone)
                {
                    // Multi-carrier ETC7 mixes interferer types. With one interferer the type
                    // follows Program.Alloc: the LTE model for HigherFreq, the NB-IoT model
                    // otherwise. With two, the LTE model is added first and the NB-IoT model
                    // second, which is the order in which the ETC7 report labels them upper LTE
                    // and lower NB-IoT.
                    if (Program.MultiCarrier && Program.Config == TestConfigurations.ETC7)
                    {
                        if (!Program.secondInterferer)
                        {
                            if (Program.Alloc == FreqAllocation.HigherFreq)
                            {
                                Interferers.Add(new SignalModel.InterferenceSignal());
                            }
                            else
                            {
                                Interferers.Add(new SignalModel.NB_IoT_Interferer());
                            }
                        }
                        else
                        {
                            Interferers.Add(new SignalModel.InterferenceSignal());
                            Interferers.Add(new SignalModel.NB_IoT_Interferer());
                        }
                    }
                    else
                    {
                        // Single-carrier standalone and the other multi-carrier standalone
                        // configurations use NB-IoT interferer models only, one or two.
                        Interferers.Add(new SignalModel.NB_IoT_Interferer());
                        if (Program.secondInterferer)
                        {
                            Interferers.Add(new SignalModel.NB_IoT_Interferer());
                        }
                    }
                }
                else
                {
                    // In-band and guard band deployments use LTE interferer models, which their
                    // report tables label as LTE interfering signals.
                    Interferers.Add(new SignalModel.InterferenceSignal());
                    if (Program.secondInterferer)
                    {
                        Interferers.Add(new SignalModel.InterferenceSignal());
                    }
                }
            }
            else
            {
                // Plain LTE uses only InterferenceSignal models, one or two depending on
                // secondInterferer.
                Interferers.Add(new SignalModel.InterferenceSignal());
                if (Program.secondInterferer)
                {
                    Interferers.Add(new SignalModel.InterferenceSignal());
                }
            }
            #endregion
            #region single carrier interferer frequency
            // Single carrier places the first interferer around the program's center frequency
            // with channel bandwidth BW. (int)Program.Alloc is passed as the last argument, the
            // same value the multi-carrier branches also use as a carrier index.
            if (!Program.MultiCarrier)
            {
                setInterferenceFrequency(Interferers[0], Program.CenterFrequency, Program.BW, (int)Program.Alloc);
            }
            #endregion
            #region Multi-Carrier interferer frequency
            else if (!Program.NB_IoT)
            {
                // In LTE multi-carrier with one interferer, Program.Alloc doubles as an index into
                // Carriers. The interferer is placed relative to carrier 0 or carrier 1 and takes
                // that carrier's offset center frequency and bandwidth.
                if (!Program.secondInterferer)
                {
                    // Without InterfererGap the last argument is the Alloc value itself. With a
                    // gap it becomes 1 - Alloc, so an Alloc that casts to 0 passes 1 and one that
                    // casts to 1 passes 0, while the carrier index stays unchanged.
                    if (!Program.InterfererGap)
                    {
                        setInterferenceFrequency(Interferers[0], Carriers[(int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, (int)Program.Alloc);
                    }
                    else
                    {
                        // With fillCarriers the frequency comes from the carrier two places
                        // further on, Carriers[Alloc + 2], while the bandwidth still comes from
                        // Carriers[Alloc]. For an Alloc that casts to 0, this pairs the offset of
                        // carrier 2 with the bandwidth of carrier 0, so Carriers must hold at
                        // least Alloc + 3 entries on this path.
                        if (Program.fillCarriers)
                        {
                            setInterferenceFrequency(Interferers[0], Carriers[(int)Program.Alloc + 2].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);

                        }
                        else
                        {
                            setInterferenceFrequency(Interferers[0], Carriers[(int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);

                        }
                    }
                }
                else
                {
                    // With two interferers the pairing is fixed and ignores Program.Alloc:
                    // Interferers[0] goes with carrier 0 and side argument 0, and Interferers[1]
                    // with carrier 1 and side argument 1.
                    setInterferenceFrequency(Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 0);
                    setInterferenceFrequency(Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 1);
                }
            }
            else if (Program.Config != TestConfigurations.ETC8 && Program.Config != TestConfigurations.ETC9)
            {
                // NB-IoT multi-carrier outside ETC8 and ETC9 follows the LTE rules above without
                // the fillCarriers case, so Carriers is only indexed by Alloc or by 0 and 1.
                if (!Program.secondInterferer)
                {
                    if (!Program.InterfererGap)
                    {
                        setInterferenceFrequency(Interferers[0], Carriers[(int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, (int)Program.Alloc);
                    }
                    else
                    {
                        setInterferenceFrequency(Interferers[0], Carriers[(int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);
                    }
                }
                else
                {
                    setInterferenceFrequency(Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 0);
                    setInterferenceFrequency(Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 1);
                }
            }
            else
            {
                // ETC8 and ETC9 take the frequency from the opposite carrier, Carriers[1 - Alloc],
                // but the bandwidth from Carriers[Alloc]. For an Alloc that casts to 1, the offset
                // of carrier 0 is paired with the bandwidth of carrier 1.
                if (!Program.secondInterferer)
                {
                    if (!Program.InterfererGap)
                    {
                        setInterferenceFrequency(Interferers[0], Carriers[1 - (int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, (int)Program.Alloc);
                    }
                    else
                    {
                        setInterferenceFrequency(Interferers[0], Carriers[1 - (int)Program.Alloc].OffsetCenterFrequency, Carriers[(int)Program.Alloc].Bandwidth, 1 - (int)Program.Alloc);
                    }
                }
                else
                {
                    // Here the side arguments are the reverse of the other two-interferer
                    // branches: Interferers[0] gets 1 with carrier 0, and Interferers[1] gets 0
                    // with carrier 1.
                    setInterferenceFrequency(Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 1);
                    setInterferenceFrequency(Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 0);
                }
            }
            #endregion

            /// Preconfiguration of the generator and baseband
            PreConfigureDevice(SMW.SessionHandle);

            // Signal generation branches first on standard, then on deployment and carrier layout.
            // In every call the second argument is the baseband source number, so these numbers
            // decide which source holds each signal and must match the later ChannelON lists.
            if (!Program.NB_IoT)
            {
                // Single-carrier LTE puts the wanted signal on baseband 1 and the interferer on
                // baseband 2, and switches only output 1 on. The NB-IoT single-carrier branches
                // switch both outputs on.
                if (!Program.MultiCarrier)
                {
                    /// <summary>
                    /// Calling the GenerateLTEUplinkSignal function to generate a LTE wanted signal on the baseband of output path 1
                    /// </summary>
                    GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                    /// <summary>
                    /// Calling the GenerateLTEInterferingSignal_BB function to generate a LTE interfering signal on the baseband of output path 2
                    /// </summary>
                    GenerateLTEInterferingSignal(SMW.SessionHandle, 2);
                    /// <summary>
                    /// Calling the ChannelON function to turn on the baseband channels 1 and 2. The multi-channel function is used for the cyclic aspect of uplink.
                    /// </summary>
                    ChannelON(SMW.SessionHandle, 1, 2);
                    /// <summary>
                    /// Switch output 1 on after configuring the generator for the first time
                    /// </summary>
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                }
                else if (Program.MCBandwidth > SMW.BasebandBandwidth)
                {
                    // This branch is taken when the total multi-carrier bandwidth exceeds the
                    // generator's baseband bandwidth. Wanted signals go to basebands 2 and then 1,
                    // interferers to 3 and optionally 4, and both RF outputs plus the external IQ
                    // output paths are switched on.
                    GenerateLTEUplinkSignal(SMW.SessionHandle, 2);
                    GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                    // With fillCarriers, each of basebands 1 and 2 also gets carriers from
                    // GenerateLTECarrierMC160, after its wanted signal has been generated.
                    if (Program.fillCarriers)
                    {
                        GenerateLTECarrierMC160(SMW.SessionHandle, 1);
                        GenerateLTECarrierMC160(SMW.SessionHandle, 2);
                    }
                    #region secondinterferer
                    // Program.Alloc is overwritten so that whatever the next interferer generation
                    // reads from it is HigherFreq. It is set again to LowerFreq before baseband 4
                    // and stays that way for everything that runs afterwards, ReportMethod
                    // included.
                    if (Program.secondInterferer)
                    {
                        Program.Alloc = FreqAllocation.HigherFreq;
                    }
                    #endregion
                    GenerateLTEInterferingSignal(SMW.SessionHandle, 3);
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        Program.Alloc = FreqAllocation.LowerFreq;
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 4);
                    }
                    #endregion
                    // The trigger execute command goes to source 1 only after every baseband in
                    // this branch is configured and before the channels are switched on.
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");
                    #region second interferer channels on
                    if (Program.secondInterferer)
                    {
                        // Baseband 4 is switched on only when a second interferer was generated on
                        // it.
                        ChannelON(SMW.SessionHandle, 1, 2, 3, 4);
                    }
                    else
                    {
                        ChannelON(SMW.SessionHandle, 1, 2, 3);
                    }
                    #endregion
                    // Both RF outputs are switched on. External IQ output 1 is enabled in every
                    // case of this branch, and IQ output 2 only for a second interferer.
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                    Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STAT ON");
                    }
                    #endregion
                }
                else
                {
                    // Narrow multi-carrier, with total bandwidth not above one baseband, keeps all
                    // wanted carriers on baseband 1. That baseband is switched on by itself before
                    // the interferers are generated on basebands 2 and 3.
                    GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                    GenerateLTECarrierMC(SMW.SessionHandle, 1);
                    ChannelON(SMW.SessionHandle, 1);
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        // As in the wide branch, Program.Alloc is HigherFreq before baseband 2 and
                        // LowerFreq before baseband 3, and it stays LowerFreq afterwards.
                        Program.Alloc = FreqAllocation.HigherFreq;
                    }
                    #endregion
                    GenerateLTEInterferingSignal(SMW.SessionHandle, 2);
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        Program.Alloc = FreqAllocation.LowerFreq;
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 3);
                    }
                    #endregion
                    // The trigger execute on source 1 follows the generation of all interferer
                    // basebands.
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");
                    #region second interferer
                    // In this branch external IQ output 1 is enabled only when a second interferer
                    // exists. With one interferer no external output command is sent.
                    if (Program.secondInterferer)
                    {
                        Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                    }
                    #endregion
                    #region second interferer channels on
                    // Only the interferer basebands are switched on here, 2 alone or 2 and 3,
                    // because baseband 1 was switched on right after its carriers were generated.
                    if (Program.secondInterferer)
                    {
                        ChannelON(SMW.SessionHandle, 2, 3);
                    }
                    else
                    {
                        ChannelON(SMW.SessionHandle, 2);
                    }
                    #endregion
                }
            }
            else if (Program.NBIoT_Deployment == Deployment.Standalone)
            {
                // Standalone single carrier uses the LTE single-carrier layout with NB-IoT signals
                // on basebands 1 and 2, then switches both RF outputs on.
                if (!Program.MultiCarrier)
                {
                    GenerateNBIoTUplinkSignal(SMW.SessionHandle, 1);
                    GenerateNBIoTInterferingSignal(SMW.SessionHandle, 2);
                    ChannelON(SMW.SessionHandle, 1, 2);
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                }
                else
                {
                    // Each carrier is generated on baseband index + 1 by the generator that
                    // matches its runtime type. For example, two carriers occupy basebands 1 and
                    // 2, and a carrier that is not an NB_IoT_Signal is generated as LTE.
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
                    #region second interferer
                    // Forcing Program.Alloc to HigherFreq for a second interferer also makes the
                    // ETC7 check below choose the LTE interferer for baseband 3. Alloc is then set
                    // to LowerFreq, and baseband 4 gets an NB-IoT interferer.
                    if (Program.secondInterferer)
                    {
                        Program.Alloc = FreqAllocation.HigherFreq;
                    }
                    #endregion
                    // ETC7 with the higher allocation generates an LTE interferer on baseband 3,
                    // matching the InterferenceSignal model added for that case. Every other
                    // standalone multi-carrier case generates an NB-IoT interferer there.
                    if (Program.Config == TestConfigurations.ETC7 && Program.Alloc == FreqAllocation.HigherFreq)
                    {
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 3);
                    }
                    else
                    {
                        GenerateNBIoTInterferingSignal(SMW.SessionHandle, 3);
                    }
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        Program.Alloc = FreqAllocation.LowerFreq;
                        GenerateNBIoTInterferingSignal(SMW.SessionHandle, 4);
                    }
                    #endregion
                    #region second interferer channels on
                    if (Program.secondInterferer)
                    {
                        // The channel list includes baseband 4 only when the second interferer was
                        // generated on it.
                        ChannelON(SMW.SessionHandle, 1, 2, 3, 4);
                    }
                    else
                    {
                        ChannelON(SMW.SessionHandle, 1, 2, 3);
                    }
                    #endregion
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                    // The IQ outputs depend on the total bandwidth. Above one baseband's
                    // bandwidth, IQ output 1 is enabled in every case and IQ output 2 joins for a
                    // second interferer. At or below it, only IQ output 1 is used, and only for a
                    // second interferer.
                    if (Program.MCBandwidth > SMW.BasebandBandwidth)
                    {
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STAT ON");
                        }
                        #endregion
                        Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                    }
                    else
                    {
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                        }
                        #endregion
                    }
                }
            }
            else if (!Program.MultiCarrier)
            {
                // In-band and guard band single carrier fill baseband 1 (j is 1) with the combined
                // signals from GenerateNBIoTLTEUplinkSignals and put the LTE interferer on
                // baseband 2.
                int j = 1;
                GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, j);
                GenerateLTEInterferingSignal(SMW.SessionHandle, 2);
                ChannelON(SMW.SessionHandle, 1, 2);
                Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
            }
            else
            {
                // Multi-carrier in-band and guard band generate the combined wanted signals on
                // basebands 1 and 2 before the interferers on basebands 3 and 4.
                int i = 1;
                int j = 2;
                GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, i);
                GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, j);
                #region second interferer
                // The Alloc order is the reverse of the other branches: LowerFreq while baseband 3
                // is generated and HigherFreq while baseband 4 is generated, so Program.Alloc ends
                // as HigherFreq.
                if (Program.secondInterferer)
                {
                    Program.Alloc = FreqAllocation.LowerFreq;
                }
                #endregion
                GenerateLTEInterferingSignal(SMW.SessionHandle, 3);
                #region second interferer
                if (Program.secondInterferer)
                {
                    Program.Alloc = FreqAllocation.HigherFreq;
                    GenerateLTEInterferingSignal(SMW.SessionHandle, 4);
                }
                #endregion
                // The trigger execute again follows every generation step in this branch.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");
                #region second interferer channels on
                if (Program.secondInterferer)
                {
                    ChannelON(SMW.SessionHandle, 1, 2, 3, 4);
                }
                else
                {
                    ChannelON(SMW.SessionHandle, 1, 2, 3);
                }
                #endregion
                Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                // The IQ output rule matches the standalone multi-carrier branch: above the
                // baseband bandwidth IQ output 1 is enabled and IQ output 2 joins for a second
                // interferer, otherwise IQ output 1 is enabled only with a second interferer.
                if (Program.MCBandwidth > SMW.BasebandBandwidth)
                {
                    Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STAT ON");
                    }
                    #endregion
                }
                else
                {
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                    }
                    #endregion
                }
            }
            /// <summary>
            /// Calling the <see cref="ReportMethod">ReportMethod</see> fucntion to generate the report for the test
            /// </summary>
            ReportMethod();
        }

        /// <summary>
        /// The function generates the report for the Test.
        /// </summary>
        protected override void ReportMethod()
        {
            // The base report runs first. Everything below appends this test's banner, generator
            // settings and one table, with the layout chosen by the same NB_IoT, deployment and
            // configuration flags RunTest used.
            base.ReportMethod();

            // Banner and separator lines are written before any branch, so every layout opens the
            // same way.
            Program.Report.InfoLine("********** " + TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");

            #region LTE single Carrier
            // For LTE only Config SingleCarrier prints the single-carrier layout. Every other
            // configuration is reported as multi-carrier, with edge carriers read from Carriers.
            if (!Program.NB_IoT)
            {
                if (Program.Config == TestConfigurations.SingleCarrier)
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Single Carrier");
                    Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
                    // The TDD lines appear only when DuplexMode is exactly the string TDD. Any
                    // other value, including different letter case, skips them, and the same test
                    // repeats in every layout below.
                    if (Program.DuplexMode == "TDD")
                    {
                        Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                        Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
                    }
                    Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                    // Single-carrier layouts print AttWant2 as the interferer attenuation, while
                    // multi-carrier layouts print AttInt and, for two interferers, AttInt2.
                    Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                    Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
                    Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    /// <summary>
                    /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                    /// </summary>
                    Program.Report.Table(this.TestName, "", "");
                    // Every layout uses the same seven header columns. Each TableRow fills them in
                    // that order, with the second column empty and status CONTINUE.
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // The bandwidth column takes the text Program.Bandwidth, but the FRC column
                    // takes the numeric Program.BW through getFRC, so a BW that getFRC rejects
                    // makes the report throw here.
                    Program.Report.TableRow("LTE Wanted Signal Transmitted", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), tcStatus.CONTINUE);
                    // The interferer bandwidth is InterferenceBandwidth of the channel bandwidth,
                    // so a 10 MHz channel is reported with a 5 MHz interferer.
                    Program.Report.TableRow("Adjacent LTE Interfering Signal", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Program.BW).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                }
                else
                {
                    Program.Report.InfoLine("Generator Settings:");
                    Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                    Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                    Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
                    Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
                    Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
                    // The CarrierAggregation and fillCarriers lines only describe the setup. With
                    // fillCarriers, the table below gains the two rows for carriers next to the
                    // edges.
                    if (Program.CarrierAggregation)
                    {
                        Program.Report.InfoLine("Carrier Aggregation");
                        if (Program.fillCarriers)
                        {
                            Program.Report.InfoLine("4 Carriers for Multi-Carrier with CA Channel Spacing are set");
                        }
                    }
                    else if (Program.fillCarriers)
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
                    // Total Bandwidth prints Program.MCBandwidth, the value RunTest compares
                    // against the baseband bandwidth to decide whether the wanted signals use a
                    // second path.
                    Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
                    Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
                    Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                    // Path 2 attenuation is printed only when MCBandwidth exceeds the first
                    // generator's baseband bandwidth, the same comparison RunTest uses.
                    if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                    {
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                    }
                    #region second interferer
                    // With two interferers, AttInt is labelled upper and AttInt2 lower. With one,
                    // only AttInt is printed.
                    if (Program.secondInterferer)
                    {
                        Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                        Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                    }
                    #endregion
                    else
                    {
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                    }
                    Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
                    Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
                    }
                    #endregion
                    else
                    {
                        Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                    }
                    Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                    Program.Report.InfoLine("\n");

                    /// <summary>
                    /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                    /// </summary>
                    Program.Report.Table(this.TestName, "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                    // Edge rows read Carriers through the inherited lowerEdgeIndex and
                    // higherEdgeIndex, plus adjLowerIndex and adjHigherIndex for fillCarriers.
                    // Each row's FRC comes from that carrier's own bandwidth, so any carrier
                    // bandwidth getFRC rejects makes the report throw.
                    Program.Report.TableRow("LTE Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.CONTINUE);
                    if (Program.fillCarriers)
                    {
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at lower Edge", "", Carriers[adjLowerIndex].OffsetCenterFrequency.ToString(), Carriers[adjLowerIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjLowerIndex].Bandwidth)), Carriers[adjLowerIndex].Power.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("LTE Signal adjacent to Carrier at higher Edge", "", Carriers[adjHigherIndex].OffsetCenterFrequency.ToString(), Carriers[adjHigherIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[adjHigherIndex].Bandwidth)), Carriers[adjHigherIndex].Power.ToString(), tcStatus.CONTINUE);
                    }
                    Program.Report.TableRow("LTE Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.CONTINUE);
                    #region second interferer
                    if (Program.secondInterferer)
                    {
                        // Interferers[0] is printed as upper with the higher-edge bandwidth, and
                        // Interferers[1] as lower with the lower-edge bandwidth.
                        Program.Report.TableRow("Upper adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("Lower adjacent LTE Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                    }
                    #endregion
                    else
                    {
                        // With one interferer the bandwidth comes from Carriers indexed by
                        // Program.Alloc as RunTest left it.
                        Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                    }
                }
            }
            #endregion
            #region NB-IoT
            else
            {
                // NB-IoT reporting branches on deployment. Standalone then splits into
                // SingleCarrier, ETC6 and ETC7, and no section is printed for any other standalone
                // configuration.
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
                        Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        /// <summary>
                        /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                        /// </summary>
                        Program.Report.Table(this.TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        // The FRC comes from getFRC(Program.BW). For a BW of 0.2 the result
                        // depends on Program.SubcarrierSpacing, and any spacing other than the two
                        // handled throws.
                        Program.Report.TableRow("NB-IoT Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), tcStatus.CONTINUE);
                        // The NB-IoT interferer bandwidth is written as the fixed text 0.2, not
                        // computed through InterferenceBandwidth.
                        Program.Report.TableRow("Adjacent NB-IoT Interfering Signal", "", Interferers[0].CenterFrequency.ToString(), "0.2", "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                    }
                    else if (Program.Config == TestConfigurations.ETC6)
                    {
                        // ETC6 reports NB-IoT wanted carriers at both edges and NB-IoT interferers
                        // only, and prints no VRB line.
                        Program.Report.InfoLine("Generator Settings:");
                        Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
                        Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
                        Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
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
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                            Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                        }
                        #endregion
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        }
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
                        }
                        #endregion
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        /// <summary>
                        /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                        /// </summary>
                        Program.Report.Table(this.TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        // Both edge rows use OffsetCenterFrequency and each carrier's own Power.
                        Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("NB-IoT Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.CONTINUE);
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            // NB-IoT interferer rows use the fixed bandwidth text 0.2 for both the
                            // upper and the lower interferer.
                            Program.Report.TableRow("Upper adjacent NB-IoT Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), "0.2", "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                            Program.Report.TableRow("Lower adjacent NB-IoT Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), "0.2", "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                        }
                        #endregion
                        else
                        {
                            Program.Report.TableRow("Adjacent NB-IoT Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), "0.2", "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                        }
                    }
                    else if (Program.Config == TestConfigurations.ETC7)
                    {
                        // ETC7 pairs an NB-IoT carrier at the lower edge with an LTE carrier at
                        // the higher edge. LTE interferer rows take their bandwidth from
                        // InterferenceBandwidth, and NB-IoT rows use the fixed 0.2.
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
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                            Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                        }
                        #endregion
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        }
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
                        }
                        #endregion
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        /// <summary>
                        /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                        /// </summary>
                        Program.Report.Table(this.TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[lowerEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Carriers[lowerEdgeIndex].Power.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("LTE Wanted Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.CONTINUE);
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            // With two interferers, Interferers[0] is the LTE model and
                            // Interferers[1] the NB-IoT model, the order in which RunTest added
                            // them for ETC7.
                            Program.Report.TableRow("Upper adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                            Program.Report.TableRow("Lower adjacent NB-IoT Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), "0.2", "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                        }
                        #endregion
                        else if (Program.Alloc == FreqAllocation.HigherFreq)
                        {
                            // With one interferer, HigherFreq selects the LTE row, matching the
                            // InterferenceSignal model RunTest adds for ETC7 at HigherFreq. Any
                            // other allocation prints the NB-IoT row.
                            Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);

                        }
                        else
                        {
                            Program.Report.TableRow("Adjacent NB-IoT Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), "0.2", "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);

                        }
                    }
                }
                else if (Program.NBIoT_Deployment == Deployment.In_Band)
                {
                    // In-band single carrier reads the LTE carrier at higherEdgeIndex and the
                    // NB-IoT carrier at lowerEdgeIndex.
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
                        // Mean Power prints NB_IoT_Power instead of MeanPower in the in-band and
                        // guard band layouts.
                        Program.Report.InfoLine("Mean Power: " + Program.NB_IoT_Power + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                        Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
                        Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        /// <summary>
                        /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                        /// </summary>
                        Program.Report.Table(this.TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        // Single-carrier in-band rows use CenterFrequency, while the multi-carrier
                        // rows use OffsetCenterFrequency for LTE carriers.
                        Program.Report.TableRow("LTE Wanted Signal", "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.CONTINUE);
                        // The NB-IoT row uses the fixed bandwidth text 0.2 and NB_IoT_Power, but
                        // its FRC still comes from that carrier's stored Bandwidth.
                        Program.Report.TableRow("NB-IoT In-band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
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
                        Program.Report.InfoLine("Mean Power: " + Program.NB_IoT_Power + " dBm");
                        Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
                        }
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                            Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                        }
                        #endregion
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        }
                        // Multi-carrier in-band uses fixed indexes: Carriers[0] and Carriers[1]
                        // are the LTE carriers and Carriers[2] is the first NB-IoT carrier.
                        // Carriers[2] is cast to NB_IoT_Signal to read RB_Index, and the cast
                        // throws if that entry holds another type.
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[2]).RB_Index);
                        Program.Report.InfoLine("VRB LTE Signal at lower Edge: " + Program.VRB_W);
                        // Carriers[3] is read only when secondNBIoT is set, so a list without a
                        // fourth entry is fine otherwise.
                        if (Program.secondNBIoT)
                        {
                            Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[3]).RB_Index);
                        }
                        Program.Report.InfoLine("VRB LTE Signal at higher Edge: " + Program.VRBHigh_W);
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
                        }
                        #endregion
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        /// <summary>
                        /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                        /// </summary>
                        Program.Report.Table(this.TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        // NB-IoT rows print CenterFrequency and NB_IoT_Power. LTE rows print
                        // OffsetCenterFrequency and each carrier's own Power.
                        Program.Report.TableRow("NB-IoT In-band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Carriers[0].Power.ToString(), tcStatus.CONTINUE);
                        if (Program.secondNBIoT)
                        {
                            Program.Report.TableRow("NB-IoT In-band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.CONTINUE);
                        }
                        Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Carriers[1].Power.ToString(), tcStatus.CONTINUE);
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            // In this in-band layout Interferers[1] is labelled upper and
                            // Interferers[0] lower.
                            Program.Report.TableRow("Upper adjacent LTE Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                            Program.Report.TableRow("Lower adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                        }
                        #endregion
                        else
                        {
                            // With one interferer the bandwidth comes from the carrier opposite
                            // the Alloc index. For an Alloc that casts to 0, this reads carrier 1.
                            Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[1 - (int)Program.Alloc].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                        }
                    }
                }
                else if (Program.NBIoT_Deployment == Deployment.Guard_Band)
                {
                    // Guard band single carrier has the same layout as in-band, with the LTE
                    // carrier at higherEdgeIndex and the NB-IoT carrier at lowerEdgeIndex.
                    if (Program.Config == TestConfigurations.SingleCarrier)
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
                        Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
                        Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
                        Program.Report.InfoLine("VRB LTE Wanted Signal: " + Program.VRB_W);
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
                        Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        /// <summary>
                        /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                        /// </summary>
                        Program.Report.Table(this.TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        Program.Report.TableRow("LTE Wanted Signal", "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("NB-IoT Guard band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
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
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation of Upper Interferer: " + Program.AttInt + " dB");
                            Program.Report.InfoLine("Interfering Signal Attenuation of Lower Interferer: " + Program.AttInt2 + " dB");
                        }
                        #endregion
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal Attenuation: " + Program.AttInt + " dB");
                        }
                        // As in the in-band layout, Carriers[2] must be an NB_IoT_Signal or the
                        // cast throws, and Carriers[3] is read only with secondNBIoT.
                        Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[2]).RB_Index);
                        Program.Report.InfoLine("VRB LTE Signal at lower Edge: " + Program.VRB_W);
                        if (Program.secondNBIoT)
                        {
                            Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " + ((SignalModel.NB_IoT_Signal)Carriers[3]).RB_Index);
                        }
                        Program.Report.InfoLine("VRB LTE Signal at higher Edge: " + Program.VRBHigh_W);
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
                        }
                        #endregion
                        else
                        {
                            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
                        }
                        Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
                        Program.Report.InfoLine("\n");

                        /// <summary>
                        /// Generates the report of the Test. Test Items are summarized in one table ("Adjacent Channel Selectivity"). 
                        /// </summary>
                        Program.Report.Table(this.TestName, "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC", "Power (dBm)", "Status");
                        // Row order alternates NB-IoT and LTE: first NB-IoT, lower LTE, the
                        // optional second NB-IoT, then higher LTE.
                        Program.Report.TableRow("NB-IoT Guard band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.CONTINUE);
                        Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "", Carriers[0].OffsetCenterFrequency.ToString(), Carriers[0].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)), Carriers[0].Power.ToString(), tcStatus.CONTINUE);
                        if (Program.secondNBIoT)
                        {
                            Program.Report.TableRow("NB-IoT Guard band Signal at higher Edge", "", Carriers[3].CenterFrequency.ToString(), "0.2", ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)), Program.NB_IoT_Power.ToString(), tcStatus.CONTINUE);
                        }
                        Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "", Carriers[1].OffsetCenterFrequency.ToString(), Carriers[1].Bandwidth.ToString(), ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)), Carriers[1].Power.ToString(), tcStatus.CONTINUE);
                        #region second interferer
                        if (Program.secondInterferer)
                        {
                            // In the guard band layout Interferers[0] is labelled upper and
                            // Interferers[1] lower.
                            Program.Report.TableRow("Upper adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                            Program.Report.TableRow("Lower adjacent LTE Interfering Signal ", "", Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                        }
                        #endregion
                        else
                        {
                            // With one interferer the bandwidth again comes from Carriers[1 -
                            // Alloc].
                            Program.Report.TableRow("Adjacent LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[1 - (int)Program.Alloc].Bandwidth).ToString(), "", Program.InterfererLevel.ToString(), tcStatus.CONTINUE);
                        }
                    }
                }
            }
            #endregion
            // After the table, the result of ErrorCheck on the first generator is appended on an
            // SMx line, followed by a blank line.
            Program.Report.InfoLine("SMx: " + ErrorCheck(Program.SMWList[0]));
            Program.Report.InfoLine(" ");
        }

        /// <summary>
        /// This function is used for configuring the main generator.
        /// </summary>
        /// <param name="SessionHandle"></param>
        public override void PreConfigureDevice(int SessionHandle)
        {
            /// <summary>
            /// This system call resets all baseband settings and clear error queues.
            /// </summary>
            if (Program.ResetDevice == true)
            {
            // *RST resets the instrument and *CLS clears its status and error queues. The trailing
            // *OPC? makes the query answer only once the preceding commands finish, so nothing
            // below reaches a half-reset generator. The reply goes into the inherited Answer
            // field.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*RST;*CLS;*OPC?", ref Answer, "R&S RUN Demo Mode");
            }

            // The identification reply overwrites Answer, and the mapping check below tests it for
            // SMW, so this query must stay ahead of that check and must run even when no reset was
            // requested.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*IDN?", ref Answer, "R&S RUN Demo Mode, SMW200A");

            /// <summary>
            /// This subsystem configures the generator to use an internal or external 10MHz reference
            /// </summary>
            if (Program.ExtReference)
            {
                // Exactly one reference source command is sent: external when ExtReference is set,
                // internal otherwise.
                Program.SCPI.send_Command(SessionHandle, "ROSC:SOUR EXT");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "ROSC:SOUR INT");
            }

            if (Program.MultiCarrier)
            {
                // For multi-carrier the system configuration commands are sent in this order, with
                // SCON:APPL last. Single-carrier runs send none of them.
                Program.SCPI.send_Command(SessionHandle, "SCON:PRES");
                Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SessionHandle, "SCON:FAD SISO4X1X1");
                Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            }

            // The output mapping runs only for NB-IoT multi-carrier, only when total bandwidth is
            // strictly below the first generator's baseband bandwidth, and only when the
            // identification reply names an SMW. Equal bandwidths skip it.
            if (Answer.Contains("SMW") && Program.NB_IoT && Program.MCBandwidth < Program.SMWList[0].BasebandBandwidth && Program.MultiCarrier)
            {
                // RF1 and RF2 are set to ADD mode, then individual streams are switched on or off
                // for RF1, RF2 and the IQ outputs. The commands go out in the listed order, and no
                // reply is read.
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR2:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT OFF");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR3:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR4:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT OFF");

                // Frequency offsets of carriers 0 and 1 are scaled by 10^6 before sending, so 2.5
                // becomes 2500000. The invariant culture keeps the decimal separator a dot
                // whatever the machine's regional settings. Carriers needs at least two entries
                // here.
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:FOFF " + (Carriers[0].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:FOFF " + (Carriers[1].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));

                // Sources 1 and 2 receive AttWant(0) and AttWant(1) as PGA values, also formatted
                // with the invariant culture.
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:PGA " + Program.AttWant(0).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:PGA " + Program.AttWant(1).ToString(CultureInfo.InvariantCulture));

            }
        }
        /// <summary>
        /// This function is used for the set off of the additional baseband settings of the generator.
        /// </summary>
        /// <param name="SessionHandle"></param>
        /// <param name="Channel"></param>
        protected override void SetAdditionalBBSettings(int SessionHandle, int Channel)
        {
            // Base settings are applied first, then the trigger sequence for the given source
            // number. For example, Channel 3 produces commands starting with SOUR3:BB:EUTR:TRIG.
            base.SetAdditionalBBSettings(SessionHandle, Channel);
            // Only the exact string Auto selects the AUTO sequence. Any other TriggerMode, null
            // included, selects AAUT with an external trigger source.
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
        /// This function returns the necessary FRC depending on the bandwidth
        /// </summary>
        /// <param name="BW"></param>
        /// <returns></returns>
        protected override string getFRC(double BW)
        {
            string FRC;

            // The bandwidth is matched by exact floating-point equality, so a computed value
            // slightly off, such as 0.19999, falls through to the exception at the end instead of
            // the nearest case.
            if (BW == 0.2)
            {
                // For a 0.2 bandwidth the subcarrier spacing decides: Spacing_15 gives A141,
                // Spacing_3_75 gives A142, and any other spacing throws.
                if (Program.SubcarrierSpacing == Spacing.Spacing_15)
                {
                    FRC = "A141";
                }
                else if (Program.SubcarrierSpacing == Spacing.Spacing_3_75)
                {
                    FRC = "A142";
                }
                else
                {
                    // An unhandled spacing throws a plain Exception, not the
                    // InvalidCarrierFrequencyException used for unknown bandwidths, so code that
                    // catches only the latter will not catch this one.
                    throw new Exception("Invalid Subcarrier Spacing!");
                }
            }
            else if (BW == 1.4)
            {
                FRC = "A11";
            }
            else if (BW == 3)
            {
                // For 3 MHz the FRC depends on deployment: NB-IoT in-band or guard band gives A16,
                // while LTE and NB-IoT standalone give A12.
                if (Program.NB_IoT && Program.NBIoT_Deployment != Deployment.Standalone)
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
                // 5, 10, 15 and 20 MHz share one rule. For example, 10 MHz gives A17 for NB-IoT
                // in-band or guard band and A13 for LTE or standalone.
                if (Program.NB_IoT && Program.NBIoT_Deployment != Deployment.Standalone)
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
                // Any other bandwidth throws InvalidCarrierFrequencyException, and ReportMethod
                // does not catch it, so the report stops at the offending row.
                throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            }
            // FRC is assigned on every path that reaches the return, because each other path
            // throws.
            return FRC;
        }

        /// <summary>
        /// This function returns the necessary carrier frequency offset in MHz depending on the bandwidth.
        /// </summary>
        /// <param name="Bandwidth"></param>
        /// <returns></returns>
        protected override double getOffset(double Bandwidth)
        {
            // Each accepted bandwidth maps to one fixed offset in MHz, tested in order by exact
            // equality. 5 and 20 return the same value, and any bandwidth not listed throws
            // InvalidBandwidthException.
            if (Bandwidth == 0.2)
            {
                return 0.1;
            }
            if (Bandwidth == 1.4)
            {
                return 0.7025;
            }
            if (Bandwidth == 3)
            {
                return 1.5075;
            }
            if (Bandwidth == 5)
            {
                return 2.5025;
            }
            if (Bandwidth == 10)
            {
                return 2.5075;
            }
            if (Bandwidth == 15)
            {
                return 2.5125;
            }
            if (Bandwidth == 20)
            {
                return 2.5025;
            }
            throw new InvalidBandwidthException("Invalid Bandwidth!");
        }
        /// <summary>
        /// Maps a channel bandwidth in MHz to the interferer bandwidth the report prints. 0.2, 1.4
        /// and 3 map to themselves, while 5, 10, 15 and 20 all map to 5, so a 20 MHz carrier is
        /// reported with a 5 MHz interferer. Matching is by exact equality, and any other value
        /// throws InvalidCarrierFrequencyException.
        /// </summary>
        protected override double InterferenceBandwidth(double BW)
        {
            if (BW == 0.2)
            {
                return 0.2;
            }
            if (BW == 1.4)
            {
                return 1.4;
            }
            if (BW == 3)
            {
                return 3;
            }
            if (BW == 5 || BW == 10 || BW == 15 || BW == 20)
            {
                return 5;
            }
            throw new InvalidCarrierFrequencyException("Invalid frequency value!");
        }
    }
}
