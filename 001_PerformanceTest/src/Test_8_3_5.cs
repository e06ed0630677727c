/*
 * Sets up one SMW200A generator for test 8.3.5, ACK missed detection with PUCCH format 3, and
 * writes the chosen parameters to the report. RunTest drives the whole sequence. It opens a VISA
 * session, sets routing, builds the uplink signal, fading and AWGN, configures the user equipment
 * and subframes, switches outputs on, adds noise for extra receive paths, reports and closes the
 * session. The same session handle is passed to every helper. ConfigureAWGN and ReportMethod pick
 * an SNR from the tables below by receive antenna count, payload size and duplex mode, indexed by
 * Program.T83456_TestNumber and Program.BandwidthNumber.
 */
using System;
using VelreFen.Devices;
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using PerformanceTest;
using Ctrl = PerformanceTest.TestConfiguration;

/*
 *                                                      ╔════════════════════════╗
 *                                                      ║ LTE Base Station 3GPP  ║
 *                                                      ║ Conformance Test Suite ║
 *                                                      ╚════════════════════════╝
 */

/// =================================================================================================
/// <summary>     
/// ______________________________________________________________________________________________          
///                                                                                                 
///                                            Test 8.3.5                                           
/// ______________________________________________________________________________________________     
///                                                                                                     
/// Test         : ACK missed detection for PUCCH Format 3
/// Type         : Performance Test                                                                 
/// CMW/CMU      : CMWS
/// SMU/SMJ      : SMM
/// SMBV         : SMBV
/// BaseStation  : R&S
/// DUT          : No DUT                                               
/// ______________________________________________________________________________________________
/// </summary>
/// =================================================================================================

public class Test_8_3_5 : PUCCH
{
    /// <summary>
    /// SNR targets in dB for two receive antennas and the 4-bit pattern. The row is
    /// Program.T83456_TestNumber and the column is Program.BandwidthNumber, so only rows 0 and 1
    /// and columns 0 to 5 are valid; any other index throws IndexOutOfRangeException. The first
    /// three columns hold 0, so for those bandwidth numbers only SNR_Correction_Factor sets the
    /// applied SNR.
    /// </summary>
    double[,] SNR_2Antennas_4Bits =
    {
        {0,         0,          0,         -3.1,   -3.2,      -3.2},
        {0,         0,          0,         -2.9,   -3,        -3.1},     // 10 MHz
    };

    /// <summary>
    /// Same layout for four receive antennas, chosen when Program.T83456_4RX is set.
    /// </summary>
    double[,] SNR_4Antennas_4Bits =
    {
        {0,         0,          0,         -6.7,   -6.8,      -6.9},
        {0,         0,          0,         -6.6,   -6.7,      -6.7},     // 10 MHz
    };

    /// <summary>
    /// Same layout for eight receive antennas, chosen when Program.T83456_8RX is set and T83456_4RX
    /// is not.
    /// </summary>
    double[,] SNR_8Antennas_4Bits =
    {
        {0,         0,          0,         -10.5,   -10.3,      -10.5},
        {0,         0,          0,         -10.3,   -10.4,      -10.4},     // 10 MHz
    };

    /// <summary>
    /// The 16-bit tables are read only in TDD with Program.T835_16Bit set; FDD always reads the
    /// 4-bit tables, even with that flag on.
    /// </summary>
    double[,] SNR_2Antennas_16Bits =
    {
        {0,         0,          0,         -0.7,   -0.6,      -0.6},
        {0,         0,          0,         -0.2,   -0.3,      -0.3},     // 10 MHz
    };

    double[,] SNR_4Antennas_16Bits =
    {
        {0,         0,          0,         -4.7,   -4.7,      -4.8},
        {0,         0,          0,         -4.4,   -4.5,      -4.5},     // 10 MHz
    };

    double[,] SNR_8Antennas_16Bits =
    {
        {0,         0,          0,         -8.2,   -8.2,      -8.3},
        {0,         0,          0,         -8.1,   -8.2,      -8.1},     // 10 MHz
    };

    /// <summary>
    /// TestName is printed in the report by ReportMethod.
    /// </summary>
    public Test_8_3_5(LTE_BS_Px_Tests Program) : base(Program)
    {
        TestName = "8.3.5 ACK missed Detection for PUCCH Format 3";
    }

    /// =========================================================================
    /// <summary>
    /// ______________________________________________________________________
    /// 
    /// Sets up the Signal Routing, configures the Instruments, runs the Test and
    /// sends a message to the GUI when finished
    /// ______________________________________________________________________
    /// </summary>
    /// =========================================================================
    public override void RunTest()
    {
        // Only the first generator in Program.SMWList is used. Its SessionHandle is opened here
        // and closed at the end of RunTest.
        SMW200A SMW = Program.SMWList[0];
        SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
        Program.SCPI.DeviceClear(SMW.SessionHandle);
        PreConfigureDevice(SMW.SessionHandle);

        // Routing is sent before the signal, fading and noise steps; for 4RX and 8RX it switches
        // the instrument to a 1x4 or 1x8 fading layout.
        ConfigureSignalRouting(SMW.SessionHandle);


        GenerateLTEUplinkSignal(SMW.SessionHandle, 1);

        ConfigureFading(SMW.SessionHandle);

        // Noise is set on channels 1 and 2 here; channels 3 to 8 get noise further down, only for
        // 4RX or 8RX.
        ConfigureAWGN(SMW.SessionHandle);
        ConfigureAWGN(SMW.SessionHandle, 2);

        // The UE and subframe objects send their settings over the same session handle as the
        // helper methods.
        Ctrl.UserEquipment UE = new PerformanceTest.TestConfiguration.UserEquipment(Program, SMW.SessionHandle, 1, 1);
        UE.Configure("LADV", 0, "STD", 2, 1);

        // In FDD the pattern is always the 5-bit '#B11110,5' whatever Program.T835_16Bit holds,
        // which matches the 4-bit SNR choice in ConfigureAWGN and the pattern line in
        // ReportMethod.
        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            Ctrl.Subframe _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 0);
            _SF.ConfigurePUCCH("ON", "F3", 0);
            _SF.ConfigureEnhancedPUCCH(0);
            _SF.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(5, "#B11110,5");
            _SF.ConfigurePUSCH("OFF", 0, 0);
            // _SF is reused for a second subframe object, built with last argument 1, whose PUCCH
            // is switched off; only the first object carries the pattern.
            _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 1);
            _SF.ConfigurePUCCH("OFF", "F3", 0);
        }

        else
        {
            // In TDD the pattern goes on the subframe object built with last argument 2, with
            // PUSCH off.
            Ctrl.Subframe _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 2);
            _SF.ConfigurePUCCH("ON", "F3", 0);
            _SF.ConfigureEnhancedPUCCH(0);
            // The 17-bit pattern is chosen only here, in TDD. This is the same condition that
            // makes ConfigureAWGN read the 16-bit SNR tables, and the report lists it as 16
            // ACK/NACK bits plus SR.
            if (Program.T835_16Bit)
                _SF.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(17, "#B11111111111111110,17");
            else
                _SF.ConfigureEnhancedPUCCH_ACKNACK_SR_CSI(5, "#B11110,5");
            _SF.ConfigurePUSCH("OFF", 0, 0);

            // Program.TDDConfiguration is compared as a string. "2" switches PUCCH off on the
            // object with last argument 7, and "5" on the one with 12. "0", "1", "3", "4" and "6"
            // use 3. Any other value matches no case, and no second subframe is touched.
            switch (Program.TDDConfiguration) 
	        { 

		        case "0":
                    _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
                    _SF.ConfigurePUCCH("OFF", "F3", 0);
			        break;
		        case "1":
                    _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
                    _SF.ConfigurePUCCH("OFF", "F3", 0);
			        break;
		        case "2":
                    _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 7);
                    _SF.ConfigurePUCCH("OFF", "F3", 0);
			        break;
		        case "3":
                    _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
                    _SF.ConfigurePUCCH("OFF", "F3", 0);
			        break;
		        case "4":
                    _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
                    _SF.ConfigurePUCCH("OFF", "F3", 0);
			        break;
		        case "5":
                    _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 12);
			        _SF.ConfigurePUCCH("OFF", "F3", 0);
                    break;
		        case "6":
                    _SF = new PerformanceTest.TestConfiguration.Subframe(Program, SMW.SessionHandle, 1, 3);
			        _SF.ConfigurePUCCH("OFF", "F3", 0);
                    break;
            }
        }

        // Channel and output 1 come on only after all signal and subframe settings; output 2
        // follows without a separate channel call.
        ChannelON(SMW.SessionHandle, 1);
        OutputON(SMW.SessionHandle, 1);

        // Enable Output for secondary generator 2

        OutputON(SMW.SessionHandle, 2);

        // Enable Secondary Generators

        if (Program.T83456_4RX||Program.T83456_8RX)
        {
            // Channels 3 and 4 get noise and external instrument setup for both 4RX and 8RX.
            ConfigureAWGN(SMW.SessionHandle, 3);

            ConfigureExternalInstruments(SMW.SessionHandle, 3);

            ConfigureAWGN(SMW.SessionHandle, 4);

            ConfigureExternalInstruments(SMW.SessionHandle, 4);

        }

        // 8RX also covers channels 5 to 8, which gives eight noise channels in total.
        if (Program.T83456_8RX)
        {
            ConfigureAWGN(SMW.SessionHandle, 5);

            ConfigureExternalInstruments(SMW.SessionHandle, 5);

            ConfigureAWGN(SMW.SessionHandle, 6);

            ConfigureExternalInstruments(SMW.SessionHandle, 6);

            ConfigureAWGN(SMW.SessionHandle, 7);

            ConfigureExternalInstruments(SMW.SessionHandle, 7);

            ConfigureAWGN(SMW.SessionHandle, 8);

            ConfigureExternalInstruments(SMW.SessionHandle, 8);

        }

        // The report is written while the session is still open, before close_VisaChannel.
        ReportMethod();
        
        Program.SCPI.close_VisaChannel(SMW.SessionHandle);
    }

    /// =========================================================================
    /// <summary>
    /// ______________________________________________________________________
    /// 
    /// Reports Test Parameters into the Report File 
    /// ______________________________________________________________________
    /// </summary>
    /// =========================================================================

    protected override void ReportMethod()
    {
        // The base report lines come first, then the test-specific block.
        base.ReportMethod();

        Program.Report.InfoLine("******* Performance Tests *******");
        Program.Report.InfoLine("\n");
        Program.Report.InfoLine(TestName);

        // The antenna line depends on the flags: 8RX, 4RX, or 2RX when neither flag is set.
        if (Program.T83456_8RX)
            Program.Report.InfoLine("with 8RX Antennas.");

        if (Program.T83456_4RX)
            Program.Report.InfoLine("with 4RX Antennas.");

        if (!Program.T83456_4RX && !Program.T83456_8RX)
            Program.Report.InfoLine("with 2RX Antennas.");

        Program.Report.InfoLine("\n");

        Program.Report.InfoLine("Bandwidth: " + Program.Bandwidth + " MHz");
        Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);

        if (Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
        {
            Program.Report.InfoLine("UL/DL Configuration: " + Program.TDDConfiguration);
            Program.Report.InfoLine("Special Subframe Configuration: " + Program.SpecialSubframe);
        }

        Program.Report.InfoLine("Fading: " +
            Program.PropagationCondition +
            Program.PropagationFrequency + "Hz " +
            Program.FadingProfile);
        // This prints the raw table values. The SNR line below leaves out the correction, which
        // gets its own line further down.
        Program.Report.InfoLine("AWGN: " + AWGN_Power_Level[Program.BandwidthNumber] + " dBm");

        // The same condition as in ConfigureAWGN picks between the 16-bit and 4-bit tables. For
        // example, TDD with 16 bits, 4RX, test number 1 and bandwidth number 4 reports -4.5 dB.
        if(Program.T835_16Bit && Program.eDuplexMode != LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            if (Program.T83456_8RX)
                Program.Report.InfoLine("SNR: " + SNR_8Antennas_16Bits[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");

            if (Program.T83456_4RX)
                Program.Report.InfoLine("SNR: " + SNR_4Antennas_16Bits[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");

            if (!Program.T83456_4RX && !Program.T83456_8RX)
                Program.Report.InfoLine("SNR: " + SNR_2Antennas_16Bits[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");
        }
        else
        {
            if (Program.T83456_8RX)
                Program.Report.InfoLine("SNR: " + SNR_8Antennas_4Bits[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");

            if (Program.T83456_4RX)
                Program.Report.InfoLine("SNR: " + SNR_4Antennas_4Bits[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");

            if (!Program.T83456_4RX && !Program.T83456_8RX)
                Program.Report.InfoLine("SNR: " + SNR_2Antennas_4Bits[Program.T83456_TestNumber, Program.BandwidthNumber] + " dB");
        }

        Program.Report.InfoLine("SNR Correction: " + SNR_Correction_Factor[Program.BandwidthNumber] + " dB");
        Program.Report.InfoLine("\n");

        // The pattern text repeats the bits sent in RunTest: FDD always reports 4 bits, while TDD
        // follows Program.T835_16Bit.
        if(Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            Program.Report.InfoLine("ACK/NACK Pattern (4 Bits + SR): '1111 0'");

        else
        {
            if (Program.T835_16Bit)
                Program.Report.InfoLine("ACK/NACK Pattern (16 Bits + SR): '1111 1111 1111 1111 0'");
            else
                Program.Report.InfoLine("ACK/NACK Pattern (4 Bits + SR): '1111 0'");
        }

        Program.Report.InfoLine("Finished!");
        Program.Report.InfoLine("\n");
        // EventQueue is printed in upper case as the last report line.
        Program.Report.InfoLine("R&S SMx: " + EventQueue.ToUpper());
    }

    /// =========================================================================
    /// <summary>
    /// ______________________________________________________________________
    /// 
    /// Configures Signal Routing 
    /// ______________________________________________________________________
    /// </summary>
    /// =========================================================================

    public override void ConfigureSignalRouting(int SessionHandle)
    {
        // Base routing runs for every antenna count. For 2RX neither branch below runs, so nothing
        // else is sent.
        base.ConfigureSignalRouting(SessionHandle);

        if (Program.T83456_4RX)
        {
            // For 4RX this selects advanced mode with a 1x4 fading setup and separate baseband
            // sources. SCON:APPL applies the change, and the *OPC? query waits until pending
            // operations finish before outputs are mapped.
            Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");

            Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X4");
            Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
            Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
            
            // Each of the four outputs is put into single mode and given one stream: RF1 gets
            // stream 1, RF2 stream 2, IQO1 stream 3 and IQO2 stream 4.
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:MODE SING");

            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");
            
            // External instruments are connected and waited on with *OPC?. Then IQO1 and IQO2 are
            // coupled to RF, and analog IQ output is switched on for sources 1 and 2.
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SOUR1:IQ:OUTP:ANAL:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SOUR2:IQ:OUTP:ANAL:STAT ON");
            // Because of this early return, the 8RX branch is never reached when T83456_4RX is
            // set, even if T83456_8RX is set too.
            return;
        }

        if (Program.T83456_8RX)
        {
            Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");

            // 8RX uses a 1x8 fading setup and sets eight outputs to single mode, four of them the
            // fader outputs FAD1 to FAD4.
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
            
            // Only streams 1 to 4 are mapped, on RF1, RF2, IQO1 and IQO2, as in the 4RX branch.
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:REM:CONN:ALL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "Demo RUN");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP 1");
            Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO2:RF:COUP 1");
            // The fader outputs are coupled to RF, and their digital IQ outputs are enabled along
            // with the analog IQ outputs of sources 1 and 2.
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


    /// =========================================================================
    /// <summary>
    /// ______________________________________________________________________
    /// 
    /// Configures Fading including Path Losses
    /// ______________________________________________________________________
    /// </summary>
    /// =========================================================================

    public override void ConfigureFading(int SessionHandle, int Channel = 1)
    {
        // Delegates to the base with the same channel; nothing test-specific is added.
        base.ConfigureFading(SessionHandle, Channel);
    }

    /// =========================================================================
    /// <summary>
    /// ______________________________________________________________________
    /// 
    /// Configures AWGN Noise Power including Path Losses
    /// ______________________________________________________________________
    /// </summary>
    /// =========================================================================

    public override void ConfigureAWGN(int SessionHandle, int Channel = 1)
    {
        // This runs once per noise channel. The lookup does not use Channel, so every channel gets
        // the same NoisePower and SignalNoiseRatio.
        NoisePower = AWGN_Power_Level[Program.BandwidthNumber];
        // The 2-antenna 4-bit value is the default. 4RX is checked before 8RX, so when both flags
        // are set the 4-antenna table wins.
        SignalNoiseRatio = SNR_2Antennas_4Bits[Program.T83456_TestNumber, Program.BandwidthNumber];
        if (Program.T83456_4RX)
        {
            SignalNoiseRatio = SNR_4Antennas_4Bits[Program.T83456_TestNumber, Program.BandwidthNumber];
        }
        else if (Program.T83456_8RX)
        {
            SignalNoiseRatio = SNR_8Antennas_4Bits[Program.T83456_TestNumber, Program.BandwidthNumber];
        }

        // When T835_16Bit is set in TDD, the 16-bit tables replace the 4-bit choice; FDD always
        // uses the 4-bit tables.
        if (Program.T835_16Bit && Program.eDuplexMode != LTE_BS_Px_Tests.E_DuplexMode.FDD)
        {
            // The 16-bit tables replace the earlier choice, with the same antenna priority.
            SignalNoiseRatio = SNR_2Antennas_16Bits[Program.T83456_TestNumber, Program.BandwidthNumber];
            if (Program.T83456_4RX)
            {
                SignalNoiseRatio = SNR_4Antennas_16Bits[Program.T83456_TestNumber, Program.BandwidthNumber];
            }
            else if (Program.T83456_8RX)
            {
                SignalNoiseRatio = SNR_8Antennas_16Bits[Program.T83456_TestNumber, Program.BandwidthNumber];
            }
        }

        // Example: FDD, 2RX, test number 0 and bandwidth number 3 give -3.1 dB plus
        // SNR_Correction_Factor[3]. base.ConfigureAWGN is called only after both NoisePower and
        // SignalNoiseRatio are set.
        SignalNoiseRatio += SNR_Correction_Factor[Program.BandwidthNumber];
        base.ConfigureAWGN(SessionHandle, Channel);
    }
}
