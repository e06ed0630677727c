/*
 * Builds the wanted carriers and interferers of a base-station receiver test, LTE or NB-IoT, by
 * sending SCPI commands to signal generators. RunTest picks a configuration from NB_IoT and
 * Config, and that configuration fills the shared Carriers list. The Generate methods then read
 * carriers and interferers by index and set up one baseband source, the 1-based Channel; the
 * wanted-signal ones end in SetAdditionalBBSettings. Carriers must be filled first, because these
 * methods index it without checks. Each query overwrites the shared Answer field, so a reply is
 * read before the next query. ChannelON and SyncDevices then poll until baseband generation is
 * ready.
 */
using System;
using System.Collections.Generic;
using VelreFen.Devices.Exceptions;
using System.Threading;
using System.Globalization;
using SignalModel;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;


namespace ReceiverTests
{
    /// <summary>
    /// Subclasses must supply getFRC, the FRC mnemonic for a bandwidth. They override getOffset if
    /// they place an interferer with setInterferenceFrequency. Most other steps are virtual, so a
    /// test can replace them one by one.
    /// </summary>
    public abstract class ReceiverTests
    {
        /// <summary>
        /// Shared test context. Settings, the SCPI connection, the device lists and the
        /// AttWant/AttInterferer corrections are all read through it, and the constructor writes
        /// Config back into it.
        /// </summary>
        protected LTE_BS_Rx_Tests Program;       
		/// <summary>
		/// Named in the NotSupportedException thrown by the default getOffset.
		/// </summary>
		protected string TestName;
        /// <summary>
        /// Receives the reply of every query in this class, and each query overwrites it.
        /// SyncDevices, ChannelON, PreConfigureDevice and the ARB-length steps read it straight
        /// after their own query.
        /// </summary>
        protected string Answer;
        protected double RequiredGap;
        protected double Gap;
        protected double MC_Spacing;        
        protected double[] dOffsetM = new double[2];
        
        /// <summary>
        /// Filled by the configuration that RunTest selects. Generation methods map a 1-based
        /// Channel to index Channel-1, and the carrier-aggregation and NB-IoT/LTE paths also read
        /// entries further on. The list must therefore hold enough entries for the channels in use.
        /// </summary>
        protected List<CarrierSignal> Carriers = new List<CarrierSignal>();
        /// <summary>
        /// Read at indices derived from Channel. GenerateNBIoTInterferingSignal overwrites the
        /// Bandwidth of its entry before reading it back, and setInterferenceFrequency writes a
        /// CenterFrequency.
        /// </summary>
        protected List<InterferenceSignal> Interferers = new List<InterferenceSignal>();

        protected int lowerEdgeIndex = 1;
        /// <summary>
        /// Stays at zero until something assigns it, unlike its neighbours, which start at 1, 2 and
        /// 3.
        /// </summary>
        protected int higherEdgeIndex;
        protected int adjHigherIndex = 2;
        protected int adjLowerIndex = 3;


        public ReceiverTests(LTE_BS_Rx_Tests Prog)
        {
            Program = Prog;
            // A single-carrier setup forces the SingleCarrier configuration, whatever Config held
            // before. A multi-carrier setup takes it again from the chosen ETC.
            if(!Program.MultiCarrier)
            {
                Program.Config = LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier;                
            }
            else
            {
                Program.ETC = Program.ETC;
            }
        }

        /// <summary>
        /// Fills Carriers through one of the TestConfigurations classes, chosen first by NB_IoT and
        /// then by Config. A Config with no branch on its side, such as ETC6 without NB_IoT or ETC1
        /// with it, configures nothing. Carriers is then left as it was, and later index reads on
        /// an empty list throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void RunTest()
        {
            if(!Program.NB_IoT)
            {
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    TestConfigurations.SingleCarrier_LTE.Configure(Program, Carriers);
                }
                else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC1)
                {
                    TestConfigurations.ETC1.Configure(Program, Carriers);
                }                
                else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC3)
                {
                    TestConfigurations.ETC3.Configure(Program, Carriers);
                }
            }
            else if(Program.NB_IoT)
            {
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                {
                    // Any deployment other than Standalone uses SingleCarrier_Band.
                    if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone)
                    {
                        TestConfigurations.SingleCarrier_NB_IoT.Configure(Program, Carriers);
                    }
                    else
                    {
                        TestConfigurations.SingleCarrier_Band.Configure(Program, Carriers);
 
                    }
                }
                else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC6)
                {
                    TestConfigurations.ETC6.Configure(Program, Carriers);
                }
                else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC7)
                {
                    TestConfigurations.ETC7.Configure(Program, Carriers); 
                }
                else if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC8)
                {
                    TestConfigurations.ETC8.Configure(Program, Carriers);
                }
                else if(Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC9)
                {
                    TestConfigurations.ETC9.Configure(Program, Carriers);
                }
            }
            
        }


        /// <summary>
        /// Runs SyncDevices for each signal generator in TestDevices, in list order, and skips all
        /// other device types. It returns only after the last generator has been found ready.
        /// </summary>
        protected virtual void ReportMethod()
        {
           
            foreach (VelreFen.Devices.Devices device in Program.TestDevices)      // Wait until all signal generators are ready
            {
                if (device is VelreFen.Devices.Signal_Generators)           
                {
                    SyncDevices((VelreFen.Devices.Signal_Generators)device);
                }
            }
        }


        /// <summary>
        /// For the SMW200A type, sources 1 to MaxBaseband are checked one after another, polling
        /// every 100 ms until the reply parses to 100 or more. For CW, *OPC asks the instrument to
        /// set bit 0 of its event status register once pending operations finish, and *ESR? is
        /// polled until that bit is set. Any other generator type returns at once. int.Parse throws
        /// FormatException if a reply is not an integer.
        /// </summary>
        protected void SyncDevices(VelreFen.Devices.Signal_Generators device)
        {
            if (device is VelreFen.Devices.SMW200A)
            {
                for (int i = 1; i <= device.MaxBaseband; i++)                      // Check all baseband sources running
                {
                    do
                    {
                        Thread.Sleep(100);
                        Program.SCPI.send_QueryAnswer_Demo(device.SessionHandle, "SOUR" + i + ":BB:PROG:MCOD?", ref Answer, "100");
                    }
                    while (int.Parse(Answer) < 100);
                }
            }
            else if (device is VelreFen.Devices.CW)
            {
                Program.SCPI.send_Command(device.SessionHandle, "*OPC");
                do
                {
                    Thread.Sleep(100);
                    Program.SCPI.send_QueryAnswer_Demo(device.SessionHandle, "*ESR?", ref Answer, "1");
                }
                while ((int.Parse(Answer) & 1) == 0);
            }
           
        }


        /// <summary>
        /// Reads one entry of the instrument error queue with SYST:ERR? and returns the raw reply
        /// string, which also stays in Answer. Callers parse it themselves.
        /// </summary>
        protected string ErrorCheck(VelreFen.Devices.Devices device)
        {
            Program.SCPI.send_QueryAnswer_Demo(device.SessionHandle, "SYST:ERR?", ref Answer, "Demo: 0, No Error ");
            return Answer;
        }


        /// <summary>
        /// Optionally resets and clears the instrument; the trailing *OPC? holds the query until
        /// the reset has completed. It then sends *IDN?, whose reply stays in Answer and is what
        /// the Contains("SMW") test below checks, so no other query may be placed between the two.
        /// The reference oscillator source follows ExtReference.
        /// </summary>
        public virtual void PreConfigureDevice(int SessionHandle)
        {                               // Reset the device if requested
            if (Program.ResetDevice)        
            {
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*RST;*CLS;*OPC?", ref Answer, "R&S RUN Demo Mode");
            }
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*IDN?", ref Answer, "R&S RUN Demo Mode, SMW200A");

            if (Program.ExtReference)       // Choose internal/external reference signal
            {
                Program.SCPI.send_Command(SessionHandle, "ROSC:SOUR EXT");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "ROSC:SOUR INT");
            }
            
            // Applies when the *IDN? reply contains "SMW" in an NB-IoT multi-carrier test whose
            // MCBandwidth is below the baseband bandwidth of the first SMWList entry. Both RF
            // outputs go into ADD mode, stream 2 is mapped to RF1 instead of RF2, and each
            // baseband is shifted by its carrier's offset. Offsets are stored in MHz and sent in
            // Hz, so -0.3 becomes -300000. Carriers[0] and Carriers[1] must already exist, so
            // RunTest has to run first. SetAdditionalBBSettings sends the same block again.
            if (Answer.Contains("SMW") && Program.NB_IoT && Program.MCBandwidth < Program.SMWList[0].BasebandBandwidth && Program.MultiCarrier) 
            {                       // Only needed for two carriers summed up via RF
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR2:STAT ON");       // Route stream 2 to RF1
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT OFF");
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:FOFF " + (Carriers[0].FrequencyOffset*Math.Pow(10.0,6.0)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:FOFF " + (Carriers[1].FrequencyOffset * Math.Pow(10.0, 6.0)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:PGA " + Program.AttWant(0).ToString(CultureInfo.InvariantCulture));       // Correction offset for summed carriers
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:PGA " + Program.AttWant(1).ToString(CultureInfo.InvariantCulture));
            }
        }


        /// <summary>
        /// Sets up source Channel as an LTE uplink for Carriers[Channel-1], in this order: link,
        /// duplex, TDD frame settings when DuplexMode is exactly "TDD", bandwidth, cell ID, and one
        /// UE with an FRC. It then sets RF frequency, power and the AttWant offset for the same
        /// index. Only the text "Rel. 8/9" selects R89, and any other DreiGPPStandard value selects
        /// R10. For example, Channel 2 reads Carriers[1] and AttWant(1).
        /// </summary>
        public virtual void GenerateLTEUplinkSignal(int SessionHandle, int Channel)
        {
            int i = Channel - 1;
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);
            if(Program.DuplexMode == "TDD")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:UDC " + Program.ULDLConfig);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:SPSC "+Program.SpecialSubframe);
            }
            
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(Carriers[i].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PLC:CID "+ Program.CellID_W);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");

            if (Program.DreiGPPStandard == "Rel. 8/9")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R89");
            }
            else 
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R10");
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:FRC:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:FRC:TYPE " + getFRC(Carriers[i].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:FRC:VRB " + Program.VRB_W);




            // The VRBHigh_W command follows the VRB_W command above, so in a multi-carrier test
            // source 1 is left with VRBHigh_W.
            if (Program.MultiCarrier && (Channel == 1))
            {                                       // Higher MCC uses alternate values for resource blocks
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:FRC:VRB " + Program.VRBHigh_W);
            }

            // Sets format F plus PUCCHFormat and switches PUCCH on in the subframe whose number is
            // the integer value of DplxMode.
            if (Program.TransmitPUCCH)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:FORM F"+ Program.PUCCHFormat);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUCC:STAT ON");
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:CONF?", ref Answer, "R&S RUN Demo Mode");
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:ID " + Program.UEID_W);
            // InvariantCulture keeps '.' as the decimal separator whatever the system locale. For
            // example, 1950.5 is sent as "1950.5MHz" and not "1950,5MHz".
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ "+Carriers[i].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + Carriers[i].Power.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW:OFFS "+Program.AttWant(i).ToString(CultureInfo.InvariantCulture));

            SetAdditionalBBSettings(SessionHandle, Channel);
           
        }


        /// <summary>
        /// Sets up source Channel as a standalone NB-IoT uplink (LIOT mode, release NIOT) for
        /// Carriers[Channel-1]. Like the LTE version, it ends with the ARB length and
        /// SetAdditionalBBSettings.
        /// </summary>
        public virtual void GenerateNBIoTUplinkSignal(int SessionHandle, int Channel)
        {
            int i = Channel - 1;
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STDM LIOT");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(Carriers[i].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PLC:CID " + Program.CellID_W);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");       // Turn user one on
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL NIOT");       // Set 3GPP standard validity range to 14

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:TYPE " + getFRC(Carriers[i].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:ID " + Program.UEID_W);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Carriers[i].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");

            // In ETC7, the absolute RF level is set when MCBandwidth exceeds the first SMWList
            // entry's baseband bandwidth. Otherwise only UE1 gets a level relative to MeanPower: a
            // carrier at -100 with MeanPower -97 gives -3. Every other configuration sets the
            // absolute level.
            if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC7)
            {       // Use relative level if Carrier are routed to SGs directly
                if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + Carriers[i].Power.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:POW " + (Carriers[i].Power - Program.MeanPower).ToString(CultureInfo.InvariantCulture));
                }
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + Carriers[i].Power.ToString(CultureInfo.InvariantCulture));
            }

            // The offset is added only when MCBandwidth is strictly greater. The summing block in
            // SetAdditionalBBSettings needs it strictly smaller, so with equal values neither is
            // sent.
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)                 // Corrections only for RF summation
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW:OFFS " + Program.AttWant(i).ToString(CultureInfo.InvariantCulture));
            }
            // Asks for the suggested ARB sequence length and sends that reply back unchanged as
            // SLEN. The query must therefore come directly before the SLEN command that reads
            // Answer.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:ARB:SUGG?", ref Answer, "2");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Answer);

            SetAdditionalBBSettings(SessionHandle, Channel);
        }


        /// <summary>
        /// Puts two users on one source: UE1 is NB-IoT and UE2 is LTE-A. In the code, ii picks the
        /// carrier that feeds UE1: its FRC type, RB index and relative level. iii picks the carrier
        /// that sets the channel bandwidth, UE2's FRC, and the RF frequency and power.
        /// </summary>
        public virtual void GenerateNBIoTLTEUplinkSignals(int SessionHandle, int Channel)
        {
            int ii;                                 // Index for LTE Signal
            int iii;                                // Index for NB-IoT
            // Single carrier: Channel 1 gives iii = 0 and ii = 1. Multi-carrier with four
            // carriers: Channel 1 gives iii = 0, ii = 2, and Channel 2 gives iii = 1, ii = 3.
            // Channel 3 or higher gives ii = -1, because Channel is then not below Count - 1.
            if (!Program.MultiCarrier)              // Equal index for single carrier
            {
                ii = Channel;
                iii = Channel - 1;
            }
            else
            {
                iii = Channel - 1;                      // Normal index for NB-IoT signal                      
                if (Channel < Carriers.Count -1)           // LTE carrier index only for available carriers
                {
                    ii = Channel + 1;
                }
                else
                {
                    ii = -1;
                }
            }
            
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STDM LIOT");      // Choose NB_IoT for first source
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(Carriers[iii].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL NIOT");       // Set 3GPP standard validity range to 14
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:STAT ON");
            // With ii = -1, no UE1 FRC type or RB index is sent, and UE1 is switched off further
            // down, leaving only the LTE user.
            if (ii != -1)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:TYPE " + getFRC(Carriers[ii].Bandwidth));
            }

            // getDeployment throws for Standalone, so this method only completes for in-band or
            // guard-band deployment.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:MODE " + getDeployment(Program.NBIoT_Deployment));

            // A single carrier takes the RB index from Program.RB_Index. Multi-carrier takes it
            // from the carrier itself, which must be an NB_IoT_Signal, otherwise the cast throws
            // InvalidCastException.
            if (!Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:RBIN "+ Program.RB_Index);
            }
            else if(ii != -1)
            {
                NB_IoT_Signal nbCarrier = (NB_IoT_Signal)Carriers[ii];
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:RBIN " + nbCarrier.RB_Index);
            }

            // The UE1 level is relative to the carrier whose power is set as the source level
            // below. For example, -110 against -95 gives -15.
            if (ii != -1)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:POW " + (Carriers[ii].Power - Carriers[iii].Power).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT OFF");
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:REL LADV");       // Set 3GPP standard validity range to 13 for LTE-A
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:CELL0:FRC:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:CELL0:FRC:TYPE " + getFRC(Carriers[iii].Bandwidth));
            // Only sources 1 and 2 get a VRB allocation for UE2: source 1 uses VRB_W and source 2
            // uses VRBHigh_W.
            if (Channel == 1)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:CELL0:FRC:VRB " + Program.VRB_W);
            }
            else if (Channel == 2)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE2:CELL0:FRC:VRB " + Program.VRBHigh_W);
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CELL0:SUBF0:ALL1:PUSC:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Carriers[iii].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + Carriers[iii].Power.ToString(CultureInfo.InvariantCulture));
            
            // The reply to this query goes straight into SLEN, so no other query may come between
            // them.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:ARB:SUGG?", ref Answer, "2");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Answer);

            SetAdditionalBBSettings(SessionHandle, Channel);
        }


        /// <summary>
        /// Builds an uplink carrier-aggregation signal on one source. Cell 0 takes its bandwidth
        /// and frequency offset from Carriers[0], and cell 1 takes them from Carriers[1]. FRC is
        /// set only for cell 1, and for cells 2 and 3 when fillCarriers adds them.
        /// </summary>
        public virtual void GenerateLTECarrierMC(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL0:BW " + BandwidthClass.SCPI_BW(Carriers[0].Bandwidth));
            // DFR is sent in Hz, so the stored offset in MHz is scaled by 10^6 as for FOFF.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL0:DFR " + (Carriers[0].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL1:BW " + BandwidthClass.SCPI_BW(Carriers[1].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL1:DFR " + (Carriers[1].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL1:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:CELL1:FRC:STAT ON");       // Don't use FRC for cell 0
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:CELL1:FRC:TYPE " + getFRC(Carriers[1].Bandwidth));

            // Cells 2 and 3 reuse the bandwidths and FRC types of Carriers[0] and Carriers[1], but
            // take their offsets from Carriers[2] and Carriers[3]. The list then needs at least
            // four entries.
            if (Program.fillCarriers)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL2:BW " + BandwidthClass.SCPI_BW(Carriers[0].Bandwidth));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL2:DFR " + (Carriers[2].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL2:STAT ON");

                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:CELL2:FRC:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:CELL2:FRC:TYPE " + getFRC(Carriers[0].Bandwidth));

                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL3:BW " + BandwidthClass.SCPI_BW(Carriers[1].Bandwidth));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL3:DFR " + (Carriers[3].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL3:STAT ON");

                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:CELL3:FRC:STAT ON");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:CELL3:FRC:TYPE " + getFRC(Carriers[1].Bandwidth));
            }

            // The RF output of this source is switched on last, after all cells are defined.
            Program.SCPI.send_Command(SessionHandle, "OUTP"+Channel+" ON");
        }


        /// <summary>
        /// Adds one aggregated cell 1 to source Channel, taking bandwidth and FRC from
        /// Carriers[Channel-1] and the offset from two entries further on. For example, Channel 2
        /// uses Carriers[1] for bandwidth and Carriers[3] for the offset, so the list must hold at
        /// least Channel + 2 entries. Cell 0, the RF output and the baseband state are not touched
        /// here.
        /// </summary>
        public virtual void GenerateLTECarrierMC160(int SessionHandle, int Channel)
        {
            int Index = Channel - 1;
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL1:BW " + BandwidthClass.SCPI_BW(Carriers[Index].Bandwidth));

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL1:DFR " + (Carriers[Index+2].FrequencyOffset * Math.Pow(10, 6)).ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CA:CELL1:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:CELL1:FRC:STAT ON");       // Don't use FRC for cell 0
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:CELL1:FRC:TYPE " + getFRC(Carriers[Index].Bandwidth));
        }


        /// <summary>
        /// Sets up source Channel as an LTE QPSK interferer. Its bandwidth and RB count follow the
        /// wanted carrier through InterferenceBandwidth and ResourceBlocks_Int:
        /// Carriers[(int)Alloc] in multi-carrier tests and Carriers[0] otherwise. For example, a 10
        /// MHz carrier gives a 5 MHz interferer with 25 RBs.
        /// </summary>
        public virtual void GenerateLTEInterferingSignal(int SessionHandle, int Channel)
        {

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:UDC " + Program.ULDLConfig);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:SPSC " + Program.SpecialSubframe);
            }
            if(Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth)));
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(InterferenceBandwidth(Carriers[0].Bandwidth)));
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PLC:CID " + Program.CellID_I);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");

            // With "Rel. 8/9" the RB count is set on the allocation directly. Any other release
            // sets it under PUSC:SET1.
            if (Program.DreiGPPStandard == "Rel. 8/9")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R89");           // Set 3GPP standard validity range to 9
                if (Program.MultiCarrier)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:RBC " + ResourceBlocks_Int(Carriers[(int)Program.Alloc].Bandwidth));
                }
                else
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:RBC " + ResourceBlocks_Int(Carriers[0].Bandwidth));
                }
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R10");           // Set 3GPP standard validity range to 10
                if (Program.MultiCarrier)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:RBC " + ResourceBlocks_Int(Carriers[(int)Program.Alloc].Bandwidth));
                }
                else
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:RBC " + ResourceBlocks_Int(Carriers[0].Bandwidth));
                }
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:MOD QPSK");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:ID " + Program.UEID_I);

            // When MCBandwidth is above the first SMWList entry's baseband bandwidth, source
            // Channel feeds external IQ output Channel-2, with level and frequency from
            // AttInterferer(Channel-3) and Interferers[Channel-3]. For example, Channel 3 uses
            // IQO1 and Interferers[0].
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {                         // Needs to be routed to RF-ADD if Carriers are not output directly
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":REM:CONN");    // Connect External IQ-Output #InterferenceChannel 
                                                                                                       // to first SGMMB interferer
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel-2) + ":RF:COUP OFF");   // No Load
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 3)).ToString(CultureInfo.InvariantCulture));        // Hardcoded RF out power
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            }
            else if (!Program.NB_IoT)
            {
                // For Channel 3, Channel-2 is 1, so IQO1 gets the level and frequency of the
                // second entry: AttInterferer(1) and Interferers[1]. Any other channel sets its
                // own RF from the first entry.
                if (Program.secondInterferer && Channel == 3)                 // Use an external interferer if applicable
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":REM:CONN");    // Connect External IQ-Output #InterferenceChannel 
                                                                                                               // to first(!) SGMMB interferer (as all non-contiguous LTE interferers are summed now)
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:COUP OFF");         // No Load
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 2)).ToString(CultureInfo.InvariantCulture));        // Hardcoded RF out power
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[Channel - 2].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                }
                else
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));      // Set power of first source
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");          // Same frequency only for first interferer
                }
            }
            else
            {
                // NB-IoT shifts this by one source. Channel 4 with a second interferer drives IQO1
                // from Interferers[1]. In multi-carrier tests, level and frequency go to source
                // Channel-1 (source 2 for Channel 3), while the baseband settings stay on Channel.
                if (Program.secondInterferer && Channel == 4)                 // Use an external interferer if applicable
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 3) + ":REM:CONN");    // Connect External IQ-Output #InterferenceChannel 
                                                                                                               // to first(!) SGMMB interferer (as all non-contiguous LTE interferers are summed now)
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 3) + ":RF:COUP OFF");         // No Load
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 3)).ToString(CultureInfo.InvariantCulture));        // Hardcoded RF out power
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                }
                else if(Program.MultiCarrier)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + (Channel-1) + ":POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));      // Set power of first source
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + (Channel-1) + ":FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");          // Same frequency only for first interferer
                }
                else
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));      // Set power of first source
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");          // Same frequency only for first interferer
                }
            }

            // Sources 1 and 2 switch on their own RF output. From Channel 3 upward, the external
            // IQ output numbered Channel-2 is switched on instead, for example IQO2 for Channel 4.
            if (Channel < 3)
            {
                Program.SCPI.send_Command(SessionHandle, "OUTP" + Channel + " ON");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:STAT ON");
            }

            // This method does not call SetAdditionalBBSettings, so the filter optimisation here
            // is always ACP, whatever FilterOptimization holds. The trigger follows TriggerMode,
            // and any value other than "Auto" selects the external trigger source.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:TYPE LTEF");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACP");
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
        /// Sets up source Channel as an NB-IoT interferer. Index maps Channel to Interferers:
        /// Channel-3 in multi-carrier tests, so Channels 3 and 4 use entries 0 and 1, and Channel-2
        /// otherwise, so Channel 2 uses entry 0. A lower Channel gives a negative index and
        /// ArgumentOutOfRangeException. Unlike the LTE interferer, no output, filter or trigger
        /// command is sent here.
        /// </summary>
        public virtual void GenerateNBIoTInterferingSignal(int SessionHandle, int Channel)
        {
            int Index = 0;

            if(Program.MultiCarrier)
            {
                Index = Channel - 3;
            }
            else
            {
                 Index = Channel - 2;
            }

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STDM LIOT");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);

            // Overwrites the interferer's Bandwidth from the wanted carrier before the BW and FRC
            // commands read it, so the change stays in Interferers after the call. For example, a
            // 20 MHz carrier sets it to 5.
            if (Program.MultiCarrier)
            {
                Interferers[Index].Bandwidth = InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth);
            }
            else
            {
                Interferers[Index].Bandwidth = InterferenceBandwidth(Carriers[0].Bandwidth);
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(Interferers[Index].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PLC:CID " + Program.CellID_I);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");       // Turn user one on
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL NIOT");       // Set 3GPP standard validity range to 14

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:TYPE "+ getFRC(Interferers[Index].Bandwidth));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:ID " + Program.UEID_I);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:ARB:SUGG?", ref Answer, "2");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Answer);

            // When MCBandwidth is above the baseband bandwidth, the source goes to IQ output
            // Channel-2 with AttInterferer(Channel-3). Otherwise Channel 3 is added to RF2 as
            // stream 3, with level and frequency set on source 2, and Channel 4 uses IQO1 with
            // AttInterferer(1). Other channels get no routing or level in this branch.
            if (Program.MultiCarrier)                    // Route to RF summation
            {                 
                if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":REM:CONN");    // Connect External IQ-Output #InterferenceChannel 
                    // to first(!) SGMMB interferer (as all non-contiguous LTE interferers are summed now)
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:COUP OFF");         // No Load
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel-3)).ToString(CultureInfo.InvariantCulture));        // Hardcoded RF out power
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:FREQ " + Interferers[Index].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
 
                }
                else
                {
                    if (Channel == 3)
                    {
                        Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR3:STAT ON");        // Add NB-IoT signal to RF2
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + (Channel - 1) + ":POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));      // Set power of first source
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + ( Channel - 1 ) + ":FREQ " + Interferers[Index].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");          // Same frequency only for first interferer
                    }
                    else if (Channel == 4)
                    {
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 3) + ":REM:CONN");    // Connect External IQ-Output #InterferenceChannel 
                        // to first(!) SGMMB interferer(as all non-contiguous LTE interferers are summed now)
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 3) + ":RF:COUP OFF");         // No Load
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 3) + ":RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel-3)).ToString(CultureInfo.InvariantCulture));        // Hardcoded RF out power
                        Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 3) + ":RF:FREQ " + Interferers[Index].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    }
                }
                
            }
            else
            {
                // Single-carrier interferers always take their level from AttInterferer(0), on
                // their own source.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));      // Set power of first source
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[Index].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");          // Same frequency only for first interferer
            }
            
        }


        /// <summary>
        /// Sets the LTE filter and maps the FilterOptimization text to its option, for example "ACP
        /// (Narrow)" to ACPN. Text that matches none of the four cases sends no optimisation
        /// command, so the instrument keeps its previous setting.
        /// </summary>
        protected virtual void SetAdditionalBBSettings(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:TYPE LTEF");       // Normal filter
            switch (Program.FilterOptimization)                                           // Set filter optimization parameters
            {
                case "EVM":
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT EVM");
                    break;
                case "ACP":
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACP");
                    break;
                case "ACP (Narrow)":
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACPN");
                    break;
                case "EVM (No Upsampl.)":
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT BENU");
                    break;
            }
            // Same RF-summing block as in PreConfigureDevice, sent again by every source that
            // reaches this method and without the SMW check. It needs Carriers[0] and Carriers[1],
            // and MCBandwidth must be strictly below the baseband bandwidth.
            if (Program.NB_IoT && Program.MCBandwidth < Program.SMWList[0].BasebandBandwidth && Program.MultiCarrier)
            {                                       // Only needed for two carriers summed up via RF
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE ADD");
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR2:STAT ON");       // Route stream 2 to RF1
                Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT OFF");
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:FOFF " + (Carriers[0].FrequencyOffset * Math.Pow(10.0, 6.0)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:FOFF " + (Carriers[1].FrequencyOffset * Math.Pow(10.0, 6.0)).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:PGA " + Program.AttWant(0).ToString(CultureInfo.InvariantCulture));       // Correction offset for summed carriers
                Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:PGA " + Program.AttWant(1).ToString(CultureInfo.InvariantCulture));

            }
        }


        /// <summary>
        /// Switches on the baseband of one source, then checks every 100 ms until that source's
        /// reply parses to 100 or more. A call with a single channel number binds to this overload,
        /// because C# prefers a method that applies in normal form over a params method in expanded
        /// form.
        /// </summary>
        protected void ChannelON(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STAT ON");
            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:PROG:MCOD?", ref Answer, "100");
            }
            while (int.Parse(Answer) < 100);
        }


        /// <summary>
        /// Switches on each listed source, then polls source 1 alone, once a second, so readiness
        /// of the other sources is not checked. With no channels given, nothing is switched on, but
        /// source 1 is still polled.
        /// </summary>
        protected void ChannelON(int SessionHandle, params int[] Channels)
        {
            foreach (int i in Channels)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + i + ":BB:EUTR:STAT ON");
            }
            do
            {
                Thread.Sleep(1000);
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + 1 + ":BB:PROG:MCOD?", ref Answer, "100");
            }
            while (int.Parse(Answer) < 100);
        }


        #region ResourceBlocks

        /// <summary>
        /// Maps a channel bandwidth in MHz to its resource-block count, for example 10.0 to 50 and
        /// 1.4 to 6. The comparisons are exact double equality, so a bandwidth computed to a value
        /// even slightly different from these literals throws InvalidBandwidthException.
        /// </summary>
        protected virtual double ResourceBlocks(double BW)
        {
            if (BW == 0.2)
            {
                return 1.0;
            }
            else if (BW == 1.4)
            {
                return 6.0;
            }
            else if (BW == 3.0)
            {
                return 15.0;
            }
            else if (BW == 5.0)
            {
                return 25.0;
            }
            else if (BW == 10.0)
            {
                return 50.0;
            }
            else if (BW == 15.0)
            {
                return 75.0;
            }
            else if (BW == 20.0)
            {
                return 100.0;
            }
            else
            {
                throw new InvalidBandwidthException("Invalid Bandwidth!");
            }
        }

        /// <summary>
        /// Resource-block count for an interferer. From 5 MHz upward it stays at 25, which matches
        /// InterferenceBandwidth capping the interferer at 5 MHz and ResourceBlocks(5.0) giving 25.
        /// Below 5 MHz it follows ResourceBlocks, except that 0.2 MHz gives 15.
        /// </summary>
        protected virtual double ResourceBlocks_Int(double BW)
        {
            if (BW == 0.2)
            {
                return 15.0;
            }
            else if (BW == 1.4)
            {
                return 6.0;
            }
            else if (BW == 3.0)
            {
                return 15.0;
            }
            else if (BW == 5.0)
            {
                return 25.0;
            }
            else if (BW == 10.0)
            {
                return 25.0;
            }
            else if (BW == 15.0)
            {
                return 25.0;
            }
            else if (BW == 20.0)
            {
                return 25.0;
            }
            else
            {
                throw new InvalidBandwidthException("Invalid Bandwidth!");
            }
        }

        #endregion


        /// <summary>
        /// Places the interferer beside Frequency by half its bandwidth plus getOffset(Bandwidth).
        /// AllocationIndex 0 gives a factor of +1 (above) and 1 gives -1 (below). For example,
        /// Frequency 1950, Bandwidth 5 and an offset of 2.5 give 1955 or 1945. Other indices scale
        /// the shift; 2 gives -3. Unless a subclass overrides getOffset, this throws
        /// NotSupportedException.
        /// </summary>
        protected virtual void setInterferenceFrequency(InterferenceSignal Signal, double Frequency, double Bandwidth, int AllocationIndex)
        {
            Signal.CenterFrequency = Frequency + (Bandwidth / 2.0 + getOffset(Bandwidth)) * (1 - 2 * AllocationIndex);
        }


        /// <summary>
        /// Interferer bandwidth for a wanted-carrier bandwidth: values up to 5 MHz are unchanged,
        /// and 10, 15 and 20 MHz are capped at 5. Any other value throws
        /// InvalidCarrierFrequencyException, a different type from the one the resource-block maps
        /// throw.
        /// </summary>
        protected virtual double InterferenceBandwidth(double BW)
        {
            if (BW == 0.2)
            {
                return 0.2;
            }
            else if (BW == 1.4)
            {
                return 1.4;
            }
            else if (BW == 3.0)
            {
                return 3.0;
            }
            else if (BW == 5.0)
            {
                return 5.0;
            }
            else if (BW == 10.0)
            {
                return 5.0;
            }
            else if (BW == 15.0)
            {
                return 5.0;
            }
            else if (BW == 20.0)
            {
                return 5.0;
            }
            else
            {
                throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            }
        }


        /// <summary>
        /// Returns the FRC mnemonic for a bandwidth. It serves the LTE and NB-IoT users of wanted
        /// signals, the carrier-aggregation cells and the NB-IoT interferers, so it must accept
        /// every bandwidth those carry, including the capped values from InterferenceBandwidth.
        /// </summary>
        protected abstract string getFRC(double BW);


        // Only the tests that place an interferer by setInterferenceFrequency have an offset.
        protected virtual double getOffset(double Bandwidth) { throw new NotSupportedException("No interferer offset in " + TestName); }


        /// <summary>
        /// Maps In_Band and Guard_Band to their mode mnemonics. Standalone and any other value
        /// throw a plain Exception.
        /// </summary>
        protected string getDeployment(LTE_BS_Rx_Tests.Deployment depl)
        {
            if (depl == LTE_BS_Rx_Tests.Deployment.In_Band)
            {
                return "INBD";
            }
            else if (depl == LTE_BS_Rx_Tests.Deployment.Guard_Band)
            {
                return "GBD";
            }
            else
            {
                throw new Exception("Wrong Uplink Signal Generation!");
            }
        }


        /// <summary>
        /// Carrier spacing in MHz. With carrier aggregation, the result is rounded down to a
        /// multiple of 0.3: 20 and 20 give floor(40 / 0.6) = 66, so 19.8, and 10 and 20 give
        /// floor(29 / 0.6) = 48, so 14.4. Without aggregation, the spacing is the mean bandwidth,
        /// 15 for 10 and 20.
        /// </summary>
        protected double CalculateMCSpacing(bool CarrierAggregation, double BW1, double BW2)
        {
            double Spacing;
            if (CarrierAggregation)
            {
                Spacing = 0.3 * Math.Floor(((BW1 + BW2 - 0.1 * Math.Abs(BW1 - BW2)) / 0.6));
            }
            else
            {
                Spacing = (BW1 + BW2) / 2.0;
            }
            return Spacing;
        }


        /// <summary>
        /// Subtracts from MeanPower 10·log10 of (Bandwidth + BWOtherCarrier) / Bandwidth. For
        /// example, MeanPower -90, Bandwidth 5 and other 15 give a ratio of 4, or 6.02 dB, so
        /// -96.02; equal bandwidths subtract 3.01. Math.Round keeps two decimals and rounds
        /// midpoints to even.
        /// </summary>
        protected double CalculatePowerMC(double MeanPower, double Bandwidth, double BWOtherCarrier)
        {
            double Power = MeanPower - 10.0 * Math.Log10((Bandwidth + BWOtherCarrier) / Bandwidth);
            return Math.Round(Power, 2);
        }
    }
}
