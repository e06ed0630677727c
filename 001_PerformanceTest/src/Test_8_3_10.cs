/*
 * Drives one signal generator through a PUCCH format 1A coverage-enhancement test. RunTest opens a
 * SCPI session and configures, in order, routing, an uplink signal, fading, noise, one eMTC user
 * equipment and the sequence length. It then switches the outputs on, writes the report and closes
 * the session. The duplex mode picks one of two allocation tables, and T8310_RepetitionNumber
 * selects the row used by every eMTC call. The same repetition number and the bandwidth number
 * index the SNR table in both the AWGN setup and the report, so the two agree.
 */
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using PerformanceTest;
using PerformanceTest.TestConfiguration;
using VelreFen.Devices;


public class Test_8_3_10 : PUSCH
{
    /// <summary>
    /// Channel numbers passed to the base helpers; noise and output are set on both, while signal
    /// generation, fading, ChannelON and the SLEN command use only TestApplication.
    /// </summary>
    private const int TestApplication = 1, RFConnector = 2;

    /// <summary>
    /// Rows are bandwidth numbers and columns repetition levels; row 0 is all zero, so bandwidth
    /// number 0 applies the correction factor alone. BandwidthNumber outside 0 to 5 or a repetition
    /// number outside 0 to 2 makes the indexing throw IndexOutOfRangeException.
    /// </summary>
    private double[,] SNR = new double[,] 
    { 
        { 0,    0,    0   },
        { -4.6, -8.6, -13.1 },
        { -4.9, -10.4,-14.2 },
        { -4.9, -10.3,-14.5 },
        { -5.0, -10.5,-14.5 },
        { -4.9, -10.7,-14.5 }
    };

    /// <summary>
    /// One row per repetition number, read through AllocationValue; row 0 passes 5 as Transmissions
    /// and 8 as StartSubframe to the eMTC calls, and the SLEN command becomes "SOUR1:BB:EUTR:SLEN
    /// 4".
    /// </summary>
    private int[,] Allocation_FDD = new int[,] 
    { 
        {  5,  8,  4 },
        {  5, 16,  8 },
        {  5, 64, 32 }
    };

    /// <summary>
    /// Same layout as the FDD table, with start value 0 in every row and the same Frames column as
    /// FDD.
    /// </summary>
    private int[,] Allocation_TDD = new int[,] 
    { 
        {1,  0,  4 },
        {1,  0,  8 },
        {1,  0, 32 }
    };

    /// <summary>
    /// Casting these gives column indices 0, 1 and 2, so their order must match the columns of both
    /// allocation tables.
    /// </summary>
    private enum AllocationValue
    {
        Transmissions,  
        StartSubframe,
        Frames
    };

    public Test_8_3_10(LTE_BS_Px_Tests Program) : base(Program) 
    { 
        TestName = "8.3.10 ACK missed Detection for PUCCH Format 1A Transmission on Single Antenna Port for Coverage Enhancement";        
    }

    public override void RunTest()
    {
        /* Open SCPI session */
           SMW200A SMW = Program.SMWList[0];

        // The handle lives on the device object and is passed to every later step until the close;
        // DeviceClear and PreConfigureDevice run before any signal setup.
        SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
        Program.SCPI.DeviceClear(SMW.SessionHandle);
        PreConfigureDevice(SMW.SessionHandle);

       /* Routing of the RF Connector */
            ConfigureSignalRouting(SMW.SessionHandle);

       /* SMW Signal Configuration */
            /* Create a new mixed UL signal */
            GenerateMixedLTEUplinkSignal(SMW.SessionHandle, TestApplication);
            
            /* Fading Profiles */
            ConfigureFading(SMW.SessionHandle, TestApplication);

            /* AWGN */
            ConfigureAWGN(SMW.SessionHandle, TestApplication);
            // Both calls set identical NoisePower and SignalNoiseRatio, because those depend only
            // on the bandwidth and repetition numbers, not on the channel.
            ConfigureAWGN(SMW.SessionHandle, RFConnector);

       /* Configure User Equipment  */
            UserEquipment UE1 = new UserEquipment(Program, SMW.SessionHandle, 1, 1);
            UE1.Configure("EMTC", 0, "STD");

       /* UL and DL Allocation */
          int [,] Allocation = new int[3, 3] { { 0, 0, 0 }, { 0, 0, 0 }, { 0, 0, 0 } }; 
          // For a mode that is neither FDD nor TDD, Allocation stays all zero, neither
          // ConfigureEMTC branch runs, and the PUCCH calls below still run with zeros.
          if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD) Allocation = Allocation_FDD; 
          if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD) Allocation = Allocation_TDD; 

        /* eMTC Configuration */

            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD) UE1.ConfigureEMTC("CE23", "H4", (int)Allocation[Program.T8310_RepetitionNumber, (int)AllocationValue.Transmissions]);
            if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD) UE1.ConfigureEMTC("CE23", "H10", (int)Allocation[Program.T8310_RepetitionNumber, (int)AllocationValue.Transmissions]);

        /* Enhanced PUCCH Configuration */
            UE1.ConfigureEMTC_PUCCH((int)Allocation[Program.T8310_RepetitionNumber, (int)AllocationValue.Transmissions], "F1A",  (int)Allocation[Program.T8310_RepetitionNumber, (int)AllocationValue.StartSubframe], "R" + Program.T8310_Repetitions);

            // Takes the same Transmissions value as the PUCCH call above, so both read from one
            // table row.
            UE1.ConfigureEMTC_PUCCH_ACKNACK((int)Allocation[Program.T8310_RepetitionNumber, (int)AllocationValue.Transmissions], "#B1,1"); /* HARQ ACK/NACK Pattern */

       /* Number of Simulated Subframes */
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR" + TestApplication + ":BB:EUTR:SLEN " + Allocation[Program.T8310_RepetitionNumber, (int)AllocationValue.Frames]);

       /* Test Execution */
            ChannelON(SMW.SessionHandle, TestApplication);
            // Outputs are switched on only after every configuration command, including the
            // sequence length, has been sent.
            OutputON(SMW.SessionHandle, TestApplication);
            OutputON(SMW.SessionHandle, RFConnector);            

            // Runs before the close so the session is still open; it reads the same tables and
            // repetition number used during configuration.
            ReportMethod();
        
       /* Close SCPI session */
            Program.SCPI.close_VisaChannel(SMW.SessionHandle);
    }

    protected override void ReportMethod()
    {
        // The base lines come first, ahead of this test's header.
        base.ReportMethod();
        Program.Report.InfoLine("******* Performance Tests *******");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine(TestName);
        Program.Report.InfoLine("with " + Program.T8310_Repetitions + " Repetitions.");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
        Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
        // TDD only; an FDD report has no UL/DL or special subframe lines.
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD) Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD) Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
        Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);
        Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");
        // Prints the raw table entry; the correction goes on the next line, and the value actually
        // applied in ConfigureAWGN is their sum.
        Program.Report.InfoLine("SNR: " + SNR[Program.BandwidthNumber, Program.T8310_RepetitionNumber] + " dB");
        Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine("ACK/NACK Pattern (One Bit): '1'");
        Program.Report.InfoLine("Finished!");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
    }

    public override void ConfigureSignalRouting(int SessionHandle)
    {
        // Only forwards to the base and adds no routing of its own.
        base.ConfigureSignalRouting(SessionHandle);
    }

    public override void ConfigureFading(int SessionHandle, int Channel)
    {
        // Only forwards; fading depends entirely on the base settings.
        base.ConfigureFading(SessionHandle, Channel);
    }

    public override void ConfigureAWGN(int SessionHandle, int Channel)
    {
                      // Both members must be set before the base call because it receives only the
                      // session and channel. The applied SNR is the table value plus the
                      // correction, e.g. -4.6 + SNR_Correction_Factor[1] for bandwidth row 1 at the first repetition
                      // level.
                      NoisePower                      = AWGN_Power_Level[Program.BandwidthNumber];  
                    /* SNR[dB]                         = Signal Level - AWGN_Power_Level */
                       SignalNoiseRatio                = SNR[Program.BandwidthNumber, Program.T8310_RepetitionNumber] + SNR_Correction_Factor[Program.BandwidthNumber];          

                       base.ConfigureAWGN(SessionHandle, Channel);
    }
}
