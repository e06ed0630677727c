/*
 * Drives the WCDMA_BS_Rx_Tests plugin through TestHost.Run, which takes name=value settings and an
 * action name and returns a text log. In that log, each command sent out is prefixed with SMx>,
 * CWx> or FSx>, and each report table opens with "-- Table:". Other tests call
 * LoadProperties(null), set menu texts directly and read the matching NR numbers. Others open the
 * property page with Show, pick combo box items by control name and push the form back with
 * Program.WriteBack before reading the plugin. RunWithDecimalComma repeats runs under a
 * decimal-comma culture, and Count matches whole log lines.
 */
using System.Linq;
using System.Windows.Forms;
using GUID_49078B1A_4433_4BBC_8D3D_55DB4FEC6C0B;
using VelreFen.TestCenter;
using Xunit;
using static TestHost;

public class WCDMA_BS_Rx_Tests_Tests
{
    [Fact]
    public void ResetAll_resets_both_generators_and_the_analyser()
    {
        // An empty settings array runs ResetAll on a fresh plugin, so only the reset commands are
        // checked.
        string output = TestHost.Run(new WCDMA_BS_Rx_Tests(), new string[0], "ResetAll");
        Assert.Contains("SMx> *RST;*CLS;*OPC?", output);
        Assert.Contains("CWx> *RST;*CLS;*OPC?", output);
        Assert.Contains("FSx> *RST;*CLS;*OPC?", output);
    }

    [Theory]
    [InlineData("7.2 Reference Sensitivity Level", "RMC=RMC 64 kbps", "-- Table: 7.2 Receiver Sensitivity Level", "SMx> SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M64K")]
    [InlineData("7.3 Dynamic Range", "InterfererLevel=-73.00", "   Generated Signal  |  | 1932.50 | -89.80 | -73.00 |  | Indifferent", "SMx> SOURce1:BB:W3GPp:TS25141:AWGN:CNR -16.8 dB")]
    [InlineData("7.4 Adjacent Channel Selectivity", "FrqOffset=Lower Frequencies ", "   W-CDMA Interferer Signal  |  | 1927.50 |", "SMx> SOURce1:BB:W3GPp:TS25141:IFSIGnal:FOFF -5 MHz")]
    [InlineData("7.5 Blocking Characteristics", "Modulation=GMSK", "   Blocking Signal  |  | 1941.00 |", "SMx> SOURce1:BB:W3GPp:TS25141:IFSignal:FOFF 8.5 MHz")]
    [InlineData("7.6 Intermodulation Characteristics", "CWPower=-48.00", "   CW Interferer  |  | 1942.50 | -48.00 |", "SMx> SOURce1:BB:W3GPp:TS25141:IFSignal:CW:POW -48.00dBm")]
    [InlineData("7.7 Spurious Emissions", "CWPower=-47.00", "   1 GHz - 12.75 GHz |  | --- | --- | 0.00 | -47.00 | Pass", "FSx> DISP:TRAC:Y:RLEV:OFFS 2.5dB")]
    [InlineData("7.8 Verification of the internal BER calculation", "BER=0.05", "   Generated Signal  |  | 1932.50 | -89.80 | 0.05 |  | Indifferent", "SMx> SOURce1:BB:W3GP:TS25141:WSIG:DPDC:DERR:BIT:RATE 0.05")]
    public void Measurement_runs_each_receiver_test_on_the_chosen_settings(string test, string setting, string reported, string traffic)
    {
        // Att_Path1 2.5 is the offset expected later as the SMx level offset or, for 7.7, the FSx
        // reference level offset. The interferer range 1940 to 1941 only matters for the blocking
        // row, where 1941.00 minus the wanted 1932.50 gives the 8.5 MHz FOFF in its traffic line.
        string output = TestHost.Run(new WCDMA_BS_Rx_Tests(), new[] { "ReceiverTest=" + test, setting, "Frequency=1932.50", "Power=-89.80",
            "Att_Path1=2.5", "InterfererStart=1940.00", "InterfererStop=1941.00", "WaitTime=0" }, "Measurement");
        // Only the first three characters, such as "7.3", are matched because each table title
        // words the test differently from the menu text.
        Assert.Contains("-- Table: " + test.Substring(0, 3), output);
        Assert.Contains(reported, output);
        Assert.Contains(traffic, output);
        // Spurious emissions is checked on the analyser side, so it skips the SMx frequency and
        // offset lines that every other receiver test must send.
        if (test.StartsWith("7.7"))
            Assert.Contains("FSx Attenuation Level: 2.5 dB", output);
        else
        {
            Assert.Contains("SMx> SOURce1:BB:W3GPp:TS25141:WSIGnal:FREQ 1932.50", output);
            Assert.Contains("SMx> SOURce1:POWer:LEVel:IMMediate:OFFSet 2.5 dB", output);
        }
        Assert.DoesNotContain("Exception was thrown", output);
    }

    [Fact]
    public void Blocking_sweep_keeps_the_wanted_signal_offset_with_the_external_CW_generator()
    {
        // No Frequency is given, so the wanted frequency is whatever the plugin holds by default.
        // Att_Path2 4.5 is the second path offset, sent to CWx when it is external and to SMx
        // source 2 otherwise.
        string[] settings = { "ReceiverTest=7.5 Blocking Characteristics", "Modulation=CW", "Att_Path1=2.5", "Att_Path2=4.5",
            "InterfererStart=1960.00", "InterfererStop=1962.00", "WaitTime=0" };
        // With CWgenerator=true, the CW blocker is tuned on CWx, and the last asserted frequency
        // is the InterfererStop value of 1962 MHz.
        string external = TestHost.Run(new WCDMA_BS_Rx_Tests(), settings.Concat(new[] { "CWgenerator=true" }).ToArray(), "Measurement");
        Assert.Contains("CWx> SOUR:POW:OFFS 4.5 dB", external);
        Assert.Contains("CWx> SOUR:FREQ 1962 MHz", external);
        Assert.Contains("   Blocking Signal  |  | 1962.00 |", external);
        Assert.DoesNotContain("SMx> SOURce1:POWer:LEVel:IMMediate:OFFSet 0 dB", external);
        // The exact-line count shows the SMx offset is set once and never cleared when the CW
        // comes from outside.
        Assert.Equal(1, Count(external, "SMx> SOURce1:POWer:LEVel:IMMediate:OFFSet 2.5 dB"));

        // Generated inside the SMx, each row executes again: offsets drop to 0 dB and come back.
        string inside = TestHost.Run(new WCDMA_BS_Rx_Tests(), settings.Concat(new[] { "CWgenerator=false" }).ToArray(), "Measurement");
        Assert.DoesNotContain("CWx>", inside);
        // Two drops to 0 dB against three settings of 2.5 dB mean every reset row restores the
        // offset afterwards.
        Assert.Equal(2, Count(inside, "SMx> SOURce1:POWer:LEVel:IMMediate:OFFSet 0 dB"));
        Assert.Equal(3, Count(inside, "SMx> SOURce1:POWer:LEVel:IMMediate:OFFSet 2.5 dB"));
        Assert.Equal(3, Count(inside, "SMx> SOURce2:POWer:LEVel:IMMediate:OFFSet 4.5 dB"));
        // The FOFF of 12 MHz is the interferer offset from the wanted frequency on one of the
        // swept rows.
        Assert.Contains("SMx> SOURce1:BB:W3GPp:TS25141:IFSignal:FOFF 12 MHz", inside);
    }

    [Theory]
    [InlineData("Higher Frequencies ", false, "10 MHz", "1960.00", "W-CDMA Interferer  |  | 1970.00")]
    [InlineData("Lower Frequencies ", false, "-10 MHz", "1940.00", "W-CDMA Interferer  |  | 1930.00")]
    [InlineData("Higher Frequencies ", true, "3.5 MHz", "1953.50", "GMSK Interferer  |  | 1955.90")]
    [InlineData("Lower Frequencies ", true, "-3.5 MHz", "1946.50", "GMSK Interferer  |  | 1944.10")]
    public void Intermodulation_places_the_interferers_by_allocation_and_bandwidth(string allocation, bool narrowband, string cwOffset, string cwFrequency, string modulated)
    {
        // The wanted frequency is 1950.00. For example, a wideband Higher row puts the CW at +10
        // MHz (1960.00) and the W-CDMA interferer at 1970.00, and a narrowband row uses 3.5 MHz
        // (1953.50) with the GMSK interferer at 1955.90.
        string output = TestHost.Run(new WCDMA_BS_Rx_Tests(), new[] { "ReceiverTest=7.6 Intermodulation Characteristics",
            "FrqOffset=" + allocation, "Narrowband=" + narrowband, "Frequency=1950.00" }, "Measurement");
        Assert.Contains("SMx> SOURce1:BB:W3GPp:TS25141:IFSignal:CW:FOFFset " + cwOffset, output);
        Assert.Contains("CW Interferer  |  | " + cwFrequency, output);
        Assert.Contains(modulated, output);
    }

    [Fact]
    public void Menu_texts_map_to_their_numbers_and_unknown_text_keeps_the_number()
    {
        WCDMA_BS_Rx_Tests test = new WCDMA_BS_Rx_Tests();
        // After LoadProperties(null), the receiver test number starts at 0, the position of 7.2 in
        // the theory order above.
        test.LoadProperties(null);
        Assert.Equal(0, test.ReceiverTestNR);
        test.ReceiverTest = "7.7 Spurious Emissions";
        // The unknown text "7.7 Spurious" must leave the number at 5, the value set by the full
        // 7.7 entry just before.
        test.ReceiverTest = "7.7 Spurious";
        Assert.Equal(5, test.ReceiverTestNR);
        test.BSClass = "Local Area BS";
        test.ScrMode = "Short";
        test.RMC = "AMR 12.2 kbps";
        test.Modulation = "GMSK";
        test.Trigger = "Auto (Internal)";
        test.FrqOffset = "Lower Frequencies";
        // The expected array lists the numbers in the same order as the six menu setters above.
        Assert.Equal(new[] { 2, 2, 4, 2, 1, 0 }, new[] { test.BSClassNR, test.ScrModeNR, test.RMCNR, test.ModulationNR, test.TriggerNR, test.FrqOffsetNR });
    }

    [Fact]
    public void Measurement_sends_the_same_numbers_with_a_decimal_comma_culture()
    {
        // These four runs carry no assertion of their own, so they pass as long as
        // RunWithDecimalComma completes for each receiver test.
        foreach (string test in new[] { "7.4 Adjacent Channel Selectivity", "7.5 Blocking Characteristics", "7.6 Intermodulation Characteristics", "7.8 Verification of the internal BER calculation" })
            RunWithDecimalComma(() => new WCDMA_BS_Rx_Tests(), new[] { "ReceiverTest=" + test, "Frequency=1932.50", "Att_Path1=2.5", "BER=0.05",
                "Modulation=CW", "CWgenerator=true", "InterfererStart=1940.00", "InterfererStop=1941.00", "WaitTime=0" }, "Measurement");
        // The CNR is Power minus InterfererLevel: -91.30 - (-73.00) = -18.3. It must appear with a
        // point, not a comma, under the comma culture.
        string output = RunWithDecimalComma(() => new WCDMA_BS_Rx_Tests(), new[] { "ReceiverTest=7.3 Dynamic Range", "Power=-91.30", "InterfererLevel=-73.00" }, "Measurement");
        Assert.Contains("SMx> SOURce1:BB:W3GPp:TS25141:AWGN:CNR -18.3 dB", output);
    }

    [Fact]
    public void Property_page_choices_and_their_defaults_reach_the_plugin()
    {
        WCDMA_BS_Rx_Tests test = new WCDMA_BS_Rx_Tests();
        test.LoadProperties(null);
        // Show returns the property page as a Form, and Find locates child controls by their Name.
        Form page = Show(test);
        Assert.NotNull(Find<PictureBox>(page, "pb_banner").Image);
        Find<ComboBox>(page, "cob_receiverTest").SelectedItem = "7.5 Blocking Characteristics";
        Find<ComboBox>(page, "cob_BSClass_Selected").SelectedItem = "Local Area BS";
        // Picking CW modulation on blocking is what the later CWgenerator assertion depends on.
        Find<ComboBox>(page, "cob_Modulation").SelectedItem = "CW";
        // Back on blocking from another test, the CW interferer still comes from the external generator.
        Find<ComboBox>(page, "cob_receiverTest").SelectedItem = "7.4 Adjacent Channel Selectivity";
        Find<ComboBox>(page, "cob_receiverTest").SelectedItem = "7.5 Blocking Characteristics";
        Assert.NotNull(Find<PictureBox>(page, "pb_GeneralTestSetup").Image);
        // WriteBack must run before Close, because the plugin properties are read only after the
        // page values have been pushed back.
        Program.WriteBack(page);
        page.Close();
        Assert.Equal(3, test.ReceiverTestNR);
        Assert.Equal(2, test.BSClassNR);
        Assert.Equal(1, test.ModulationNR);
        Assert.True(test.CWgenerator);
        // Power -101.00 and InterfererLevel -15.00 are the level strings the page is expected to
        // write for this blocking and Local Area BS choice.
        Assert.Equal("-101.00", test.Power);
        Assert.Equal("-15.00", test.InterfererLevel);
    }

    [Fact]
    public void Property_page_opens_on_stored_levels_without_overwriting_them()
    {
        // The modulation and narrowband handlers run while their bindings load, before the BS
        // class has a selection: the exception they raise is swallowed, as on .NET Framework.
        WCDMA_BS_Rx_Tests test = new WCDMA_BS_Rx_Tests();
        test.LoadProperties(null);
        // DefaultValues=false together with the stored levels lets the test check that opening the
        // page does not replace them.
        foreach (string s in new[] { "ReceiverTest=7.5 Blocking Characteristics", "BSClass=Medium Range BS", "Modulation=GMSK",
            "Narrowband=true", "DefaultValues=false", "InterfererLevel=-33.00", "CWPower=-44.00" })
            Program.Set(test, s);
        Form page = Show(test);
        Program.WriteBack(page);
        // With GMSK stored as the modulation, the page leaves the external CW generator check box
        // disabled.
        Assert.False(Find<CheckBox>(page, "ck_CWgenerator").Enabled);
        page.Close();
        Assert.Equal("-33.00", test.InterfererLevel);
        Assert.Equal("-44.00", test.CWPower);
        Assert.Equal(3, test.ReceiverTestNR);
    }

    /// <summary>
    /// Counts log lines equal to line exactly, so a longer line that merely contains the text is
    /// not counted.
    /// </summary>
    static int Count(string text, string line)
    {
        // Splitting on '\n' and trimming a trailing '\r' makes LF and CRLF logs count the same.
        return text.Split('\n').Count(l => l.TrimEnd('\r') == line);
    }
}
