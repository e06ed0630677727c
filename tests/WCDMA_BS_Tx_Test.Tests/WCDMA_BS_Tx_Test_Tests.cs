/*
 * Exercises the WCDMA_BS_Tx_Test plugin with TestHost.Run and checks its text log for SMx> and
 * FSx> commands and report lines. Other tests drive the txtestList and TestNr mapping directly, or
 * edit the property page and push it back with Program.WriteBack.
 */
using System.Linq;
using System.Windows.Forms;
using GUID_05E89641_BB70_4B31_87BB_08092E103DE0;
using VelreFen.TestCenter;
using Xunit;
using static TestHost;

public class WCDMA_BS_Tx_Test_Tests
{
    [Fact]
    public void ResetAll_resets_generator_and_analyser()
    {
        // An empty settings array runs ResetAll alone, and only SMx and FSx are expected to be
        // reset.
        string output = TestHost.Run(new WCDMA_BS_Tx_Test(), new string[0], "ResetAll");
        Assert.Contains("SMx> *RST;*CLS;*OPC?", output);
        Assert.Contains("FSx> *RST;*CLS;*OPC?", output);
    }

    [Theory]
    [InlineData("6.2.1 BS maximum output power", "-- Table: 6.2.1 Basestation Output Power")]
    [InlineData("6.2.2 Primary CPICH power accuracy", "-- Table: 6.2.2 Primary CPICH power accuracy")]
    [InlineData("6.2.3 Secondary CPICH power offset accuracy", "-- Table: 6.2.3 Secondary CPICH power offset accuracy")]
    [InlineData("6.4.2 Power control steps", "-- Table: 6.4.2 Power control steps")]
    [InlineData("6.4.3 Power control dynamic range", "-- Table: 6.4.3 Power control dynamic range")]
    [InlineData("6.4.6 Home BS output power for adjacent channel protection", "-- Table: 6.4.6 Home BS output power")]
    [InlineData("6.5.1 Occupied bandwidth", "-- Table: 6.5.1 Occupied bandwidth")]
    [InlineData("6.5.2.1 Spectrum Emission Mask", "-- Table: 6.5.2.1 Spectrum Emission Mask")]
    [InlineData("6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)", "-- Table: 6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)")]
    [InlineData("6.5.3 Spurious emissions", "-- Table: 6.5.3 Spurious emissions")]
    [InlineData("6.6   Transmit Intermodulation", "-- Table: 6.6 Tx Intermodulation Spurious Emissions")]
    [InlineData("6.3 Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM", "-- Table: 6.3 Frequency Error/ 6.4.4")]
    [InlineData("6.7.2 Peak code domain error", "| PkCDE (dB) |")]
    [InlineData("6.7.3 Time Alignment Error", "   Time Alignment Error  | ")]
    [InlineData("6.7.4 Relative code domain error", "| Avg RCDE (64QAM) (dB) |")]
    public void Measurement_runs_each_transmitter_test_on_the_chosen_settings(string test, string reported)
    {
        // FSxAtt 12.5 must reach the analyser as a reference level offset and also appear in the
        // report's attenuation line, whatever the test.
        string output = TestHost.Run(new WCDMA_BS_Tx_Test(), new[] { "txtestList=" + test, "CF=1932.4", "ScrCode=01A7", "FSxAtt=12.5" }, "Measurement");
        Assert.Contains(reported, output);
        Assert.Contains("FSx> DISP:TRAC:Y:RLEV:OFFS 12.5", output);
        Assert.Contains("FSx Attenuation:12.5 dB", output);
        // No line in any run may carry the "!! " marker.
        Assert.DoesNotContain("!! ", output);
    }

    [Fact]
    public void Simulation_sets_up_the_generator_as_the_base_station()
    {
        // With Simulation=true, the SMx is configured from CF, ScrCode and SMxAtt. The scrambling
        // code goes out with a #H prefix, so "0042" is sent as #H0042.
        string output = TestHost.Run(new WCDMA_BS_Tx_Test(), new[] { "Simulation=true", "CF=2112.6", "ScrCode=0042", "SMxAtt=3.5" }, "Measurement");
        Assert.Contains("SMx> SOURce1:FREQ:CW 2112.6MHz", output);
        Assert.Contains("SMx> SOURce1:BB:W3GPp:BSTation1:SCODe #H0042", output);
        Assert.Contains("SMx> SOURce1:POWer:LEVel:IMMediate:OFFSet 3.5 dB", output);
        Assert.Contains("SMx> SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_1_64channels\"", output);
    }

    [Fact]
    public void Measurement_sends_the_same_numbers_with_a_decimal_comma_culture()
    {
        // These runs carry no assertion of their own, so the test rests on RunWithDecimalComma
        // completing for each test list entry.
        foreach (string test in new[] { "6.3 Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM", "6.5.1 Occupied bandwidth", "6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)", "6.6   Transmit Intermodulation" })
            RunWithDecimalComma(() => new WCDMA_BS_Tx_Test(), new[] { "txtestList=" + test, "CF=1932.4", "FSxAtt=12.5" }, "Measurement");
    }

    [Fact]
    public void Property_page_edits_reach_the_plugin()
    {
        WCDMA_BS_Tx_Test test = new WCDMA_BS_Tx_Test();
        test.LoadProperties(null);
        Form page = Show(test);
        // TestNr 8 for ACLR, like 13 for Time Alignment Error below, equals that name's zero-based
        // position in the theory rows above.
        Find<ComboBox>(page, "cob_TxTestList").SelectedItem = "6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)";
        Find<CheckBox>(page, "ck_Simulation").Checked = true;
        Find<TextBox>(page, "tb_CenterFrequency").Text = "1960";
        Program.WriteBack(page);
        page.Close();
        Assert.Equal(8, test.TestNr);
        Assert.True(test.Simulation);
        // The text "1960" typed into the box is read back as the number 1960.
        Assert.Equal(1960, test.CF);
    }

    [Fact]
    public void Test_list_text_maps_to_its_number_and_unknown_text_keeps_it()
    {
        WCDMA_BS_Tx_Test test = new WCDMA_BS_Tx_Test();
        test.txtestList = "6.7.3 Time Alignment Error";
        Assert.Equal(13, test.TestNr);
        // An unknown name must keep both the number and the stored text of the last valid entry.
        test.txtestList = "no such test";
        Assert.Equal(13, test.TestNr);
        Assert.Equal("6.7.3 Time Alignment Error", test.txtestList);
    }

    [Fact]
    public void Intermodulation_reports_the_interferer_level_as_wanted_level_plus_CNR()
    {
        string output = TestHost.Run(new WCDMA_BS_Tx_Test(), new[] { "txtestList=6.6   Transmit Intermodulation", "TotalLevel=-20.00", "CNR=-30.00", "ModulationOff=+10", "FSxAtt=12.5" }, "Measurement");
        // The interferer power is TotalLevel plus CNR: -20 + (-30) = -50 dBm. "Interfeing" is
        // matched as the log spells it.
        Assert.Contains("Interfeing Signal Power :-50 dBm", output);
        // The analyser reset before the SEM sweep is followed by the attenuation offset again.
        Assert.True(output.LastIndexOf("FSx> DISP:TRAC:Y:RLEV:OFFS 12.5") > output.LastIndexOf("FSx> *RST;*CLS;*OPC?"));
        Assert.Contains("-- Table: 6.6 TX Intermodulation ACLR", output);
        // Intermodulation reports its ACLR table, and no 6.7 table may follow.
        Assert.DoesNotContain("-- Table: 6.7", output);
    }

    [Fact]
    public void ACLR_reports_no_attenuation_as_BS_standard()
    {
        // With HomeBS=true, the BS Standard line must name the Home BS rather than show the FSxAtt
        // value 7.
        string output = TestHost.Run(new WCDMA_BS_Tx_Test(), new[] { "txtestList=6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)", "HomeBS=true", "FSxAtt=7" }, "Measurement");
        Assert.Contains("BS Standard: Home BS", output);
        Assert.DoesNotContain("BS Standard:7", output);
    }
}
