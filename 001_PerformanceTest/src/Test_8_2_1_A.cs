/*
 * Sets up one signal generator to send a faded, noise-loaded LTE uplink PUSCH signal for a
 * two-antenna-port test, then writes a report. RunTest opens a VISA session to the first
 * instrument in Program.SMWList and sends SCPI commands in a fixed order: device clear,
 * preconfiguration, routing, uplink generation, fading, AWGN, UE and subframe setup, and outputs
 * on. With 4 or 8 receive antennas, it then adds noise and external instruments on extra channels.
 * The lookup tables are all indexed by [Program.BandwidthNumber, Program.T821A_TestNumber], and
 * ConfigureAWGN and ReportMethod read the same SNR table for a given receiver count. The report is
 * written while the session is open, and then the session is closed.
 */
using System;
using System.Windows.Forms;
using VelreFen.Devices;

using PerformanceTest.TestConfiguration;

public class Test_8_2_1_A : PerformanceTest.PUSCH
{
    #region "Test Configuration"

    /// <summary>
    /// Rows are picked by Program.BandwidthNumber (0 to 5) and columns by Program.T821A_TestNumber
    /// (0 or 1); any other index throws IndexOutOfRangeException. For example, FRC[2,1] is "A45",
    /// which RunTest passes to UE.ConfigureFRC.
    /// </summary>
    string[,] FRC = new string[,]{{"A32","A43"},
                                {"A33","A44"},
                                {"A34","A45"},
                                {"A35","A46"},
                                {"A36","A47"},
                                {"A37","A48"}};

    #endregion

    #region "Report File"

    /// <summary>
    /// Labels for the report that match FRC cell for cell, so both tables must keep the same shape
    /// and order; FRC[2,1] "A45" is reported as "A4-5".
    /// </summary>
    string[,] FRC_Report = new string[,]{{"A3-2","A4-3"},
                                    {"A3-3","A4-4"},
                                    {"A3-4","A4-5"},
                                    {"A3-5","A4-6"},
                                    {"A3-6","A4-7"},
                                    {"A3-7","A4-8"}};

    #endregion            

    #region "Signal Levels"

    /// <summary>
    /// SNR values in dB for the default two-receiver case, indexed like FRC; for example, bandwidth
    /// 3 with test 1 gives 19.4 dB. ConfigureAWGN and ReportMethod both read this table, so one
    /// edit changes the generated SNR and the reported SNR together.
    /// </summary>
    double[,] SNR_2Antennas = new double[,]{{5.4,18.5},
                                            {5.2,18.4},
                                            {4.5,19},
                                            {5.0,19.4},
                                            {4.5,20.2},
                                            {5.2,20.5}};

    /// <summary>
    /// SNR table used when Program.T821A_4RX is set, with the same indexing as SNR_2Antennas.
    /// </summary>
    double[,] SNR_4Antennas = new double[,]{{0.7,12.7},
                                            {1.1,12.6},
                                            {0.3,12.7},
                                            {1.0,12.8},
                                            {0.6,13.5},
                                            {1.3,13.5}};

    /// <summary>
    /// SNR table used when Program.T821A_8RX is set; these values go below 0 dB, for example -3.1
    /// at [2,0].
    /// </summary>
    double[,] SNR_8Antennas = new double[,]{{-2.2,8.3},
                                            {-2.3,8.4},
                                            {-3.1,8.4},
                                            {-2.5,8.7},
                                            {-3.0,9.1},
                                            {-2.6,9.1}};
    #endregion                                                      


    //******************************************************  
    //** C-tor
    #region "Class Constructor"
    public Test_8_2_1_A(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program)
        : base(Program)
    {
        // ReportMethod prints this name as the test heading.
        this.TestName = "8.2.1A PUSCH in Multipath Fading (Two Antenna Ports)";
    }
    #endregion    

    //******************************************************  
    //** Run Test
    #region "RunTest"
    public override void RunTest()
    {
        // SessionHandle is stored on the instrument object and handed to every helper below; it is
        // closed only at the end of RunTest.
        SMW200A Sig = Program.SMWList[0];
        Sig.SessionHandle = Program.SCPI.open_VisaChannel(Sig.DeviceName, false);

        // The device clear runs before preconfiguration, so the later settings start from a
        // cleared instrument.
        Program.SCPI.DeviceClear(Sig.SessionHandle);
        PreConfigureDevice(Sig.SessionHandle);

        // Routing runs before signal generation and fading because it selects the MIMO fading
        // layout (2x2, 2x4 or 2x8) and applies it.
        ConfigureSignalRouting(Sig.SessionHandle);
        GenerateLTEUplinkSignal(Sig.SessionHandle, 1);

        ConfigureFading(Sig.SessionHandle, 1);
        // Channels 1 and 2 always get noise; each call goes through the override below, which sets
        // NoisePower and SignalNoiseRatio again before delegating.
        ConfigureAWGN(Sig.SessionHandle, 1);
        ConfigureAWGN(Sig.SessionHandle, 2);

        #region "Base Station SMW200A"

        #region "Configure UE Signal"

        UserEquipment UE = new UserEquipment(Program, Sig.SessionHandle, 1, 1);

        UE.Configure("LADV", 0, "STD", 1, 1);
        // Picks the FRC name from the table; the same indices later choose the report label and
        // the SNR.
        UE.ConfigureFRC(FRC[Program.BandwidthNumber, Program.T821A_TestNumber], 0);
        UE.ConfigurePUSCH("M2", "AP2", "ULSCHonly", 0, 0, 0);

        // This default instance is always replaced by one of the two branches below.
        Subframe Subframe = new Subframe();

        // The last constructor argument is 0 for FDD and 2 for any other duplex mode.
        if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            Subframe = new Subframe(Program, Sig.SessionHandle, 1, 0);
        }
        else
        {
            Subframe = new Subframe(Program, Sig.SessionHandle, 1, 2);
        }

        // The second argument is 1 when single-codeword mode is selected and 2 otherwise; the
        // report adds a note in the single-codeword case.
        if (Program.T821A_1CW)
        {
            Subframe.ConfigurePUSCH("ON", 1, 0);
        }
        else
        {
            Subframe.ConfigurePUSCH("ON", 2, 0);
        }

        // Channel 1 is switched on only after the UE and subframe settings have been sent.
        ChannelON(Sig.SessionHandle, 1);

        #endregion

        // Both RF outputs are switched on after channel 1 is configured.
        OutputON(Sig.SessionHandle, 1);
        OutputON(Sig.SessionHandle, 2);

        //--'******************************************************* Generation WGN Noise order '
        if (Program.T821A_4RX || Program.T821A_8RX)
        {
            // Channels 3 and 4 are used for both 4 and 8 receivers, and 8 receivers also add
            // channels 5 to 8. Each channel gets its AWGN before its external instrument settings.
            ConfigureAWGN(Sig.SessionHandle, 3);
            ConfigureExternalInstruments(Sig.SessionHandle, 3);

            ConfigureAWGN(Sig.SessionHandle, 4);
            ConfigureExternalInstruments(Sig.SessionHandle, 4);
        }

        if (Program.T821A_8RX)
        {
            ConfigureAWGN(Sig.SessionHandle, 5);
            ConfigureExternalInstruments(Sig.SessionHandle, 5);

            ConfigureAWGN(Sig.SessionHandle, 6);
            ConfigureExternalInstruments(Sig.SessionHandle, 6);

            ConfigureAWGN(Sig.SessionHandle, 7);
            ConfigureExternalInstruments(Sig.SessionHandle, 7);

            ConfigureAWGN(Sig.SessionHandle, 8);
            ConfigureExternalInstruments(Sig.SessionHandle, 8);
        }
        #endregion

        #region "Report"
        // The report is written before the VISA channel is closed.
        ReportMethod();
        #endregion

        // Closes the session opened at the start of RunTest.
        Program.SCPI.close_VisaChannel(Sig.SessionHandle);
    }
    #endregion

    #region "Report File"
    /// <summary>
    /// Adds the test details to the common report output from the base class, which is written
    /// first.
    /// </summary>
    protected override void ReportMethod()
    {
        base.ReportMethod();

        Program.Report.InfoLine("******* Performance Tests *******");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine(this.TestName);

        // If only one flag or neither is set, exactly one receiver-count line is printed; "2RX" is
        // printed only when neither the 4RX nor the 8RX flag is set.
        if (Program.T821A_8RX)
        {
            Program.Report.InfoLine("with 8RX Antennas.");
        }

        if (Program.T821A_4RX)
        {
            Program.Report.InfoLine("with 4RX Antennas.");
        }

        if (!Program.T821A_4RX && !Program.T821A_8RX)
        {
            Program.Report.InfoLine("with 2RX Antennas.");
        }
        
        Program.Report.InfoLine("\n");

        Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
        Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);

        // The UL/DL and special subframe settings are reported only for TDD.
        if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD)
        {
            Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
            Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
        }

        Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);
        // Uses the same indices as the FRC sent in RunTest, so the reported label matches the
        // configured channel.
        Program.Report.InfoLine("FRC: " + this.FRC_Report[Program.BandwidthNumber, Program.T821A_TestNumber]);
        // AWGN_Power_Level is indexed only by bandwidth, which is the same value ConfigureAWGN
        // loads into NoisePower.
        Program.Report.InfoLine("AWGN: " + this.AWGN_Power_Level[Program.BandwidthNumber] + " dBm");
        
        if (Program.T821A_8RX)
        {
            // Each receiver count reads the same SNR table that ConfigureAWGN used.
            Program.Report.InfoLine("SNR: " + this.SNR_8Antennas[Program.BandwidthNumber, Program.T821A_TestNumber] + " dB");
        }

        if (Program.T821A_4RX)
        {
            Program.Report.InfoLine("SNR: " + this.SNR_4Antennas[Program.BandwidthNumber, Program.T821A_TestNumber] + " dB");
        }

        if (!Program.T821A_4RX && !Program.T821A_8RX)
        {
            Program.Report.InfoLine("SNR: " + this.SNR_2Antennas[Program.BandwidthNumber, Program.T821A_TestNumber] + " dB");
        }

        if (Program.T821A_1CW)
        {
            Program.Report.InfoLine("\n");
            Program.Report.InfoLine("Please Note: Only one Codeword is used!");
        }
        Program.Report.InfoLine("Finished!");
        Program.Report.InfoLine("\n");
        // Appends the instrument's EventQueue text in upper case.
        Program.Report.InfoLine("R&S SMx: " + this.EventQueue.ToUpper());
    }
    #endregion

    #region "Configure Signal Routing"
    /// <summary>
    /// Always applies 2x2 MIMO fading first, then applies it again as 2x4 or 2x8 if an extra
    /// receiver flag is set; 4RX is checked first. For 4 or 8 receivers, streams 1 to 4 are mapped
    /// singly to RF1, RF2, IQO1 and IQO2, and 8 receivers also set the digital fader outputs FAD1
    /// to FAD4 to single mode.
    /// </summary>
    public override void ConfigureSignalRouting(int SessionHandle)
    {
        //'---------- Signalrouting mit 2 x 2 MIMO-Fading-Simulators '                  
        Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
        Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X2");
        Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR COUP");
        Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
        // The *OPC? query waits until the routing change has finished before more commands are
        // sent; the reply goes into Answer.
        Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref this.Answer, "Demo RUN");

        if (Program.T821A_4RX)
        {
            //'---------- Signalrouting mit 2 x 4 MIMO-Fading-Simulators '                  
            Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
            Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X4");
            Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR COUP");
            Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref this.Answer, "Demo RUN");

            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");

            // Maps each of the four streams to its own output: stream 1 to RF1, stream 2 to RF2,
            // stream 3 to IQO1 and stream 4 to IQO2.
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");

            // Connects all external instruments and waits with *OPC? before coupling their RF
            // settings.
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref this.Answer, "Demo RUN");

            // Couples the RF settings of the instruments on both analog IQ outputs, then switches
            // those analog IQ outputs on.
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
        }
        else if (Program.T821A_8RX)
        {
            //'---------- Signalrouting mit 2 x 8 MIMO-Fading-Simulators '                  
            Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
            Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X8");
            Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR COUP");
            Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref this.Answer, "Demo RUN");
            
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD2:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD3:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:FAD4:MODE SING");

            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref this.Answer, "Demo RUN");

            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
            // With 8 receivers, the four digital fader outputs are also coupled and switched on,
            // which gives eight paths in total.
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD1:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD2:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD3:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD4:RF:COUP 1");

            Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD1:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD2:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD3:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR:IQ:OUTP:DIG:FAD4:STAT ON");
        }
    }

    #endregion

    #region "Configure Fading"
    /// <summary>
    /// Only passes the call to the base class; it is kept so a change for this test has one place
    /// to go.
    /// </summary>
    public override void ConfigureFading(int SessionHandle, int Channel)
    {
        base.ConfigureFading(SessionHandle, Channel);
    }
    #endregion
   
    #region "Configure AWGN"
    /// <summary>
    /// Sets the noise power from the bandwidth and the SNR from the receiver count, then lets the
    /// base class send them. Every channel therefore gets the same values; for example, bandwidth
    /// 0, test 0 with 8RX gives -2.2 dB.
    /// </summary>
    public override void ConfigureAWGN(int SessionHandle, int Channel)
    {
        this.NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
        this.SignalNoiseRatio = SNR_2Antennas[Program.BandwidthNumber, Program.T821A_TestNumber];

        // 4RX is checked before 8RX, so if both flags are set the 4RX table is used.
        if (Program.T821A_4RX)
        {
            this.SignalNoiseRatio = SNR_4Antennas[Program.BandwidthNumber, Program.T821A_TestNumber];
        }
        else if(Program.T821A_8RX)
        {
            this.SignalNoiseRatio = SNR_8Antennas[Program.BandwidthNumber, Program.T821A_TestNumber];
        }

        base.ConfigureAWGN(SessionHandle, Channel);
    }
    #endregion
}
