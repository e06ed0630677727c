/*
 * Tests of the WCDMA_BS_Px_Tests plug-in, driven through TestHost in two ways. Some run testcases
 * with "Name=Value" settings and check the printed generator traffic ("SMx> ...") and the report
 * lines. Others open the property page, change its controls and check the properties the page
 * writes into the plug-in. Each test builds its own plug-in, so no state is shared between tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GUID_20B40A80_7328_427C_A316_52E92825763E;
using VelreFen.TestCenter;
using Xunit;
using static TestHost;

public class WCDMA_BS_Px_Tests_Tests
{
    /// <summary>
    /// The index into this array is the test number: selecting combo index 8 gives TestNR 8 and
    /// PerformanceTest Tests[8]. The padding spaces in titles such as "8.4    " are part of the
    /// text and must match exactly.
    /// </summary>
    static readonly string[] Tests = {
        "8.2.1 Demodulation of DCH in Static Propagation Conditions",
        "8.3.1 Demodulation of DCH in Multipath Fading Conditions Case 1",
        "8.3.2 Demodulation of DCH in Multipath Fading Conditions Case 2",
        "8.3.3 Demodulation of DCH in Multipath Fading Conditions Case 3",
        "8.3.4 Demodulation of DCH in Multipath Fading Conditions Case 4",
        "8.4    Demodulation of DCH in Moving Propagation Conditions",
        "8.5    Demodulation of DCH in Birth/Death Propagation Conditions",
        "8.6    Verification of Internal BLER Calculation",
        "8.8.1 RACH Preamble Detection in Static Propagation Conditions",
        "8.8.2 RACH Preamble Detection in Multipath Fading Case 3",
        "8.8.3 Demodulation of RACH Message in Static Propagation Conditions",
        "8.8.4 Demodulation of RACH Message in Multipath Fading Case 3" };

    [Fact]
    public void ResetAll_resets_the_generator()
    {
        // With no settings and only ResetAll run, the generator gets the reset and no test case is
        // selected, so no TCASe command may appear.
        string output = TestHost.Run(new WCDMA_BS_Px_Tests(), new string[0], "ResetAll");
        Assert.Contains("SMx> *RST;*CLS;*OPC?", output);
        Assert.DoesNotContain("TCASe", output);
    }

    [Theory]
    [InlineData(0, "TC821", "SMx> :SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M384K", "Reference Measurement Channel |  | --- | --- | RMC 384")]
    [InlineData(1, "TC831", "SMx> :SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B01", "Required BLER |  | --- | --- | < 0.1")]
    [InlineData(2, "TC832", "SMx> :SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M384K", "Eb/N0 |  | --- | --- | 4.20 | dB")]
    [InlineData(3, "TC833", "SMx> :SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B01", "-- Table: Fading")]
    [InlineData(4, "TC834", "SMx> :SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M384K", "Power Level | within 3.84 MHz BW | --- | --- | -74.00")]
    [InlineData(5, "TC84", "SMx> :SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B01", "Power Level |  | --- | --- | -80.12 | dBm")]
    [InlineData(6, "TC85", "SMx> :SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M384K", "State |  | --- | --- | On")]
    [InlineData(7, "TC86", "SMx> :SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:DERRor:BLOCk:RATE 0.00", "Block Error Rate |  | --- | --- | 0.00")]
    [InlineData(8, "TC881", "SMx> :SOURce:BB:W3GPp:TS25141:AWGN:RPDetection:RATE PD0999", "Required Pd |  | --- | --- | >= 0.999")]
    [InlineData(9, "TC882", "SMx> :SOURce:BB:W3GPp:TS25141:AWGN:RPDetection:RATE PD0999", "Ec/N0 |  | --- | --- | 4.20 | dB")]
    [InlineData(10, "TC883", "SMx> :SOURce:BB:W3GPp:TS25141:WSIGnal:PRACh:CCODing:TYPE TB360", "Transport Block Size |  | --- | --- | 360 | Bits")]
    [InlineData(11, "TC884", "SMx> :SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B01", "[Settings and Configuration |")]
    public void Measurement_sets_up_the_generator_for_each_performance_test(int nr, string tc, string command, string reported)
    {
        // Every case gets the same settings, and each performance test reports only the ones it
        // uses. The expected "reported" text is a prefix of a report row joined with " | ", so an
        // empty second column shows as "|  |".
        string output = TestHost.Run(new WCDMA_BS_Px_Tests(), new[] { "PerformanceTest=" + Tests[nr], "RFFrequency=1922.6",
            "RefMeasureCh=RMC 384", "RequiredBLER=< 0.1", "BlockErrorRate=0.00", "RequiredPd=>= 0.999", "TransportBlockSize=360",
            "PowerLevel=-80.12", "AWGNPowerLevel=-74.00", "EbN0=4.20", "Fading=On" }, "Measurement");
        // Dropping "\r" and ending on "\n" makes the match exact, so "TC88" could not pass on a
        // line that says "TC881".
        Assert.Contains("SMx> :SOURce:BB:W3GPp:TS25141:TCASe " + tc + "\n", output.Replace("\r", ""));
        Assert.Contains("SMx> :SOURce:BB:W3GPp:TS25141:WSIGnal:FREQuency 1922.6MHz", output);
        Assert.Contains(command, output);
        Assert.Contains("Test Case: " + Tests[nr], output);
        Assert.Contains(reported, output);
        // The test case must be executed on the generator before RF output 1 is switched on.
        Assert.True(output.IndexOf("TCASe:EXECute") < output.IndexOf("SMx> :OUTPut1:STATe ON"));
        Assert.Contains("Settings in compliance with TS 25.141!", output);
    }

    [Fact]
    public void Measurement_follows_the_general_settings()
    {
        // ResetDevice=false must suppress *RST, and automatic triggering must leave out the
        // external trigger source. Diversity adds the second path: source 2 gets its own offset
        // and output 2 is switched on. The scrambling code is sent as hex with a "#H" prefix.
        string output = TestHost.Run(new WCDMA_BS_Px_Tests(), new[] { "ResetDevice=false", "ExtReference=true", "TriggerMode=Auto (Internal)",
            "Diversity=true", "PowerClass=Local Area", "ScramblingMode=Short Scrambling", "ScramblingCode=1A2B", "AttPathA=1.5", "AttPathB=2.5" }, "Measurement");
        Assert.DoesNotContain("*RST", output);
        Assert.Contains("SMx> :SOURce:ROSCillator:SOURce EXT", output);
        Assert.Contains("SMx> :SOURce:BB:W3GPp:TRIGger:SEQuence AUTO", output);
        Assert.DoesNotContain("TRIGger:SOURce EXT", output);
        Assert.Contains("SMx> :SOURce:BB:W3GPp:TS25141:RXDiversity ON", output);
        Assert.Contains("SMx> :SOURce:BB:W3GPp:TS25141:BSPClass LOCal", output);
        Assert.Contains("SMx> :SOURce:BB:W3GPp:TS25141:SCODe:MODE SHORt", output);
        Assert.Contains("SMx> :SOURce:BB:W3GPp:TS25141:SCODe #H1A2B", output);
        Assert.Contains("SMx> :SOURce1:POWer:LEVel:IMMediate:OFFSet 1.5", output);
        Assert.Contains("SMx> :SOURce2:POWer:LEVel:IMMediate:OFFSet 2.5", output);
        Assert.Contains("SMx> :OUTPut2:STATe ON", output);
        Assert.Contains("Attenuation (Path B): 2.5 dB", output);
    }

    [Fact]
    public void Test_text_maps_to_its_number_and_unknown_text_keeps_it()
    {
        WCDMA_BS_Px_Tests test = new WCDMA_BS_Px_Tests();
        // Tests[9] is a known title, so TestNR becomes 9.
        test.PerformanceTest = Tests[9];
        Assert.Equal(9, test.TestNR);
        // Single-spaced text matches no list entry: TestNR keeps 9 and the text is stored as
        // given.
        test.PerformanceTest = "8.4 Demodulation of DCH in Moving Propagation Conditions";
        Assert.Equal(9, test.TestNR);
        Assert.Equal("8.4 Demodulation of DCH in Moving Propagation Conditions", test.PerformanceTest);
    }

    [Fact]
    public void Property_page_derives_the_levels_and_its_edits_reach_the_plugin()
    {
        WCDMA_BS_Px_Tests test = new WCDMA_BS_Px_Tests();
        // Selecting 8.8.1 must relabel Eb/N0 as Ec/N0, and turning diversity on must enable the
        // path B attenuation box.
        Form page = Open(test);
        Find<ComboBox>(page, "cob_performanceTest").SelectedIndex = 8;
        Find<CheckBox>(page, "cb_general_diversity").Checked = true;
        Find<ComboBox>(page, "cob_awgn_requiredPd").SelectedIndex = 1;
        Find<TextBox>(page, "tb_general_rfFrequency").Text = "2140.5";
        Assert.Equal("Ec/N0", Find<Label>(page, "lb_awgn_ebn0").Text);
        Assert.True(Find<TextBox>(page, "tb_attenuation_pathB").Enabled);
        // WriteBack copies the edited controls into the plug-in before the page closes; the
        // asserts below read the plug-in, not the page.
        Program.WriteBack(page);
        page.Close();
        Assert.Equal(8, test.TestNR);
        Assert.Equal(Tests[8], test.PerformanceTest);
        Assert.True(test.Diversity);
        Assert.Equal(">= 0.999", test.RequiredPd);
        // -103.70 dBm and -19.70 dB come from the 8.8.1 table for Pd ">= 0.999" (index 1) with the
        // default power class. Fading is "Off" for this test.
        Assert.Equal("-103.70", test.PowerLevel);
        Assert.Equal("-19.70", test.EbN0);
        Assert.Equal("Off", test.Fading);
        Assert.Equal("2140.5", test.RFFrequency);
    }

    // Each test looks up its own table; power class (0 Wide Area, 1 Medium Range, 2 Local Area) and
    // diversity vary, RMC 12.2, BLER < 0.01, Pd >= 0.99 and block size 168 are the defaults.
    [Theory]
    [InlineData(0, 1, true, "-93.48", "5.50")]
    [InlineData(1, 2, false, "-75.28", "19.70")]
    [InlineData(2, 0, true, "-99.38", "9.60")]
    [InlineData(3, 0, false, "-97.58", "11.40")]
    [InlineData(4, 1, true, "-88.18", "10.80")]
    [InlineData(5, 2, true, "-88.68", "6.30")]
    [InlineData(6, 1, false, "-87.58", "11.40")]
    [InlineData(7, 2, false, "-97.00", "8.70")]
    [InlineData(8, 1, true, "-94.10", "-20.10")]
    [InlineData(9, 2, false, "-78.80", "-8.80")]
    [InlineData(10, 0, true, "-105.20", "5.40")]
    [InlineData(11, 1, false, "-87.60", "13.00")]
    public void Power_level_follows_the_table_of_each_test(int nr, int powerClass, bool diversity, string power, string ebn0)
    {
        // No WriteBack is called here, so these asserts show that the page writes the derived
        // levels into the plug-in while the controls change. Power class and diversity are set
        // before the test is selected.
        WCDMA_BS_Px_Tests test = new WCDMA_BS_Px_Tests();
        Form page = Open(test);
        Find<ComboBox>(page, "cob_baseStation_powerClass").SelectedIndex = powerClass;
        Find<CheckBox>(page, "cb_general_diversity").Checked = diversity;
        Find<ComboBox>(page, "cob_performanceTest").SelectedIndex = nr;
        page.Close();
        Assert.Equal(power, test.PowerLevel);
        Assert.Equal(ebn0, test.EbN0);
    }

    // From 8.3.3 with RMC 144 and "< 0.001", the lists are trimmed for the new test before its
    // tables are read: no IndexOutOfRangeException, the page fully updated.
    [Theory]
    [InlineData(5, "-99.68", "9.30", "On")]
    [InlineData(10, "-103.00", "7.60", "Off")]
    public void Leaving_8_3_3_trims_the_lists_before_the_new_tables_are_read(int nr, string power, string ebn0, string fading)
    {
        // Test 8.3.3 (index 3) with RMC 144 (index 2) and BLER "< 0.001" (index 2) gives -90.46
        // dBm. Its lists are longer than those of the tests switched to next.
        WCDMA_BS_Px_Tests test = new WCDMA_BS_Px_Tests();
        Form page = Open(test);
        ComboBox tests = Find<ComboBox>(page, "cob_performanceTest");
        tests.SelectedIndex = 3;
        Find<ComboBox>(page, "cob_wantedSignal_refMeasCh").SelectedIndex = 2;
        Find<ComboBox>(page, "cob_awgn_requiredBLER").SelectedIndex = 2;
        Assert.Equal("-90.46", test.PowerLevel);
        // After the switch, both lists fall back to their first entries ("RMC 12.2", "< 0.1"). The
        // comments box starts with the new test number, for example "8.4 " for index 5, because
        // Split(' ')[0] keeps only the number.
        tests.SelectedIndex = nr;
        Assert.Equal("RMC 12.2", Find<ComboBox>(page, "cob_wantedSignal_refMeasCh").Text);
        Assert.Equal("< 0.1", Find<ComboBox>(page, "cob_awgn_requiredBLER").Text);
        Assert.StartsWith(Tests[nr].Split(' ')[0] + " ", Find<TextBox>(page, "tb_comments").Text);
        page.Close();
        Assert.Equal(power, test.PowerLevel);
        Assert.Equal(ebn0, test.EbN0);
        Assert.Equal(fading, test.Fading);
    }

    /// <summary>Loads the defaults and shows the property page as the host does.</summary>
    static Form Open(WCDMA_BS_Px_Tests test)
    {
        // The defaults are loaded before the page is shown, as TryRun does before running, so the
        // page opens with the default settings.
        test.LoadProperties(null);
        return Show(test);
    }
}
