/*
 * Runs an LTE and NB-IoT base station transmitter test over SCPI. It derives carrier frequencies
 * from the settings held in Program and sets up the FSW analyzer. When Program.simulation is set,
 * it also has the SMW generator produce a matching downlink signal, and then it measures with the
 * analyzer. RuntimeTest fixes the order: Config (which first runs Calculations), Simulation when
 * enabled, RunTest, then the derived class's ReportMethod. Calculations fills Carriers,
 * MC_aggCF_SMx and MCspacSMx, which Simulation later reads to place each baseband signal. The
 * measurement helpers arm a single sweep, poll the standard event status register until the
 * operation-complete bit is set, and then fetch summary results, with every query reply written
 * into the shared Answer field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreFen.TestCenter;
using TransmitterTests.OutputMessages;
using VelreFen.Devices;
using System.Globalization;
using System.Threading;
using Bandwidth = GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth;
using Duplexing = GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing;
using NBIoTDeploy = GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.NBIoTDeploy;
using ETM = GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.ETM;


namespace TransmitterTests
{
    /// <summary>
    /// Base for the transmitter tests: a subclass supplies ReportMethod, may override Calculations,
    /// Config, Simulation and RunTest, and starts the whole run through RuntimeTest.
    /// </summary>
    public abstract class TransmitterTestsBase
    {
        /// <summary>
        /// Source of every setting read in this class, and of the SCPI transport, the report sink
        /// and both instruments.
        /// </summary>
        protected GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Program;
        /// <summary>
        /// Differences between neighbouring carrier center frequencies; Calculations fills it only
        /// in multi-carrier mode.
        /// </summary>
        protected double[] MC_Spacing;
        /// <summary>
        /// Span from the lower edge of the first carrier to the upper edge of the last, in the same
        /// unit as the center frequencies.
        /// </summary>
        protected double MC_aggBW;
        /// <summary>
        /// Center of that span; in multi-carrier mode the generator RF frequency is set to this
        /// value.
        /// </summary>
        protected double MC_aggCF_SMx;
        protected double[] MC_offset_SMx;

        /// <summary>
        /// Both are taken from Program in the constructor; their SessionHandle is only usable after
        /// OpenChannel has run for that device.
        /// </summary>
        protected VelreFen.Devices.Spectrum_Analyzers FSW;
        protected VelreFen.Devices.Signal_Generators SMW;

        /// <summary>
        /// Carriers in slot order. Calculations only appends to it, adding one entry in
        /// single-carrier mode and at most ten in multi-carrier mode.
        /// </summary>
        protected List<SignalModel.CarrierSignal> Carriers = new List<SignalModel.CarrierSignal>();
        /// <summary>
        /// Offset of each carrier center from MC_aggCF_SMx, indexed like Carriers; its ten entries
        /// match the ten multi-carrier slots.
        /// </summary>
        protected double[] MCspacSMx = new double[10];
        /// <summary>
        /// Scratch buffer for every query reply in this class. Each query overwrites it, so a reply
        /// must be parsed before the next query is sent.
        /// </summary>
        protected string Answer = "";
        protected string Answer2 = "";


        public TransmitterTestsBase(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Prog)
        {
            // The constructor only stores references; no instrument session exists until Config or
            // Simulation call OpenChannel.
            Program = Prog;
            FSW = Program.SpectrumAnalyzer;
            SMW = Program.SignalGenerator;
        }

        protected virtual void Calculations()
        {
            // In multi-carrier mode the ten per-slot settings are gathered into parallel arrays,
            // so that slot i can be read by index. Otherwise a single carrier is built from the
            // top-level settings.
            if (Program.MultiCarrier == true)
            {
                bool[] MCSelected = new bool[] { Program.MC1, Program.MC2, Program.MC3, Program.MC4, Program.MC5, Program.MC6, Program.MC7, Program.MC8, Program.MC9, Program.MC10 };
                double[] CFSelected = new double[] { Program.MC1CF, Program.MC2CF, Program.MC3CF, Program.MC4CF, Program.MC5CF, Program.MC6CF, Program.MC7CF, Program.MC8CF, Program.MC9CF, Program.MC10CF };
                bool[] NBIoTSelected = new bool[] { Program.MC1_NB_IoT, Program.MC2_NB_IoT, Program.MC3_NB_IoT, Program.MC4_NB_IoT, Program.MC5_NB_IoT, Program.MC6_NB_IoT, Program.MC7_NB_IoT, Program.MC8_NB_IoT, Program.MC9_NB_IoT, Program.MC10_NB_IoT };
                GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.NBIoTDeploy[] NBIoTDepl = new GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.NBIoTDeploy[] { Program.MC1_NBIoTDepl_ind, Program.MC2_NBIoTDepl_ind, Program.MC3_NBIoTDepl_ind, Program.MC4_NBIoTDepl_ind, Program.MC5_NBIoTDepl_ind, Program.MC6_NBIoTDepl_ind, Program.MC7_NBIoTDepl_ind, Program.MC8_NBIoTDepl_ind, Program.MC9_NBIoTDepl_ind, Program.MC10_NBIoTDepl_ind };
                int[] NBIoT_RB = new int[] { Program.MC1_NBIoT_RB, Program.MC2_NBIoT_RB, Program.MC3_NBIoT_RB, Program.MC4_NBIoT_RB, Program.MC5_NBIoT_RB, Program.MC6_NBIoT_RB, Program.MC7_NBIoT_RB, Program.MC8_NBIoT_RB, Program.MC9_NBIoT_RB, Program.MC10_NBIoT_RB };
                GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth[] BW = new GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth[] { Program.MC1BWNr, Program.MC2BWNr, Program.MC3BWNr, Program.MC4BWNr, Program.MC5BWNr, Program.MC6BWNr, Program.MC7BWNr, Program.MC8BWNr, Program.MC9BWNr, Program.MC10BWNr };

                // Slots are read from MC1 upward and the loop stops at the first unselected slot,
                // so only the leading run of selected slots counts. For example, with MC1 and MC2
                // selected, MC3 not, and MC4 selected, two carriers are built.
                for (int i = 0; i < MCSelected.Length; i++)
                {
                    if (MCSelected[i] == false)
                    {
                        break;
                    }
                    else
                    {
                        // Each carrier keeps the generator reference, its center frequency, the
                        // bandwidth both as the value from BandwidthClass.Get_BW and as the enum,
                        // and its NB-IoT flag, deployment and RB.
                        Carriers.Add(new SignalModel.CarrierSignal(SMW, CFSelected[i], BandwidthClass.Get_BW(BW[i]), BW[i], NBIoTSelected[i], NBIoTDepl[i], NBIoT_RB[i]));
                    }
                }

                // If no leading slot is selected, Carriers.Count - 1 is -1 and this allocation
                // throws; with one carrier the array is empty.
                MC_Spacing = new double[Carriers.Count - 1];
     
                for (int j = 0; j < MC_Spacing.Length; j++)
                {
                    // Spacing j is carrier j+1 minus carrier j. Example: carriers at 1000 and
                    // 1020, each with bandwidth 20, give one spacing of 20.
                    MC_Spacing[j] = Carriers[j + 1].CenterFrequency - Carriers[j].CenterFrequency;
                }

                // Upper edge of the last carrier minus lower edge of the first; this equals the
                // occupied span only when slots are entered in ascending frequency. For the
                // example, 1020 + 10 - (1000 - 10) = 40.
                MC_aggBW = Carriers[Carriers.Count - 1].CenterFrequency + (Carriers[Carriers.Count - 1].Bandwidth / 2) - (Carriers[0].CenterFrequency - (Carriers[0].Bandwidth / 2));
                // Lower edge of the first carrier plus half the span: 1000 - 10 + 20 = 1010 for
                // the example.
                MC_aggCF_SMx = Carriers[0].CenterFrequency - (Carriers[0].Bandwidth / 2) + (MC_aggBW / 2);

                for (int l = 0; l < Carriers.Count; l++)
                {
                    // Each carrier's distance from that center, later sent as its baseband
                    // frequency offset: -10 and +10 for the example.
                    MCspacSMx[l] = Carriers[l].CenterFrequency - MC_aggCF_SMx;
                }
            }
            else
            {
                // Single-carrier mode builds the one carrier from the top-level CF, bandwidth and
                // NB-IoT settings; MC_aggCF_SMx and MCspacSMx are not computed on this path.
                Carriers.Add(new SignalModel.CarrierSignal(SMW, Program.CF, BandwidthClass.Get_BW(Program.BWNr), Program.BWNr, Program.NB_IoT, Program.NBIoTDeploy_Index, Program.NBIoT_RB));
            }
        }

        protected virtual void Config()
        {
            // Calculations runs first so that Carriers is filled before Simulation reads it.
            Calculations();

            OpenChannel(FSW);
            // Program.reset chooses between a full reset and a status clear, as ResetDevice shows.
            ResetDevice(FSW, Program.reset);

            // With extRef set, the analyzer is switched to an external reference oscillator;
            // otherwise no reference source command is sent.
            if (Program.extRef == true)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "ROSC:SOUR EXT");
            }
        }

        protected virtual void Simulation()
        {
            // Number of generator baseband paths set up in multi-carrier mode.
            int CarrierNr = 0;

            OpenChannel(SMW);
            // Queries the generator's whole error queue before the reset; the reply is left in
            // Answer and not used.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SYST:ERR:ALL?", ref Answer, "Demo RUN");
            ResetDevice(SMW, Program.reset);

            // Both paths get the interferAtt level offset. The SOUR1 offset is replaced later by
            // wantedAtt, after the signal has been set up.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + Program.interferAtt.ToString(CultureInfo.InvariantCulture));

            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + Program.interferAtt.ToString(CultureInfo.InvariantCulture));

            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:LINK DOWN");

            // Single-carrier path: one baseband on SOUR1, configured according to the bandwidth
            // and the NB-IoT flag.
            if (Program.MultiCarrier == false)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STDM LIOT");

                // A BW_0_2 carrier takes the short branch below (FDD and BW0_20). Other bandwidths
                // either load a test-model setting or build an NB-IoT configuration.
                if (Program.BWNr != Bandwidth.BW_0_2)
                {
                    if (Program.NB_IoT == false)
                    {
                        // Only TDD and FDD send duplex and test-model commands. The setting name
                        // joins the ETM and bandwidth strings from SCPI_Report, the same pair the
                        // analyzer loads in Tx_Demodulation.
                        if (Program.Duplex == Duplexing.TDD)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL TDD");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:TDD '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
                        }
                        if (Program.Duplex == Duplexing.FDD)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
                        }
                    }
                    else
                    {
                        // NB-IoT path: FDD downlink, the LTE bandwidth, NB-IoT on carrier 1 in
                        // in-band or guard-band mode, and the chosen resource block. Any
                        // deployment other than In selects guard band.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:BW " + SCPI_Report.SCPI_BW_SMW(Program.BWNr));
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CARR1:NIOT:STAT ON");
                        if (Program.NBIoTDeploy_Index == NBIoTDeploy.In)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CARR1:NIOT:MODE INBD");
                        }
                        else
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CARR1:NIOT:MODE GBD");
                        }
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CARR1:NIOT:GBRB " + Program.NBIoT_RB);
                        // The allocation, release and power values that follow are fixed and are
                        // sent unchanged for every NB-IoT carrier.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CONS 1");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:USER1:REL NIOT");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:USER2:REL R89");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:NIOT:DCI:ALL0:FMT N1");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:SUBF0:ALC 3");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:SUBF0:ALL2:CW1:RBC 15");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:NIOT:ALL0:POW 10.0");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:NIOT:ALL1:POW 10.0");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:NIOT:ALL2:POW 10.0");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:NIOT:ALL3:POW 10.0");

                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:SUBF0:ALL2:CW1:POW -30.0");
                    }
                }
                else
                {
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:BW BW0_20");
                }

                // *OPC is appended to the state change. The loop then polls the MCOD progress
                // every 100 ms until it reports at least 100.
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STAT ON;*OPC");

                // Int32.Parse throws if the reply is not an integer. The loop has no timeout, so a
                // reply that stays below 100 keeps it running.
                do
                {
                    System.Threading.Thread.Sleep(100);
                    Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref Answer, "100");
                } while (Int32.Parse(Answer) < 100);
            }
            else
            {
                // Multi-carrier path: the system configuration is preset to advanced mode with
                // MIMO4X4 fading and separate basebands, and the fading on SOUR1 is bypassed.
                // Streams 1 to 3 are added onto RF1 and stream 4 goes to RF2.
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:PRES");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:MODE ADV");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:FAD MIMO4X4");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:BAS:SOUR SEP");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:APPL");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FSIM:BYP:STATE ON");

                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT 1");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:OUTP:MAPP:RF1:STR2:STAT 1");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:OUTP:MAPP:RF1:STR3:STAT 1");
                Program.SCPI.send_Command(SMW.SessionHandle, "SCON:OUTP:MAPP:RF2:STR4:STAT 1");

                // At most three basebands are set up: one to three carriers give that many, and
                // four or more give three, so carriers after the third get no baseband here.
                if (Carriers.Count < 4)
                {
                    CarrierNr = Carriers.Count;
                }
                else
                {
                    CarrierNr = 3;
                }


                for (int i = 0; i < CarrierNr; i++)
                {

                    // Baseband i+1 is configured as in the single-carrier case but from
                    // Carriers[i]. The *OPC? after selecting the standard waits for that change
                    // before the next command.
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:STDM LIOT");
                    Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
                    // This test compares the bandwidth value from BandwidthClass.Get_BW, not the
                    // enum used in the single-carrier branch.
                    if (Carriers[i].Bandwidth != 0.2)
                    {
                        if (Carriers[i].NBIoT == false)
                        {

                            if (Program.Duplex == Duplexing.TDD)
                            {
                                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DUPL TDD");
                                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:SETT:TMOD:TDD '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Carriers[i].BWNr) + "'");
                            }
                            if (Program.Duplex == Duplexing.FDD)
                            {
                                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DUPL FDD");
                                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:SETT:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Carriers[i].BWNr) + "'");
                            }
                        }
                        else
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DUPL FDD");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:BW " + SCPI_Report.SCPI_BW_SMW(Carriers[i].BWNr));
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:CARR1:NIOT:STAT ON");
                            // Deployment and RB come from this carrier's own slot settings, not
                            // from the top-level NB-IoT settings.
                            if (Carriers[i].NBIoT_depl == NBIoTDeploy.In)
                            {
                                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:CARR1:NIOT:MODE INBD");
                            }
                            else
                            {
                                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:CARR1:NIOT:MODE GBD");
                            }
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:CARR1:NIOT:GBRB " + Carriers[i].NBIoT_RB);
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:CONS 1");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:USER1:REL NIOT");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:USER2:REL R89");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:NIOT:DCI:ALL0:FMT N1");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:SUBF0:ALC 3");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:SUBF0:ALL2:CW1:RBC 15");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:NIOT:ALL0:POW 10.0");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:NIOT:ALL1:POW 10.0");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:NIOT:ALL2:POW 10.0");
                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:NIOT:ALL3:POW 10.0");

                            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:SUBF0:ALL2:CW1:POW -30.0");
                        }
                    }
                    else
                    {
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DUPL FDD");
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:DL:BW BW0_20");
                    }


                    // Sets the EVM-optimized filter, then the baseband frequency offset from
                    // MCspacSMx, each followed by an *OPC? wait. With the example, baseband 1 gets
                    // -10 MHz and baseband 2 gets +10 MHz.
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTRA:FILT:PAR:LTE:OPT EVM");
                    Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:FOFF " + MCspacSMx[i].ToString(CultureInfo.InvariantCulture) + " MHZ");
                    Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

                    // Same start and progress poll as the single-carrier path, but for this
                    // baseband and every 200 ms.
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:EUTR:STAT ON;*OPC");

                    do
                    {
                        System.Threading.Thread.Sleep(200);
                        Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR" + (i + 1).ToString() + ":BB:PROG:MCOD?", ref Answer, "100");
                    } while (Int32.Parse(Answer) < 100);
                }
            }


            // The level is fixed at -10 dBm, and the wantedAtt offset now replaces the interferAtt
            // offset set earlier on SOUR1.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", -10.00) + "dbm");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.wantedAtt) + "db");

            // In multi-carrier mode RF1 is tuned to the center of the aggregated span, and the
            // baseband offsets place each carrier at its own frequency. For example, 1010 MHz with
            // offsets of -10 and +10 gives 1000 and 1020.
            if (Program.MultiCarrier == true)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", MC_aggCF_SMx) + "MHz");
            }
            else
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            }

            Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
            // *OPC? after switching the output on waits until the generator has finished before
            // the report lines are written.
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");


            Program.Report.InfoLine("Simulation with SMW...");
            // ErrorCheck adds one entry of the generator's error queue to the report.
            Program.Report.InfoLine("SMx: " + ErrorCheck(SMW) + "!");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("\n");
        }

        protected virtual void RunTest()
        {
            // Base measurement setup: the reference level offset follows the wanted-path
            // attenuation, and the reference level follows LevelWanted. An override in a derived
            // class decides whether this base version still runs.
            Program.SCPI.send_Command(FSW.SessionHandle, "DISP:TRAC:Y:RLEV:OFFS " + Program.wantedAtt.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(FSW.SessionHandle, "DISP:TRAC:Y:RLEV " + Program.LevelWanted.ToString(CultureInfo.InvariantCulture));
        }

        public void RuntimeTest()
        {
            // The order matters: Config fills Carriers and opens the analyzer, and Simulation uses
            // Carriers and the offsets. RunTest measures only after that, and ReportMethod reports
            // last.
            Config();
            if(Program.simulation == true)
            {
                Simulation();
            }
            RunTest();
            ReportMethod();
        }

        /// <summary>
        /// Supplied by each derived test to write its results; RuntimeTest calls it last.
        /// </summary>
        protected abstract void ReportMethod();

        protected void Tx_Demodulation(double CenterFrequency, ETM TestModel, Bandwidth BWNr, out double Power, out double FrequencyError, out double EVM, out double OSTP, out double RSTP)
        {
            // Single sweep, LTE EVM measurement on the RF input at CenterFrequency in MHz,
            // downlink, and the duplex mode taken from Program. It then loads the test-model file
            // named by the ETM and bandwidth strings, with the cell ID set to automatic detection.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:MEAS EVM");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:INP RF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            if (Program.Duplex == Duplexing.TDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
            }
            if (Program.Duplex == Duplexing.FDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            }
            Program.SCPI.send_Command(FSW.SessionHandle, "MMEM:LOAD:TMOD:DL '" + SCPI_Report.SCPI_ETM(TestModel) + SCPI_Report.SCPI_BW_ETM(BWNr) + "'");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:PLC:CID AUTO");
            // INIT:IMM starts the sweep, and *OPC sets bit 0 of the standard event status register
            // when it ends. The loop reads *ESR? every 100 ms until that bit is 1, with no
            // timeout, and a non-integer reply throws.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((Int32.Parse(Answer) & 1) == 0);

            // Each result is parsed with the invariant culture, so a decimal point is expected; a
            // non-numeric reply throws FormatException.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:POW?", ref Answer, "-999.0");
            Power = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETCH:SUMM:FERR?", ref Answer, "-999.0");
            FrequencyError = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:EVM?", ref Answer, "-999.0");
            EVM = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:OSTP?", ref Answer, "-999.0");
            OSTP = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:RSTP?", ref Answer, "-999.0");
            RSTP = double.Parse(Answer, CultureInfo.InvariantCulture);
        }
        //################################################################################

        protected void Tx_Demodulation(double CenterFrequency, double NBIoT_RB, out double Power, out double FrequencyError, out double EVM, out double OSTP, out double RSTP)
        {
            // Same sequence as the overload above, except that no test-model file is loaded; the
            // NB-IoT settings are read from Program rather than from parameters.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LTE:MEAS EVM");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:INP RF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL"); ;

            if (Program.Duplex == Duplexing.TDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL TDD");
            }
            if (Program.Duplex == Duplexing.FDD)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            }
            // Enhanced in-band mode and the resource-block count are sent only when the
            // program-level NB-IoT flag is on with In deployment. NBIoT_RB is converted to text
            // with the current culture.
            if (Program.NB_IoT == true && Program.NBIoTDeploy_Index == NBIoTDeploy.In)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:EINB ON");
            }
            if (Program.NB_IoT == true && Program.NBIoTDeploy_Index == NBIoTDeploy.In)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:NRB " + NBIoT_RB.ToString());
            }

            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((Int32.Parse(Answer) & 1) == 0);

            // Same five fetches and parsing rules as the other overload.
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:POW?", ref Answer, "-999.0");
            Power = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETCH:SUMM:FERR?", ref Answer, "-999.0");
            FrequencyError = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:EVM?", ref Answer, "-999.0");
            EVM = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:OSTP?", ref Answer, "-999.0");
            OSTP = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:RSTP?", ref Answer, "-999.0");
            RSTP = double.Parse(Answer, CultureInfo.InvariantCulture);

        }

        protected void Tx_Demodulation_NBIoT(double frequency, out double Power, out double FrequencyError, out double EVM, out double OSTP, out double RSTP)
        {
            // Standalone NB-IoT measurement: single sweep on the RF input, FDD and SAL deployment.
            // No measurement type or test-model file is chosen here.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:INP RF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + frequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DEPL SAL");

            // Same completion poll and five fetches as Tx_Demodulation.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");

            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((Int32.Parse(Answer) & 1) == 0);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:POW?", ref Answer, "-999.0");
            Power = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETCH:SUMM:FERR?", ref Answer, "-999.0");
            FrequencyError = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:EVM?", ref Answer, "-999.0");
            EVM = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:OSTP?", ref Answer, "-999.0");
            OSTP = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:RSTP?", ref Answer, "-999.0");
            RSTP = double.Parse(Answer, CultureInfo.InvariantCulture);

        }

        protected void Tx_Demodulation_NBIoT(NBIoTDeploy Deployment, int RB, double Frequency, out double Power, out double FrequencyError, out double EVM, out double OSTP, out double RSTP)
        {
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:INP RF");

            // In deployment passes the RB directly as the PIND value; Guard deployment turns the
            // RB into a frequency offset from the LTE channel.
            if (Deployment == NBIoTDeploy.In)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DEPL INB");
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:PIND " + RB.ToString());
            }

            if (Deployment == NBIoTDeploy.Guard)
            {
                // The bandwidth is matched by its enum name, so only BW_3, BW_5, BW_10, BW_15 and
                // BW_20 are accepted; any other value throws.
                string BWNr = Program.BWNr.ToString();
                double ChBW = 0;
                double GuardChOffset = 0;

                // Each branch follows the same rule with its own edge index (14 here, then 24, 49,
                // 74 and 99). An RB from 0 to that index throws, a larger RB has the index
                // subtracted, and a negative RB is kept unchanged.
                if (BWNr == "BW_3")
                {
                    if (RB >= 0 && RB <= 14)
                    {
                        throw new Exception("Selected RB lies not in Guard-Band!");
                    }
                    else
                    {
                        if (RB > 0)
                        {
                            RB = RB - 14;
                        }
                        ChBW = 1.2675;
                    }
                }
                else if (BWNr == "BW_5")
                {
                    if (RB >= 0 && RB <= 24)
                    {
                        throw new Exception("Selected RB lies not in Guard-Band!");
                    }
                    else
                    {
                        if (RB > 0)
                        {
                            RB = RB - 24;
                        }
                        ChBW = 2.1675;
                    }
                }
                else if (BWNr == "BW_10")
                {
                    if (RB >= 0 && RB <= 49)
                    {
                        throw new Exception("Selected RB lies not in Guard-Band!");
                    }
                    else
                    {
                        if (RB > 0)
                        {
                            RB = RB - 49;
                        }
                        ChBW = 4.4175;
                    }
                }
                else if (BWNr == "BW_15")
                {
                    if (RB >= 0 && RB <= 74)
                    {
                        throw new Exception("Selected RB lies not in Guard-Band!");
                    }
                    else
                    {
                        if (RB > 0)
                        {
                            RB = RB - 74;
                        }
                        ChBW = 6.6675;
                    }
                }
                else if (BWNr == "BW_20")
                {
                    if (RB >= 0 && RB <= 99)
                    {
                        throw new Exception("Selected RB lies not in Guard-Band!");
                    }
                    else
                    {
                        if (RB > 0)
                        {
                            RB = RB - 99;
                        }
                        ChBW = 8.9175;
                    }
                }
                else
                {
                    throw new Exception("Bandwidth not applicable!");
                }

                // A negative RB moves the edge term to the lower side. Example for BW_10: RB 52
                // becomes 3, giving 4.4175 + 3 * 0.18 = 4.9575 MHz, while RB -3 gives -4.4175 -
                // 0.54 = -4.9575 MHz.
                if (RB < 0)
                {
                    ChBW = -ChBW;
                }

                GuardChOffset = ChBW + RB * 0.18;

                // Guard-band deployment with a user-defined offset, sent in MHz with invariant
                // formatting.
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DEPL GBAN");
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:FREQ:GIND USER");
                Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DL:FREQ:OFFS " + GuardChOffset.ToString(CultureInfo.InvariantCulture) + "MHz");
            }

            // The LTE carrier frequency is set for both deployments; if the deployment is neither
            // In nor Guard, no deployment command is sent at all.
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:EUTR:FREQ " + Frequency.ToString(CultureInfo.InvariantCulture)+ "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");

            // Same completion poll and five fetches as the other demodulation methods.
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");

            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((Int32.Parse(Answer) & 1) == 0);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:POW?", ref Answer, "-999.0");
            Power = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETCH:SUMM:FERR?", ref Answer, "-999.0");
            FrequencyError = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:EVM?", ref Answer, "-999.0");
            EVM = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:OSTP?", ref Answer, "-999.0");
            OSTP = double.Parse(Answer, CultureInfo.InvariantCulture);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:RSTP?", ref Answer, "-999.0");
            RSTP = double.Parse(Answer, CultureInfo.InvariantCulture);
        }

        protected void Tx_Demodulation_NBIoT(NBIoTDeploy Deployment, int RB, double Frequency, out double Power, out double FrequencyError, out double EVM, out double OSTP, out double RSTP, out double RBPower)
        {
            // The RB power query runs after the called method has waited for the sweep, so it
            // reads from the same measurement as the other five values.
            Tx_Demodulation_NBIoT(Deployment, RB, Frequency, out Power, out FrequencyError, out EVM, out OSTP, out RSTP);
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "FETC:SUMM:RBP?", ref Answer, "-999.0");
            RBPower = double.Parse(Answer, CultureInfo.InvariantCulture);

        }

        //###############################################################################

        protected void ChannelPower(Bandwidth bWNr, double frequency, out double Power)
        {
            // ACLR measurement on a single sweep with display updates on, downlink FDD. Noise
            // correction is switched on when NoiseCorr is set and is never switched off here.
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:MEAS ACLR");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");
            Program.SCPI.send_Command(FSW.SessionHandle, "SENS:FREQ:CENT  " + frequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:LDIR DL");
            Program.SCPI.send_Command(FSW.SessionHandle, "CONF:DUPL FDD");
            if (Program.NoiseCorr == true)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "POW:NCOR ON");
            }
            // The test-model file is loaded for every bandwidth except BW_0_2.
            if (bWNr != Bandwidth.BW_0_2)
            {
                Program.SCPI.send_Command(FSW.SessionHandle, "MMEM:LOAD:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(bWNr) + "'");
            }
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
            // *WAI holds later commands until the sweep is done. The *ESR? poll then waits for the
            // operation-complete bit, as in Tx_Demodulation.
            Program.SCPI.send_Command(FSW.SessionHandle, "*WAI");
            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((Int32.Parse(Answer) & 1) == 0);

            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? ACP", ref Answer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");
            // The ACP result is a comma-separated list, and only its first field is parsed into
            // Power. For example, a reply starting "-10.5,-45.2" gives -10.5.
            string[] ACPList = Answer.Split(',');
            if (ACPList.Length > 0)
            {
                Power = double.Parse(ACPList[0], CultureInfo.InvariantCulture);
            }
            else
            {
                Power = -999;
            }
        }

        //#########################################################################################################################################################

        protected void OpenChannel(VelreFen.Devices.Devices device)
        {
            // Opens the VISA session by device name and stores it on the device, so every later
            // command to that device uses this handle. A device clear and an *IDN? query follow,
            // with the reply left in Answer.
            device.SessionHandle = Program.SCPI.open_VisaChannel(device.DeviceName);
            Program.SCPI.DeviceClear(device.SessionHandle);
            Program.SCPI.send_QueryAnswer_Demo(device.SessionHandle, "*IDN?", ref Answer, "Demo: " + device.DeviceName);
        }

        protected void ResetDevice(VelreFen.Devices.Devices device, bool reset)
        {
            // With reset true, *RST restores default settings and *CLS clears status and the error
            // queue; with false, status is cleared and settings are kept. The trailing *OPC? makes
            // the call wait until the instrument is done.
            if (reset == true)
            {
                Program.SCPI.send_QueryAnswer_Demo(device.SessionHandle, "*RST;*CLS;*OPC?", ref Answer, "1");
            }
            else
            {
                Program.SCPI.send_QueryAnswer_Demo(device.SessionHandle, "*CLS;*OPC?", ref Answer, "1");
            }
        }

        protected string ErrorCheck(VelreFen.Devices.Devices device)
        {
            // Reads one entry of the device's error queue and returns the reply text unchanged.
            Program.SCPI.send_QueryAnswer_Demo(device.SessionHandle, "SYST:ERR?", ref Answer, "Demo: 0, No Error ");
            return Answer;
        }

        //#########################################################################################################################################################


        public static string Get_NB_IoT_depl_string(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.NBIoTDeploy depl)
        {
            // Every value other than In is reported as Guard Band.
            if (depl == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.NBIoTDeploy.In)
            {
                return "In-Band";
            }
            else
            {
                return "Guard Band";
            }
        }
    }
}
