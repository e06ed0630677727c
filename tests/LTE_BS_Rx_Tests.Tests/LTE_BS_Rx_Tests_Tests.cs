/*
 * Each test gives LTE_BS_Rx_Tests a list of "Name=value" settings and runs Measurement or ResetAll
 * through TestHost.Run. It then checks the output for trace lines of the form "device> command",
 * sent to the SMx generator, the CWx1 and CWx2 generators and the FSx analyser, and for report
 * table rows "name |  | frequency MHz | bandwidth MHz |". Other tests set text properties after
 * LoadProperties(null) and read the enums and numbers derived from them. The rest drive the
 * property page through ShowPage, which opens it, applies an edit, writes the values back and
 * closes it, so later assertions read the plug-in state.
 */
using System.Linq;
using System.Windows.Forms;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using VelreFen.TestCenter;
using Xunit;
using static TestHost;

public class LTE_BS_Rx_Tests_Tests
{
    [Fact]
    public void ResetAll_resets_generators_and_analyser()
    {
        string output = TestHost.Run(new LTE_BS_Rx_Tests(), new string[0], "ResetAll");
        // A reset must reach all four instruments, each with the same reset, clear and completion
        // query.
        foreach (string device in new[] { "SMx", "CWx1", "CWx2", "FSx" })
            Assert.Contains(device + "> *RST;*CLS;*OPC?", output);
    }

    [Theory]
    [InlineData("7.2 Reference Sensitivity Level", "SMx> SOUR1:FREQ 1950MHz")]
    [InlineData("7.3 Dynamic Range", "SMx> SOUR1:AWGN:CNR ")]
    [InlineData("7.4 In-Channel Selectivity", "SMx> SOUR1:FREQ 1950MHz")]
    [InlineData("7.5a Adjacent Channel Selectivity", "SMx> SOUR1:FREQ 1950MHz")]
    [InlineData("7.5b Narrow-Band Blocking", "SMx> SOUR1:FREQ 1950MHz")]
    [InlineData("7.6a In-Band Blocking", "SMx> SOUR1:FREQ 1950MHz")]
    [InlineData("7.6b Out-of-Band Blocking", "SMx> SOUR1:FREQ 1950MHz")]
    [InlineData("7.7 Receiver Spurious Emissions", "FSx> LIST:RANG1:LIM:STAR -57")]
    [InlineData("7.8 Receiver Intermodulation", "SMx> SOUR1:FREQ 1950MHz")]
    public void Measurement_runs_each_receiver_test_on_the_chosen_settings(string test, string traffic)
    {
        // Every receiver test gets a 1950 MHz centre and AttWant1 -57. The report opens a table
        // named after the test, and each test must send its own characteristic command.
        string output = TestHost.Run(new LTE_BS_Rx_Tests(), new[] { "ReceiverTest=" + test, "CenterFrequency=1950", "AttWant1=-57" }, "Measurement");
        Assert.Contains("-- Table: " + test, output);
        Assert.Contains(traffic, output);
        Assert.DoesNotContain("Exception was thrown", output);
    }

    // ETC is set before the test object is built for a single carrier and MultiCarrier after it,
    // so the run must still take the chosen ETC.
    [Theory]
    [InlineData(new[] { "Bandwidth=5" }, "   LTE Wanted Signal |  | 1920 | 5 |")]
    [InlineData(new[] { "ETC=ETC1", "RT", "MultiCarrier=true", "NarrowestBandwidth=5" }, "Multi-Carrier ETC1")]
    [InlineData(new[] { "ETC=ETC1", "RT", "MultiCarrier=true", "NarrowestBandwidth=1.4", "Support5MHzCarrier=true" }, "   LTE Signal at lower Edge |  | 1912.5 | 5 |")]
    [InlineData(new[] { "ETC=ETC3", "RT", "MultiCarrier=true", "NarrowestBandwidth=5", "fillCarriers=true", "MCBandwidth=40" }, "   LTE Signal adjacent to Carrier at higher Edge |  | 1932.5 | 5 |")]
    // Carrier offsets are stored in MHz and sent to the generator in Hz, on one baseband and on two.
    [InlineData(new[] { "ETC=ETC3", "RT", "MultiCarrier=true", "NarrowestBandwidth=5", "MCBandwidth=40" }, "SMx> SOUR1:BB:EUTR:UL:CA:CELL1:DFR -17500000")]
    [InlineData(new[] { "ETC=ETC3", "RT", "MultiCarrier=true", "NarrowestBandwidth=5", "fillCarriers=true", "MCBandwidth=200" }, "SMx> SOUR2:BB:EUTR:UL:CA:CELL1:DFR 5000000")]
    [InlineData(new[] { "NB_IoT=true", "Bandwidth=0.2", "NBIoT_Depl=Standalone" }, "   NB-IoT Wanted Signal |  | 1920 | 0.2 |")]
    [InlineData(new[] { "NB_IoT=true", "Bandwidth=10", "NBIoT_Depl=In-band" }, "   NB-IoT In-band Signal |  | 1915.77 | 0.2 |")]
    [InlineData(new[] { "NB_IoT=true", "Bandwidth=10", "NBIoT_Depl=Guard Band" }, "   NB-IoT Guard Band Signal |  | 1915.77 | 0.2 |")]
    [InlineData(new[] { "ETC=ETC6", "RT", "NB_IoT=true", "MultiCarrier=true", "Bandwidth=0.2", "NBIoT_Depl=Standalone" }, "   NB-IoT Wanted Signal at higher Edge |  | 1929.9 | 0.2 |")]
    [InlineData(new[] { "ETC=ETC7", "RT", "NB_IoT=true", "MultiCarrier=true", "Bandwidth=0.2", "NBIoT_Depl=Standalone", "NarrowestBandwidth=5" }, "   LTE Wanted Signal at higher Edge |  | 1927.5 | 5 |")]
    [InlineData(new[] { "ETC=ETC8", "RT", "NB_IoT=true", "MultiCarrier=true", "Bandwidth=5", "NBIoT_Depl=In-band", "NarrowestBandwidth=5" }, "   NB-IoT In-band Signal at higher Edge |  | 1929.66 | 0.2 |")]
    [InlineData(new[] { "ETC=ETC9", "RT", "NB_IoT=true", "MultiCarrier=true", "Bandwidth=5", "NBIoT_Depl=Guard Band", "NarrowestBandwidth=5" }, "   NB-IoT Guard Band Signal at higher Edge |  | 1931.1 | 0.2 |")]
    public void Reference_sensitivity_builds_the_carriers_of_each_layout(string[] settings, string row)
    {
        // "RT" marks where the 7.2 test selection goes. It is replaced in place, so the selection
        // keeps its position relative to ETC and MultiCarrier as listed.
        string[] all = settings.Select(s => s == "RT" ? "ReceiverTest=7.2 Reference Sensitivity Level" : s).ToArray();
        string output = TestHost.Run(new LTE_BS_Rx_Tests(), all, "Measurement");
        // The expected row gives the carrier name, an empty column, the centre frequency in MHz
        // and the bandwidth in MHz. For example, the NB-IoT in-band carrier of a 10 MHz LTE
        // channel is listed at 1915.77 MHz with 0.2 MHz.
        Assert.Contains(row, output);
        Assert.Contains("-- Table: 7.2 Reference Sensitivity Level", output);
        Assert.DoesNotContain("Exception was thrown", output);
    }

    [Fact]
    public void Attenuations_as_set_reach_the_generators()
    {
        string output = TestHost.Run(new LTE_BS_Rx_Tests(), new[] { "ReceiverTest=7.8 Receiver Intermodulation", "AttWant1=2.5", "AttCW=3.5", "AttCW2=4.5",
            "MultiCarrier=true", "ETC=ETC3", "secondInterferer=true" }, "Measurement");
        // Each attenuation arrives as the power offset of its own source: AttWant1 on SMx path 1,
        // AttCW on CWx1 and AttCW2 on CWx2.
        Assert.Contains("SMx> SOUR1:POW:OFFS 2.5", output);
        Assert.Contains("CWx1> SOUR:POW:OFFS 3.5", output);
        Assert.Contains("CWx2> SOUR:POW:OFFS 4.5", output);
    }

    [Fact]
    public void Adjacent_channel_selectivity_reports_the_interferer_bandwidth()
    {
        // For a 10 MHz wanted carrier the adjacent LTE interferer is reported as 5 MHz wide at
        // 1927.5075 MHz.
        string output = TestHost.Run(new LTE_BS_Rx_Tests(), new[] { "ReceiverTest=7.5a Adjacent Channel Selectivity", "Bandwidth=10" }, "Measurement");
        Assert.Contains("   Adjacent LTE Interfering Signal |  | 1927.5075 | 5 |", output);
    }

    [Fact]
    public void Dynamic_range_in_band_takes_C_N_from_the_NB_IoT_power()
    {
        string output = TestHost.Run(new LTE_BS_Rx_Tests(), new[] { "ReceiverTest=7.3 Dynamic Range", "NB_IoT=true", "Bandwidth=10",
            "NBIoT_Depl=In-band", "NB_IoT_Power=-100", "InterfererLevel=-110", "MeanPower=-70" }, "Measurement");
        // C/N = NB_IoT_Power - InterfererLevel = -100 - (-110) = 10 dB. MeanPower -70 does not
        // enter; it would give 40.
        Assert.Contains("SMx> SOUR1:AWGN:CNR 10", output);
        Assert.Contains("C/N: 10 dB", output);
    }

    // Each interferer and NB-IoT carrier gets its own settings; layouts without a second NB-IoT carrier run through.
    [Theory]
    [InlineData("ReceiverTest=7.5a Adjacent Channel Selectivity;NB_IoT=true;Bandwidth=0.2;NBIoT_Depl=Standalone", "SMx> SOUR2:BB:EUTR:UL:UE1:NIOT:FRC:STAT ON")]
    [InlineData("ReceiverTest=7.5b Narrow-Band Blocking;ETC=ETC7;NB_IoT=true;MultiCarrier=true;Bandwidth=0.2;NBIoT_Depl=Standalone;NarrowestBandwidth=5;secondInterferer=true;InterfererLevel=-49;AttInt=1;AttInt2=7", "SMx> SOUR2:POW -48")]
    [InlineData("ReceiverTest=7.6a In-Band Blocking;ETC=ETC8;NB_IoT=true;MultiCarrier=true;Bandwidth=5;NBIoT_Depl=In-band;NarrowestBandwidth=5;secondInterferer=true;InterfererLevel=-49;AttInt=1;AttInt2=7", "SMx> SOUR2:POW -48")]
    [InlineData("ReceiverTest=7.8 Receiver Intermodulation;MultiCarrier=true;ETC=ETC3;NarrowestBandwidth=5;secondInterferer=true;Narrowband=true", "SMx> SOUR3:BB:EUTR:UL:SUBF0:ALL0:PUSC:SET1:VRB 20")]
    [InlineData("ReceiverTest=7.3 Dynamic Range;ETC=ETC8;NB_IoT=true;MultiCarrier=true;Bandwidth=5;NBIoT_Depl=In-band;NarrowestBandwidth=5;secondNBIoT=false", "-- Table: 7.3 Dynamic Range")]
    [InlineData("ReceiverTest=7.4 In-Channel Selectivity;ETC=ETC8;NB_IoT=true;MultiCarrier=true;Bandwidth=5;NBIoT_Depl=In-band;NarrowestBandwidth=5;secondNBIoT=false", "-- Table: 7.4 In-Channel Selectivity")]
    public void Interferers_and_NB_IoT_carriers_take_their_own_settings(string settings, string line)
    {
        // The ';'-separated settings are split. The last two rows turn the second NB-IoT carrier
        // off, so they only need to finish with their table header and without an exception.
        string output = TestHost.Run(new LTE_BS_Rx_Tests(), settings.Split(';'), "Measurement");
        // In the blocking rows the expected -48 on SOUR2 equals InterfererLevel -49 plus the 1 dB
        // of AttInt.
        Assert.Contains(line, output);
        Assert.DoesNotContain("Exception was thrown", output);
    }

    [Fact]
    public void Measurement_sends_the_same_numbers_with_a_decimal_comma_culture()
    {
        // Under a comma culture, 1.4 MHz must still be sent as BW1_40.
        string output = RunWithDecimalComma(() => new LTE_BS_Rx_Tests(), new[] { "ReceiverTest=7.2 Reference Sensitivity Level", "Bandwidth=1.4" }, "Measurement");
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:BW BW1_40", output);
        // This intermodulation run with two interferers and a 1.4 MHz narrowest carrier is not
        // asserted on here.
        RunWithDecimalComma(() => new LTE_BS_Rx_Tests(), new[] { "ReceiverTest=7.8 Receiver Intermodulation", "AttWant1=2.5", "AttCW=3.5",
            "MultiCarrier=true", "ETC=ETC3", "secondInterferer=true", "NarrowestBandwidth=1.4" }, "Measurement");
    }

    [Fact]
    public void Setting_texts_map_to_their_numbers_and_unknown_text_keeps_them()
    {
        LTE_BS_Rx_Tests test = new LTE_BS_Rx_Tests();
        test.LoadProperties(null);
        test.ReceiverTest = "7.6b Out-of-Band Blocking";
        test.Bandwidth = "3";
        test.NarrowestBandwidth = "15";
        test.SubSpacing = "3.75";
        test.NBIoT_Depl = "Guard Band";
        test.ETC = "ETC9";
        test.DuplexMode = "TDD";
        test.FrequencyAllocation = "Lower Frequencies (Resource Blocks)";
        // Text maps to indexes by list position: "7.6b" is 6, "3" MHz is 2, and TDD casts to 2. BW
        // and NarrowestBW hold the same numbers as the text.
        Assert.Equal(6, test.ReceiverTestNR);
        Assert.Equal(2, test.BandwidthNR);
        Assert.Equal(3, test.BW);
        Assert.Equal(15, test.NarrowestBW);
        Assert.Equal(LTE_BS_Rx_Tests.Spacing.Spacing_3_75, test.SubcarrierSpacing);
        Assert.Equal(LTE_BS_Rx_Tests.Deployment.Guard_Band, test.NBIoT_Deployment);
        Assert.Equal(LTE_BS_Rx_Tests.TestConfigurations.ETC9, test.Config);
        Assert.Equal(2, (int)test.DplxMode);
        Assert.Equal(LTE_BS_Rx_Tests.FreqAllocation.LowerFreq, test.Alloc);

        // "7" is not in the bandwidth list, so the text stays "3". An unknown test text likewise
        // leaves the index at 6.
        test.Bandwidth = "7";
        test.ReceiverTest = "no such test";
        Assert.Equal("3", test.Bandwidth);
        Assert.Equal(6, test.ReceiverTestNR);
    }

    // Wanted and interferer defaults of each receiver test at 10 MHz (TS 36.141, Wide Area BS).
    [Theory]
    [InlineData(0, -100.8, 0)]
    [InlineData(1, -69.9, -79.5)]
    [InlineData(2, -97.1, -77)]
    [InlineData(3, -95.5, -52)]
    [InlineData(4, -95.5, -49)]
    [InlineData(5, -95.5, -43)]
    [InlineData(6, -95.5, -15)]
    [InlineData(7, 0, 0)]
    [InlineData(8, -95.5, -52)]
    public void Property_page_fills_the_defaults_of_the_chosen_test(int testIndex, double meanPower, double interfererLevel)
    {
        LTE_BS_Rx_Tests test = new LTE_BS_Rx_Tests();
        ShowPage(test, page =>
        {
            // The page opens on 7.2; only a change of test fills the defaults.
            Find<ComboBox>(page, "cob_receiverTest").SelectedIndex = testIndex == 0 ? 1 : 0;
            Find<ComboBox>(page, "cob_receiverTest").SelectedIndex = testIndex;
        });
        Assert.Equal(testIndex, test.ReceiverTestNR);
        Assert.Equal("10", test.Bandwidth);
        Assert.Equal(meanPower, test.MeanPower);
        Assert.Equal(interfererLevel, test.InterfererLevel);
    }

    [Fact]
    public void Property_page_choices_reach_the_plugin()
    {
        LTE_BS_Rx_Tests test = new LTE_BS_Rx_Tests();
        ShowPage(test, page =>
        {
            Find<ComboBox>(page, "cob_receiverTest").SelectedItem = "7.3 Dynamic Range";
            Find<ComboBox>(page, "cob_bandwidth").SelectedItem = "5";
            Find<TabControl>(page, "tabControl").SelectedTab = Find<TabPage>(page, "tabPage_GeneratorAttenuation");
            Find<TextBox>(page, "tb_attPath1").Text = "2.5";
        });
        Assert.Equal(1, test.ReceiverTestNR);
        // At 5 MHz, 7.3 gets an interferer default of -82.5 instead of the -79.5 it gets at 10
        // MHz; the mean power stays -69.9.
        Assert.Equal(5, test.BW);
        Assert.Equal(-69.9, test.MeanPower);
        Assert.Equal(-82.5, test.InterfererLevel);
        // Changing the tab first brings the attenuation page up before its text box is written;
        // "2.5" arrives as the number 2.5.
        Assert.Equal(2.5, test.AttWant1);

        // NB-IoT standalone at 0.2 MHz takes the NB-IoT level of the chosen subcarrier spacing.
        ShowPage(test, page =>
        {
            Find<ComboBox>(page, "cob_subcarrierSpacing").SelectedItem = "3.75";
            Find<ComboBox>(page, "cob_bandwidth").SelectedItem = "0.2";
        });
        // Choosing 0.2 MHz switches NB-IoT on in standalone deployment, and 3.75 kHz spacing sets
        // the mean power to -105.6.
        Assert.True(test.NB_IoT);
        Assert.Equal(LTE_BS_Rx_Tests.Deployment.Standalone, test.NBIoT_Deployment);
        Assert.Equal(-105.6, test.MeanPower);
    }

    // 7.4 at 10 MHz: the interferer (25 RB) sits above the wanted signal for higher frequencies, below it for lower.
    [Theory]
    [InlineData("Higher Frequencies (Resource Blocks)", 0, 25)]
    [InlineData("Lower Frequencies (Resource Blocks)", 25, 0)]
    public void Property_page_places_the_in_channel_interferer_on_the_chosen_side(string allocation, double wanted, double interferer)
    {
        LTE_BS_Rx_Tests test = new LTE_BS_Rx_Tests();
        test.LoadProperties(null);
        test.ReceiverTest = "7.4 In-Channel Selectivity";
        test.FrequencyAllocation = allocation;
        ShowPage(test, page => { });
        // At 10 MHz the two 25-RB blocks swap places: "Higher" keeps the wanted signal at RB 0 and
        // moves the interferer to RB 25, and "Lower" does the reverse.
        Assert.Equal(wanted, test.VRB_W);
        Assert.Equal(interferer, test.VRB_I);
    }

    [Fact]
    public void Property_page_keeps_the_guard_band_RB_index_off_the_LTE_resource_blocks()
    {
        LTE_BS_Rx_Tests test = new LTE_BS_Rx_Tests();
        ShowPage(test, page =>
        {
            Find<CheckBox>(page, "cb_NB_IoT").Checked = true;
            Find<ComboBox>(page, "cob_Deployment").SelectedItem = "Guard Band";
            NumericUpDown rbIndex = Find<NumericUpDown>(page, "nuD_RB_index");
            // In guard-band deployment the RB index box allows -17 to 66. Entering 10 is stored as
            // RB_Index 50 and also selects ETC9.
            Assert.Equal(-17, rbIndex.Minimum);
            Assert.Equal(66, rbIndex.Maximum);
            rbIndex.Value = 10;
        });
        Assert.Equal(LTE_BS_Rx_Tests.Deployment.Guard_Band, test.NBIoT_Deployment);
        Assert.Equal("ETC9", test.ETC);
        Assert.Equal(50, test.RB_Index);
    }

    /// <summary>Shows the property page of test as the host does, runs edit on it, writes it back and closes it.</summary>
    static void ShowPage(LTE_BS_Rx_Tests test, System.Action<Form> edit)
    {
        // Defaults are loaded only when the test is still blank, so calling ShowPage again on the
        // same plug-in keeps the earlier choices.
        if (test.ReceiverTest == null) test.LoadProperties(null);
        Form page = Show(test);
        edit(page);
        // WriteBack runs before Close so the edited control values reach the plug-in.
        Program.WriteBack(page);
        page.Close();
    }
}
