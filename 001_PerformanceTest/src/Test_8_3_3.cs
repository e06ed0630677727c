/*
 * Drives one instrument over a VISA session with SCPI commands to set up an uplink multi-user
 * PUCCH format 1A test with four basebands, then adds fading and noise, turns on outputs and
 * writes a report. RunTest is the only entry point, and its order is fixed: open and clear the
 * session, pre-configure, route signals, configure basebands 1 to 4, apply fading and AWGN, enable
 * channels and outputs, report, then close the session. Both per-bandwidth tables below are
 * indexed by Program.BandwidthNumber. ReportMethod prints SNR, while ConfigureAWGN programs
 * SNR_SMW.
 */
using System;
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using PerformanceTest;
using PerformanceTest.TestConfiguration;

public class Test_8_3_3 : PUCCH
{
    /// <summary>
    /// SNR values shown in the report, one per bandwidth index 0 to 5. Any Program.BandwidthNumber
    /// outside that range throws IndexOutOfRangeException. For example, index 2 reports -3.8 dB.
    /// </summary>
    private Double[] SNR = new Double[] { -3.5, -3.8, -3.8, -4.0, -4.0, -3.8 };
    /// <summary>
    /// SNR values actually sent to the instrument through ConfigureAWGN, using the same index as
    /// SNR. For example, index 2 programs -11.25 dB, while the report shows -3.8 dB.
    /// </summary>
    private Double[] SNR_SMW = new Double[] { -4.75, -9.03, -11.25, -14.46, -16.22, -17.27 };

    /// <summary>
    /// Test constructor.
    /// </summary>
    /// <param name="Program"></param>
    public Test_8_3_3(LTE_BS_Px_Tests Program) : base(Program)
    {
        // Printed by ReportMethod as the test heading.
        this.TestName = "8.3.3 ACK missed Detection for Mulit User PUCCH Format 1A";
    }
    public override void RunTest()
    {
        // Get SMW
        VelreFen.Devices.SMW200A vSMW = Program.SMWList[0];
        // The handle is stored on the device object, and every later command in RunTest uses it
        // until it is closed at the end.
        vSMW.SessionHandle = Program.SCPI.open_VisaChannel(vSMW.DeviceName, true);
        // The device clear runs before any configuration, so pre-configuration and routing start
        // from a cleared session.
        Program.SCPI.DeviceClear(vSMW.SessionHandle);
        PreConfigureDevice(vSMW.SessionHandle);

        // Configure Signal Routing
        ConfigureSignalRouting(vSMW.SessionHandle);

        // Configure SMW for User 1
        // Configure LTEUplinkSignal
        GenerateLTEUplinkSignal(vSMW.SessionHandle, 1);
        // The baseband number is concatenated into the command, giving "SOUR1:BB:EUTR:UL:PLCI:CID
        // 150". All four basebands receive the same cell ID and N1CS values.
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:PLCI:CID 150");
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 1 + ":BB:EUTR:UL:PUCCH:N1CS 0");

        // Configure UserEquipment
        new UserEquipment(Program, vSMW.SessionHandle, 1, 1).Configure("LADV", 0, "STD", 2, 1);

        // Configure Subframe
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            // In FDD the active PUCCH subframe is 0, and subframe 1 is switched off below. In TDD
            // the active subframe is 2.
            Subframe vSubframe = new Subframe(Program, vSMW.SessionHandle, 1, 0);
            vSubframe.ConfigurePUCCH("ON", "F1A", 0.0);
            vSubframe.ConfigureEnhancedPUCCH(2);
            // All four basebands use the same ACK/NACK pattern string, which matches the one-bit
            // '1' pattern printed in the report.
            vSubframe.ConfigureEnhancedPUCCH_ACKNACK("#B1,1");
            vSubframe.ConfigurePUSCH("OFF", 1, 0.0);

            new Subframe(Program, vSMW.SessionHandle, 1, 1).ConfigurePUCCH("OFF", "F1A", 0.0);

        }
        else
        {
            Subframe vSubframe = new Subframe(Program, vSMW.SessionHandle, 1, 2);
            vSubframe.ConfigurePUCCH("ON", "F1A", 0.0);
            vSubframe.ConfigureEnhancedPUCCH(2);
            vSubframe.ConfigureEnhancedPUCCH_ACKNACK("#B1,1");
            vSubframe.ConfigurePUSCH("OFF", 1, 0.0);

            // Chooses which subframe gets PUCCH switched off for each UL/DL configuration. Config
            // "2" uses 7, "5" uses 12, and the other listed configs use 3. Any unlisted value
            // leaves no second subframe configured.
            switch (Program.TDDConfiguration)
            {
                case "0":
                    new Subframe(Program, vSMW.SessionHandle, 1, 3).ConfigurePUCCH("OFF", "F1A", 0.0);
                    break;
                case "1":
                    new Subframe(Program, vSMW.SessionHandle, 1, 3).ConfigurePUCCH("OFF", "F1A", 0.0);
                    break;
                case "2":
                    new Subframe(Program, vSMW.SessionHandle, 1, 7).ConfigurePUCCH("OFF", "F1A", 0.0);
                    break;
                case "3":
                    new Subframe(Program, vSMW.SessionHandle, 1, 3).ConfigurePUCCH("OFF", "F1A", 0.0);
                    break;
                case "4":
                    new Subframe(Program, vSMW.SessionHandle, 1, 3).ConfigurePUCCH("OFF", "F1A", 0.0);
                    break;
                case "5":
                    new Subframe(Program, vSMW.SessionHandle, 1, 12).ConfigurePUCCH("OFF", "F1A", 0.0);
                    break;
                case "6":
                    new Subframe(Program, vSMW.SessionHandle, 1, 3).ConfigurePUCCH("OFF", "F1A", 0.0);
                    break;
                default: break;
            }

        }
        // Baseband gain settings differ by user: basebands 1 and 2 get 0, baseband 3 gets -3, and
        // baseband 4 gets 3.
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 1 + ":BB:PGA 0");

        // Configure SMW for User 2

        GenerateLTEUplinkSignal(vSMW.SessionHandle, 2);
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 2 + ":BB:EUTR:UL:PLCI:CID 150");
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 2 + ":BB:EUTR:UL:PUCCH:N1CS 0");

        // Configure UserEquipment
        new UserEquipment(Program, vSMW.SessionHandle, 2, 1).Configure("LADV", 0, "STD", 1, 1);

        // Configure Subframe
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            Subframe vSubframe = new Subframe(Program, vSMW.SessionHandle, 2, 0);
            vSubframe.ConfigurePUCCH("ON", "F1A", 0.0);
            // Each baseband passes its own value to ConfigureEnhancedPUCCH: 2, 1, 7 and 14 for
            // basebands 1 to 4.
            vSubframe.ConfigureEnhancedPUCCH(1);
            vSubframe.ConfigureEnhancedPUCCH_ACKNACK("#B1,1");
            vSubframe.ConfigurePUSCH("OFF", 1, 0.0);
        }
        else
        {
            Subframe vSubframe = new Subframe(Program, vSMW.SessionHandle, 2, 2);
            vSubframe.ConfigurePUCCH("ON", "F1A", 0.0);
            vSubframe.ConfigureEnhancedPUCCH(1);
            vSubframe.ConfigureEnhancedPUCCH_ACKNACK("#B1,1");
            vSubframe.ConfigurePUSCH("OFF", 1, 0.0);
        }

        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 2 + ":BB:PGA 0");

        // Configure SMW for User 3



        GenerateLTEUplinkSignal(vSMW.SessionHandle, 3);
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 3 + ":BB:EUTR:UL:PLCI:CID 150");
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 3 + ":BB:EUTR:UL:PUCCH:N1CS 0");

        // Configure UserEquipment
        new UserEquipment(Program, vSMW.SessionHandle, 3, 1).Configure("LADV", 0, "STD", 1, 1);

        // Configure Subframe
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            Subframe vSubframe = new Subframe(Program, vSMW.SessionHandle, 3, 0);
            vSubframe.ConfigurePUCCH("ON", "F1A", 0.0);
            vSubframe.ConfigureEnhancedPUCCH(7);
            vSubframe.ConfigureEnhancedPUCCH_ACKNACK("#B1,1");
            vSubframe.ConfigurePUSCH("OFF", 1, 0.0);

        }
        else
        {
            Subframe vSubframe = new Subframe(Program, vSMW.SessionHandle, 3, 2);
            vSubframe.ConfigurePUCCH("ON", "F1A", 0.0);
            vSubframe.ConfigureEnhancedPUCCH(7);
            vSubframe.ConfigureEnhancedPUCCH_ACKNACK("#B1,1");
            vSubframe.ConfigurePUSCH("OFF", 1, 0.0);

        }
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 3 + ":BB:PGA -3");
        // Configure SMW for User 4

        GenerateLTEUplinkSignal(vSMW.SessionHandle, 4);
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 4 + ":BB:EUTR:UL:PLCI:CID 150");
        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 4 + ":BB:EUTR:UL:PUCCH:N1CS 0");

        // Configure UserEquipment
        new UserEquipment(Program, vSMW.SessionHandle, 4, 1).Configure("LADV", 0, "STD", 1, 1);

        // Configure Subframe
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            Subframe vSubframe = new Subframe(Program, vSMW.SessionHandle, 4, 0);
            vSubframe.ConfigurePUCCH("ON", "F1A", 0.0);
            vSubframe.ConfigureEnhancedPUCCH(14);
            vSubframe.ConfigureEnhancedPUCCH_ACKNACK("#B1,1");
            vSubframe.ConfigurePUSCH("OFF", 1, 0.0);
        }
        else
        {
            Subframe vSubframe = new Subframe(Program, vSMW.SessionHandle, 4, 2);
            vSubframe.ConfigurePUCCH("ON", "F1A", 0.0);
            vSubframe.ConfigureEnhancedPUCCH(14);
            vSubframe.ConfigureEnhancedPUCCH_ACKNACK("#B1,1");
            vSubframe.ConfigurePUSCH("OFF", 1, 0.0);
        }

        Program.SCPI.send_Command(vSMW.SessionHandle, "SOUR" + 4 + ":BB:PGA 3");

        // Configure Fading  
        ConfigureFading(vSMW.SessionHandle, 1);

        // Configure AWGN
        ConfigureAWGN(vSMW.SessionHandle, 1);
        // Each AWGN call re-assigns the same bandwidth-indexed noise power and SNR, so channels 1
        // and 2 are configured with identical values.
        ConfigureAWGN(vSMW.SessionHandle, 2);

        // Turn on channel 1 to 4
        this.ChannelON(vSMW.SessionHandle, 1);
        // All four basebands are enabled, but only outputs 1 and 2 are turned on below.
        this.ChannelON(vSMW.SessionHandle, 2);
        this.ChannelON(vSMW.SessionHandle, 3);
        this.ChannelON(vSMW.SessionHandle, 4);

        // Tun on Output for LTE Signal
        this.OutputON(vSMW.SessionHandle, 1);
        this.OutputON(vSMW.SessionHandle, 2);


        // Report method
        this.ReportMethod();

        // close visa session
        Program.SCPI.close_VisaChannel(vSMW.SessionHandle);
    }
    /// <summary>
    /// Test Report
    /// </summary>
    protected override void ReportMethod()
    {
        // The base report lines come first, and the test-specific lines are appended after them.
        base.ReportMethod();
        Program.Report.InfoLine("******* Performance Tests *******");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine(this.TestName);
        Program.Report.InfoLine("\n");

        Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
        Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
        // UL/DL and special subframe settings are printed only in TDD mode.
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
        {
            Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
            Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
        }

        Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);
        // Uses the inherited AWGN_Power_Level and SNR_Correction_Factor tables with the same
        // bandwidth index as SNR, so all three lines describe one bandwidth.
        Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");
        Program.Report.InfoLine("SNR: " + SNR[Program.BandwidthNumber] + " dB");
        Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");

        Program.Report.InfoLine("\n");
        Program.Report.InfoLine("ACK/NACK Pattern (One Bit): '1'");
        Program.Report.InfoLine("Finished!");
        Program.Report.InfoLine("\n");

        // The EventQueue text is upper-cased before it is written as the last report line.
        Program.Report.InfoLine("R&S SMx: " + this.EventQueue.ToUpper());
    }
    /// <summary>
    /// Configure Signal Routing
    /// </summary>
    /// <param name="SessionHandle"></param>
    public override void ConfigureSignalRouting(int SessionHandle)
    {
        // The mode and fading commands are applied with SCON:APPL, and the *OPC? query waits until
        // they finish before the RF output mapping is set.
        Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
        Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO4X2");
        Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
        Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
        // *OPC? blocks until all preceding commands have completed, and the reply is written into
        // Answer.
        Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
        Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
        Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
        // RF1 is mapped to stream 1 and RF2 to stream 2, each in single mode. The final *OPC?
        // confirms the mapping has finished before RunTest continues.
        Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
        Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
        Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
    }
    /// <summary>
    /// Configure Fading
    /// </summary>
    /// <param name="SessionHandle"></param>
    /// <param name="Channel"></param>
    public override void ConfigureFading(Int32 SessionHandle, Int32 Channel)
    {
        // Adds nothing to the base behaviour; it only forwards the session and channel.
        base.ConfigureFading(SessionHandle, Channel);
    }

    /// <summary>
    /// Configure AWGN
    /// </summary>
    /// <param name="SessionHandle"></param>
    /// <param name="Channel"></param>
    public override void ConfigureAWGN(Int32 SessionHandle, Int32 Channel)
    {
        // NoisePower and SignalNoiseRatio are assigned before the base call. Any use the base
        // implementation makes of them therefore sees this test's bandwidth-indexed values, for
        // example -11.25 dB for index 2.
        NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
        SignalNoiseRatio = SNR_SMW[Program.BandwidthNumber];
        base.ConfigureAWGN(SessionHandle, Channel);
    }
}
