/*
 * Keeps the performance-test option controls of PxWindow consistent with one another by enabling
 * and disabling labels, combo boxes and check boxes, rebuilding drop-down lists, and pushing
 * chosen values through UpdateEditData. The handlers for the Test_8_4_1, Test_8_5_1 and Test_8_5_3
 * controls act only when ComboBox_General_PerformanceTest has the matching index selected. Several
 * handlers call one another directly with EventArgs.Empty, so a change in one control re-derives
 * the controls that depend on it; for example, the coverage-enhancement conditions handler ends by
 * running the burst-format handler that rebuilds the repetitions list. When a list is rebuilt, the
 * value remembered in EditData is selected again if the new list still holds it, and otherwise a
 * fallback is chosen. Paired 4- and 8-antenna check boxes disable each other, UpdatePictureBox
 * shows the setup image for the selected test, and Dispose releases the designer's components
 * container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;

namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{
    public partial class PxWindow : Form
    {
        /// <summary>
        /// Switches the Test_8_4_1 panel between its basic settings and its coverage-enhancement
        /// settings, treating the coverage-enhancement and false-detection boxes as mutually
        /// exclusive.
        /// </summary>
        private void CheckBox_Test_8_4_1_CoverageEnhancement_CheckedChanged(object sender, EventArgs e)
        {
            // Index 22 is the entry that UpdatePictureBox pairs with the Test_8_4_1 image, so for
            // any other test this handler leaves every control untouched.
            if (ComboBox_General_PerformanceTest.SelectedIndex == 22)
            {
                if (CheckBox_Test_8_4_1_CE.Checked)
                {
                    // If false detection is checked, it is cleared through UpdateEditData before
                    // this mode's controls are enabled, so that the two modes never stay checked
                    // together.
                    if (CheckBox_Test_8_4_1_FalseDetection.Checked)
                    {
                        UpdateEditData(CheckBox_Test_8_4_1_FalseDetection, "Checked", false);
                    }
                    // The basic conditions, burst format and antenna controls are disabled because
                    // coverage enhancement uses its own set of conditions, level, burst format and
                    // repetitions.
                    Label_Test_8_4_1_Conditions.Enabled = false;
                    ComboBox_Test_8_4_1.Enabled = false;
                    Label_Test_8_4_1_BurstFormat.Enabled = false;
                    ComboBox_Test_8_4_1_BurstFormat.Enabled = false;
                    CheckBox_Test_8_4_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_4_1_8Antennas.Enabled = false;
                    Label_Test_8_4_1_CE_Conditions.Enabled = true;
                    ComboBox_Test_8_4_1_CE.Enabled = true;
                    Label_Test_8_4_1_CE_Level.Enabled = true;
                    ComboBox_Test_8_4_1_CE_Level.Enabled = true;
                    Label_Test_8_4_1_CE_BurstFormat.Enabled = true;
                    ComboBox_Test_8_4_1_CE_BurstFormat.Enabled = true;
                    Label_Test_8_4_1_CE_Repetitions.Enabled = true;
                    ComboBox_Test_8_4_1_CE_Repetitions.Enabled = true;
                    CheckBox_Test_8_4_1_CE_Hopping.Enabled = true;
                    // The false-detection label is disabled, and the fading group stays enabled
                    // because the coverage-enhancement conditions still select AWGN or EPA fading.
                    Label_Test_8_4_1_FalseDetection.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                }
                else
                {
                    // The basic controls come back only when false detection is also unchecked,
                    // because false detection keeps them disabled as well.
                    if (!CheckBox_Test_8_4_1_FalseDetection.Checked)
                    {
                        Label_Test_8_4_1_Conditions.Enabled = true;
                        ComboBox_Test_8_4_1.Enabled = true;
                        Label_Test_8_4_1_BurstFormat.Enabled = true;
                        ComboBox_Test_8_4_1_BurstFormat.Enabled = true;
                        CheckBox_Test_8_4_1_4Antennas.Enabled = true;
                        CheckBox_Test_8_4_1_8Antennas.Enabled = true;
                        // After both antenna boxes are enabled, the pairing rule is applied again:
                        // a checked 4-antenna box disables the 8-antenna box, and the reverse. For
                        // example, with 8Antennas checked, 4Antennas ends up disabled.
                        if (CheckBox_Test_8_4_1_4Antennas.Checked)
                        {
                            CheckBox_Test_8_4_1_8Antennas.Enabled = false;
                        }
                        if (CheckBox_Test_8_4_1_8Antennas.Checked)
                        {
                            CheckBox_Test_8_4_1_4Antennas.Enabled = false;
                        }
                        // Runs the basic-conditions handler directly so that the settings derived
                        // from ComboBox_Test_8_4_1 are applied again once that combo is back in
                        // use.
                        ComboBox_Test_8_4_1_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                    // The coverage-enhancement controls are disabled in either case, because this
                    // branch runs only when the coverage-enhancement box has just been cleared.
                    Label_Test_8_4_1_CE_Conditions.Enabled = false;
                    ComboBox_Test_8_4_1_CE.Enabled = false;
                    Label_Test_8_4_1_CE_Level.Enabled = false;
                    ComboBox_Test_8_4_1_CE_Level.Enabled = false;
                    Label_Test_8_4_1_CE_BurstFormat.Enabled = false;
                    ComboBox_Test_8_4_1_CE_BurstFormat.Enabled = false;
                    Label_Test_8_4_1_CE_Repetitions.Enabled = false;
                    ComboBox_Test_8_4_1_CE_Repetitions.Enabled = false;
                    CheckBox_Test_8_4_1_CE_Hopping.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Maps the selected coverage-enhancement condition onto the fading controls and then
        /// refreshes the repetitions list. Text other than the two listed conditions leaves the
        /// fading controls unchanged.
        /// </summary>
        private void ComboBox_Test_8_4_1_CoverageEnhancement_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_General_PerformanceTest.SelectedIndex == 22)
            {
                // The match uses the displayed text, so these case strings must stay identical to
                // the items that CheckBox_Test_8_4_1_CE_Hopping_CheckedChanged adds to the list.
                switch (ComboBox_Test_8_4_1_CE.Text)
                {
                    case "AWGN, 0Hz Offset":
                        // AWGN has no fading, so the cyclic prefix, frequency and profile are all
                        // set to "N/A".
                        UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                        UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "AWGN");
                        UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "N/A");
                        // "N/A" is added only when it is missing, so the profile list never holds
                        // it twice, and it has to be present before it can be selected.
                        if (!ComboBox_Fading_Profile.Items.Contains("N/A"))
                        {
                            ComboBox_Fading_Profile.Items.Add("N/A");
                        }
                        UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", "N/A");
                        Label_Fading_CyclicPrefix.Enabled = false;
                        // The profile combo and its label are disabled because a fixed "N/A"
                        // profile leaves nothing to choose. The cyclic-prefix label is disabled in
                        // both cases.
                        ComboBox_Fading_Profile.Enabled = false;
                        Label_Fading_Profile.Enabled = false;
                        break;
                    case "EPA1Hz, 270Hz Offset":
                        UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                        UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "EPA");
                        UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "1");
                        // The fading case removes "N/A" so that only real profiles remain
                        // selectable, and then restores the profile remembered in
                        // EditData.eFadingProfile by its ToString text.
                        if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                        {
                            ComboBox_Fading_Profile.Items.Remove("N/A");
                        }
                        UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                        Label_Fading_CyclicPrefix.Enabled = false;
                        ComboBox_Fading_Profile.Enabled = true;
                        Label_Fading_Profile.Enabled = true;
                        break;
                }
                // This call always runs, even when the text matched neither case, so that the
                // repetitions list reflects the current burst format.
                ComboBox_Test_8_4_1_CE_BurstFormat_SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Limits the coverage-enhancement condition list according to the hopping box. With
        /// hopping on, only the EPA condition is offered and the combo is locked.
        /// </summary>
        private void CheckBox_Test_8_4_1_CE_Hopping_CheckedChanged(object sender, EventArgs e)
        {
            if (ComboBox_General_PerformanceTest.SelectedIndex == 22)
            {
                // The list starts empty and is replaced in both branches, so the empty value never
                // reaches Items.AddRange.
                string[] CoverageEnhancement = new string[] { };
                if (CheckBox_Test_8_4_1_CE_Hopping.Checked)
                {
                    CoverageEnhancement = new string[] { 
                        "EPA1Hz, 270Hz Offset" };
                    // With only one possible entry, the combo is disabled, so the user cannot
                    // change it while hopping is on.
                    ComboBox_Test_8_4_1_CE.Enabled = false;
                }
                else
                {
                    CoverageEnhancement = new string[] { 
                        "AWGN, 0Hz Offset", 
                        "EPA1Hz, 270Hz Offset" };
                    ComboBox_Test_8_4_1_CE.Enabled = true;
                }
                // The list is cleared and refilled, which drops the previous selection, so a
                // selection has to be made again afterwards.
                ComboBox_Test_8_4_1_CE.Items.Clear();
                ComboBox_Test_8_4_1_CE.Items.AddRange(CoverageEnhancement);
                // The remembered EditData.T841_CE_Test is selected again when the new list holds
                // it. For example, if the stored value is "AWGN, 0Hz Offset" and hopping is
                // checked, the list holds only the EPA entry and the fallback below is used.
                if (Array.Exists(CoverageEnhancement, E => E == EditData.T841_CE_Test))
                {
                    UpdateEditData(ComboBox_Test_8_4_1_CE, "SelectedItem", EditData.T841_CE_Test);
                }
                else
                {
                    // The EPA condition is the fallback because it is the one entry present in
                    // both lists.
                    UpdateEditData(ComboBox_Test_8_4_1_CE, "SelectedItem", "EPA1Hz, 270Hz Offset");
                }
            }
        }

        /// <summary>
        /// Rebuilds the coverage-enhancement repetitions list for the selected burst format and
        /// keeps the stored repetition count, or maps it to its counterpart in the new list.
        /// </summary>
        private void ComboBox_Test_8_4_1_CE_BurstFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_General_PerformanceTest.SelectedIndex == 22)
            {
                // If the burst-format text is anything other than "0" to "3", this array stays
                // empty and the repetitions list is cleared with nothing added.
                string[] Repetitions = new string[] { };
                // Formats "0" and "1" offer 8 and 32 repetitions, while formats "2" and "3" offer
                // 4 and 16.
                switch (ComboBox_Test_8_4_1_CE_BurstFormat.Text)
                {
                    case "0":
                    case "1":
                        Repetitions = new string[] { 
                            "8", 
                            "32" };
                        break;
                    case "2":
                    case "3":
                        Repetitions = new string[] { 
                            "4", 
                            "16" };
                        break;
                }
                // Items.Clear removes the current selection, and a selection is made again only
                // through the branches below.
                ComboBox_Test_8_4_1_CE_Repetitions.Items.Clear();
                ComboBox_Test_8_4_1_CE_Repetitions.Items.AddRange(Repetitions);
                // The stored EditData.T841_CE_Repetitions is kept when it is valid for the new
                // format. For example, a stored "32" with format "1" stays at "32".
                if (Array.Exists(Repetitions, E => E == EditData.T841_CE_Repetitions))
                {
                    UpdateEditData(ComboBox_Test_8_4_1_CE_Repetitions, "SelectedItem", EditData.T841_CE_Repetitions);
                }
                else
                {
                    // A value that is not in the new list is mapped by position between the two
                    // lists: 4 maps to 8, 16 to 32, 8 to 4 and 32 to 16. For example, a stored
                    // "16" with format "0" becomes "32".
                    switch (ComboBox_Test_8_4_1_CE_BurstFormat.Text)
                    {
                        case "0":
                        case "1":
                            // Stored values other than the four mapped counts, such as an empty
                            // string, match no condition here, so no item is selected.
                            if (EditData.T841_CE_Repetitions == "4")
                            {
                                UpdateEditData(ComboBox_Test_8_4_1_CE_Repetitions, "SelectedItem", "8");
                            }
                            if (EditData.T841_CE_Repetitions == "16")
                            {
                                UpdateEditData(ComboBox_Test_8_4_1_CE_Repetitions, "SelectedItem", "32");
                            }
                            break;
                        case "2":
                        case "3":
                            if (EditData.T841_CE_Repetitions == "8")
                            {
                                UpdateEditData(ComboBox_Test_8_4_1_CE_Repetitions, "SelectedItem", "4");
                            }
                            if (EditData.T841_CE_Repetitions == "32")
                            {
                                UpdateEditData(ComboBox_Test_8_4_1_CE_Repetitions, "SelectedItem", "16");
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the Test_8_4_1 panel into or out of false-detection mode. This mode disables
        /// both the basic and the coverage-enhancement settings and also disables fading.
        /// </summary>
        private void CheckBox_Test_8_4_1_FalseDetection_CheckedChanged(object sender, EventArgs e)
        {
            if (ComboBox_General_PerformanceTest.SelectedIndex == 22)
            {
                if (CheckBox_Test_8_4_1_FalseDetection.Checked)
                {
                    // Clears coverage enhancement through UpdateEditData, the mirror of the
                    // coverage-enhancement handler, so the two modes never stay checked together.
                    if (CheckBox_Test_8_4_1_CE.Checked)
                    {
                        UpdateEditData(CheckBox_Test_8_4_1_CE, "Checked", false);
                    }
                    Label_Test_8_4_1_Conditions.Enabled = false;
                    ComboBox_Test_8_4_1.Enabled = false;
                    Label_Test_8_4_1_BurstFormat.Enabled = false;
                    ComboBox_Test_8_4_1_BurstFormat.Enabled = false;
                    CheckBox_Test_8_4_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_4_1_8Antennas.Enabled = false;
                    Label_Test_8_4_1_CE_Conditions.Enabled = false;
                    ComboBox_Test_8_4_1_CE.Enabled = false;
                    Label_Test_8_4_1_CE_Level.Enabled = false;
                    ComboBox_Test_8_4_1_CE_Level.Enabled = false;
                    Label_Test_8_4_1_CE_BurstFormat.Enabled = false;
                    ComboBox_Test_8_4_1_CE_BurstFormat.Enabled = false;
                    Label_Test_8_4_1_CE_Repetitions.Enabled = false;
                    ComboBox_Test_8_4_1_CE_Repetitions.Enabled = false;
                    CheckBox_Test_8_4_1_CE_Hopping.Enabled = false;
                    // Of all the Test_8_4_1 option controls, only the false-detection label stays
                    // enabled in this mode.
                    Label_Test_8_4_1_FalseDetection.Enabled = true;
                    // Every fading field is forced to "N/A", including the conditions, which the
                    // coverage-enhancement AWGN case instead sets to "AWGN".
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "N/A");
                    if (!ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Add("N/A");
                    }
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", "N/A");
                    // The whole fading group is disabled after its values are set, so these "N/A"
                    // values cannot be changed while false detection is on.
                    GroupBox_Fading.Enabled = false;
                }
                else
                {
                    // The basic controls are restored only when coverage enhancement is also
                    // unchecked, with the same antenna pairing rule and handler replay as in the
                    // coverage-enhancement handler.
                    if (!CheckBox_Test_8_4_1_CE.Checked)
                    {
                        Label_Test_8_4_1_Conditions.Enabled = true;
                        ComboBox_Test_8_4_1.Enabled = true;
                        Label_Test_8_4_1_BurstFormat.Enabled = true;
                        ComboBox_Test_8_4_1_BurstFormat.Enabled = true;
                        CheckBox_Test_8_4_1_4Antennas.Enabled = true;
                        CheckBox_Test_8_4_1_8Antennas.Enabled = true;
                        if (CheckBox_Test_8_4_1_4Antennas.Checked)
                        {
                            CheckBox_Test_8_4_1_8Antennas.Enabled = false;
                        }
                        if (CheckBox_Test_8_4_1_8Antennas.Checked)
                        {
                            CheckBox_Test_8_4_1_4Antennas.Enabled = false;
                        }
                        // The basic-conditions handler runs again here because the fading fields
                        // were overwritten with "N/A" when false detection was checked.
                        ComboBox_Test_8_4_1_SelectedIndexChanged(this, EventArgs.Empty);
                    }
                    // The coverage-enhancement controls are not touched here; they keep whatever
                    // state the coverage-enhancement handler last gave them.
                    Label_Test_8_4_1_FalseDetection.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Configures the subcarrier combo and the repetitions list for the Test_8_5_1 option at
        /// index 23.
        /// </summary>
        private void ComboBox_Test_8_5_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_General_PerformanceTest.SelectedIndex == 23)
            {
                // Index 0 fixes the subcarrier at "1" and offers 1, 16 or 64 repetitions. Index 1
                // leaves the subcarrier free and hands over to the subcarrier handler. Any other
                // index changes nothing.
                switch (ComboBox_Test_8_5_1.SelectedIndex)
                {
                    case 0:
                        ComboBox_Test_8_5_1_Subcarrier.Enabled = false;
                        // The subcarrier is set to "1" while the combo is disabled, so it cannot
                        // be changed in this mode.
                        UpdateEditData(ComboBox_Test_8_5_1_Subcarrier, "SelectedItem", "1");
                        string[] _1TXAntenna = new string[] { 
                            "1",
                            "16",
                            "64" };
                        ComboBox_Test_8_5_1_RPTs.Items.Clear();
                        ComboBox_Test_8_5_1_RPTs.Items.AddRange(_1TXAntenna);
                        // ObjectCollection.Contains compares items with Equals, so the stored
                        // string matches by value. If the stored count is not offered, "1" is the
                        // fallback.
                        if (ComboBox_Test_8_5_1_RPTs.Items.Contains(EditData.T851_Repetitions))
                        {
                            UpdateEditData(ComboBox_Test_8_5_1_RPTs, "SelectedItem", EditData.T851_Repetitions);
                        }
                        else
                        {
                            UpdateEditData(ComboBox_Test_8_5_1_RPTs, "SelectedItem", "1");
                        }
                        break;
                    case 1:
                        ComboBox_Test_8_5_1_Subcarrier.Enabled = true;
                        // The subcarrier handler builds the repetitions list, so this case does
                        // not repeat that work.
                        ComboBox_Test_8_5_1_Subcarrier_SelectedIndexChanged(this, EventArgs.Empty);
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the Test_8_5_1 repetitions list from the subcarrier index. Index 0 offers 1, 16
        /// and 64, and any higher index offers 2, 16 and 64.
        /// </summary>
        private void ComboBox_Test_8_5_1_Subcarrier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_General_PerformanceTest.SelectedIndex == 23)
            {
                // The two checks do not overlap, and with no selection (index -1) neither runs, so
                // the list stays as it was.
                if (ComboBox_Test_8_5_1_Subcarrier.SelectedIndex == 0)
                {
                    string[] _1TXAntenna = new string[] { 
                        "1",
                        "16",
                        "64" };
                    ComboBox_Test_8_5_1_RPTs.Items.Clear();
                    ComboBox_Test_8_5_1_RPTs.Items.AddRange(_1TXAntenna);
                    if (ComboBox_Test_8_5_1_RPTs.Items.Contains(EditData.T851_Repetitions))
                    {
                        UpdateEditData(ComboBox_Test_8_5_1_RPTs, "SelectedItem", EditData.T851_Repetitions);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_Test_8_5_1_RPTs, "SelectedItem", "1");
                    }
                }
                // For example, with a stored count of "1" and subcarrier index 2, "1" is not in
                // the new list, so "2" is selected.
                if (ComboBox_Test_8_5_1_Subcarrier.SelectedIndex >= 1)
                {
                    string[] _gt1TXAntenna = new string[] { 
                        "2",
                        "16",
                        "64" };
                    ComboBox_Test_8_5_1_RPTs.Items.Clear();
                    ComboBox_Test_8_5_1_RPTs.Items.AddRange(_gt1TXAntenna);
                    // The same EditData.T851_Repetitions value serves both lists, so 16 and 64
                    // carry across a subcarrier change unchanged.
                    if (ComboBox_Test_8_5_1_RPTs.Items.Contains(EditData.T851_Repetitions))
                    {
                        UpdateEditData(ComboBox_Test_8_5_1_RPTs, "SelectedItem", EditData.T851_Repetitions);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_Test_8_5_1_RPTs, "SelectedItem", "2");
                    }
                }
            }
        }

        /// <summary>
        /// Sets the fading controls from the Test_8_5_3 option selected while the test at index 25
        /// is active.
        /// </summary>
        private void ComboBox_Test_8_5_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox_General_PerformanceTest.SelectedIndex == 25)
            {
                // Indexes 0 and 2 select AWGN, and indexes 1 and 3 select EPA at frequency "1".
                // Any other index leaves fading unchanged.
                switch (ComboBox_Test_8_5_3.SelectedIndex)
                {
                    case 0:
                    case 2:
                        // Unlike the coverage-enhancement handler, these cases leave the
                        // cyclic-prefix label's enabled state as it is.
                        UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                        UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "AWGN");
                        UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "N/A");
                        if (!ComboBox_Fading_Profile.Items.Contains("N/A"))
                        {
                            ComboBox_Fading_Profile.Items.Add("N/A");
                        }
                        UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", "N/A");
                        ComboBox_Fading_Profile.Enabled = false;
                        Label_Fading_Profile.Enabled = false;
                        break;
                    case 1:
                    case 3:
                        UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                        UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "EPA");
                        UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "1");
                        if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                        {
                            ComboBox_Fading_Profile.Items.Remove("N/A");
                        }
                        // As in the coverage-enhancement EPA case, "N/A" is removed before the
                        // remembered EditData.eFadingProfile is selected again.
                        UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                        ComboBox_Fading_Profile.Enabled = true;
                        Label_Fading_Profile.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Checking one antenna box disables the other, so through the UI at most one of the pair
        /// can be checked. For Test_8_2_1, checking 4 antennas also adds two ETU600Hz conditions to
        /// the list.
        /// </summary>
        private void CheckBox_Test_8_2_1_4Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_2_1_4Antennas.Checked)
            {
                CheckBox_Test_8_2_1_8Antennas.Enabled = false;
                // Only the normal cyclic-prefix list holds 20 items; the extended one (2 items)
                // gets no ETU600Hz entries. CheckedChanged fires only when the state changes, so
                // each insert is matched by a removal by text on the next uncheck.
                if (ComboBox_Test_8_2_1.Items.Count >= 20)
                {
                    ComboBox_Test_8_2_1.Items.Insert(20, "ETU600Hz, FRC A13-x, 30%");
                    ComboBox_Test_8_2_1.Items.Insert(21, "ETU600Hz, FRC A13-x, 70%");
                }
            }
            else
            {
                CheckBox_Test_8_2_1_8Antennas.Enabled = true;
                // ObjectCollection.Remove looks the item up by value and does nothing when it is
                // absent, so unchecking is harmless when the short list never received the
                // entries.
                ComboBox_Test_8_2_1.Items.Remove("ETU600Hz, FRC A13-x, 30%");
                ComboBox_Test_8_2_1.Items.Remove("ETU600Hz, FRC A13-x, 70%");
            }
        }

        /// <summary>
        /// Mirror of the 4-antenna handler, but it does not change the conditions list.
        /// </summary>
        private void CheckBox_Test_8_2_1_8Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_2_1_8Antennas.Checked)
            {
                CheckBox_Test_8_2_1_4Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_2_1_4Antennas.Enabled = true;
            }
        }

        /// <summary>
        /// The remaining antenna pairs for Test_8_2_1A, Test_8_3_1, Test_8_3_456, Test_8_3_7,
        /// Test_8_3_12, Test_8_3_13 and Test_8_4_1 follow the same rule: checking one box disables
        /// its partner, and unchecking enables it again. They do not check the selected test index.
        /// </summary>
        private void CheckBox_Test_8_2_1A_4Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_2_1A_4Antennas.Checked)
            {
                CheckBox_Test_8_2_1A_8Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_2_1A_8Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_2_1A_8Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_2_1A_8Antennas.Checked)
            {
                CheckBox_Test_8_2_1A_4Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_2_1A_4Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_1_4Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_1_4Antennas.Checked)
            {
                CheckBox_Test_8_3_1_8Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_1_8Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_1_8Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_1_8Antennas.Checked)
            {
                CheckBox_Test_8_3_1_4Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_1_4Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_456_4Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_456_4Antennas.Checked)
            {
                CheckBox_Test_8_3_456_8Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_456_8Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_456_8Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_456_8Antennas.Checked)
            {
                CheckBox_Test_8_3_456_4Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_456_4Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_7_4Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_7_4Antennas.Checked)
            {
                CheckBox_Test_8_3_7_8Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_7_8Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_7_8Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_7_8Antennas.Checked)
            {
                CheckBox_Test_8_3_7_4Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_7_4Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_12_4Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_12_4Antennas.Checked)
            {
                CheckBox_Test_8_3_12_8Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_12_8Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_12_8Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_12_8Antennas.Checked)
            {
                CheckBox_Test_8_3_12_4Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_12_4Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_13_4Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_13_4Antennas.Checked)
            {
                CheckBox_Test_8_3_13_8Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_13_8Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_3_13_8Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_3_13_8Antennas.Checked)
            {
                CheckBox_Test_8_3_13_4Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_3_13_4Antennas.Enabled = true;
            }
        }

        /// <summary>
        /// These Test_8_4_1 handlers set only the partner box, while the mode handlers above enable
        /// or disable both boxes and then apply the same pairing.
        /// </summary>
        private void CheckBox_Test_8_4_1_4Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_4_1_4Antennas.Checked)
            {
                CheckBox_Test_8_4_1_8Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_4_1_8Antennas.Enabled = true;
            }
        }

        private void CheckBox_Test_8_4_1_8Antennas_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_Test_8_4_1_8Antennas.Checked)
            {
                CheckBox_Test_8_4_1_4Antennas.Enabled = false;
            }
            else
            {
                CheckBox_Test_8_4_1_4Antennas.Enabled = true;
            }
        }

        #region Open Help Dialog

        /// <summary>
        /// Passes the help document's web address to Process.Start, which opens it outside the
        /// application.
        /// </summary>
        private void Label_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.appnotes.example/appnote/1MA162");
        }

        #endregion

        /// <summary>
        /// Shows the setup picture for the selected performance test. The list index and the
        /// resource names are not aligned, so the mapping is kept case by case.
        /// </summary>
        private void UpdatePictureBox()
        {
            // An index outside 0 to 25, including -1 when nothing is selected, matches no case and
            // leaves the current image in place.
            switch (ComboBox_General_PerformanceTest.SelectedIndex)
            {
                case 0:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_2_1;
                    break;
                case 1:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_2_1_A;
                    break;
                case 2:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_2_2;
                    break;
                case 3:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_2_3;
                    break;
                case 4:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_2_4;
                    break;
                case 5:
                    // Indexes 5, 6 and 7 share the Test_NA image, which is why index 8 shows
                    // Test_8_2_7 and the later indexes are offset from their resource numbers.
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_NA;
                    break;
                case 6:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_NA;
                    break;
                case 7:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_NA;
                    break;
                case 8:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_2_7;
                    break;
                case 9:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_1;
                    break;
                case 10:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_2;
                    break;
                case 11:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_3;
                    break;
                case 12:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_4;
                    break;
                case 13:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_5;
                    break;
                case 14:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_6;
                    break;
                case 15:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_7;
                    break;
                case 16:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_8;
                    break;
                case 17:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_9;
                    break;
                case 18:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_10;
                    break;
                case 19:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_11;
                    break;
                case 20:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_12;
                    break;
                case 21:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_3_13;
                    break;
                case 22:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_4_1;
                    break;
                case 23:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_5_1;
                    break;
                case 24:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_5_2;
                    break;
                case 25:
                    PictureBox_General_TestSetup.Image = Properties.Resources.Test_8_5_3;
                    break;
            }
        }

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit dispose. The components container
            // may be null if the designer created none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form.Dispose releases the window and its child controls, so it is called in
            // every case.
            base.Dispose(disposing);
        }
    }
}
