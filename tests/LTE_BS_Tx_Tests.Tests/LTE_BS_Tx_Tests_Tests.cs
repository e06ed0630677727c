/*
 * Drives the LTE base-station transmitter plug-in end to end and checks what it prints. Most tests
 * pass "Name=Value" settings through TestHost, run the "Measurement" testcase and search the
 * captured text for generator lines ("SMx>"), analyser lines ("FSx>") and report rows. The
 * property-page tests open the page with ShowPage, change its controls and, after
 * Program.WriteBack, read the plug-in's fields back. The page field is the only state the tests
 * share with Dispose, which closes any page a test left open.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;
using VelreFen.TestCenter;
using Xunit;
using static TestHost;

/// <summary>
/// xUnit builds a new instance for each test and, because the class is IDisposable, calls Dispose
/// after it, so each page lives for one test only.
/// </summary>
public class LTE_BS_Tx_Tests_Tests : IDisposable
{
    /// <summary>
    /// Set only by ShowPage; it stays null in tests that never open the page, which is why Dispose
    /// checks it.
    /// </summary>
    Form page;

    /// <summary>Closes the property page a test opened, also when the test failed.</summary>
    public void Dispose()
    {
        if (page != null) page.Dispose();
    }

    /// <summary>
    /// Each call gets a new plug-in and runs only "Measurement"; TestHost.Run throws with the full
    /// output when the run fails, so callers only see output from passing runs.
    /// </summary>
    static string Run(params string[] settings)
    {
        return TestHost.Run(new LTE_BS_Tx_Tests(), settings, "Measurement");
    }

    /// <summary>Runs Measurement and gives back the output of a run that fails (an exception the plug-in throws).</summary>
    static string RunFailing(params string[] settings)
    {
        string output;
        // The output is the assert message, so a run that unexpectedly passes shows everything it
        // printed.
        Assert.False(TryRun(new LTE_BS_Tx_Tests(), settings, out output, "Measurement"), output);
        return output;
    }

    /// <summary>
    /// Each row gives a test-list entry spelled exactly as the plug-in lists it, runs of spaces
    /// included, the table heading it must print and one line typical of that test.
    /// </summary>
    [Theory]
    [InlineData("6.2    BS Output Power", "-- Table: 6.2 Basestation Output Power", "FSx> MMEM:LOAD:TMOD:DL 'E-TM1_1__5MHz'")]
    [InlineData("6.2.6 Home BS Output Power for Adjacent UTRA Channel Protection", "-- Table: 6.2.6 Home BS Output Power with Adjacent WCDMA", "SMx> SOUR2:AWGN:BWID 4.5MHz")]
    [InlineData("6.2.7 Home BS Output Power for Adjacent E-UTRA Channel Protection", "-- Table: 6.2.7 Home BS Output Power with Adjacent LTE", "SMx> SOUR2:BB:FOFF 5 MHZ")]
    [InlineData("6.2.8 Home BS Output Power for Co-Channel E-UTRA Channel Protection", "-- Table: 6.2.8 Home BS Output Power with Co-Channel LTE", "SMx> SOUR2:freq 1842.5MHz")]
    [InlineData("6.3.2 Total Power Dynamic Range", "-- Table: 6.3.2 Total Power Dynamic Range", "FSx> MMEM:LOAD:TMOD:DL 'E-TM2__5MHz'")]
    [InlineData("6.3.3 NB-IoT RB Power Dynamic Range", "-- Table: 6.3.3 NB-IoT RB Power Dynamic Range", "FSx> CONF:EUTR:FREQ 1842.5MHz")]
    [InlineData("6.4    Transmit ON/OFF Power", "-- Table: 6.4 Transmit ON / OFF", "FSx> CONF:LTE:DL:BW BW5_00")]
    [InlineData("6.5.1 / 6.5.2 Frequency Error / EVM", "-- Table: *************** 6.5.1 Frequency Error / 6.5.2 EVM", "   EVM | % | 1842.5 | 5 | E-TM1.1 | -999.00 | PASS")]
    [InlineData("6.5.3 Time Alignment Error", "-- Table: 6.5.3 Time Alignment Error", "FSx> CONF:DL:MIMO:CONF TX2")]
    [InlineData("6.5.4 DL RS Power", "-- Table: 6.5.4 Reference Symbol Power", "   RS Power | dBm | 1842.5 | 5 | E-TM1.1 | -999.00 | tsInfo")]
    [InlineData("6.6.1 Occupied Bandwidth", "-- Table: 6.6.1 Occupied Bandwidth", "FSx> FREQ:SPAN 10MHz")]
    [InlineData("6.6.2 ACLR", "-- Table: 6.6.2 ACLR", "FSx> POW:ACH:AACH EUTRA")]
    [InlineData("6.6.3 Operating Band Unwanted Emissions (SEM)", "-- Table: 6.6.3 Operating Band Spurious Emissions (SEM)", "FSx> POW:SEM:CAT A")]
    [InlineData("6.6.4 Transmitter Spurious Emissions", "-- Table: 6.6.4 Tx Spurious Emissions", "   Power 0 |  | 0.0 | 0.1 | 0.100 | 9999999.00 | NONE")]
    [InlineData("6.7    Transmitter Intermodulation", "-- Table: 6.7 TX Intermodulation ACLR @ 2f1 - f2", "SMx> sour2:freq 1837.5MHz")]
    public void Measurement_runs_each_transmitter_test_on_the_chosen_settings(string test, string table, string line)
    {
        // The same frequency, bandwidth and attenuation are used for every row, so the expected
        // lines can hard-code 1842.5 MHz and 5 MHz.
        string output = Run("txtestList=" + test, "CF=1842.5", "nBandwidth=5", "wantedAtt=3.5");
        Assert.Contains(table, output);
        Assert.Contains(line, output);
        // Whatever the test, wantedAtt must reach the analyser as its reference-level offset.
        Assert.Contains("FSx> DISP:TRAC:Y:RLEV:OFFS 3.5", output);
        Assert.DoesNotContain("!! ", output);
    }

    [Fact]
    public void Simulation_sets_up_the_generator_as_the_base_station()
    {
        // With simulation on, the generator is set up as the base station: ETM 3.2 at 20 MHz gives
        // the model name 'E-TM3_2__20MHz' on both instruments, and wantedAtt becomes the
        // generator's power offset in dB.
        string output = Run("simulation=true", "CF=2655", "nBandwidth=20", "nETM=3.2", "DuplexMode=TDD", "wantedAtt=2.5");
        Assert.Contains("SMx> SOUR1:BB:EUTR:DUPL TDD", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:SETT:TMOD:TDD 'E-TM3_2__20MHz'", output);
        Assert.Contains("SMx> SOUR1:POW:OFFS 2.5db", output);
        Assert.Contains("SMx> SOUR1:FREQ 2655MHz", output);
        Assert.Contains("FSx> MMEM:LOAD:TMOD:DL 'E-TM3_2__20MHz'", output);
    }

    [Fact]
    public void Multi_carrier_spacing_and_aggregate_bandwidth_place_the_carriers()
    {
        // 1800 MHz at 10 MHz and 1820 MHz at 20 MHz span 1795 ... 1830: 35 MHz around 1812.5 MHz.
        string[] carriers = { "MultiCarrier=true", "MC1CF=1800", "MC1BW=10", "MC2CF=1820", "MC2BW=20" };
        string output = Run(carriers.Concat(new[] { "simulation=true" }).ToArray());
        // Carrier offsets are measured from the 1812.5 MHz centre: 1800 - 1812.5 = -12.5 MHz for
        // the first carrier and 1820 - 1812.5 = 7.5 MHz for the second.
        Assert.Contains("SMx> SOUR1:FREQ 1812.5MHz", output);
        Assert.Contains("SMx> SOUR1:BB:FOFF -12.5 MHZ", output);
        Assert.Contains("SMx> SOUR2:BB:FOFF 7.5 MHZ", output);
        // The report row for the second carrier shows that carrier's own frequency and bandwidth,
        // not the aggregate ones.
        Assert.Contains("   Output Power |  | 1820 | 20 | E-TM1.1 | -999.00 | stUNDEF", output);

        output = Run(carriers.Concat(new[] { "txtestList=6.6.1 Occupied Bandwidth" }).ToArray());
        // For occupied bandwidth, the analyser centres on the aggregate block, measures its 35 MHz
        // and sets a span of twice that, 70 MHz.
        Assert.Contains("FSx> SENS:FREQ:CENT  1812.5MHz", output);
        Assert.Contains("FSx> POW:ACH:BWID 35MHz", output);
        Assert.Contains("FSx> FREQ:SPAN 70 MHZ", output);

        output = Run(carriers.Concat(new[] { "txtestList=6.4    Transmit ON/OFF Power", "DuplexMode=TDD", "simulation=true" }).ToArray());
        // For ON/OFF power in TDD, the first carrier's cell gets the same -12.5 MHz offset from
        // the aggregate centre.
        Assert.Contains("SMx> SOUR1:BB:EUTR:DL:CA:CELL0:DFR -12.5 MHZ", output);
    }

    [Fact]
    public void Co_channel_option_2_offsets_the_interferer_path_by_the_generator_attenuation()
    {
        // With option 2, generator 1 takes its power offset from interferAtt (1.25) instead of
        // wantedAtt (3.5); the second assertion confirms that the wanted value is not also sent.
        string output = Run("txtestList=6.2.8 Home BS Output Power for Co-Channel E-UTRA Channel Protection", "H628_opt2=true", "wantedAtt=3.5", "interferAtt=1.25");
        Assert.Contains("SMx> SOUR1:POW:OFFS 1.25db", output);
        Assert.DoesNotContain("SMx> SOUR1:POW:OFFS 3.5db", output);
    }

    [Fact]
    public void Measurement_sends_the_same_numbers_with_a_decimal_comma_culture()
    {
        string[] settings = { "CF=1842.5", "wantedAtt=3.5", "interferAtt=1.25", "LevelWanted=-10.5" };
        // Each test runs twice inside RunWithDecimalComma, which asserts that the instrument
        // traffic matches between the invariant and de-DE cultures; the outputs are not otherwise
        // checked.
        foreach (string test in new[] { "6.2.6 Home BS Output Power for Adjacent UTRA Channel Protection", "6.4    Transmit ON/OFF Power", "6.5.1 / 6.5.2 Frequency Error / EVM", "6.6.1 Occupied Bandwidth", "6.7    Transmitter Intermodulation" })
            RunWithDecimalComma(() => new LTE_BS_Tx_Tests(), settings.Concat(new[] { "txtestList=" + test }).ToArray(), "Measurement");
        string output = RunWithDecimalComma(() => new LTE_BS_Tx_Tests(), new[] { "txtestList=6.6.2 ACLR", "MultiCarrier=true", "MC1CF=1800.5", "MC2CF=1820.5" }, "Measurement");
        // Even under de-DE, the fractional carrier frequency goes to the analyser with a decimal
        // point.
        Assert.Contains("FSx> SENS:FREQ:CENT:CC1 1800.5MHz", output);
        // The analyser's answer "9999.0,..." is read as 9999 and reported in the culture's own format.
        Assert.Contains("   Power Tx Channel 0 |  |  |  |  | 9999,00 | tsInfo", output);
    }

    [Fact]
    public void Time_alignment_simulation_uses_two_antennas_for_one_carrier_and_the_spacing_for_two()
    {
        // With one carrier, time alignment is simulated over a 2x2 MIMO fading setup, and no
        // second cell is configured.
        string output = Run("txtestList=6.5.3 Time Alignment Error", "simulation=true", "nBandwidth=15");
        Assert.Contains("SMx> SCON:FAD MIMO2X2", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:DL:BW BW15_00", output);
        Assert.DoesNotContain("CA:CELL1", output);

        // With a second carrier, the second cell is placed by its frequency offset, the analyser
        // measures it as CC2, and no MIMO setup is sent.
        output = Run("txtestList=6.5.3 Time Alignment Error", "simulation=true", "MultiCarrier=true", "MC2CF=2130");
        Assert.Contains("SMx> SOUR1:BB:EUTRA:DL:CA:CELL1:DFR 20 MHZ", output);
        Assert.Contains("FSx> SENS:FREQ:CENT:CC2 2130MHz", output);
        Assert.DoesNotContain("MIMO2X2", output);
    }

    [Fact]
    public void NB_IoT_in_band_and_guard_band_are_generated_and_measured_by_deployment()
    {
        // In-band is the deployment used when none is given: the RB index goes to the analyser as
        // PRB index 7, and the report names the deployment.
        string output = Run("txtestList=6.5.1 / 6.5.2 Frequency Error / EVM", "NB_IoT=true", "NBIoT_RB=7", "simulation=true");
        Assert.Contains("SMx> SOUR1:BB:EUTR:DL:CARR1:NIOT:MODE INBD", output);
        Assert.Contains("FSx> CONF:DEPL INB", output);
        Assert.Contains("FSx> CONF:DL:PIND 7", output);
        Assert.Contains("   NB-IoT Deployment: In-Band", output);

        // Guard band at 10 MHz: RB 52 lies 3 RBs above the block, 4.4175 + 3 x 0.18 MHz off the centre.
        output = Run("txtestList=6.5.1 / 6.5.2 Frequency Error / EVM", "NB_IoT=true", "NB_IoT_Deploy=Guard Band", "NBIoT_RB=52", "simulation=true");
        // Guard band switches the generator mode to GBD and the analyser deployment to GBAN, and
        // places the carrier by a frequency offset instead of an RB index.
        Assert.Contains("SMx> SOUR1:BB:EUTR:DL:CARR1:NIOT:MODE GBD", output);
        Assert.Contains("FSx> CONF:DEPL GBAN", output);
        Assert.Contains("FSx> CONF:DL:FREQ:OFFS 4.9575MHz", output);

        // RB 20 is inside the 10 MHz block, so the plug-in throws; RunFailing hands back the
        // output that carries its message.
        output = RunFailing("txtestList=6.5.1 / 6.5.2 Frequency Error / EVM", "NB_IoT=true", "NB_IoT_Deploy=Guard Band", "NBIoT_RB=20");
        Assert.Contains("Selected RB lies not in Guard-Band!", output);
    }

    [Fact]
    public void NB_IoT_RB_power_dynamic_range_follows_the_deployment()
    {
        // In-band, the NB-IoT carrier's power is read from the RB power summary and reported
        // without the E-UTRA part.
        string output = Run("txtestList=6.3.3 NB-IoT RB Power Dynamic Range", "NB_IoT_Deploy=In-Band");
        Assert.Contains("FSx> FETC:SUMM:RBP?", output);
        Assert.Contains("   NB-IoT Carrier excluding E-UTRA |", output);

        // A guard-band RB below the block (-3) skips the RB power query and reports the carrier
        // power instead.
        output = Run("txtestList=6.3.3 NB-IoT RB Power Dynamic Range", "NB_IoT_Deploy=Guard Band", "NBIoT_RB=-3");
        Assert.DoesNotContain("RBP?", output);
        Assert.Contains("   Power of the NB-IoT Carrier |", output);
    }

    [Theory]
    [InlineData("6.2    BS Output Power")]
    [InlineData("6.6.2 ACLR")]
    [InlineData("6.6.3 Operating Band Unwanted Emissions (SEM)")]
    public void The_0_2_MHz_NB_IoT_carrier_is_measured_in_the_NB_IoT_application(string test)
    {
        // A 0.2 MHz bandwidth selects the NB-IoT application instead of LTE, and no test model is
        // loaded.
        string output = Run("txtestList=" + test, "nBandwidth=0.2");
        Assert.Contains("FSx> INST:SEL NIOT;*OPC?", output);
        Assert.DoesNotContain("INST:SEL LTE", output);
        Assert.DoesNotContain("TMOD", output);
    }

    /// <summary>
    /// Rows show the naming rules: the dots of the ETM number and of the bandwidth become
    /// underscores, the SCPI bandwidth has two decimals, and the reference channel moves with the
    /// bandwidth; for example, "3.1" and "10" give 'E-TM3_1__10MHz', BW10_00 and A35.
    /// </summary>
    [Theory]
    [InlineData("1.1", "1.4", "E-TM1_1__1_4MHz", "BW1_40", "A32")]
    [InlineData("1.2", "3", "E-TM1_2__3MHz", "BW3_00", "A33")]
    [InlineData("2", "5", "E-TM2__5MHz", "BW5_00", "A34")]
    [InlineData("3.1", "10", "E-TM3_1__10MHz", "BW10_00", "A35")]
    [InlineData("3.2", "15", "E-TM3_2__15MHz", "BW15_00", "A36")]
    [InlineData("3.3", "20", "E-TM3_3__20MHz", "BW20_00", "A37")]
    public void Test_model_bandwidth_and_reference_channel_names_follow_the_settings(string etm, string bandwidth, string testModel, string scpiBandwidth, string frc)
    {
        // Option 2 of the co-channel test sends both a downlink test model on generator 2 and an
        // uplink reference channel on generator 1, so one run checks all four names.
        string output = Run("txtestList=6.2.8 Home BS Output Power for Co-Channel E-UTRA Channel Protection", "H628_opt2=true", "nETM=" + etm, "nBandwidth=" + bandwidth);
        Assert.Contains("SMx> SOUR2:BB:EUTR:SETT:TMOD:DL '" + testModel + "'", output);
        Assert.Contains("FSx> MMEM:LOAD:TMOD:DL '" + testModel + "'", output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:BW " + scpiBandwidth, output);
        Assert.Contains("SMx> SOUR1:BB:EUTR:UL:UE1:FRC:TYPE " + frc, output);
    }

    [Fact]
    public void A_test_model_for_the_0_2_MHz_bandwidth_is_refused()
    {
        // No test model exists for 0.2 MHz, so the plug-in throws InvalidBandwidthException, and
        // its message appears in the output.
        string output = RunFailing("txtestList=6.2.7 Home BS Output Power for Adjacent E-UTRA Channel Protection", "nBandwidth=0.2");
        Assert.Contains("InvalidBandwidthException: Invalid Bandwidth!", output);
    }

    /// <summary>
    /// The category sets three limits that are checked in separate runs: the absolute ACLR limits
    /// for the adjacent and alternate channels, the SEM category sent to the analyser and the start
    /// limit of the first spurious range.
    /// </summary>
    [Theory]
    [InlineData("A", "-13 dBm, -13 dBm", "A", "-13 dBm")]
    [InlineData("B Opt 1", "-15 dBm, -15 dBm", "B1", "-36 dBm")]
    [InlineData("B Opt 2", "-15 dBm, -15 dBm", "B2", "-36 dBm")]
    [InlineData("Home", "-50 dBm, -50 dBm", "HOME", "-36 dBm")]
    [InlineData("Local", "-32 dBm, -32 dBm", "LARE", "-36 dBm")]
    public void Limits_follow_the_category(string category, string aclrLimit, string semCategory, string spuriousLimit)
    {
        string output = Run("txtestList=6.6.2 ACLR", "Category=" + category);
        Assert.Contains("FSx> CALC:LIM:ACP:ACH:ABS " + aclrLimit, output);
        Assert.Contains("FSx> CALC:LIM:ACP:ALT1:ABS " + aclrLimit, output);

        output = Run("txtestList=6.6.3 Operating Band Unwanted Emissions (SEM)", "Category=" + category, "HomePower=17");
        Assert.Contains("FSx> POW:SEM:CAT " + semCategory, output);
        // Comparing two booleans checks both directions: the Home power of 17 dBm is sent for the
        // Home category and for no other.
        Assert.Equal(category == "Home", output.Contains("FSx> POW:SEM:CHBS:AMP 17"));

        output = Run("txtestList=6.6.4 Transmitter Spurious Emissions", "Category=" + category);
        Assert.Contains("FSx> LIST:RANG1:LIM:STAR " + spuriousLimit, output);
    }

    [Theory]
    [InlineData("E-UTRA", "EUTRA")]
    [InlineData("UTRA 3.84 Mcps", "UTRA384")]
    public void ACLR_measures_the_chosen_neighbour_channel(string neighbour, string scpi)
    {
        // Carriage returns are removed and a "\n" is appended, so the SCPI name must end the line;
        // one carrier uses AACH, several carriers use UAAC.
        Assert.Contains("FSx> POW:ACH:AACH " + scpi + "\n", Run("txtestList=6.6.2 ACLR", "sACLRNeigh=" + neighbour).Replace("\r", ""));
        Assert.Contains("FSx> POW:ACH:UAAC " + scpi + "\n", Run("txtestList=6.6.2 ACLR", "sACLRNeigh=" + neighbour, "MultiCarrier=true").Replace("\r", ""));
    }

    // The analyser's demo answer is an occupied bandwidth of 10 MHz.
    [Theory]
    [InlineData("5", "Failed")]
    [InlineData("10", "tcstatus_Passed")]
    public void Occupied_bandwidth_passes_only_within_the_channel_bandwidth(string bandwidth, string status)
    {
        // At 5 MHz, the 10 MHz result exceeds the channel and fails; at 10 MHz, it fits and
        // passes.
        Assert.Contains("   OBW |  | 2110 | " + bandwidth + " | E-TM1.1 | 10.00 | " + status, Run("txtestList=6.6.1 Occupied Bandwidth", "nBandwidth=" + bandwidth));
    }

    [Fact]
    public void Multi_carrier_ACLR_reports_the_gap_ACLR_of_each_wide_gap()
    {
        // Four 10 MHz carriers at 2110, 2120, 2150 and 2160 MHz: only the middle gap is 15 MHz or more.
        string output = Run("txtestList=6.6.2 ACLR", "MultiCarrier=true", "MC1=true", "MC1CF=2110", "MC2=true", "MC2CF=2120", "MC3=true", "MC3CF=2150", "MC4=true", "MC4CF=2160");
        // Edges are 5 MHz either side of each centre: 2110/2120 and 2150/2160 touch with no gap,
        // while 2125 to 2145 leaves 20 MHz, so the only gap is numbered 0.
        Assert.Contains("   CACLR (Gap0): Lower Adjacent |  |  |  | 99999.00 | dBc | tsInfo", output);
        Assert.Contains("   ACLR (Gap0): Lower Adjacent |  |  |  | 9999.00 | dBc | tsInfo", output);
        Assert.Contains("   ACLR (Gap0): Higher Alternate |  |  |  | 99999.00 | dBc | tsInfo", output);
        Assert.DoesNotContain("(Gap1)", output);
    }

    [Fact]
    public void Property_page_edits_reach_the_plugin()
    {
        LTE_BS_Tx_Tests test = new LTE_BS_Tx_Tests();
        // ShowPage loads the defaults first, so any field not set below keeps its default value.
        ShowPage(test);
        Find<ComboBox>(page, "coB_Tx_Tests").SelectedItem = "6.6.2 ACLR";
        Find<ComboBox>(page, "coB_BW").SelectedItem = "20";
        Find<TextBox>(page, "tB_CF").Text = "1842.5";
        Find<CheckBox>(page, "cB_NBIoT").Checked = true;
        Find<ComboBox>(page, "coB_NBIoT_depl").SelectedItem = "Guard Band";
        // The category, neighbour and check-box controls are set only after their tab has been
        // selected and messages pumped; the order matters if the page's bindings act only on
        // controls that have been shown.
        Find<TabControl>(page, "tabControl1").SelectedIndex = 1;
        Application.DoEvents();
        Find<ComboBox>(page, "coB_category").SelectedItem = "Local";
        Find<ComboBox>(page, "coB_ACLR_Neigh").SelectedItem = "UTRA 3.84 Mcps";
        Find<CheckBox>(page, "cB_Simu").Checked = true;
        Find<CheckBox>(page, "cB_RST").Checked = false;
        Find<CheckBox>(page, "cB_RefExt").Checked = true;
        // Program.WriteBack copies the page's values into the plug-in; every assertion after it
        // reads plug-in fields, not controls.
        Program.WriteBack(page);
        Assert.Equal(LTE_BS_Tx_Tests.Tests.Test_6_6_2, test.TestNr);
        Assert.Equal(LTE_BS_Tx_Tests.Bandwidth.BW_20, test.BWNr);
        Assert.Equal(LTE_BS_Tx_Tests.Categories.Local, test.iCat);
        Assert.Equal(LTE_BS_Tx_Tests.ACLR_Neighbour.UTRA, test.ACLRNeigh);
        Assert.Equal(1842.5, test.CF);
        Assert.True(test.NB_IoT);
        Assert.Equal(LTE_BS_Tx_Tests.NBIoTDeploy.Guard, test.NBIoTDeploy_Index);
        Assert.True(test.simulation);
        Assert.False(test.reset);
        Assert.True(test.extRef);
    }

    [Fact]
    public void Property_page_category_enables_the_home_BS_power_and_its_unit_only()
    {
        LTE_BS_Tx_Tests test = new LTE_BS_Tx_Tests();
        ShowPage(test);
        // The intermodulation test is chosen first; with it, the category combo box decides
        // whether the Home power box and its unit label are enabled.
        Find<ComboBox>(page, "coB_Tx_Tests").SelectedItem = "6.7    Transmitter Intermodulation";
        ComboBox category = Find<ComboBox>(page, "coB_category");
        category.SelectedItem = "Home";
        Assert.True(Find<TextBox>(page, "tb_HomeBSPower").Enabled);
        Assert.True(Find<Label>(page, "lb_HomeAggr_dBm").Enabled);
        category.SelectedItem = "A";
        Assert.False(Find<TextBox>(page, "tb_HomeBSPower").Enabled);
        Assert.False(Find<Label>(page, "lb_HomeAggr_dBm").Enabled);
        // The intermodulation offset label stays enabled whatever the category, which shows that
        // only the Home-power controls follow it.
        Assert.True(Find<Label>(page, "lb_Intermod_offset_MHz").Enabled);
    }

    [Theory]
    [InlineData("6.2.6 Home BS Output Power for Adjacent UTRA Channel Protection", "_6_26")]
    [InlineData("6.4    Transmit ON/OFF Power", "_6_4")]
    [InlineData("6.5.3 Time Alignment Error", "_6_53SC")]
    [InlineData("6.6.4 Transmitter Spurious Emissions", "_6_64")]
    public void Property_page_shows_the_setup_picture_of_the_chosen_test(string test, string picture)
    {
        // The placeholder pictures all look alike, so each is tagged with its name as it is loaded.
        FieldInfo manager = typeof(LTE_BS_Tx_Tests).Assembly.GetType("GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources")
            .GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic);
        // The field is static, so the replacement takes effect for every later image load from the
        // generated Resources class in this process, this page included.
        manager.SetValue(null, new NamingResources("GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources", typeof(LTE_BS_Tx_Tests).Assembly));
        ShowPage(new LTE_BS_Tx_Tests());
        Find<ComboBox>(page, "coB_Tx_Tests").SelectedItem = test;
        // The Tag holds the name of the resource that NamingResources loaded, so it identifies
        // which picture the page chose.
        Assert.Equal(picture, Find<PictureBox>(page, "pB_Test_Setup").Image.Tag);
    }

    class NamingResources : ResourceManager
    {
        public NamingResources(string name, Assembly assembly) : base(name, assembly) { }

        /// <summary>
        /// Tags the fetched object with the name it was asked for before handing it back.
        /// </summary>
        public override object GetObject(string name, CultureInfo culture)
        {
            object value = base.GetObject(name, culture);
            ((Image)value).Tag = name;
            return value;
        }
    }

    /// <summary>Loads the defaults and shows the property page. A check box bound through CheckState to a
    /// bool property throws under Mono as the page is shown (and the page never comes up), so that is
    /// checked before.</summary>
    void ShowPage(LTE_BS_Tx_Tests test)
    {
        // Loads the plug-in's defaults so that Program.Open binds the page to a fully set-up
        // plug-in.
        test.LoadProperties(null);
        page = Program.Open(test);
        Assert.DoesNotContain(Controls(page).SelectMany(c => c.DataBindings.Cast<Binding>()), b => b.PropertyName == "CheckState");
        page.Show();
        // Pumps pending window messages so the shown page has processed its setup before the test
        // touches its controls.
        Application.DoEvents();
    }
}
