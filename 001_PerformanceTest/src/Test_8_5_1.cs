/*
 * Configures one signal generator to produce a faded, noisy NB-IoT uplink for NPUSCH format 1 and
 * writes a summary of the chosen settings to the report. RunTest opens a VISA session and runs the
 * inherited setup steps in a fixed order on that one handle, and it closes the session only after
 * reporting. The lookup tables below are indexed by T851_TestNumber (0 selects 3.75 kHz, 1 selects
 * 15 kHz spacing), T851_SubcarrierNumber and T851_RepetitionNumber. ConfigureAWGN and NB_IoT_PUSCH
 * both read the same program settings, so these must be set before RunTest.
 */
using System;
using VelreFen.Devices;
using PerformanceTest;
using PerformanceTest.TestConfiguration;

using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;

public class Test_8_5_1 : NB_IoT
{
    /// <summary>
    /// FRC and FRC_Report are parallel arrays: index 0 is used for 3.75 kHz spacing and index
    /// SubcarrierNumber + 1 for 15 kHz, so subcarrier numbers 0 to 3 map to entries 1 to 4.
    /// </summary>
    readonly string[] FRC = { "A161", "A162", "A163", "A164", "A165" };
    readonly string[] FRC_Report = { "A16-1", "A16-2", "A16-3", "A16-4", "A16-5" };
    /// <summary>
    /// The 3.75 kHz SNR is indexed by RepetitionNumber, and the 15 kHz SNR by [SubcarrierNumber,
    /// RepetitionNumber]; both need RepetitionNumber in 0 to 3, and the 15 kHz table also needs
    /// SubcarrierNumber in 0 to 3.
    /// </summary>
    readonly double[] SNR_3_75kHz_Spacing = { -1.3, 0.0, -8.6, -11.6 };
    readonly double[,] SNR_15_0kHz_Spacing = { { -1.5, 0.0, -8.2, -12.0 }, 
                                            { 0.0, -2.4, -7.5, -10.8 }, 
                                            { 0.0, 0.0, -6.2, -9.9 }, 
                                            { 0.0, -0.1, -5.8, -9.5 } };
    /// <summary>
    /// Rows follow FRC_Type (0 to 4) and columns follow RepetitionNumber; NB_IoT_PUSCH multiplies
    /// an entry by the transmission index to space five transmissions evenly.
    /// </summary>
    readonly int[,] StartSubframe = { { 128, 0, 2048, 8192 },
                                   { 32, 0, 512, 2048 },
                                   { 0, 16, 128, 512 },
                                   { 0, 8, 64, 256 },
                                   { 0, 4, 32, 128 } };
    /// <summary>
    /// Same [FRC_Type, RepetitionNumber] indexing as StartSubframe; the chosen value is sent as the
    /// sequence length.
    /// </summary>
    readonly int[,] Frames = { { 64, 0, 1024, 4096 },
                            { 16, 0, 256, 1024 },
                            { 0, 8, 64, 256 },
                            { 0, 4, 32, 128 },
                            { 0, 2, 16, 64 } };

    public Test_8_5_1(LTE_BS_Px_Tests Program) : base(Program)
    {
        TestName = "8.5.1 Performance Requirements for NPUSCH Format 1";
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

        // Channel 1 carries the uplink signal, fading and AWGN; channel 2 gets only AWGN.
        GenerateMixedLTEUplinkSignal(SignalGenerator.SessionHandle, 1);

        ConfigureFading(SignalGenerator.SessionHandle, 1);
        ConfigureAWGN(SignalGenerator.SessionHandle, 1);

        // ConfigureAWGN recomputes the SNR from the same settings on each call, so both channels
        // receive the same SNR.
        ConfigureAWGN(SignalGenerator.SessionHandle, 2);

        // Configure the User
        UserEquipment TestUser = new UserEquipment(Program, SignalGenerator.SessionHandle, 1, 1);
        TestUser.Configure("NIOT", 0, "STD");
        TestUser.ConfigureFeedback(Program.eFeedbackMode, "0,2,3,1,0,2,3,1", 4, Program.AddUserDelay);

        // The FRC and per-transmission setup is sent only in FDD mode; in other duplex modes the
        // user keeps the configuration from TestUser.Configure.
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

        // If T851_TestNumber is neither 0 nor 1, the spacing, FRC, SNR and correction lines are
        // all left out.
        if (Program.T851_TestNumber == 0)
            Program.Report.InfoLine("Subcarrier Spacing: 3.75 kHz");
        if (Program.T851_TestNumber == 1)
            Program.Report.InfoLine("Subcarrier Spacing: 15.0 kHz");

        Program.Report.InfoLine("Repetition: " + Program.T851_Repetitions);
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
        Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
        Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + " Hz  " + Program.FadingProfile);
        if (Program.T851_TestNumber == 0)
            Program.Report.InfoLine("FRC: " + FRC_Report[0]);
        if (Program.T851_TestNumber == 1)
            Program.Report.InfoLine("FRC: " + FRC_Report[Program.T851_SubcarrierNumber + 1]);
        Program.Report.InfoLine("AWGN: " + AWGN_Noise_Level + " dBm");
        if (Program.T851_TestNumber == 0)
        {
            // The reported SNR is the uncorrected table value; the correction is printed
            // separately on the next line.
            Program.Report.InfoLine("SNR: " + SNR_3_75kHz_Spacing[Program.T851_RepetitionNumber] + " dB");
            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor_3_75kHz_Spacing + " dB");
        }
        if (Program.T851_TestNumber == 1)
        {
            Program.Report.InfoLine("SNR: " + SNR_15_0kHz_Spacing[Program.T851_SubcarrierNumber, Program.T851_RepetitionNumber] + " dB");
            Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor_15_0kHz_Spacing[Program.T851_SubcarrierNumber] + " dB");
        }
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
    /// Sets the inherited NoisePower and SignalNoiseRatio before calling the base method. For
    /// example, 15 kHz with SubcarrierNumber 2 and RepetitionNumber 3 gives -9.9 dB plus
    /// SNR_Correction_Factor_15_0kHz_Spacing[2]. For any other test number, SignalNoiseRatio keeps
    /// its previous value.
    /// </summary>
    public override void ConfigureAWGN(int SessionHandle, int Channel)
    {
        NoisePower = AWGN_Noise_Level;
        if (Program.T851_TestNumber == 0)
            SignalNoiseRatio = SNR_3_75kHz_Spacing[Program.T851_RepetitionNumber];
        if (Program.T851_TestNumber == 1)
            SignalNoiseRatio = SNR_15_0kHz_Spacing[Program.T851_SubcarrierNumber, Program.T851_RepetitionNumber];
        if (Program.T851_TestNumber == 0)
            SignalNoiseRatio = SignalNoiseRatio + SNR_Correction_Factor_3_75kHz_Spacing;
        if (Program.T851_TestNumber == 1)
            SignalNoiseRatio = SignalNoiseRatio + SNR_Correction_Factor_15_0kHz_Spacing[Program.T851_SubcarrierNumber];

        base.ConfigureAWGN(SessionHandle, Channel);
    }

    protected void NB_IoT_PUSCH(int SessionHandle, int Channel)
    {
        // This stays 0 if T851_TestNumber is neither 0 nor 1.
        int FRC_Type = 0;

        if (Program.T851_TestNumber == 0)
        {
            FRC_Type = 0;
        }
        if (Program.T851_TestNumber == 1)
        {
            FRC_Type = Program.T851_SubcarrierNumber + 1;
        }

        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:TYPE " + FRC[FRC_Type]);

        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:NTR 5");

        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:STAT ON");

        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:FRC:NNPR " + Program.T851_Repetitions);

        // *OPC? waits until the generator has finished the FRC and repetition changes before the
        // transmissions are edited.
        Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");

        // For example, FRC_Type 0 and RepetitionNumber 2 give a spacing of 2048, so transmissions
        // 1 to 5 start at subframes 0, 2048, 4096, 6144 and 8192.
        for (int i = 0; i < 5; ++i)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:TRAN" + (i + 1) + ":FORM F1");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:NIOT:TRAN" + (i + 1) + ":STSF " + (StartSubframe[FRC_Type, Program.T851_RepetitionNumber] * i));
        }

        // With the same example, Frames[0, 2] sets the sequence length to 1024.
        Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN " + Frames[FRC_Type, Program.T851_RepetitionNumber]);
    }
}
