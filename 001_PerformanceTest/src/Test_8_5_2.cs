/*
 * Drives a single signal generator to produce a faded, noisy NB-IoT uplink made of five NPUSCH
 * format 2 transmissions, then reports the settings used. RunTest runs the inherited setup in a
 * fixed order on one VISA session. SNR, repetition, start-subframe and frame tables are all
 * indexed by [T852_TestNumber, T852_RepetitionNumber], with test 0 for 3.75 kHz and test 1 for 15
 * kHz spacing. ConfigureAWGN and NB_IoT_PUSCH both rely on those two settings.
 */
using System;
using VelreFen.Devices;
using PerformanceTest;
using PerformanceTest.TestConfiguration;

using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;

public class Test_8_5_2 : NB_IoT
{
    /// <summary>
    /// Each table has two rows (test number 0 or 1) and three columns (repetition number 0 to 2);
    /// values outside those ranges throw on lookup.
    /// </summary>
    readonly double[,] SNR = { { 7.6, -4.7, -10.3 }, { 6.9, -3.3, -8.9 } };
    /// <summary>
    /// Indexed only by RepetitionNumber, so one repetition code is shared by both spacings.
    /// </summary>
    readonly string[] Repetition_SCPI = { "R1", "R16", "R64" };
    readonly int[,] StartSubframe = { { 16, 256, 1024 }, { 4, 64, 256 } };
    readonly int[,] Frames_T852 = { { 8, 128, 512 }, { 2, 32, 128 } };

    public Test_8_5_2(LTE_BS_Px_Tests Program) : base(Program)
    {
        TestName = "8.5.2 ACK missed Detection for NPUSCH Format 2";
    }

    public override void RunTest()
    {
        // Reference
        SMW200A SignalGenerator = Program.SMWList[0];

        // SG
        SignalGenerator.SessionHandle = Program.SCPI.open_VisaChannel(SignalGenerator.DeviceName, true);
        Program.SCPI.DeviceClear(SignalGenerator.SessionHandle);
        PreConfigureDevice(SignalGenerator.SessionHandle);

        ConfigureSignalRouting(SignalGenerator.SessionHandle);

        GenerateMixedLTEUplinkSignal(SignalGenerator.SessionHandle, 1);

        ConfigureFading(SignalGenerator.SessionHandle, 1);
        ConfigureAWGN(SignalGenerator.SessionHandle, 1);

        // Both AWGN channels receive the same SNR, because ConfigureAWGN recomputes it from the
        // same settings on each call.
        ConfigureAWGN(SignalGenerator.SessionHandle, 2);

        // Configure the User
        UserEquipment TestUser = new UserEquipment(Program, SignalGenerator.SessionHandle, 1, 1);
        TestUser.Configure("NIOT", 0, "STD");

        // The format 2 transmissions are set up only in FDD mode.
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            NB_IoT_PUSCH(SignalGenerator.SessionHandle, 1);
        }

        ChannelON(SignalGenerator.SessionHandle, 1);
        OutputON(SignalGenerator.SessionHandle, 1);

        OutputON(SignalGenerator.SessionHandle, 2);

        ReportMethod();
        Program.SCPI.close_VisaChannel(SignalGenerator.SessionHandle);
    }

    protected override void ReportMethod()
    {
        base.ReportMethod();

        Program.Report.InfoLine("******* Performance Tests *******");
        Program.Report.InfoLine("\n");

        Program.Report.InfoLine(TestName);
        Program.Report.InfoLine("\n");

        if (Program.T852_TestNumber == 0)
            Program.Report.InfoLine("Subcarrier Spacing: 3.75 kHz");
        if (Program.T852_TestNumber == 1)
            Program.Report.InfoLine("Subcarrier Spacing: 15.0 kHz");

        Program.Report.InfoLine("Repetition: " + Program.T852_Repetitions);
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
        Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
        Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + " Hz  " + Program.FadingProfile);
        Program.Report.InfoLine("AWGN: " + AWGN_Noise_Level + " dBm");
        // The uncorrected table SNR is printed here; the correction added in ConfigureAWGN is
        // printed on its own line.
        Program.Report.InfoLine("SNR: " + SNR[Program.T852_TestNumber, Program.T852_RepetitionNumber] + " dB");
        if (Program.T852_TestNumber == 0)
            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor_3_75kHz_Spacing + " dB");
        if (Program.T852_TestNumber == 1)
            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor_15_0kHz_Spacing[0] + " dB");
        Program.Report.InfoLine("Finished!");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
    }

    public override void ConfigureSignalRouting(int SessionHandle)
    {
        base.ConfigureSignalRouting(SessionHandle);
    }

    public override void ConfigureFading(int SessionHandle, int Channel)
    {
        base.ConfigureFading(SessionHandle, Channel);
    }

    /// <summary>
    /// For example, TestNumber 0 with RepetitionNumber 1 gives -4.7 dB plus
    /// SNR_Correction_Factor_3_75kHz_Spacing, which is then applied on the given channel by the
    /// base method.
    /// </summary>
    public override void ConfigureAWGN(int SessionHandle, int Channel)
    {
        NoisePower = AWGN_Noise_Level;
        SignalNoiseRatio = SNR[Program.T852_TestNumber, Program.T852_RepetitionNumber];
        if (Program.T852_TestNumber == 0)
            SignalNoiseRatio = SignalNoiseRatio + SNR_Correction_Factor_3_75kHz_Spacing;
        if (Program.T852_TestNumber == 1)
            SignalNoiseRatio = SignalNoiseRatio + SNR_Correction_Factor_15_0kHz_Spacing[0];

        base.ConfigureAWGN(SessionHandle, Channel);
    }

    protected void NB_IoT_PUSCH(int SessionHandle, int Channel)
    {
        // The inherited Spacing_SCPI array is indexed by the test number, so it must hold at least
        // two entries.
        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:SCSP " + Spacing_SCPI[Program.T852_TestNumber]);

        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:NTR 5");

        // Every one of the five transmissions receives the same format, repetition and HARQ
        // pattern; only the start subframe differs. For example, TestNumber 1 with
        // RepetitionNumber 2 starts them at 0, 256, 512, 768 and 1024 with repetition R64.
        for (int i = 0; i < 5; ++i)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:TRAN" + (i + 1) + ":FORM F2");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:TRAN" + (i + 1) + ":STSF " + (StartSubframe[Program.T852_TestNumber, Program.T852_RepetitionNumber] * i));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:TRAN" + (i + 1) + ":REP " + Repetition_SCPI[Program.T852_RepetitionNumber]);
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:TRAN" + (i + 1) + ":HARQ:PATT #H1,1");
        }

        // With the same example, the sequence length is set to Frames_T852[1, 2], which is 128.
        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Frames_T852[Program.T852_TestNumber, Program.T852_RepetitionNumber]);
    }
}
