/*
 * Runs the 8.3.6 PUCCH Format 3 NAK-to-ACK detection setup on the first SMW200A in the program's
 * list, then writes a report. RunTest drives the whole sequence: it opens and clears a VISA
 * session, routes signals by receive-antenna count, generates the uplink, applies fading and AWGN,
 * configures the user equipment and subframes, switches the channel and outputs on, adds noise for
 * the extra antenna paths, reports, and closes the session. The T83456_4RX and T83456_8RX flags
 * select 4 or 8 receive paths, and neither set means 2. Together with T83456_TestNumber and
 * BandwidthNumber, they index the SNR tables read by ConfigureAWGN and ReportMethod.
 */
using System;
using System.Windows.Forms;



using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;

using PerformanceTest.TestConfiguration;
using VelreFen.Devices;

/***************************
 * Test_8_3_6.cs
 * 
 * PUCCH Format 3
 * 
 **************************/

public class Test_8_3_6 : PerformanceTest.PUCCH
{
    // SNR Values
    double[,] SNR_2Antennas = { { 0, 0, 0, 2, 2.2, 2.1 }, { 0, 0, 0, 2.7, 2.5, 2.5 } };
    /// <summary>
    /// The SNR tables for 2, 4 and 8 antennas each have two rows indexed by T83456_TestNumber and
    /// six columns indexed by BandwidthNumber. The first three columns are 0 in every row, so those
    /// bandwidth indices get 0 dB before correction. For example, 4RX with test number 1 and
    /// bandwidth index 5 reads -2.6 dB.
    /// </summary>
    double[,] SNR_4Antennas = { { 0, 0, 0, -2.5, -2.7, -2.9 }, { 0, 0, 0, -2.3, -2.5, -2.6 } };
    double[,] SNR_8Antennas = { { 0, 0, 0, -6.7, -6.7, -6.7 }, { 0, 0, 0, -6.4, -6.5, -6.6 } };

    /// <summary>
    /// Sets TestName, which ReportMethod prints below its header line.
    /// </summary>
    public Test_8_3_6(LTE_BS_Px_Tests Program)
        : base(Program)
    {
        TestName = "8.3.6 NAK to ACK Detection for PUCCH Format 3";
    }

    public override void RunTest()
    {
        // Initialize the SMW
        SMW200A SMW200AInstance;
        // Only the first generator in SMWList is used; its session handle is stored on the
        // instance and passed to every configuration call until it is closed at the end of
        // RunTest.
        SMW200AInstance = Program.SMWList[0];
        SMW200AInstance.SessionHandle = Program.SCPI.open_VisaChannel(SMW200AInstance.DeviceName, true);
        Program.SCPI.DeviceClear(SMW200AInstance.SessionHandle);
        PreConfigureDevice(SMW200AInstance.SessionHandle);

        // Configure Signal Routing
        ConfigureSignalRouting(SMW200AInstance.SessionHandle);

        // Generate Uplink Signal
        GenerateLTEUplinkSignal(SMW200AInstance.SessionHandle, 1);

        // Configure Fading
        ConfigureFading(SMW200AInstance.SessionHandle, 1);

        // Configure AWGN
        ConfigureAWGN(SMW200AInstance.SessionHandle, 1);
        // Channels 1 and 2 get noise for every antenna count; each call recomputes the same noise
        // power and corrected SNR in ConfigureAWGN.
        ConfigureAWGN(SMW200AInstance.SessionHandle, 2);

        // Configuring User Equipment
        PerformanceTest.TestConfiguration.UserEquipment UserEquipmentInstance = new PerformanceTest.TestConfiguration.UserEquipment(Program, SMW200AInstance.SessionHandle, 1, 1);
        UserEquipmentInstance.Configure("LADV", 0, "STD", 2, 1);

        // Configuring Sub frame
        PerformanceTest.TestConfiguration.Subframe SubframeInstance = new PerformanceTest.TestConfiguration.Subframe(Program, SMW200AInstance.SessionHandle, 1, 2);
        SubframeInstance.ConfigurePUCCH("ON", "F3", 0);
        SubframeInstance.ConfigureEnhancedPUCCH(0);
        // The 17-bit ACK/NACK plus SR payload is given as a binary block of 17 zero bits, which
        // matches the all-zero pattern that ReportMethod prints.
        SubframeInstance.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(17, "#B00000000000000000,17");
        SubframeInstance.ConfigurePUSCH("OFF", 0, 0);

        // Only TDD configurations "0" to "6" build a second Subframe with PUCCH switched off:
        // configuration 2 passes 7, configuration 5 passes 12, and the rest pass 3. Any other
        // value matches no case, so only the first subframe is configured. SubframeInstance is
        // reused for this second object.
        switch (Program.TDDConfiguration)
        {
            case "0":
                SubframeInstance = new PerformanceTest.TestConfiguration.Subframe(Program, SMW200AInstance.SessionHandle, 1, 3);
                SubframeInstance.ConfigurePUCCH("OFF", "F3", 0);
                break;
            case "1":
                SubframeInstance = new PerformanceTest.TestConfiguration.Subframe(Program, SMW200AInstance.SessionHandle, 1, 3);
                SubframeInstance.ConfigurePUCCH("OFF", "F3", 0);
                break;
            case "2":
                SubframeInstance = new PerformanceTest.TestConfiguration.Subframe(Program, SMW200AInstance.SessionHandle, 1, 7);
                SubframeInstance.ConfigurePUCCH("OFF", "F3", 0);
                break;
            case "3":
                SubframeInstance = new PerformanceTest.TestConfiguration.Subframe(Program, SMW200AInstance.SessionHandle, 1, 3);
                SubframeInstance.ConfigurePUCCH("OFF", "F3", 0);
                break;
            case "4":
                SubframeInstance = new PerformanceTest.TestConfiguration.Subframe(Program, SMW200AInstance.SessionHandle, 1, 3);
                SubframeInstance.ConfigurePUCCH("OFF", "F3", 0);
                break;
            case "5":
                SubframeInstance = new PerformanceTest.TestConfiguration.Subframe(Program, SMW200AInstance.SessionHandle, 1, 12);
                SubframeInstance.ConfigurePUCCH("OFF", "F3", 0);
                break;
            case "6":
                SubframeInstance = new PerformanceTest.TestConfiguration.Subframe(Program, SMW200AInstance.SessionHandle, 1, 3);
                SubframeInstance.ConfigurePUCCH("OFF", "F3", 0);
                break;
        }

        // Channel 1 and outputs 1 and 2 are switched on only after all subframe settings above
        // have been sent.
        ChannelON(SMW200AInstance.SessionHandle, 1);
        OutputON(SMW200AInstance.SessionHandle, 1);
        OutputON(SMW200AInstance.SessionHandle, 2);

	// 4RX Antennas
        if ( Program.T83456_4RX || Program.T83456_8RX)
        {
            // Configure AWGN
            ConfigureAWGN(SMW200AInstance.SessionHandle, 3);
			// Channels 3 and 4 are set up for both 4RX and 8RX, each getting noise first and then
			// ConfigureExternalInstruments.
			ConfigureExternalInstruments(SMW200AInstance.SessionHandle, 3);
            ConfigureAWGN(SMW200AInstance.SessionHandle, 4);
			ConfigureExternalInstruments(SMW200AInstance.SessionHandle, 4);
        }

	// 8RX Antennas
        if ( Program.T83456_8RX )
        {
            // Configure AWGN
            ConfigureAWGN(SMW200AInstance.SessionHandle, 5);
			// With 8RX the block above has already handled channels 3 and 4, so this adds channels
			// 5 to 8 in the same noise-then-external order.
			ConfigureExternalInstruments(SMW200AInstance.SessionHandle, 5);
            ConfigureAWGN(SMW200AInstance.SessionHandle, 6);
			ConfigureExternalInstruments(SMW200AInstance.SessionHandle, 6);
            ConfigureAWGN(SMW200AInstance.SessionHandle, 7);
			ConfigureExternalInstruments(SMW200AInstance.SessionHandle, 7);
            ConfigureAWGN(SMW200AInstance.SessionHandle, 8);
			ConfigureExternalInstruments(SMW200AInstance.SessionHandle, 8);
        }

        ReportMethod();
        Program.SCPI.close_VisaChannel(SMW200AInstance.SessionHandle);
    }

    protected override void ReportMethod()
    {
        // The base report is written first; this override appends the test-specific block after
        // it.
        base.ReportMethod();

        Program.Report.InfoLine("******* Performance Tests *******");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine(TestName);

        // The 8RX and 4RX checks are separate ifs, so each flag that is set prints its own antenna
        // line; the 2RX line appears only when neither is set.
        if (Program.T83456_8RX)
        {
            Program.Report.InfoLine("with 8RX Antennas.");
        }

        if (Program.T83456_4RX)
        {
            Program.Report.InfoLine("with 4RX Antennas.");
        }

        if (!Program.T83456_4RX && !Program.T83456_8RX)
        {
            Program.Report.InfoLine("with 2RX Antennas.");
        }

        Program.Report.InfoLine("\n");
        Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
        Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
        // The UL/DL and special subframe configurations are printed only in TDD mode, where
        // RunTest's TDDConfiguration switch also applies.
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
        {
            Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
            Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
        }

        Program.Report.InfoLine("Fading: " + Program.PropagationCondition + Program.PropagationFrequency + "Hz " + Program.FadingProfile);
        Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");

        // The printed SNR is the raw table entry, and the bandwidth correction is printed
        // separately below; ConfigureAWGN applies their sum. For example, 8RX with test 0 and
        // bandwidth index 3 prints -6.7 dB.
        if (Program.T83456_8RX)
            Program.Report.InfoLine("SNR: " + SNR_8Antennas[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");

        if (Program.T83456_4RX)
            Program.Report.InfoLine("SNR: " + SNR_4Antennas[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");

        if (!Program.T83456_4RX && !Program.T83456_8RX)
            Program.Report.InfoLine("SNR: " + SNR_2Antennas[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");

        Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");

        Program.Report.InfoLine("\n");
        // This text mirrors the 17 zero bits sent to the subframe in RunTest, so the two must be
        // changed together.
        Program.Report.InfoLine("ACK/NACK Pattern (16 Bits + SR): '0000 0000 0000 0000 0'");
        Program.Report.InfoLine("Finished!");
        Program.Report.InfoLine("\n");
        // The event queue text is appended in upper case as the final line.
        Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
    }

    public override void ConfigureSignalRouting(int SessionHandle)
    {
        // The base routing runs for every antenna count. 2RX adds nothing after it, and the 4RX
        // branch returns early, so 4RX takes precedence if both flags are set.
        base.ConfigureSignalRouting(SessionHandle);

        if (Program.T83456_4RX)
        {
            // SCON:APPL commits advanced mode, MIMO1X4 fading and separate baseband sources, and
            // the *OPC? query waits for the instrument to finish before the output mapping is
            // changed.
            Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
            Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X4");
            Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
            Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");

            // Streams 1 to 4 go one each to RF1, RF2, IQO1 and IQO2, all of which were put in
            // single mode just above.
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");

            // After all external remote instruments are connected and *OPC? confirms completion,
            // RF coupling is set on both IQ outputs and the analog IQ outputs of sources 1 and 2
            // are enabled.
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
            return;
        }

        if (Program.T83456_8RX)
        {
            // This follows the same order as the 4RX branch but uses MIMO1X8. FAD1 to FAD4 are
            // also set to single mode, RF coupled and enabled as digital IQ outputs, alongside
            // RF1, RF2, IQO1 and IQO2.
            Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
            Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X8");
            Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
            Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");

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
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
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

    public override void ConfigureFading(int SessionHandle, int Channel)
    {
        // Adds nothing to the base fading setup.
        base.ConfigureFading(SessionHandle, Channel);
    }

    public override void ConfigureAWGN(int SessionHandle, int Channel)
    {
        // Noise power depends only on the bandwidth index. The SNR starts from the 2RX table and
        // is replaced for 4RX, or for 8RX only when 4RX is not set.
        NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
        SignalNoiseRatio = SNR_2Antennas[Program.T83456_TestNumber, Program.BandwidthNumber];

        if (Program.T83456_4RX)
        {
            SignalNoiseRatio = SNR_4Antennas[Program.T83456_TestNumber, Program.BandwidthNumber];
        }
        else if (Program.T83456_8RX)
        {
            SignalNoiseRatio = SNR_8Antennas[Program.T83456_TestNumber, Program.BandwidthNumber];
        }

        // Apply SNR correction factor according to bandwidth
        SignalNoiseRatio += SNR_Correction_Factor[Program.BandwidthNumber];

        // Both inherited fields are assigned before base.ConfigureAWGN runs, and they do not
        // depend on Channel. For example, 2RX with test 1 and bandwidth index 4 gives 2.5 dB plus
        // SNR_Correction_Factor[4].
        base.ConfigureAWGN(SessionHandle, Channel);
    }
}
