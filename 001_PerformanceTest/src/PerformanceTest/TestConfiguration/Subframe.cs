using System.Globalization;
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;

namespace PerformanceTest.TestConfiguration
{
    /// <summary>
    /// Builds the uplink SCPI commands for the first allocation (ALL0) of one subframe on one
    /// source channel. Like UserEquipment, each method ends with *OPC?.
    /// </summary>
    public class Subframe
    {
        LTE_BS_Px_Tests Program;
        int SessionHandle;
        /// <summary>
        /// Used as the SOUR suffix, for example 1 gives "SOUR1:BB:EUTR:UL:...".
        /// </summary>
        int Channel;
        /// <summary>
        /// Used as the SUBF suffix, for example 2 gives "...:UL:SUBF2:ALL0:...".
        /// </summary>
        int Number;
        string Answer;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Subframe()
        {
        }

        /// <summary>
        /// Constructor : allows to access the parent's objects.
        /// </summary>
        /// <param name="_Program">Program that is calling the method.</param>
        /// <param name="_SessionHandle">The opened session of the server's application.</param>
        /// <param name="_Channel">Fading Channel used.</param>
        /// <param name="_Subframe">Subframe configured.</param>
        public Subframe(LTE_BS_Px_Tests _Program, int _SessionHandle, int _Channel, int _Subframe)
        {
            this.Program = _Program;
            this.SessionHandle = _SessionHandle;
            this.Channel = _Channel;
            this.Number = _Subframe;
        }

        string Allocation
        {
            get { return "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + Number + ":ALL0:"; }
        }

        /// <summary>
        /// Configures the PUSCH settings of the subframe
        /// </summary>
        /// <param name="SRS">Sounding reference signal: "ON" or "OFF"</param>
        /// <param name="TPC">Transmit power control command</param>
        /// <param name="ClippingNSR">Clipping noise to signal ratio</param>
        public void ConfigurePUSCH(string SRS, int TPC, double ClippingNSR)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUSC:SRS " + SRS);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUSC:TPC " + TPC);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUSC:CLIP:NSR " + ClippingNSR.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the PUCCH of the subframe; it is switched on or off after format and power.
        /// </summary>
        /// <param name="PUCCH">PUCCH state: "ON" or "OFF"</param>
        /// <param name="Format">PUCCH format, for example "F1A" or "F2"</param>
        /// <param name="CSNR">PUCCH power relative to the PUSCH SNR</param>
        public void ConfigurePUCCH(string PUCCH, string Format, double CSNR)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:FORM " + Format);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:POW " + CSNR.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:STAT " + PUCCH);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Sets the PUCCH resource index for one antenna port.
        /// </summary>
        public void ConfigureEnhancedPUCCH(int NPUCCH)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:NPAR " + NPUCCH);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Sets the PUCCH resource indices for two antenna ports.
        /// </summary>
        public void ConfigureEnhancedPUCCH(int NPUCCH_AP1, int NPUCCH_AP2)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:NPAR:AP1 " + NPUCCH_AP1);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:NPAR:AP2 " + NPUCCH_AP2);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Sets the PUCCH resource index and the number of resource blocks (formats 4 and 5).
        /// </summary>
        public void ConfigureEnhancedPUCCH(int NPUCCH, string NumberResourceBlocks)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:NPAR " + NPUCCH);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:NRB " + NumberResourceBlocks);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <param name="ACKNACK_Pattern">ACK/NACK pattern used</param>
        public void ConfigureEnhancedPUCCH_ACKNACK(string ACKNACK_Pattern)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:HARQ:PATT " + ACKNACK_Pattern);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <param name="CQI_Bits">Number of CQI bits</param>
        /// <param name="CQI_Pattern">CQI pattern used</param>
        public void ConfigureEnhancedPUCCH_CQI(int CQI_Bits, string CQI_Pattern)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:CQI:BITS " + CQI_Bits);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:CQI:PATT " + CQI_Pattern);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// ACK/NACK, SR and CSI coded together (formats 3, 4 and 5).
        /// </summary>
        /// <param name="Bits">Number of bits</param>
        /// <param name="Pattern">Bit pattern used</param>
        public void ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(int Bits, string Pattern)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:HARQ:BITS " + Bits);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUCC:HARQ:PATT " + Pattern);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Configures the control information multiplexed on the PUSCH of the subframe.
        /// </summary>
        /// <param name="HARQ_Mode">ACK/NACK mode, for example "MUX"</param>
        /// <param name="HARQ_Bits">Number of ACK/NACK bits</param>
        /// <param name="HARQ_Pattern">ACK/NACK pattern used</param>
        /// <param name="RI_Bits">Number of RI bits</param>
        /// <param name="CQI_Bits">Number of CQI bits</param>
        public void ConfigureEnhancedPUSCH(string HARQ_Mode, int HARQ_Bits, string HARQ_Pattern, int RI_Bits, int CQI_Bits)
        {
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUSC:HARQ:MODE " + HARQ_Mode);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUSC:HARQ:BITS " + HARQ_Bits);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUSC:HARQ:PATT " + HARQ_Pattern);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUSC:RI:BITS " + RI_Bits);
            Program.SCPI.send_Command(SessionHandle, Allocation + "PUSC:CQI:BITS " + CQI_Bits);
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }
    }
}
