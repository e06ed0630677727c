using System.Globalization;
using System.Linq;
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;

namespace PerformanceTest.TestConfiguration
{
    /// <summary>
    /// Builds uplink SCPI commands for a single UE on one source channel. Each method ends with
    /// *OPC?, so a following method starts only after the generator has finished the previous one.
    /// Settings remain on the instrument between calls.
    /// </summary>
    public class UserEquipment
    {
        /// <summary>
        /// A null reference after the default constructor, so every method throws on its first
        /// command unless the parameterised constructor was used.
        /// </summary>
        LTE_BS_Px_Tests Program;
        int SessionHandle;
        /// <summary>
        /// Used as the SOUR suffix, for example 1 gives "SOUR1:BB:EUTR:UL:...".
        /// </summary>
        int Channel;
        /// <summary>
        /// Used as the UE suffix, for example 2 gives "...:UL:UE2:...".
        /// </summary>
        int UE;
        /// <summary>
        /// Overwritten by every *OPC? query and not read in this class.
        /// </summary>
        string Answer;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UserEquipment()
        {
        }

        /// <summary>
        /// Constructor : allows to access the parent's objects.
        /// </summary>
        /// <param name="_Program">Program that is calling the method.</param>
        /// <param name="_SessionHandle">The opened session of the server's application.</param>
        /// <param name="_Channel">Fading Channel used.</param>
        /// <param name="_UE">User Euipment used.</param>
        public UserEquipment(LTE_BS_Px_Tests _Program, int _SessionHandle, int _Channel, int _UE)
        {
            this.Program = _Program;
            this.SessionHandle = _SessionHandle;
            this.Channel = _Channel;
            this.UE = _UE;
        }


        /// <summary>
        /// Configures the user equipment
        /// </summary>
        /// <param name="Release">Release used</param>
        /// <param name="ID">User equipment ID</param>
        /// <param name="Mode">User equipment transmission mode</param>
        /// <param name="PUCCH">User equipment PUCCH Power set</param>
        /// <param name="PUSCH">User equipment PUSCH Power set</param>
        public void Configure(string Release, int ID, string Mode, int PUCCH, int PUSCH)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":REL " + Release);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":ID " + ID);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":MODE " + Mode);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":CONS:PUCC " + PUCCH);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":CONS:PUSC " + PUSCH);

            // The UE is switched on only after release, ID, mode and powers are sent. *OPC? then
            // blocks until the generator reports that all of these are done.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":STAT ON");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment
        /// </summary>
        /// <param name="Release">Release used</param>
        /// <param name="ID">User equipment ID</param>
        /// <param name="Mode">User equipment transmission mode</param>
        public void Configure(string Release, int ID, string Mode)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":REL " + Release);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":ID " + ID);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":MODE " + Mode);

            // This overload leaves any PUCCH and PUSCH power set earlier on the instrument
            // unchanged.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":STAT ON");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        
    

        /// <summary>
        /// Configures the user equipment Feedback.
        /// </summary>
        /// <param name="Mode">Feedback mode: "BANDling" "SERial" "SER3X8" "OFF"</param>
        /// <param name="RVSequence">Redundancy version sequence: "0,0,0,0,1,1,2,2,3,3"</param>
        /// <param name="Transmissions">Maximum number of transmissions: "2,3 or 4"</param>
        /// <param name="UserDelay">Automatic ACK/NACK user delay/UD Flush time: "0 to 5"</param>
        public void ConfigureFeedback(LTE_BS_Px_Tests.E_FeedbackMode Mode, string RVSequence, int Transmissions, double UserDelay)
        {
            switch (Mode)
            {
                case (LTE_BS_Px_Tests.E_FeedbackMode.Binary_ACKNACK):
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:RTFB:MODE BAN");
                        break;
                    }
                case (LTE_BS_Px_Tests.E_FeedbackMode.Serial):
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:RTFB:MODE SER");
                        break;
                    }
                case (LTE_BS_Px_Tests.E_FeedbackMode.Serial_3x8):
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:RTFB:MODE S3X8");
                        break;
                    }
                case (LTE_BS_Px_Tests.E_FeedbackMode.OFF):
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:RTFB:MODE OFF");
                        // Returning here means that with feedback off no MAXT, ADUD or connector
                        // settings are sent and no *OPC? confirmation is made. An enum value not
                        // listed in the switch falls through to those settings without sending any
                        // MODE.
                        return;
                    }
            }
            // MAXT, ADUD and the connector routing below are sent only when a feedback mode other
            // than OFF was chosen.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:RTFB:MAXT " + Transmissions);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:RTFB:ADUD " + UserDelay.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:RTFB:CONN LOC");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":INP:TM3:DIR INP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":INP:TM3:SIGN FEED");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment FRC.
        /// </summary>
        /// <param name="FRC">FRC type</param>
        /// <param name="OffsetVRB">Virtual resource block offset</param>
        public void ConfigureFRC(string FRC, int OffsetVRB)
        {
            // The FRC is switched on before its type and offset are sent.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":FRC:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":FRC:TYPE " + FRC);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":FRC:VRB " + OffsetVRB);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment PUSCH settings
        /// </summary>
        /// <param name="TransmissionMode">Transmission mode used</param>
        /// <param name="AntennaPorts">Number of antenna ports</param>
        /// <param name="ChannelCoding">Channel coding</param>
        /// <param name="I_HARQ_Offset">Offset for ACK/NACK</param>
        /// <param name="I_RI_Offset">Offset for RI</param>
        /// <param name="I_CQI_Offset">Offset for CQI</param>
        public void ConfigurePUSCH(string TransmissionMode, string AntennaPorts, string ChannelCoding, int I_HARQ_Offset, int I_RI_Offset, int I_CQI_Offset)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:TXM " + TransmissionMode);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:NAP "+ AntennaPorts);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:CCOD:MODE " + ChannelCoding); //Coding mode
            // The match is exact and case-sensitive on the given spellings. Any other string sends
            // no offsets and no PDM, only the three commands above.
            switch (ChannelCoding)
            {
                case "COMBined":
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:CCOD:IHAR " + I_HARQ_Offset); //IHARQ Offset
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:CCOD:IRI " + I_RI_Offset); //RI Offset
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:CCOD:ICQ " + I_CQI_Offset); //CQI offset
                        break;
                    }
                case "UCIonly":
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:CCOD:IHAR " + I_HARQ_Offset); //IHARQ Offset
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:CCOD:IRI " + I_RI_Offset); //RI Offset
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:CCOD:ICQ " + I_CQI_Offset); //CQI offset

                        // UCIonly sends both the offsets and the zero power difference. ULSCHonly
                        // sends only the power difference.
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:PDM " + 0); //Power Difference between REs
                        break;
                    }
                case "ULSCHonly":
                    {
                        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUSC:PDM " + 0); //Power Difference between REs
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment PUCCH settings
        /// </summary>
        /// <param name="NAPortF1">Number of Antenna Ports Format 1</param>
        /// <param name="NAPortF2">Number of Antenna Ports Format 2</param>
        /// <param name="NAPortF3">Number of Antenna Ports Format 3</param>
        public void ConfigurePUCCH(string NAPortF1, string NAPortF2, string NAPortF3)
        {
            // The three values are passed through as given, with no check against the UE's mode.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUCCH:F1NAPORT " + NAPortF1);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUCCH:F2NAPORT " + NAPortF2);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PUCCH:F3NAPORT " + NAPortF3);

            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment PRACH settings
        /// </summary>
        /// <param name="Subframes">Subframe used</param>
        /// <param name="NCS">Cyclic Shift</param>
        /// <param name="RSequence">Root Sequence index</param>
        /// <param name="SIndex">Sequence index</param>
        /// <param name="DeltaT">Delat time from subframe boundary</param>
        public void ConfigurePRACH(int[] Subframes, double NCS, double RSequence, double SIndex, double DeltaT)
        {
            // This sends the same MODE command as Configure, so calling it afterwards replaces the
            // mode set there. The mode change is confirmed before any subframe setting is sent.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":MODE PRAC"); //PRACH preamble
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
            // An empty Subframes array sends only the mode change. A null array throws on Length
            // after the mode has already been sent.
            for (int i = 0; i < Subframes.Length; i++)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:SUBF" + (Subframes[i]) + ":NCSC " + NCS);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:SUBF" + (Subframes[i]) + ":RSEQ " + RSequence);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:SUBF" + (Subframes[i]) + ":SIND " + SIndex);
                // The delay grows with the position in the array, not with the subframe number:
                // Subframes {2, 7} with DeltaT 0.5 gives SUBF2 a delay of 0.5 and SUBF7 a delay of
                // 0.6. The double is formatted with the invariant culture, so the decimal
                // separator in the sent text is always a point.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:SUBF" + (Subframes[i]) + ":DT " + (DeltaT + 0.1 * i).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
            }
        }

        /// <summary>
        /// Configures the user equipment PRACH settings
        /// </summary>
        /// <param name="Attempts">Number of attempts used</param>
        /// <param name="CELevel">CE Level for the attempt</param>
        /// <param name="NCS">Cyclic Shift</param>
        /// <param name="RSequence">Root Sequence index</param>
        /// <param name="SIndex">Sequence index</param>
        /// <param name="DeltaT">Delat time from subframe boundary</param>
        public void ConfigurePRACHforCE(int Attempts, int CELevel, double NCS, double RSequence, double SIndex, double DeltaT)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":MODE PRAC"); //PRACH preamble
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
            // The attempt count is sent as given. With zero or a negative value no per-attempt
            // command is sent, and only the count reaches the generator.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:EMTC:PRAT " + Attempts);
            for (int i = 0; i < Attempts; i++)
            {
                // Attempt suffixes start at 0, while the EMTC transmission loops below start at 1.
                // Attempts 3 with DeltaT 0 gives ATT0..ATT2 with delays 0, 0.1 and 0.2, all at the
                // same CELevel.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:ATT" + i + ":EMTC:CELV " + CELevel);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:ATT" + i + ":EMTC:NCSC " + NCS);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:ATT" + i + ":EMTC:RSEQ " + RSequence);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:ATT" + i + ":EMTC:SIND " + SIndex);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":PRAC:ATT" + i + ":EMTC:DT " + (DeltaT + 0.1 * i).ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
            }
        }

        /// <summary>
        /// Configures the user equipment EMTC setting
        /// </summary>
        /// <param name="CELevel">CE Level used</param>
        /// <param name="Hopping">Hopping</param>
        /// <param name="NumberTransmissions">Number of Trnasmissions used</param>
        public void ConfigureEMTC(string CELevel, string Hopping, int NumberTransmissions)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:CEL " + CELevel);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:HOPP " + Hopping);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:NTR " + NumberTransmissions);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment EMTC setting for PUSCH
        /// </summary>
        /// <param name="Transmission">Transmission to configure</param>
        /// <param name="Modulation">Modulation used</param>
        /// <param name="StartSubframe">Subframe to start at</param>
        /// <param name="NumberResourceBlocks">Number of resource blocks used</param>
        /// <param name="Repetitions">Number of HARQ repetitions</param>
        public void ConfigureEMTC_PUSCH(int Transmission, string Modulation, int StartSubframe, int NumberResourceBlocks, string Repetitions)
        {
            for (int i = 1; i <= Transmission; i++)
            {
                // Transmissions 1..Transmission all get the same modulation, block count and
                // repetitions. With Transmission 0 or less only the *OPC? query is sent.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":CONT PUSC");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":MOD " + Modulation);
                // Start subframes are multiples of StartSubframe, not consecutive: StartSubframe 2
                // with Transmission 3 gives TRAN1..TRAN3 starting at 2, 4 and 6. With
                // StartSubframe 0 every transmission starts at subframe 0.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":STSF " + (StartSubframe*i));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":NRBL " + NumberResourceBlocks);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":REP " + Repetitions);
            }
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment EMTC setting for PUCCH
        /// </summary>
        /// <param name="Transmission">Transmission to configure</param>
        /// <param name="Format">PUCCH Format used</param>
        /// <param name="StartSubframe">Subframe to start at</param>
        /// <param name="Repetitions">Number of HARQ repetitions</param>
        public void ConfigureEMTC_PUCCH(int Transmission, string Format, int StartSubframe, string Repetitions)
        {
            for (int i = 1; i <= Transmission; i++)
            {
                // CONT is rewritten for every transmission in range, so running this after
                // ConfigureEMTC_PUSCH turns any overlapping transmission numbers into PUCCH.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":CONT PUCC");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":FORM " + Format);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":STSF " + (StartSubframe*i));
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":REP " + Repetitions);
            }
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment EMTC setting for PUCCH for ACKs and NACKs
        /// </summary>
        /// <param name="Transmission">Transmission to configure</param>
        /// <param name="ACKNACK_Pattern">ACK/NACK pattern used</param>
        public void ConfigureEMTC_PUCCH_ACKNACK(int Transmission, string ACKNACK_Pattern)
        {
            // The same pattern goes to every transmission from 1 to Transmission. Only one *OPC?
            // follows, after the whole loop.
            for (int i = 1; i <= Transmission; i++)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":PUCC:HARQ:PATT " + ACKNACK_Pattern);
            }
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the user equipment EMTC setting for PUCCH for CQIs
        /// </summary>
        /// <param name="Transmission">Transmission to configure</param>
        /// <param name="CQI_Bits">Number of CQI bits</param>
        /// <param name="CQI_Pattern">CQI pattern used</param>
        public void ConfigureEMTC_PUCCH_CQI(int Transmission, int CQI_Bits, string CQI_Pattern)
        {
            for (int i = 1; i <= Transmission; i++)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":PUCC:CQI:BITS " + CQI_Bits);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":EMTC:TRAN" + i + ":PUCC:CQI:PATT " + CQI_Pattern);
            }
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Sets the sounding reference signal: the cell-wide subframe and bandwidth configuration,
        /// then this UE's ISRS and BSRS, then switches SRS on.
        /// </summary>
        public void ConfigureSRS(int Subframe, int Bandwidth, int I_SRS, int B_SRS)
        {
            // SUC and CSRS carry no UE suffix, so they are cell settings shared by every UE on
            // this channel. ISRS and BSRS below apply to this UE only.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:REFS:SRS:SUC " + Subframe);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:REFS:SRS:CSRS " + Bandwidth);

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":REFS:SRS:ISRS " + I_SRS);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":REFS:SRS:BSRS " + B_SRS);
            // SRS is switched on only after its parameters are set.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE" + UE + ":REFS:SRS:STAT ON");
                
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }
    }
}
