/*
 * Each test builds a fresh LTE_BS_Px_Tests plug-in, hands it settings as "Name=value" strings
 * through TestHost.Run or RunWithDecimalComma, and runs one named entry point, either Measurement
 * or ResetAll. The returned text is then searched for report lines and for the trace lines
 * ScpiTool writes, where "SMx> command" is a command sent to the SMx resource. These checks pin
 * down which SCPI commands each performance test and sub-test sends, and the SNR values it derives
 * from its tables and corrections. Other tests call LoadProperties(null) to get defaults, then set
 * the text properties and read back the index properties derived from them. The property page is
 * driven through named controls and read back with Program.WriteBack, in that order, before the
 * page is closed.
 */
using System.Linq;
using System.Windows.Forms;
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using VelreFen.TestCenter;
using Xunit;
using static TestHost;

// Each Measurement run waits 250 ms per baseband poll in demo mode (about 1.3 s per test).
public class LTE_BS_Px_Tests_Tests
{
    /// <summary>
    /// Runs Measurement with the given settings and fails the test if the output reports a thrown
    /// exception, so each caller only needs to check the lines it expects.
    /// </summary>
    static string Measure(params string[] settings)
    {
        string output = TestHost.Run(new LTE_BS_Px_Tests(), settings, "Measurement");
        Assert.DoesNotContain("Exception was thrown", output);
        return output;
    }

    [Fact]
    public void ResetAll_resets_the_generator()
    {
        // ResetAll gets no settings at all, so the generator reset must not depend on any chosen
        // test.
        string output = TestHost.Run(new LTE_BS_Px_Tests(), new string[0], "ResetAll");
        Assert.Contains("SMx> (device clear)", output);
        Assert.Contains("SMx> *RST;*CLS;*OPC?", output);
    }

    [Theory]
    [InlineData("8.2.1 PUSCH in Multipath Fading Conditions (Single Antenna Port)", "8.2.1 PUSCH in Multipath Fading (Single Antenna Port)", "SMx> SOUR1:BB:EUTR:UL:UE1:FRC:TYPE A36")]
    [InlineData("8.2.1A PUSCH in Multipath Fading Conditions (Two Antenna Ports)", "8.2.1A PUSCH in Multipath Fading (Two Antenna Ports)", "SMx> SOUR1:BB:EUTR:UL:UE1:PUSC:NAP AP2")]
    [InlineData("8.2.2 UL Timing Adjustment", "8.2.2 UL Timing Adjustment", "SMx> SOUR2:BB:EUTR:UL:UE1:FRC:TYPE A75")]
    [InlineData("8.2.3 HARQ-ACK multiplexed on PUSCH", "8.2.3 HARQ-ACK Multiplexed on PUSCH", "SMx> SOUR1:BB:EUTR:UL:SUBF1:ALL0:PUSC:HARQ:PATT #B1,1")]
    [InlineData("8.2.4 High Speed Train Conditions", "8.2.4 High Speed Train Conditions", "SMx> SOUR1:FSIM:STAN G3HST3TMA")]
    [InlineData("8.2.7 PUSCH in Multipath Fading Conditions for Coverage Enhancement (Single Antenna Port)", "8.2.7 Performance Requirements of PUSCH", "SMx> SOUR1:BB:EUTR:UL:UE1:EMTC:TRAN1:CONT PUSC")]
    [InlineData("8.3.1 ACK missed Detection for Single User PUCCH Format 1A (Single Antenna Port)", "8.3.1 ACK missed Detection", "SMx> SOUR1:BB:EUTR:UL:SUBF0:ALL0:PUCC:FORM F1A")]
    [InlineData("8.3.2 CQI for PUCCH Format 2 (Single Antenna Port)", "8.3.2 CQI for PUCCH Format 2", "SMx> SOUR1:BB:EUTR:UL:SUBF0:ALL0:PUCC:CQI:PATT #B1111,4")]
    [InlineData("8.3.3 ACK missed Detection for Mulit User PUCCH Format 1A", "8.3.3 ACK missed Detection", "SMx> SOUR4:BB:EUTR:UL:SUBF0:ALL0:PUCC:NPAR 14")]
    [InlineData("8.3.4 ACK missed Detection for PUCCH Format 1B with Channel Selection", "8.3.4 ACK missed Detection", "SMx> SOUR1:BB:EUTR:UL:SUBF0:ALL0:PUCC:FORM F1B")]
    [InlineData("8.3.5 ACK missed Detection for PUCCH Format 3", "8.3.5 ACK missed Detection", "SMx> SOUR1:BB:EUTR:UL:SUBF0:ALL0:PUCC:HARQ:PATT #B11110,5")]
    [InlineData("8.3.6 NAK to ACK Detection for PUCCH Format 3", "8.3.6 NAK to ACK Detection", "SMx> SOUR1:BB:EUTR:UL:SUBF2:ALL0:PUCC:HARQ:BITS 17")]
    [InlineData("8.3.7 ACK missed Detection for PUCCH Format 1A (Two Antenna Ports)", "8.3.7 ACK missed Detection", "SMx> SOUR1:BB:EUTR:UL:SUBF0:ALL0:PUCC:NPAR:AP2 2")]
    [InlineData("8.3.8 CQI for PUCCH Format 2 (Two Antenna Ports)", "8.3.8 CQI for PUCCH Format 2", "SMx> SCON:FAD MIMO2X2")]
    [InlineData("8.3.9 CQI for PUCCH Format 2 with DTX Detection", "8.3.9 CQI for PUCCH Format 2", "SMx> SOUR1:BB:EUTR:UL:SUBF0:ALL0:PUCC:NPAR 0")]
    [InlineData("8.3.10 ACK missed Detection for PUCCH Format 1A and Coverage Enhancement (Single Antenna Port)", "8.3.10 ACK missed Detection", "SMx> SOUR1:BB:EUTR:UL:UE1:EMTC:TRAN1:FORM F1A")]
    [InlineData("8.3.11 CQI for PUCCH Format 2 and Coverage Enhancement (Single Antenna Port)", "8.3.11 CQI Performance", "SMx> SOUR1:BB:EUTR:UL:UE1:EMTC:TRAN1:FORM F2")]
    [InlineData("8.3.12 ACK missed Detection for PUCCH Format 4", "8.3.12 ACK missed Detection", "SMx> SOUR1:BB:EUTR:UL:SUBF0:ALL0:PUCC:NRB 1")]
    [InlineData("8.3.13 ACK missed Detection for PUCCH Format 5", "8.3.13 ACK missed Detection", "SMx> SOUR1:BB:EUTR:UL:SUBF0:ALL0:PUCC:FORM F5")]
    [InlineData("8.4.1 PRACH False Alarm Probability and missed Detection", "8.4.1 PRACH False Alarm Probability", "SMx> SOUR1:BB:EUTR:UL:UE1:PRAC:SUBF1:RSEQ 22")]
    [InlineData("8.5.1 Performance Requirements for NPUSCH Format 1", "8.5.1 Performance Requirements", "SMx> SOUR1:BB:EUTR:UL:UE1:NIOT:TRAN1:FORM F1")]
    [InlineData("8.5.2 ACK missed Detection for NPUSCH Format 2", "8.5.2 ACK missed Detection", "SMx> SOUR1:BB:EUTR:UL:UE1:NIOT:TRAN1:FORM F2")]
    [InlineData("8.5.3 Performance Requirements for NPRACH", "8.5.3 Performance Requirements", "SMx> SOUR1:BB:EUTR:STDM LIOT")]
    public void Measurement_runs_each_test_on_the_chosen_settings(string test, string reported, string traffic)
    {
        // Every test in the data shares one set of general settings, so the last four checks hold
        // for all of them: 15 MHz bandwidth, 2535 MHz on path 1, 1.5 dB of path-1 attenuation sent
        // as the power offset, and an error-queue readout of 0,"NO ERROR".
        string output = Measure("PerformanceTests=" + test, "Bandwidth=15", "Frequency=2535", "AttenuationSMx1=1.5");
        // The reported name is prefixed with three spaces, as ReportTool.InfoLine writes it. It is
        // often shorter than the list text, for example "8.3.2 CQI for PUCCH Format 2" for the
        // full 8.3.2 entry.
        Assert.Contains("   " + reported, output);
        Assert.Contains(traffic, output);
        Assert.Contains("Bandwidth: 15 MHz", output);
        Assert.Contains("SMx> SOUR1:FREQ 2535MHz", output);
        Assert.Contains("SMx> SOUR1:POW:OFFS 1.5", output);
        Assert.Contains("R&S SMx: 0,\"NO ERROR\"", output);
    }

    [Theory]
    [InlineData("8.2.5 PUSCH with TTI Bundling and enahnced HARQ Pattern (Not implemented!)")]
    [InlineData("8.2.6 PUSCH in Multipath Fading Conditions with Synchronous Interference (Not implemented!)")]
    [InlineData("8.2.6A PUSCH in Multipath Fading Conditions with Asynchronous Interference (Not implemented!)")]
    public void Measurement_of_a_test_not_implemented_only_reports_so(string test)
    {
        // These list entries carry "(Not implemented!)". The run must only print the note: no
        // *IDN? query and no SOUR command reach the generator.
        string output = Measure("PerformanceTests=" + test);
        Assert.Contains("Please Note: Test is not implemented!", output);
        Assert.DoesNotContain("*IDN?", output);
        Assert.DoesNotContain("SMx> SOUR", output);
    }

    [Fact]
    public void Tests_prepare_the_generator_from_the_reset_and_reference_settings()
    {
        // With no settings, the defaults send the reset string and select the external reference
        // oscillator.
        string output = Measure();
        Assert.Contains("SMx> *RST;*CLS;*OPC?", output);
        Assert.Contains("SMx> ROSC:SOUR EXT", output);
        // With both switched off, the instrument is only identified, nothing containing *RST is
        // sent, and the internal reference is chosen.
        output = Measure("Reset=false", "Reference=false");
        Assert.Contains("SMx> *IDN?", output);
        Assert.DoesNotContain("*RST", output);
        Assert.Contains("SMx> ROSC:SOUR INT", output);
    }

    [Fact]
    public void List_texts_map_to_their_numbers_and_unknown_text_keeps_them()
    {
        LTE_BS_Px_Tests test = new LTE_BS_Px_Tests();
        // LoadProperties(null) fills the defaults; the default bandwidth index is 3.
        test.LoadProperties(null);
        Assert.Equal(3, test.BandwidthNumber);
        // "0.2" is index 7 in the bandwidth list, and BW holds the same value as a number.
        test.Bandwidth = "0.2";
        Assert.Equal(7, test.BandwidthNumber);
        Assert.Equal(0.2, test.BW);
        test.Bandwidth = "1.4";
        Assert.Equal(0, test.BandwidthNumber);
        test.PerformanceTests = "8.5.2 ACK missed Detection for NPUSCH Format 2";
        Assert.Equal(24, test.PerformanceTestNumber);
        // An unknown test text leaves PerformanceTestNumber at its last valid value, 24, instead
        // of resetting it.
        test.PerformanceTests = "no such test";
        Assert.Equal(24, test.PerformanceTestNumber);
        test.T832_Test = "Normal, ETU 70Hz";
        Assert.Equal(1, test.T832_TestNumber);
        test.T832_Test = "Normal, EVA 5Hz";
        Assert.Equal(0, test.T832_TestNumber);
        // The same text "16" gives different indexes, 1 and 2, because the 8.5.2 and 8.5.1
        // repetition lists are separate lists.
        test.T852_Repetitions = "16";
        test.T851_Repetitions = "16";
        Assert.Equal(1, test.T852_RepetitionNumber);
        Assert.Equal(2, test.T851_RepetitionNumber);
        // The number of RX antennas follows the leading "1 Antenna" or "2 Antenna" of the 8.2.4
        // sub-test text.
        test.T824_Test = "2 Antenna, HST 1, 70%";
        Assert.Equal(2, test.NumberRXAntennas);
        test.T824_Test = "1 Antenna, HST 3, 70%";
        Assert.Equal(1, test.NumberRXAntennas);
    }

    [Fact]
    public void PUSCH_correction_is_applied_and_reported_only_for_the_offset_FRCs()
    {
        // 8.2.1, 20 MHz, EVA5Hz A3-x 30% gives A31: table -2.1 dB plus the correction -20 dB.
        string output = Measure("T821_Test=EVA5Hz, FRC A3-x, 30%", "Bandwidth=20");
        // The sent CNR is the sum of the two values: -2.1 + (-20) = -22.1 dB, and the correction
        // line is reported as well.
        Assert.Contains("SMx> SOUR1:AWGN:CNR -22.1dB", output);
        Assert.Contains("SNR Correction: -20 dB", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:UE1:FRC:VRB 49", output);
        // 8.2.3 with A4-x: no correction applied, so none reported.
        output = Measure("PerformanceTests=8.2.3 HARQ-ACK multiplexed on PUSCH", "T823_Test=ETU70Hz, FRC A4-x", "Bandwidth=3");
        // For FRC A4-x the table SNR goes out unchanged, 13.5 dB, and no correction line appears.
        Assert.Contains("SMx> SOUR1:AWGN:CNR 13.5dB", output);
        Assert.DoesNotContain("SNR Correction", output);
        output = Measure("PerformanceTests=8.2.3 HARQ-ACK multiplexed on PUSCH", "T823_Test=ETU70Hz, FRC A3-x", "Bandwidth=3");
        // With A3-x at the same bandwidth, a correction of -11.76 dB is applied and reported. That
        // fits a table SNR of 7.2 dB, since 7.2 - 11.76 = -4.56.
        Assert.Contains("SMx> SOUR1:AWGN:CNR -4.56dB", output);
        Assert.Contains("SNR Correction: -11.76 dB", output);
    }

    [Fact]
    public void SNR_tables_follow_antennas_and_sub_test()
    {
        // 8.3.12 4RX, EVA 70Hz, 10 MHz: -2.0 dB plus the correction -16.99 dB.
        string output = Measure("PerformanceTests=8.3.12 ACK missed Detection for PUCCH Format 4", "T8312_Test=Normal, EVA 70Hz", "T8312_4RX=true", "Bandwidth=10");
        // With the 4RX option the CNR goes to path SOUR4: -2.0 + (-16.99) = -18.99 dB. The report
        // shows only the table SNR, "-2 dB".
        Assert.Contains("SMx> SOUR4:AWGN:CNR -18.99dB", output);
        Assert.Contains("SNR: -2 dB", output);
        // 8.5.2 at 15 kHz: the correction applied is the one reported (one subcarrier).
        output = Measure("PerformanceTests=8.5.2 ACK missed Detection for NPUSCH Format 2", "T852_Test=15.0 kHz Spacing", "T852_Repetitions=16", "Bandwidth=0.2");
        // At 15 kHz spacing and 0.2 MHz bandwidth, the -10.79 dB correction is both part of the
        // CNR and the value reported.
        Assert.Contains("SMx> SOUR1:AWGN:CNR -14.09dB", output);
        Assert.Contains("SNR Correction: -10.79 dB", output);
        // 16 repetitions of 8.5.2 show up on the generator as STSF 64 on transmission 2.
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:UE1:NIOT:TRAN2:STSF 64", output);
    }

    [Fact]
    public void Subframes_follow_duplex_mode_TDD_configuration_and_antennas()
    {
        // 8.3.9 one TX antenna in TDD: PUCCH in subframe 2 with one resource, configuration 2 switches subframe 7 off.
        string output = Measure("PerformanceTests=8.3.9 CQI for PUCCH Format 2 with DTX Detection", "DuplexMode=TDD", "TDDConfiguration=2", "SpecialSubframe=5");
        // The TDD uplink-downlink configuration and special-subframe setting are passed on
        // unchanged, 2 and 5.
        Assert.Contains("SMx> SOUR1:BB:EUTR:TDD:UDC 2", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:TDD:SPSC 5", output);
        // One TX antenna sends a plain NPAR with no AP suffix. Configuration 2 turns PUCCH off in
        // subframe 7.
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:SUBF2:ALL0:PUCC:NPAR 0", output);
        Assert.DoesNotContain("NPAR:AP", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:SUBF7:ALL0:PUCC:STAT OFF", output);
        // With T839_2TX the resource is set per antenna port, NPAR:AP2 2. Configuration 5 switches
        // off subframe 12 instead.
        output = Measure("PerformanceTests=8.3.9 CQI for PUCCH Format 2 with DTX Detection", "DuplexMode=TDD", "TDDConfiguration=5", "T839_2TX=true");
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:SUBF2:ALL0:PUCC:NPAR:AP2 2", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:SUBF12:ALL0:PUCC:STAT OFF", output);
        // 8.2.4 two antennas in TDD with PUCCH: PUSCH in subframes 3, 7, 8, PUCCH power relative to the PUSCH SNR.
        output = Measure("PerformanceTests=8.2.4 High Speed Train Conditions", "DuplexMode=TDD", "TDDConfiguration=3", "Bandwidth=5", "T824_Test=2 Antenna, HST 1, 30%", "T824_PUCCH=true");
        // The 2-antenna HST sub-test gives a PUSCH count of 2. The PUCCH power of 0.3 in subframe
        // 3 and the -4.8 dB CNR on SOUR2 check the PUCCH and path settings together.
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:UE1:CONS:PUSC 2", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:SUBF8:ALL0:PUSC:SRS OFF", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:SUBF3:ALL0:PUCC:POW 0.3", output);
        Assert.Contains("SMx> SOUR2:AWGN:CNR -4.8dB", output);
    }

    /// <summary>
    /// Shared PerformanceTests setting that selects 8.4.1; the PRACH tests put it ahead of their
    /// own settings.
    /// </summary>
    const string PRACH = "PerformanceTests=8.4.1 PRACH False Alarm Probability and missed Detection";

    [Theory]
    // Normal mode, 2RX, ETU70 with 270 Hz, burst format 1 at 10 MHz: -7.2 dB plus the correction -9.34 dB.
    [InlineData("T841_Test=Normal, ETU70 270Hz;T841_BurstFormat=1;Bandwidth=10", "SMx> SOUR2:AWGN:CNR -16.54dB", "SMx> SOUR1:FSIM:STAT ON", "SMx> SOUR1:BB:FOFF 270 Hz")]
    // High speed type A, 4RX, format 3 at 5 MHz: -17.7 dB plus -6.33 dB, also on the paths 3 and 4.
    [InlineData("T841_Test=H.Speed, AWGN 1340Hz, Type A;T841_BurstFormat=3;T841_4RX=true;Bandwidth=5", "SMx> SOUR4:AWGN:CNR -24.03dB", "SMx> SOUR1:BB:EUTR:UL:PRAC:RSET ARES", "SMx> SOUR1:BB:EUTR:UL:UE1:PRAC:SUBF1:NCSC 14")]
    // High speed type B, 8RX, format 2 at 20 MHz: -19.3 dB plus -12.34 dB.
    [InlineData("T841_Test=H.Speed, AWGN 1875Hz, Type B;T841_BurstFormat=2;T841_8RX=true;Bandwidth=20", "SMx> SOUR8:AWGN:CNR -31.64dB", "SMx> SOUR1:BB:EUTR:UL:PRAC:RSET BRES", "SMx> SCON:FAD MIMO1X8")]
    // Burst format 2 in TDD: a format 2 configuration index (30-39), in the first uplink subframe.
    [InlineData("T841_BurstFormat=2;DuplexMode=TDD", "SMx> SOUR2:AWGN:CNR -25.44dB", "SMx> SOUR1:BB:EUTR:UL:PRAC:CONF 33", "SMx> SOUR1:BB:EUTR:UL:UE1:PRAC:SUBF2:NCSC 13")]
    // Burst format 4 (TDD, UpPTS) at 1.4 MHz: -6.9 dB plus its own correction -0.15 dB.
    [InlineData("T841_BurstFormat=4;DuplexMode=TDD;SpecialSubframe=5;Bandwidth=1.4", "SMx> SOUR1:AWGN:CNR -7.05dB", "SMx> SOUR1:BB:EUTR:UL:PRAC:CONF 51", "SMx> SOUR1:BB:EUTR:UL:UE1:PRAC:SUBF1:NCSC 4")]
    // Coverage enhancement, EPA1 with hopping, format 2, 16 repetitions at 3 MHz: the CE table, two paths despite 4RX.
    [InlineData("T841_CE=true;T841_4RX=true;T841_CE_Test=EPA1Hz, 270Hz Offset;T841_CE_Level=2;T841_CE_BurstFormat=2;T841_CE_Repetitions=16;T841_CE_Hopping=true;Bandwidth=3", "SMx> SOUR2:AWGN:CNR -22.21dB", "SMx> SOUR1:BB:EUTR:UL:PRAC:EMTC:CELV2:HOPP ON", "with 2RX Antennas.")]
    public void PRACH_SNR_follows_sub_test_burst_format_antennas_and_CE(string settings, string snr, string traffic1, string traffic2)
    {
        // The data holds the settings as one ';'-separated string, because attribute data can only
        // hold constants. It is split and appended after the PRACH selection.
        string output = Measure(new[] { PRACH }.Concat(settings.Split(';')).ToArray());
        Assert.Contains(snr, output);
        Assert.Contains(traffic1, output);
        Assert.Contains(traffic2, output);
        // Only the false-detection option may switch the noise source to AWGN-only, so no PRACH
        // SNR run may send that command.
        Assert.DoesNotContain("AWGN:MODE ONLY", output);
    }

    [Theory]
    // 8.2.1A sends the UL-SCH-only coding mode it sets the power for.
    [InlineData("PerformanceTests=8.2.1A PUSCH in Multipath Fading Conditions (Two Antenna Ports)", "SMx> SOUR1:BB:EUTR:UL:UE1:PUSC:CCOD:MODE ULSCHonly")]
    // 8.5.3, preamble format 1: the trigger delay is 267 microseconds.
    [InlineData("PerformanceTests=8.5.3 Performance Requirements for NPRACH;T853_PreambleFormat=1", "SMx> SOUR1:BB:EUTR:TRIG:EXT1:TDEL 267 us")]
    // 8.3.5 in FDD sends the 4-bit pattern, so the 4-bit SNR applies even with the 16-bit option set: -3.1 dB plus -16.99 dB.
    [InlineData("PerformanceTests=8.3.5 ACK missed Detection for PUCCH Format 3;DuplexMode=FDD;T835_16Bit=true;Bandwidth=10", "SMx> SOUR1:AWGN:CNR -20.09dB")]
    // 8.2.4 in TDD keeps the single-antenna UE of the FDD run.
    [InlineData("PerformanceTests=8.2.4 High Speed Train Conditions;DuplexMode=TDD", "SMx> SOUR1:BB:EUTR:UL:UE1:CONS:PUCC 1")]
    // 8.2.1 with a second carrier: its offset in MHz goes to the generator in Hz.
    [InlineData("PerformanceTests=8.2.1 PUSCH in Multipath Fading Conditions (Single Antenna Port);T821_2CC=true;T821_2CC_Offset=10", "SMx> SOUR1:BB:EUTR:UL:CA:CELL0:DFR 10000000")]
    public void Measurement_sends_the_values_the_settings_ask_for(string settings, string traffic)
    {
        // The ';'-separated settings are split into separate entries and must produce the one
        // expected command line.
        Assert.Contains(traffic, Measure(settings.Split(';')));
    }

    [Fact]
    public void Measurement_sends_the_same_numbers_with_a_decimal_comma_culture()
    {
        // Numbers must go to the instrument with a decimal point whatever the thread culture: 1.4
        // MHz becomes BW1_40 and -0.5 is sent as written, not as "-0,5".
        string output = RunWithDecimalComma(() => new LTE_BS_Px_Tests(), new[] { "PerformanceTests=8.2.7 PUSCH in Multipath Fading Conditions for Coverage Enhancement (Single Antenna Port)",
            "FeedbackMode=Serial", "AddUserDelay=-0.5", "Bandwidth=1.4", "AttenuationSMx1=1.5" }, "Measurement");
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:BW BW1_40", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:RTFB:ADUD -0.5", output);
        // This second run has no assertion of its own here; it drives the PRACH path at 3 MHz
        // through the same comma culture.
        RunWithDecimalComma(() => new LTE_BS_Px_Tests(), new[] { PRACH, "Bandwidth=3" }, "Measurement");
    }

    [Fact]
    public void PRACH_false_detection_sends_noise_only()
    {
        // False detection sends noise only on the receive paths, with no preamble. At 4RX only two
        // paths are used: nothing goes to SOUR3, and the report reads "with 2RX Antennas.".
        string output = Measure(PRACH, "T841_FalseDetection=true", "T841_Test=Normal, ETU70 270Hz", "T841_4RX=true", "Bandwidth=15");
        Assert.Contains("SMx> SOUR1:AWGN:MODE ONLY", output);
        Assert.Contains("SMx> SOUR2:AWGN:MODE ONLY", output);
        Assert.Contains("SMx> SOUR2:AWGN:POW:NOIS -78.7dBm", output);
        Assert.Contains("False Detection: AWGN only, no Preamble", output);
        Assert.Contains("with 2RX Antennas.", output);
        // With no preamble, no PRACH command, no fading command, no baseband switch-on and no SNR
        // report line may appear.
        Assert.DoesNotContain(":PRAC", output);
        Assert.DoesNotContain("FSIM", output);
        Assert.DoesNotContain("BB:EUTR:STAT ON", output);
        Assert.DoesNotContain("SOUR3:AWGN", output);
        Assert.DoesNotContain("SNR:", output);
    }

    [Fact]
    public void Property_page_lists_reach_the_plugin()
    {
        LTE_BS_Px_Tests test = new LTE_BS_Px_Tests();
        test.LoadProperties(null);
        // Show opens the property page for the plug-in. Controls are found by name, so these
        // strings must match the page's control names.
        Form page = Show(test);
        Assert.NotNull(Find<PictureBox>(page, "PictureBox_General_Banner").Image);
        Find<ComboBox>(page, "ComboBox_General_PerformanceTest").SelectedItem = "8.3.2 CQI for PUCCH Format 2 (Single Antenna Port)";
        Find<ComboBox>(page, "ComboBox_Test_8_3_2").SelectedItem = "Normal, ETU 70Hz";
        Find<ComboBox>(page, "ComboBox_General_Bandwidth").SelectedItem = "5";
        Find<ComboBox>(page, "ComboBox_General_DuplexMode").SelectedItem = "TDD";
        // The test-setup picture must be present after the duplex mode changes to TDD.
        Assert.NotNull(Find<PictureBox>(page, "PictureBox_General_TestSetup").Image);
        // WriteBack copies the page values into the plug-in. It has to run before Close, or the
        // assertions below would still see the old values.
        Program.WriteBack(page);
        page.Close();
        Assert.Equal(10, test.PerformanceTestNumber);
        Assert.Equal(1, test.T832_TestNumber);
        // The 8.3.2 text "Normal, ETU 70Hz" is split into the propagation condition "ETU" and the
        // frequency "70".
        Assert.Equal("ETU", test.PropagationCondition);
        Assert.Equal("70", test.PropagationFrequency);
        Assert.Equal(2, test.BandwidthNumber);
        Assert.Equal(LTE_BS_Px_Tests.E_DuplexMode.TDD, test.eDuplexMode);
    }

    [Theory]
    [InlineData("EPA5Hz, FRC A17-x, 70%", "Normal")]
    [InlineData("ETU600Hz, FRC A13-x, 30%", "Normal")]
    [InlineData("ETU70Hz, FRC A4-x, 70%", "Extended")]
    public void Property_page_keeps_the_8_2_1_test_and_its_cyclic_prefix(string subTest, string cyclicPrefix)
    {
        LTE_BS_Px_Tests test = new LTE_BS_Px_Tests();
        test.LoadProperties(null);
        // The ETU600 sub-test is set up with 4RX already on; ticking the 4-antenna box on the page
        // must then keep the sub-test text and its cyclic prefix.
        test.T821_4RX = subTest.StartsWith("ETU600");
        test.T821_Test = subTest;
        Form page = Show(test);
        Find<CheckBox>(page, "CheckBox_Test_8_2_1_4Antennas").Checked = true;
        Program.WriteBack(page);
        page.Close();
        // A4-x at ETU70 must come back as "Extended"; the other two sub-tests come back as
        // "Normal".
        Assert.Equal(cyclicPrefix, test.CyclicPrefix);
        Assert.Equal(subTest, test.T821_Test);
    }
}
