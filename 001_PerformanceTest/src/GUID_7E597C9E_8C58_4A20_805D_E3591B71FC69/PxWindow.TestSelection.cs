/*
 * Switches the settings window between test setups whenever the performance-test combo changes its
 * selection. The handler shows the chosen test's comment, then runs a fixed sequence for that
 * index: it refills and reselects the bandwidth list, runs the duplex handler, rebuilds the
 * feedback list and runs its handler, sets the fading box, and selects one tab page and its
 * sub-test controls. Stored values come from EditData and are passed back through UpdateEditData,
 * so a test switch keeps the operator's bandwidth, feedback mode and fading profile wherever the
 * new lists still hold them. The form's other handlers are called directly with EventArgs.Empty so
 * their dependent controls are recomputed even when their own selection did not change. Nothing is
 * reset before the switch, so any control a case does not touch keeps the state the previous test
 * gave it.
 */
using System;
using System.Windows.Forms;

namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{ 
    public partial class PxWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reconfigures the settings window for the test picked in
        /// ComboBox_General_PerformanceTest. Each case sets, in order: the general group and
        /// bandwidth list, the duplex mode, the feedback list, the fading box, the selected tab,
        /// and finally that tab's sub-test controls. Every handler called by hand runs after the
        /// lists and Enabled flags above it are already in place.
        /// </summary>
        private void ComboBox_PerformanceTest_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // UpdatePictureBox runs for every selection, before the comment lookup and the switch.
            // It therefore also runs for an index that has no case, and it has already run if the
            // Comments lookup below throws.
            UpdatePictureBox();
            // Comments is indexed by position in the test list, so it needs one entry per item, in
            // the same order. This runs before the switch, so an index with no entry fails before
            // any control is changed.
            TextBox_General_Comments.Text = Comments[ComboBox_General_PerformanceTest.SelectedIndex];
            // Each case number is a position in ComboBox_General_PerformanceTest. Reordering or
            // inserting items in that list moves tests onto the wrong case. An index with no
            // matching case leaves every control below as it was.
            switch (ComboBox_General_PerformanceTest.SelectedIndex)
            {
                case 0:
                    //8.2.1 8.2.1A 8.2.2 8.2.3 8.2.4 8.2.7 (FDD)
                    GroupBox_General.Enabled = true;
                    // Each case declares its own bandwidth array even where the six values repeat,
                    // so one test's list can be narrowed without touching the others. Several
                    // later cases already use shorter lists.
                    string[] arrayFDD0 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    // Clear drops the current selection along with the items. The bandwidth is
                    // therefore reselected below from EditData, not from what the combo showed
                    // before.
                    ComboBox_General_Bandwidth.Items.Clear();
                    // AddRange keeps array order, so item 0 is "1.4" and the list runs from
                    // narrowest to widest. The entries stay strings, and the Contains test below
                    // compares them as text, not as numbers.
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD0);
                    // Items.Contains compares with Equals, so the stored bandwidth must match an
                    // entry's text exactly. For example, "1.40" or "1.4 " finds no match, and the
                    // list falls back to "1.4".
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        // When EditData.Bandwidth is one of the six strings, it is passed back
                        // through UpdateEditData as the SelectedItem. Switching between tests that
                        // share this list therefore keeps the operator's bandwidth: "10" before
                        // the switch is still "10" after it.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        // This is the fallback for a stored value the list lacks. A stored "0.2",
                        // the only bandwidth the NB-IoT cases offer, matches nothing here and is
                        // replaced by "1.4", the first entry.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    // The bandwidth combo is enabled inside an enabled GroupBox_General, so the
                    // operator can change it for this test. The NB-IoT cases, by contrast, lock it
                    // on "0.2".
                    ComboBox_General_Bandwidth.Enabled = true;
                    // Duplex is enabled before its handler runs, so the handler starts with the
                    // duplex combo already usable.
                    ComboBox_General_DuplexMode.Enabled = true;
                    // Called by hand because the duplex selection is not changed here, so its
                    // SelectedIndexChanged event would not fire. It runs after the bandwidth list
                    // is rebuilt and reselected, so anything it reads from that combo is already
                    // current.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    string[] arrayFDD1 =
                    {
                        "Binary ACK/NACK",
                        "Serial",
                        "Serial 3x8",
                        "OFF"
                    };
                    // The feedback list differs between tests: four modes here, three in some
                    // other cases. It is therefore cleared before every refill, because AddRange
                    // alone would append to the old entries and leave duplicates.
                    ComboBox_Feedback_Mode.Items.Clear();
                    // After the refill the list holds exactly the four strings above, in that
                    // order, and the stored mode is matched against them as text.
                    ComboBox_Feedback_Mode.Items.AddRange(arrayFDD1);
                    // All four modes are offered in this case, so any stored mode has a matching
                    // item.
                    UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", EditData.FeedbackMode);
                    // Run explicitly after the list is refilled and reselected. The feedback
                    // controls then follow the mode that ends up selected, even when it is the
                    // same mode as before.
                    ComboBox_Feedback_Mode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = true;
                    // Each fading child gets its own Enabled value below. Those values show only
                    // while this group is enabled, and then they decide which fading fields are
                    // greyed.
                    GroupBox_Fading.Enabled = true;
                    // The cyclic-prefix label is enabled in every case. Only the combo's Enabled
                    // value changes from one test to another.
                    Label_Fading_CyclicPrefix.Enabled = true;
                    // In every other case the operator sees the cyclic prefix but cannot change
                    // it.
                    ComboBox_Fading_CyclicPrefix.Enabled = true;
                    // 8.2.1 test numbers 17 and 18 (ETU70Hz, FRC A4-x) get the extended cyclic
                    // prefix and all others the normal one. For example, 16 and 19 give "Normal".
                    // The choice comes from EditData, not from the sub-test combo.
                    if (EditData.T821_TestNumber == 17 || EditData.T821_TestNumber == 18)
                    {
                        // "Extended" is requested while "N/A" may still be an item. The later
                        // removal of "N/A" does not touch "Extended" or "Normal", so this request
                        // is not undone by it.
                        UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Extended");
                    }
                    else
                    {
                        // Any other test number takes this branch, including zero or an unset
                        // value. For example, test number 5 gives "Normal".
                        UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    }
                    // The cyclic-prefix handler runs while "N/A" may still be in the list from an
                    // earlier case. The item is removed only after the handler returns.
                    ComboBox_Fading_CyclicPrefix_SelectedIndexChanged(this, System.EventArgs.Empty);
                    // This is the only case that enables the cyclic-prefix combo, so "N/A" is
                    // taken out to stop the operator from choosing it. Every other case locks this
                    // combo and adds "N/A" back, so the item is present exactly while the combo is
                    // disabled.
                    if (ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        // The Contains guard makes Remove run only when "N/A" is present. The item
                        // requested just above is "Normal" or "Extended", never "N/A", so the
                        // removal does not touch it.
                        ComboBox_Fading_CyclicPrefix.Items.Remove("N/A");
                    }
                    // The propagation-conditions label stays enabled while its combo is disabled,
                    // so the value reads as a shown, fixed setting next to an active caption.
                    Label_Fading_PropagationConditions.Enabled = true;
                    // In every case of this switch the conditions and frequency combos are set
                    // disabled. Their values are written by code, never picked by the operator.
                    ComboBox_Fading_Conditions.Enabled = false;
                    // The propagation frequency follows the same pattern: an active label beside a
                    // locked combo whose value is written by code.
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    // The profile combo is enabled before the 8.2.1 handler and the profile
                    // restore run, so it is already usable when they do.
                    ComboBox_Fading_Profile.Enabled = true;
                    // Other cases write fixed cyclic-prefix, conditions and frequency strings at
                    // this point. This case calls the 8.2.1 sub-test handler instead, after the
                    // fading combos have their Enabled state and before the profile is restored.
                    ComboBox_Test_8_2_1_SelectedIndexChanged(this, System.EventArgs.Empty);
                    // "N/A" is removed before the stored profile is selected, so the enabled
                    // profile combo offers only real profiles. Cases that disable the profile
                    // combo add "N/A" back and select it.
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        // Remove is guarded by Contains, so it runs only when an earlier case left
                        // "N/A" in the list.
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // ToString yields the enum member's name. That name has to equal an item's
                    // text for the saved profile to be selected.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    // Focus goes back to the test list after the tab switch, so the keyboard keeps
                    // stepping through tests.
                    ComboBox_General_PerformanceTest.Focus();
                    // At most one tab page ends enabled in any case, and it is always the one just
                    // selected. A selected page that is disabled still shows, with its controls
                    // greyed out.
                    TabPage_PUSCH.Enabled = true;
                    // The other three pages are disabled, so their controls cannot be changed even
                    // if the operator clicks over to their tabs.
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_2_1.Enabled = true;
                    // The caption label for the 8.2.1 sub-test is turned on together with its
                    // combo.
                    Label_Test_8_2_1_PUSCH1AP.Enabled = true;
                    // This is the only case that makes the 8.2.1 sub-test combo usable.
                    ComboBox_Test_8_2_1.Enabled = true;
                    CheckBox_Test_8_2_1_4Antennas.Enabled = true;
                    // Both antenna boxes are enabled first, so the two Checked tests below start
                    // from a known state. Those tests can only switch one of the boxes back off.
                    CheckBox_Test_8_2_1_8Antennas.Enabled = true;
                    // The 4- and 8-antenna boxes exclude each other: whichever one is checked
                    // greys out the other. With neither checked, both stay usable. With both
                    // checked, both end up greyed.
                    if (CheckBox_Test_8_2_1_4Antennas.Checked)
                    {
                        // For example, with 4 antennas checked and 8 unchecked, this greys the
                        // 8-antenna box. The next test is false, so the 4-antenna box stays
                        // enabled and can still be unchecked.
                        CheckBox_Test_8_2_1_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_2_1_8Antennas.Checked)
                    {
                        // When both boxes are checked, each test greys the other box, so neither
                        // can be unchecked from this view.
                        CheckBox_Test_8_2_1_4Antennas.Enabled = false;
                    }
                    // The 2nd-CC checkbox is enabled before its handler runs, so the handler
                    // starts from a usable box.
                    CheckBox_Test_8_2_1_2ndCC.Enabled = true;
                    // This case does not set the 2nd-CC bandwidth and offset controls, while every
                    // other PUSCH case disables them. Their state here is left to the 2nd-CC
                    // handler, which runs after the checkbox has been enabled.
                    CheckBox_Test_8_2_1_2ndCC_CheckedChanged(this, System.EventArgs.Empty);
                    //
                    Label_8_2_1_A.Enabled = false;
                    // The 8.2.1A group is switched off entirely, including the 1-codeword box that
                    // only the TDD PUSCH case enables.
                    Label_Test_8_2_1A_PUSCH2AP.Enabled = false;
                    ComboBox_Test_8_2_1A.Enabled = false;
                    CheckBox_Test_8_2_1A_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_8Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_1CW.Enabled = false;
                    //
                    Label_8_2_2.Enabled = false;
                    // The remaining PUSCH sub-test groups (8.2.2, 8.2.3, 8.2.4, 8.2.7) are all
                    // disabled, so on this tab only the 8.2.1 controls accept input.
                    Label_Test_8_2_2_ULTiming.Enabled = false;
                    ComboBox_Test_8_2_2.Enabled = false;
                    CheckBox_Test_8_2_2_SRS.Enabled = false;
                    //
                    Label_8_2_3.Enabled = false;
                    Label_Test_8_2_3_HARQACKMPX.Enabled = false;
                    ComboBox_Test_8_2_3.Enabled = false;
                    //
                    Label_8_2_4.Enabled = false;
                    Label_Test_8_2_4_HighSpeed.Enabled = false;
                    ComboBox_Test_8_2_4.Enabled = false;
                    CheckBox_Test_8_2_4_PUCCH.Enabled = false;
                    //
                    Label_8_2_7.Enabled = false;
                    Label_Test_8_2_7_PUSCHforCE.Enabled = false;
                    ComboBox_Test_8_2_7.Enabled = false;
                    // On leaving case 0, the PUSCH page and the 8.2.1 controls are enabled and
                    // every other PUSCH group is off. The cyclic-prefix combo is editable and has
                    // no "N/A" item.
                    break;

                // TDD 8.2.1/8.2.1A: all four feedback modes, cyclic prefix locked on "Normal",
                // fading fixed at EPA with frequency "5", and only the 8.2.1A controls active on
                // the PUSCH tab.
                case 1:
                    //8.2.1 8.2.1A (TDD)
                    GroupBox_General.Enabled = true;
                    // The TDD case uses the same six bandwidths and the same "1.4" fallback as the
                    // FDD case.
                    string[] arrayTDD0 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    // The list is cleared and refilled as in every case, so it never carries
                    // entries over from the previous test.
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayTDD0);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // Duplex is neither forced nor locked here, so the handler follows whatever
                    // duplex the combo holds. Only the DL MIMO 8.3.3-8.3.5 case and the NB-IoT
                    // cases write a duplex value.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    string[] arrayTDD1 =
                    {
                        "Binary ACK/NACK",
                        "Serial",
                        "Serial 3x8",
                        "OFF"
                    };
                    ComboBox_Feedback_Mode.Items.Clear();
                    // All four modes are offered again, so a stored "Binary ACK/NACK" stays
                    // selectable here, unlike in the 8.2.2 and 8.2.7 lists.
                    ComboBox_Feedback_Mode.Items.AddRange(arrayTDD1);
                    UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", EditData.FeedbackMode);
                    // The feedback handler runs before GroupBox_Feedback is re-enabled below. If
                    // the previous test disabled the group, it is still disabled while the handler
                    // runs.
                    ComboBox_Feedback_Mode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = true;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    // Unlike case 0, the cyclic prefix is locked here, and its value is fixed by
                    // this case rather than chosen by the operator.
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    // The cyclic-prefix combo is locked in this case, so "N/A" is added back. The
                    // selection itself is set below.
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        // Add appends, so "N/A" becomes the last item. The guard keeps a second
                        // copy out when an earlier case has already added one.
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    // The profile combo is the only fading combo the operator can change in this
                    // case.
                    ComboBox_Fading_Profile.Enabled = true;
                    // "Normal" is selected after "N/A" has been added, so the locked combo shows
                    // "Normal" while still holding "N/A" as an item.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    // These values are written directly rather than through a sub-test handler.
                    // "EPA" and "5" have to exist as items in the conditions and frequency lists
                    // for the request to match.
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "EPA");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "5");
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // Enum member names are identifiers, so ToString can never give "N/A", and the
                    // removal above cannot strip the stored profile. A value with no named member
                    // gives digits such as "7", which match no item.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    ComboBox_General_PerformanceTest.Focus();
                    // The tab layout matches case 0: PUSCH is selected and is the only enabled
                    // page.
                    TabPage_PUSCH.Enabled = true;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_2_1.Enabled = false;
                    Label_Test_8_2_1_PUSCH1AP.Enabled = false;
                    ComboBox_Test_8_2_1.Enabled = false;
                    CheckBox_Test_8_2_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1_8Antennas.Enabled = false;
                    // Unlike case 0, the 2nd-CC checkbox and its bandwidth and offset controls are
                    // all switched off directly here, and the 2nd-CC handler is not called.
                    CheckBox_Test_8_2_1_2ndCC.Enabled = false;
                    Label_Test_8_2_1_2ndCC_BW.Enabled = false;
                    ComboBox_Test_8_2_1_2ndCC_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    TextBox_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_Offset.Enabled = false;
                    //
                    Label_8_2_1_A.Enabled = true;
                    Label_Test_8_2_1A_PUSCH2AP.Enabled = true;
                    ComboBox_Test_8_2_1A.Enabled = true;
                    CheckBox_Test_8_2_1A_4Antennas.Enabled = true;
                    CheckBox_Test_8_2_1A_8Antennas.Enabled = true;
                    // The 1-codeword box is enabled only here. Every other case that sets it
                    // disables it.
                    CheckBox_Test_8_2_1A_1CW.Enabled = true;
                    // Same mutual exclusion as for the 8.2.1 antenna boxes. The 1-codeword box is
                    // not part of it.
                    if (CheckBox_Test_8_2_1A_4Antennas.Checked)
                    {
                        // For example, with 8 antennas checked and 4 unchecked, the first test is
                        // false. The second test greys the 4-antenna box, and the 8-antenna box
                        // stays enabled.
                        CheckBox_Test_8_2_1A_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_2_1A_8Antennas.Checked)
                    {
                        CheckBox_Test_8_2_1A_4Antennas.Enabled = false;
                    }
                    //
                    Label_8_2_2.Enabled = false;
                    // 8.2.2, 8.2.3, 8.2.4 and 8.2.7 are switched off, so 8.2.1A is the only active
                    // group on the PUSCH tab.
                    Label_Test_8_2_2_ULTiming.Enabled = false;
                    ComboBox_Test_8_2_2.Enabled = false;
                    CheckBox_Test_8_2_2_SRS.Enabled = false;
                    //
                    Label_8_2_3.Enabled = false;
                    Label_Test_8_2_3_HARQACKMPX.Enabled = false;
                    ComboBox_Test_8_2_3.Enabled = false;
                    //
                    Label_8_2_4.Enabled = false;
                    Label_Test_8_2_4_HighSpeed.Enabled = false;
                    ComboBox_Test_8_2_4.Enabled = false;
                    CheckBox_Test_8_2_4_PUCCH.Enabled = false;
                    //
                    Label_8_2_7.Enabled = false;
                    Label_Test_8_2_7_PUSCHforCE.Enabled = false;
                    ComboBox_Test_8_2_7.Enabled = false;
                    // On leaving case 1, the fading values are fixed at "Normal", "EPA" and "5",
                    // with only the profile editable, and 8.2.1A is the sole active PUSCH group.
                    break;

                // FDD 8.2.2: no binary ACK/NACK, fading group disabled, conditions, frequency and
                // profile on "N/A", cyclic prefix on "Normal".
                case 2:
                    //8.2.2 (FDD)
                    GroupBox_General.Enabled = true;
                    // The six-bandwidth list is the same as in the other full-list cases, with
                    // "1.4" as the fallback.
                    string[] arrayFDD2 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD2);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // As in the first two cases, the duplex handler runs only after the bandwidth
                    // list has been rebuilt and reselected.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    string[] arrayFDD3 =
                    {
                        "Serial",
                        "Serial 3x8",
                        "OFF"
                    };
                    ComboBox_Feedback_Mode.Items.Clear();
                    // The list has three modes, with "Serial" first. A stored "Binary ACK/NACK"
                    // has no matching item here and is mapped below.
                    ComboBox_Feedback_Mode.Items.AddRange(arrayFDD3);
                    // Binary ACK/NACK is not offered in this list, so a stored binary mode is
                    // mapped to "Serial". The two checks are separate ifs rather than if/else, but
                    // either way a binary mode ends with "Serial" selected and any other mode is
                    // reselected as stored.
                    if (EditData.FeedbackMode == "Binary ACK/NACK")
                    {
                        UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", "Serial");
                    }
                    if (EditData.FeedbackMode != "Binary ACK/NACK")
                    {
                        // For example, a stored "OFF" skips the first branch and is requested here
                        // unchanged. "OFF" is this list's last item.
                        UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", EditData.FeedbackMode);
                    }
                    // The handler runs after the list is rebuilt, so the feedback controls follow
                    // "Serial" whenever a binary mode was stored.
                    ComboBox_Feedback_Mode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = true;
                    // The fading labels below are still set while the group is disabled. WinForms
                    // keeps each child's own Enabled value and shows it once the group is enabled
                    // again, so these lines decide how the fading box looks when a later case
                    // turns the group back on.
                    GroupBox_Fading.Enabled = false;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        // "N/A" is added before "Normal" is requested, in line with the rule that
                        // "N/A" is present exactly while the cyclic-prefix combo is locked.
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    // Unlike the other fading labels, the profile label and combo are switched off
                    // in this case, and the profile is pinned to "N/A" below.
                    Label_Fading_Profile.Enabled = false;
                    ComboBox_Fading_Profile.Enabled = false;
                    // Even with the fading group off, the cyclic prefix reads "Normal" here. The
                    // 8.2.4 and 8.2.5-8.2.8 cases set it to "N/A" instead.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    // Unlike the cyclic-prefix and profile lists, "N/A" is not added to the
                    // conditions or frequency lists here. Those lists must already hold "N/A" for
                    // this selection to land.
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "N/A");
                    // The profile combo is locked in this case, so "N/A" is added before it is
                    // selected.
                    if (!ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Add("N/A");
                    }
                    // Because the combo is locked, "N/A" is put back and requested, and the stored
                    // EditData.eFadingProfile is not requested in this case.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", "N/A");
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    ComboBox_General_PerformanceTest.Focus();
                    // PUSCH is again the only enabled page for this test.
                    TabPage_PUSCH.Enabled = true;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_2_1.Enabled = false;
                    Label_Test_8_2_1_PUSCH1AP.Enabled = false;
                    ComboBox_Test_8_2_1.Enabled = false;
                    CheckBox_Test_8_2_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1_8Antennas.Enabled = false;
                    // All 8.2.1 controls, the 2nd-CC ones included, are disabled, just as in the
                    // TDD case.
                    CheckBox_Test_8_2_1_2ndCC.Enabled = false;
                    Label_Test_8_2_1_2ndCC_BW.Enabled = false;
                    ComboBox_Test_8_2_1_2ndCC_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    TextBox_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_Offset.Enabled = false;
                    //
                    Label_8_2_1_A.Enabled = false;
                    Label_Test_8_2_1A_PUSCH2AP.Enabled = false;
                    ComboBox_Test_8_2_1A.Enabled = false;
                    CheckBox_Test_8_2_1A_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_8Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_1CW.Enabled = false;
                    //
                    Label_8_2_2.Enabled = true;
                    // Only the 8.2.2 group is enabled on the PUSCH tab.
                    Label_Test_8_2_2_ULTiming.Enabled = true;
                    ComboBox_Test_8_2_2.Enabled = true;
                    // The SRS box is enabled on its own, with no partner box to exclude.
                    CheckBox_Test_8_2_2_SRS.Enabled = true;
                    //
                    Label_8_2_3.Enabled = false;
                    Label_Test_8_2_3_HARQACKMPX.Enabled = false;
                    ComboBox_Test_8_2_3.Enabled = false;
                    //
                    Label_8_2_4.Enabled = false;
                    Label_Test_8_2_4_HighSpeed.Enabled = false;
                    ComboBox_Test_8_2_4.Enabled = false;
                    CheckBox_Test_8_2_4_PUCCH.Enabled = false;
                    //
                    Label_8_2_7.Enabled = false;
                    Label_Test_8_2_7_PUSCHforCE.Enabled = false;
                    ComboBox_Test_8_2_7.Enabled = false;
                    // On leaving case 2, the fading box is greyed out while the feedback box stays
                    // active, offering three modes.
                    break;

                // FDD 8.2.3: the feedback list is not rebuilt and its group is disabled, so it
                // keeps the items and selection left by the previous test.
                case 3:
                    //8.2.3 (FDD)
                    GroupBox_General.Enabled = true;
                    // The six-bandwidth list is the same as in the other full-list cases, with
                    // "1.4" as the fallback.
                    string[] arrayFDD4 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD4);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler is called just as in the editable cases, after the
                    // bandwidth list is settled.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // The fading group is turned on, with the cyclic prefix, conditions and
                    // frequency locked and only the profile editable.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        // "N/A" is added back because the cyclic-prefix combo is locked for this
                        // test.
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    // The profile combo is enabled before the 8.2.3 handler runs, so it is already
                    // usable when that handler is called.
                    ComboBox_Fading_Profile.Enabled = true;
                    // Fading values here come from the 8.2.3 sub-test handler, not from fixed
                    // strings.
                    ComboBox_Test_8_2_3_SelectedIndexChanged(this, System.EventArgs.Empty);
                    // The "N/A" removal and the profile restore run after the 8.2.3 handler. The
                    // stored profile is therefore the last value this method requests for the
                    // profile combo.
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored just as in the other cases whose profile
                    // combo is enabled.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    ComboBox_General_PerformanceTest.Focus();
                    // PUSCH is the selected and only enabled page.
                    TabPage_PUSCH.Enabled = true;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_2_1.Enabled = false;
                    Label_Test_8_2_1_PUSCH1AP.Enabled = false;
                    ComboBox_Test_8_2_1.Enabled = false;
                    CheckBox_Test_8_2_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1_8Antennas.Enabled = false;
                    CheckBox_Test_8_2_1_2ndCC.Enabled = false;
                    Label_Test_8_2_1_2ndCC_BW.Enabled = false;
                    ComboBox_Test_8_2_1_2ndCC_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    TextBox_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_Offset.Enabled = false;
                    //
                    Label_8_2_1_A.Enabled = false;
                    Label_Test_8_2_1A_PUSCH2AP.Enabled = false;
                    ComboBox_Test_8_2_1A.Enabled = false;
                    CheckBox_Test_8_2_1A_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_8Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_1CW.Enabled = false;
                    //
                    Label_8_2_2.Enabled = false;
                    Label_Test_8_2_2_ULTiming.Enabled = false;
                    ComboBox_Test_8_2_2.Enabled = false;
                    CheckBox_Test_8_2_2_SRS.Enabled = false;
                    //
                    Label_8_2_3.Enabled = true;
                    Label_Test_8_2_3_HARQACKMPX.Enabled = true;
                    // The 8.2.3 sub-test has only its labels and a combo, with no checkboxes to
                    // exclude from one another.
                    ComboBox_Test_8_2_3.Enabled = true;
                    //
                    Label_8_2_4.Enabled = false;
                    Label_Test_8_2_4_HighSpeed.Enabled = false;
                    ComboBox_Test_8_2_4.Enabled = false;
                    CheckBox_Test_8_2_4_PUCCH.Enabled = false;
                    //
                    Label_8_2_7.Enabled = false;
                    Label_Test_8_2_7_PUSCHforCE.Enabled = false;
                    ComboBox_Test_8_2_7.Enabled = false;
                    // On leaving case 3, the feedback box is off while its list and selection are
                    // those of the previous test, and 8.2.3 is the only active PUSCH group.
                    break;

                // FDD 8.2.4: all four feedback modes, fading group disabled, and every fading
                // combo, cyclic prefix included, on "N/A".
                case 4:
                    //8.2.4 (FDD)
                    GroupBox_General.Enabled = true;
                    // This case uses the same six bandwidths and the same "1.4" fallback.
                    string[] arrayFDD5 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD5);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs with the duplex combo enabled, as in the other FDD
                    // PUSCH cases.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    string[] arrayFDD6 =
                    {
                        "Binary ACK/NACK",
                        "Serial",
                        "Serial 3x8",
                        "OFF"
                    };
                    ComboBox_Feedback_Mode.Items.Clear();
                    // The four-mode list is rebuilt even when the previous test left a three-mode
                    // list, so "Binary ACK/NACK" is offered again.
                    ComboBox_Feedback_Mode.Items.AddRange(arrayFDD6);
                    // With all four modes present, the stored mode is requested unchanged, with no
                    // mapping step.
                    UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", EditData.FeedbackMode);
                    // The feedback handler follows the mode requested just above.
                    ComboBox_Feedback_Mode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = true;
                    // The fading group is off while feedback stays on, as in 8.2.2, but here the
                    // feedback list includes the binary mode.
                    GroupBox_Fading.Enabled = false;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        // "N/A" must be in the cyclic-prefix list before it is requested as the
                        // selection below.
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = false;
                    ComboBox_Fading_Profile.Enabled = false;
                    // Unlike 8.2.2, the cyclic prefix here is set to "N/A" rather than "Normal".
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "N/A");
                    if (!ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Add("N/A");
                    }
                    // Like the other three fading fields, the profile ends on "N/A".
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", "N/A");
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    ComboBox_General_PerformanceTest.Focus();
                    // PUSCH is the only enabled page for 8.2.4.
                    TabPage_PUSCH.Enabled = true;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_2_1.Enabled = false;
                    Label_Test_8_2_1_PUSCH1AP.Enabled = false;
                    ComboBox_Test_8_2_1.Enabled = false;
                    CheckBox_Test_8_2_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1_8Antennas.Enabled = false;
                    CheckBox_Test_8_2_1_2ndCC.Enabled = false;
                    Label_Test_8_2_1_2ndCC_BW.Enabled = false;
                    ComboBox_Test_8_2_1_2ndCC_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    TextBox_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_Offset.Enabled = false;
                    //
                    Label_8_2_1_A.Enabled = false;
                    Label_Test_8_2_1A_PUSCH2AP.Enabled = false;
                    ComboBox_Test_8_2_1A.Enabled = false;
                    CheckBox_Test_8_2_1A_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_8Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_1CW.Enabled = false;
                    //
                    Label_8_2_2.Enabled = false;
                    Label_Test_8_2_2_ULTiming.Enabled = false;
                    ComboBox_Test_8_2_2.Enabled = false;
                    CheckBox_Test_8_2_2_SRS.Enabled = false;
                    //
                    Label_8_2_3.Enabled = false;
                    Label_Test_8_2_3_HARQACKMPX.Enabled = false;
                    ComboBox_Test_8_2_3.Enabled = false;
                    //
                    Label_8_2_4.Enabled = true;
                    // Only the 8.2.4 group is enabled on the PUSCH tab.
                    Label_Test_8_2_4_HighSpeed.Enabled = true;
                    ComboBox_Test_8_2_4.Enabled = true;
                    // The PUCCH checkbox of 8.2.4 is enabled with no exclusion rule.
                    CheckBox_Test_8_2_4_PUCCH.Enabled = true;
                    //
                    Label_8_2_7.Enabled = false;
                    Label_Test_8_2_7_PUSCHforCE.Enabled = false;
                    ComboBox_Test_8_2_7.Enabled = false;
                    // On leaving case 4, every fading field shows "N/A" in a disabled fading box,
                    // and 8.2.4 is the only active PUSCH group.
                    break;

                // 8.2.5, 8.2.6 and 8.2.8 share one setup: general, feedback and fading groups all
                // disabled, every fading field on "N/A", and no tab page enabled.
                case 5:
                    //8.2.5 (FDD)
                    GroupBox_General.Enabled = false;
                    // The six bandwidths are listed even though the general group is switched off
                    // for this test.
                    string[] arrayFDD7 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    // The list is still cleared, refilled and reselected while GroupBox_General is
                    // off. EditData.Bandwidth is matched against the six entries and falls back to
                    // "1.4" just as in the editable cases.
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD7);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    // The combo is set enabled inside a disabled group. The operator still cannot
                    // change it now, but its own flag is already true when a later case enables
                    // GroupBox_General.
                    ComboBox_General_Bandwidth.Enabled = true;
                    // Duplex is locked, but its handler still runs below. Duplex-dependent
                    // controls therefore follow whatever duplex is currently selected.
                    ComboBox_General_DuplexMode.Enabled = false;
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // The fading box is switched off along with feedback and general, so this test
                    // offers no editable settings outside the test list itself.
                    GroupBox_Fading.Enabled = false;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = false;
                    ComboBox_Fading_Profile.Enabled = false;
                    // Every fading field, the cyclic prefix included, is requested as "N/A", the
                    // same as in 8.2.4.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "N/A");
                    if (!ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Add("N/A");
                    }
                    // "N/A" was ensured in the profile list just before, so this request has a
                    // matching item.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", "N/A");
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    // Focus returns to the test list even though this case enables no page.
                    ComboBox_General_PerformanceTest.Focus();
                    // No tab page is enabled for this test. The PUSCH tab is still the one
                    // selected, and its sub-test controls keep the Enabled values the previous
                    // case gave them, greyed out behind the disabled page.
                    TabPage_PUSCH.Enabled = false;
                    // Every page is disabled, so nothing on any tab can be changed for 8.2.5.
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    // On leaving case 5, none of the general, feedback or fading groups and no tab
                    // page accepts input.
                    break;

                // Same setup as the 8.2.5 case.
                case 6:
                    //8.2.6 (FDD)
                    GroupBox_General.Enabled = false;
                    // 8.2.6 repeats the 8.2.5 setup, starting with the same six bandwidths and
                    // "1.4" fallback.
                    string[] arrayFDD8 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    // The list is rebuilt even though the group holding it is disabled for this
                    // test.
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD8);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = false;
                    // Duplex is locked, and its handler still runs on the current selection, as in
                    // 8.2.5.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // Feedback and fading are both off for 8.2.6.
                    GroupBox_Fading.Enabled = false;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = false;
                    ComboBox_Fading_Profile.Enabled = false;
                    // All four fading fields are requested as "N/A".
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "N/A");
                    if (!ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Add("N/A");
                    }
                    // The profile ends on "N/A" in a locked combo.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", "N/A");
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    ComboBox_General_PerformanceTest.Focus();
                    // No tab page is enabled for 8.2.6.
                    TabPage_PUSCH.Enabled = false;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    // Case 6 leaves the same state as case 5.
                    break;
                
                // Same setup as the 8.2.5 case.
                case 7:
                    //8.2.8 (FDD)
                    GroupBox_General.Enabled = false;
                    // 8.2.8 repeats the 8.2.5 setup, with the same six bandwidths and "1.4"
                    // fallback.
                    string[] arrayFDD9 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    // The list is rebuilt while GroupBox_General is off.
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD9);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = false;
                    // The duplex handler runs with the combo locked, following the current
                    // selection.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // Feedback and fading are both off for 8.2.8.
                    GroupBox_Fading.Enabled = false;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = false;
                    ComboBox_Fading_Profile.Enabled = false;
                    // All four fading fields are requested as "N/A".
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "N/A");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "N/A");
                    if (!ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Add("N/A");
                    }
                    // The profile is requested as "N/A" after the guard has ensured the item
                    // exists.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", "N/A");
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    ComboBox_General_PerformanceTest.Focus();
                    // No tab page is enabled for 8.2.8.
                    TabPage_PUSCH.Enabled = false;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    // Case 7 leaves the same state as cases 5 and 6.
                    break;

                // TDD 8.2.7/8.2.9: the bandwidth list starts at "3", and binary ACK/NACK is not
                // offered.
                case 8:
                    //8.2.7 8.2.9(TDD)
                    GroupBox_General.Enabled = true;
                    // The list has five bandwidths starting at "3", and the Contains test below
                    // works on this shorter list.
                    string[] arrayTDD2 =
                    {
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    // After the refill, "3" is item 0 and there is no "1.4".
                    ComboBox_General_Bandwidth.Items.AddRange(arrayTDD2);
                    // "1.4" is not in this list, so a stored "1.4" falls back to "3".
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        // For example, a stored "1.4" left by a previous test fails Contains, and
                        // "3", this list's first entry, is requested instead. A stored "20" passes
                        // and stays.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "3");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex combo is enabled and its handler runs after the five-entry list
                    // is in place.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    string[] arrayTDD3 =
                    {
                        "Serial",
                        "Serial 3x8",
                        "OFF"
                    };
                    ComboBox_Feedback_Mode.Items.Clear();
                    // The list has three modes with no "Binary ACK/NACK", as in 8.2.2 and NB-IoT
                    // 15.5.1-1.
                    ComboBox_Feedback_Mode.Items.AddRange(arrayTDD3);
                    if (EditData.FeedbackMode == "Binary ACK/NACK")
                    {
                        // A stored "Binary ACK/NACK" is requested as "Serial", the first item of
                        // this list.
                        UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", "Serial");
                    }
                    if (EditData.FeedbackMode != "Binary ACK/NACK")
                    {
                        // For example, a stored "Serial 3x8" skips the first branch and is
                        // requested here as it stands.
                        UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", EditData.FeedbackMode);
                    }
                    // The feedback handler runs after the three-mode list is selected.
                    ComboBox_Feedback_Mode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = true;
                    // The fading group is turned on, with only the profile combo editable below.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        // "N/A" is added back because the cyclic-prefix combo is locked for this
                        // test.
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    // The profile is editable, as in the other cases that take their fading values
                    // from a sub-test handler.
                    ComboBox_Fading_Profile.Enabled = true;
                    // Fading values here come from the 8.2.7 sub-test handler, not from fixed
                    // strings.
                    ComboBox_Test_8_2_7_SelectedIndexChanged(this, System.EventArgs.Empty);
                    // The removal runs after the 8.2.7 handler, before the stored profile is
                    // requested.
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored by its enum name, as in the other
                    // enabled-profile cases.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUSCH;
                    ComboBox_General_PerformanceTest.Focus();
                    // PUSCH is the only enabled page for this TDD test.
                    TabPage_PUSCH.Enabled = true;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_2_1.Enabled = false;
                    Label_Test_8_2_1_PUSCH1AP.Enabled = false;
                    ComboBox_Test_8_2_1.Enabled = false;
                    CheckBox_Test_8_2_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1_8Antennas.Enabled = false;
                    // The 2nd-CC controls are disabled together with the rest of 8.2.1.
                    CheckBox_Test_8_2_1_2ndCC.Enabled = false;
                    Label_Test_8_2_1_2ndCC_BW.Enabled = false;
                    ComboBox_Test_8_2_1_2ndCC_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_BW.Enabled = false;
                    Label_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    TextBox_Test_8_2_1_2ndCC_Offset.Enabled = false;
                    Label_Test_8_2_1_2ndCC_MHz_Offset.Enabled = false;
                    //
                    Label_8_2_1_A.Enabled = false;
                    Label_Test_8_2_1A_PUSCH2AP.Enabled = false;
                    ComboBox_Test_8_2_1A.Enabled = false;
                    CheckBox_Test_8_2_1A_4Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_8Antennas.Enabled = false;
                    CheckBox_Test_8_2_1A_1CW.Enabled = false;
                    //
                    Label_8_2_2.Enabled = false;
                    Label_Test_8_2_2_ULTiming.Enabled = false;
                    ComboBox_Test_8_2_2.Enabled = false;
                    CheckBox_Test_8_2_2_SRS.Enabled = false;
                    //
                    Label_8_2_3.Enabled = false;
                    Label_Test_8_2_3_HARQACKMPX.Enabled = false;
                    ComboBox_Test_8_2_3.Enabled = false;
                    //
                    Label_8_2_4.Enabled = false;
                    Label_Test_8_2_4_HighSpeed.Enabled = false;
                    ComboBox_Test_8_2_4.Enabled = false;
                    CheckBox_Test_8_2_4_PUCCH.Enabled = false;
                    //
                    Label_8_2_7.Enabled = true;
                    // Only the 8.2.7 group is enabled on the PUSCH tab, and it has no checkboxes.
                    Label_Test_8_2_7_PUSCHforCE.Enabled = true;
                    ComboBox_Test_8_2_7.Enabled = true;
                    // On leaving case 8, the bandwidth list starts at "3" and 8.2.7 is the only
                    // active PUSCH group.
                    break;

                // FDD 8.3.1/8.3.2 on the PUCCH tab: feedback disabled, fading from the 8.3.1
                // sub-test handler, and only the 8.3.1 controls active.
                case 9:
                    //8.3.1 8.3.2(FDD)
                    GroupBox_General.Enabled = true;
                    // The six bandwidths and the "1.4" fallback are shared with the PUSCH
                    // full-list cases.
                    string[] arrayFDD10 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD10);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs with duplex enabled, as in most PUCCH cases.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // In the PUCCH cases fading is on while feedback is off.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The 8.3.1 handler runs after the fading combos are locked and the profile
                    // combo is enabled, and before the profile restore. This is the same slot case
                    // 0 gives the 8.2.1 handler.
                    ComboBox_Test_8_3_1_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is requested after the handler, so it is the last profile
                    // request in this case.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    // Focus is returned to the test list after the PUCCH tab is selected.
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH becomes the only enabled page, and PUSCH, PRACH and NB-IoT are
                    // disabled.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = true;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = true;
                    // The 8.3.1 combo is usable only in this case.
                    ComboBox_Test_8_3_1.Enabled = true;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = true;
                    // Both antenna boxes are enabled before the Checked tests, which can only
                    // switch one of them back off.
                    CheckBox_Test_8_3_1_8Antennas.Enabled = true;
                    // The 4- and 8-antenna boxes of 8.3.1 exclude each other the same way as on
                    // the PUSCH tab.
                    if (CheckBox_Test_8_3_1_4Antennas.Checked)
                    {
                        // For example, with 4 antennas checked and 8 unchecked, the 8-antenna box
                        // is greyed and the 4-antenna box stays usable.
                        CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_3_1_8Antennas.Checked)
                    {
                        CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    }
                    //
                    Label_8_3_2.Enabled = false;
                    // All other PUCCH sub-test groups are switched off. The same list appears in
                    // every PUCCH case, with only the active group set to true.
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    // The 16-bit box belongs to the 8.3.4/5/6 group and is off here.
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    // The 8.3.10 repetition label is disabled together with its combo. It is
                    // enabled only in the 8.3.10 case.
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 9, 8.3.1 is the only active group on the PUCCH page.
                    break;

                // TDD 8.3.1/8.3.2: fading from the 8.3.2 sub-test handler, and only the 8.3.2
                // controls active on the PUCCH tab.
                case 10:
                    //8.3.1 8.3.2(TDD)
                    GroupBox_General.Enabled = true;
                    // TDD 8.3.1/8.3.2 uses the same six bandwidths and "1.4" fallback as the FDD
                    // case.
                    string[] arrayTDD4 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayTDD4);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // Duplex is enabled and its handler runs on the current selection.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // The fading group is on, with the profile as its only editable combo.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The 8.3.2 handler takes the place the FDD case gives the 8.3.1 handler.
                    ComboBox_Test_8_3_2_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored after the 8.3.2 handler has run.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    // The 8.3.1 controls are off in the TDD case.
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = true;
                    Label_Test_8_3_2_CQITest.Enabled = true;
                    // The 8.3.2 group has no antenna checkboxes, so this case has no exclusion
                    // step.
                    ComboBox_Test_8_3_2.Enabled = true;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 10, 8.3.2 is the only active PUCCH group.
                    break;

                // DL MIMO 8.3.1/8.3.2: fading fixed at ETU with frequency "70" and a "Normal"
                // cyclic prefix. Every PUCCH sub-test group ends disabled, so only the general
                // fields and the fading profile can be changed.
                case 11:
                    //8.3.1 8.3.2(DLMIMO)
                    GroupBox_General.Enabled = true;
                    // DL MIMO 8.3.1/8.3.2 uses the same six bandwidths and "1.4" fallback.
                    string[] arrayDL0 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayDL0);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // Unlike the DL MIMO 8.3.3-8.3.5 case, duplex is not forced here, and its
                    // handler follows the current selection.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // The fading group is on, but only the profile can be changed.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // Fixed strings replace a sub-test handler here. "Normal", "ETU" and "70" must
                    // each exist as items in their lists.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "ETU");
                    // The frequency "70" is written while the frequency combo is locked, so it is
                    // shown but cannot be changed.
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "70");
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // Only the profile keeps the operator's stored value in this case.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the selected and only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    // Both the 8.3.1 and the 8.3.2 combos are disabled, so their current
                    // selections stay as they are and cannot be changed here.
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 11, the PUCCH page is enabled but no sub-test group on it
                    // accepts input.
                    break;

                // FDD 8.3.3-8.3.5: bandwidth limited to 10, 15 and 20, and fading from the shared
                // 8.3.4/5/6 handler.
                case 12:
                    //8.3.3 8.3.4 8.3.5 (FDD)
                    GroupBox_General.Enabled = true;
                    // Only three bandwidths are offered. Array.Exists over this same array
                    // replaces the Contains check and gives the same answer, because the combo has
                    // just been filled from it.
                    string[] arrayFDD11 =
                    {
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    // After the refill, "10" is item 0.
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD11);
                    // Array.Exists with == performs the same exact string match as Items.Contains
                    // in the other cases. Only 10, 15 and 20 are offered, so a stored "5" falls
                    // back to "10".
                    if (Array.Exists<string>(arrayFDD11, delegate (string E) { return (E == EditData.Bandwidth); }))
                    {
                        // A stored "15" or "20" is passed back unchanged.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        // For example, a stored "1.4" or "5" is not among "10", "15" and "20", so
                        // "10", the first entry, is requested.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "10");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs after the narrowed bandwidth list is settled.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The shared 8.3.4/5/6 handler runs in the usual slot, after the fading flags
                    // and before the profile restore.
                    ComboBox_Test_8_3_456_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored after the shared handler has run.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = true;
                    // The combo of the shared 8.3.4/5/6 group is usable in the three 8.3.3-8.3.5
                    // cases.
                    ComboBox_Test_8_3_456.Enabled = true;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = true;
                    // Both antenna boxes are enabled first, so the tests below start from a known
                    // state.
                    CheckBox_Test_8_3_456_8Antennas.Enabled = true;
                    // The 4- and 8-antenna boxes exclude each other. The 16-bit box is disabled
                    // regardless and is not part of this rule.
                    if (CheckBox_Test_8_3_456_4Antennas.Checked)
                    {
                        // For example, with 4 antennas checked, the 8-antenna box is greyed. With
                        // neither box checked, both stay usable.
                        CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_3_456_8Antennas.Checked)
                    {
                        CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    }
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 12, the bandwidth list holds only "10", "15" and "20", and
                    // the 8.3.4/5/6 group is active.
                    break;

                // TDD 8.3.3-8.3.5: same bandwidth limit and handler as the FDD case.
                case 13:
                    //8.3.3 8.3.4 8.3.5 (TDD)
                    GroupBox_General.Enabled = true;
                    // TDD 8.3.3-8.3.5 uses the same three bandwidths as the FDD case.
                    string[] arrayTDD5 =
                    {
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayTDD5);
                    // Same exact string match as in the FDD case; a stored value outside 10, 15
                    // and 20 falls back to "10".
                    if (Array.Exists<string>(arrayTDD5, delegate (string E) { return (E == EditData.Bandwidth); }))
                    {
                        // A stored "20" is passed back unchanged.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        // For example, a stored "3" is not offered and becomes "10".
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "10");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // Duplex stays enabled in this case, and its handler follows the current
                    // selection.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The same shared handler is used as in FDD, in the same slot.
                    ComboBox_Test_8_3_456_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored after the shared handler has run.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = true;
                    ComboBox_Test_8_3_456.Enabled = true;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = true;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = true;
                    // For example, with 8 antennas checked and 4 unchecked, the first test is
                    // false and the second greys the 4-antenna box.
                    if (CheckBox_Test_8_3_456_4Antennas.Checked)
                    {
                        CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_3_456_8Antennas.Checked)
                    {
                        CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    }
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 13, the 8.3.4/5/6 group is the active PUCCH group.
                    break;

                // DL MIMO 8.3.3-8.3.5: same bandwidth limit, with duplex forced to TDD and locked.
                case 14:
                    //8.3.3 8.3.4 8.3.5 (DLMIMO)
                    GroupBox_General.Enabled = true;
                    // DL MIMO 8.3.3-8.3.5 uses the same three bandwidths.
                    string[] arrayDL1 =
                    {
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayDL1);
                    // String == accepts null, so Array.Exists returns false for a null
                    // EditData.Bandwidth rather than throwing, and a null stored value falls back
                    // to "10".
                    if (Array.Exists<string>(arrayDL1, delegate (string E) { return (E == EditData.Bandwidth); }))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        // A stored value outside the list becomes "10", the first entry.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "10");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    // Duplex is locked for this test only among the PUCCH cases.
                    ComboBox_General_DuplexMode.Enabled = false;
                    // TDD is selected and the combo locked before the duplex handler runs, so the
                    // handler sees TDD whatever duplex was stored.
                    UpdateEditData(ComboBox_General_DuplexMode, "SelectedItem", "TDD");
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The shared 8.3.4/5/6 handler runs after the duplex has been forced to TDD.
                    ComboBox_Test_8_3_456_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is requested after the handler has run.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = true;
                    // The shared group's combo and antenna boxes are usable here, as in the FDD
                    // and TDD cases.
                    ComboBox_Test_8_3_456.Enabled = true;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = true;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = true;
                    if (CheckBox_Test_8_3_456_4Antennas.Checked)
                    {
                        // When the 4-antenna box is checked, the 8-antenna box is greyed.
                        CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_3_456_8Antennas.Checked)
                    {
                        CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    }
                    // The 16-bit box is disabled in this case.
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 14, duplex is locked on TDD and the 8.3.4/5/6 group is
                    // active.
                    break;

                // FDD 8.3.6-8.3.8: fading from the 8.3.7 sub-test handler, and only the 8.3.7
                // controls active on the PUCCH tab.
                case 15:
                    //8.3.6 8.3.7 8.3.8(FDD)
                    GroupBox_General.Enabled = true;
                    // FDD 8.3.6-8.3.8 uses the six bandwidths with "1.4" as the fallback.
                    string[] arrayFDD12 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD12);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // Duplex is enabled and its handler runs on the current selection.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // The fading group is on, with only the profile editable.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The fading values come from the 8.3.7 handler, run in the same slot as the
                    // other sub-test handlers.
                    ComboBox_Test_8_3_7_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored after the 8.3.7 handler has run.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = true;
                    // The 8.3.7 group is the active PUCCH group in this case.
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = true;
                    ComboBox_Test_8_3_7.Enabled = true;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = true;
                    // Both antenna boxes are enabled before the Checked tests below.
                    CheckBox_Test_8_3_7_8Antennas.Enabled = true;
                    // The 4- and 8-antenna boxes of 8.3.7 exclude each other.
                    if (CheckBox_Test_8_3_7_4Antennas.Checked)
                    {
                        // For example, with 4 antennas checked, the 8-antenna box is greyed and
                        // the 4-antenna box stays usable.
                        CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_3_7_8Antennas.Checked)
                    {
                        CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    }
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 15, only the 8.3.7 group accepts input on the PUCCH page.
                    break;

                // Fading fixed at EVA with frequency "5" and a "Normal" cyclic prefix. Every PUCCH
                // sub-test group ends disabled, so only the general fields and the fading profile
                // can be changed.
                case 16:
                    // This case has no test-number note. In the code it is identified only by its
                    // index, 16, in the test list.
                    GroupBox_General.Enabled = true;
                    // It uses the six bandwidths and the "1.4" fallback.
                    string[] arrayFDD23 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD23);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // Duplex is enabled and its handler runs on the current selection.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // The fading group is on, with only the profile editable.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The cyclic prefix, conditions and frequency are written as fixed strings
                    // while their combos are locked, so the operator sees "Normal", "EVA" and "5"
                    // and cannot change them.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "EVA");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "5");
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The profile is the only fading value taken from EditData here.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the selected and only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    // All PUCCH sub-test groups are switched off, as in the DL MIMO 8.3.1/8.3.2
                    // case.
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 16, no PUCCH sub-test group is active, and the fading values
                    // are fixed.
                    break;

                // FDD 8.3.9: fading from the 8.3.9 sub-test handler. The 2-TX-antenna box has no
                // counterpart to exclude.
                case 17:
                    //8.3.9 (FDD)
                    GroupBox_General.Enabled = true;
                    // FDD 8.3.9 uses the six bandwidths with "1.4" as the fallback.
                    string[] arrayFDD13 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD13);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs with duplex enabled.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The fading values for 8.3.9 come from its own handler, called after the
                    // fading flags are set.
                    ComboBox_Test_8_3_9_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored after the 8.3.9 handler has run.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = true;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = true;
                    // The 8.3.9 combo is usable only in this case.
                    ComboBox_Test_8_3_9.Enabled = true;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = true;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 17, 8.3.9 is the only active PUCCH group.
                    break;

                // FDD 8.3.10: fading fixed at EPA with frequency "5", and the repetition label
                // enabled together with the 8.3.10 combo.
                case 18:
                    //8.3.10 (FDD)
                    GroupBox_General.Enabled = true;
                    // FDD 8.3.10 uses the six bandwidths with "1.4" as the fallback.
                    string[] arrayFDD14 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD14);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs with duplex enabled.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The cyclic prefix, conditions and frequency are fixed at "Normal", "EPA" and
                    // "5", and no sub-test handler is called in this case.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "EPA");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "5");
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is the only fading value carried over from EditData.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = true;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = true;
                    ComboBox_Test_8_3_10.Enabled = true;
                    // The repetition label of 8.3.10 is enabled together with its combo, only in
                    // this case.
                    Label_PUCCH_RPTs_8_3_10.Enabled = true;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 18, only the 8.3.10 group, including its repetition label,
                    // is active.
                    break;

                // FDD 8.3.11: fading fixed at EVA with frequency "5", and the repetition label
                // enabled together with the 8.3.11 combo.
                case 19:
                    //8.3.11 (FDD)
                    GroupBox_General.Enabled = true;
                    // FDD 8.3.11 uses the six bandwidths with "1.4" as the fallback.
                    string[] arrayFDD15 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD15);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs with duplex enabled.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // These are the same fixed values as in case 16: "Normal", "EVA" and "5", with
                    // no sub-test handler called.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "EVA");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "5");
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored by its enum name.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = true;
                    Label_Test_8_3_11_CQITestForCE.Enabled = true;
                    ComboBox_Test_8_3_11.Enabled = true;
                    // The 8.3.11 repetition label is enabled only here. The 8.3.10 label above is
                    // switched off, so the two never show as active together.
                    Label_PUCCH_RPTs_8_3_11.Enabled = true;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 19, only the 8.3.11 group, including its repetition label,
                    // is active.
                    break;

                // FDD 8.3.12: bandwidth limited to 10, 15 and 20, with fading from the 8.3.12
                // sub-test handler.
                case 20:
                    //8.3.12 (FDD)
                    GroupBox_General.Enabled = true;
                    // FDD 8.3.12 narrows the bandwidth list to three entries.
                    string[] arrayFDD16 =
                    {
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD16);
                    // A stored value outside 10, 15 and 20 falls back to "10".
                    if (Array.Exists<string>(arrayFDD16, delegate (string E) { return (E == EditData.Bandwidth); }))
                    {
                        // A stored "10", "15" or "20" is passed back unchanged.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        // For example, a stored "5" is not offered and becomes "10".
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "10");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs after the narrowed list is settled.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The fading values come from the 8.3.12 handler, called in the usual slot.
                    ComboBox_Test_8_3_12_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored after the 8.3.12 handler has run.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = true;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = true;
                    ComboBox_Test_8_3_12.Enabled = true;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = true;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = true;
                    // The 2-PRB box is enabled with the rest of the 8.3.12 group, and no exclusion
                    // test applies to it.
                    CheckBox_Test_8_3_12_2PRB.Enabled = true;
                    // The 4- and 8-antenna boxes exclude each other. The 2-PRB box stays enabled
                    // either way.
                    if (CheckBox_Test_8_3_12_4Antennas.Checked)
                    {
                        // For example, with 4 antennas checked and 8 unchecked, the 8-antenna box
                        // is greyed.
                        CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_3_12_8Antennas.Checked)
                    {
                        CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    }
                    //
                    Label_8_3_13.Enabled = false;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = false;
                    ComboBox_Test_8_3_13.Enabled = false;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    // On leaving case 20, 8.3.12 is the only active PUCCH group.
                    break;

                // FDD 8.3.13: bandwidth limited to 10, 15 and 20, with fading from the 8.3.13
                // sub-test handler.
                case 21:
                    //8.3.13 (FDD)
                    GroupBox_General.Enabled = true;
                    // FDD 8.3.13 narrows the bandwidth list to three entries.
                    string[] arrayFDD17 =
                    {
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD17);
                    // A stored value outside 10, 15 and 20 falls back to "10".
                    if (Array.Exists<string>(arrayFDD17, delegate (string E) { return (E == EditData.Bandwidth); }))
                    {
                        // A stored value that is in the list is passed back unchanged.
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        // For example, a stored "1.4" becomes "10".
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "10");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs after the narrowed list is settled.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The fading values come from the 8.3.13 handler, called in the usual slot.
                    ComboBox_Test_8_3_13_SelectedIndexChanged(this, System.EventArgs.Empty);
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored after the 8.3.13 handler has run.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_PUCCH;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    // PUCCH is the only enabled page.
                    TabPage_PUCCH.Enabled = true;
                    TabPage_PRACH.Enabled = false;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_8_3_1.Enabled = false;
                    Label_Test_8_3_1_ACKmissed1TX.Enabled = false;
                    ComboBox_Test_8_3_1.Enabled = false;
                    CheckBox_Test_8_3_1_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_1_8Antennas.Enabled = false;
                    //
                    Label_8_3_2.Enabled = false;
                    Label_Test_8_3_2_CQITest.Enabled = false;
                    ComboBox_Test_8_3_2.Enabled = false;
                    //
                    Label_Test_8_3_456_Test.Enabled = false;
                    ComboBox_Test_8_3_456.Enabled = false;
                    CheckBox_Test_8_3_456_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_456_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_5_16Bit.Enabled = false;
                    //
                    Label_8_3_7.Enabled = false;
                    Label_Test_8_3_7_ACKmissed2TX.Enabled = false;
                    ComboBox_Test_8_3_7.Enabled = false;
                    CheckBox_Test_8_3_7_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_7_8Antennas.Enabled = false;
                    //
                    Label_8_3_9.Enabled = false;
                    Label_Test_8_3_9_CQITestWithDTX.Enabled = false;
                    ComboBox_Test_8_3_9.Enabled = false;
                    CheckBox_Test_8_3_9_2TXAntennas.Enabled = false;
                    //
                    Label_8_3_10.Enabled = false;
                    Label_Test_8_3_10_ACKmissedForCE.Enabled = false;
                    ComboBox_Test_8_3_10.Enabled = false;
                    Label_PUCCH_RPTs_8_3_10.Enabled = false;
                    //
                    Label_8_3_11.Enabled = false;
                    Label_Test_8_3_11_CQITestForCE.Enabled = false;
                    ComboBox_Test_8_3_11.Enabled = false;
                    Label_PUCCH_RPTs_8_3_11.Enabled = false;
                    //
                    Label_8_3_12.Enabled = false;
                    Label_Test_8_3_12_PUCCHFormat4.Enabled = false;
                    ComboBox_Test_8_3_12.Enabled = false;
                    CheckBox_Test_8_3_12_4Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_8Antennas.Enabled = false;
                    CheckBox_Test_8_3_12_2PRB.Enabled = false;
                    //
                    Label_8_3_13.Enabled = true;
                    Label_Test_8_3_13_PUCCHFormat5.Enabled = true;
                    ComboBox_Test_8_3_13.Enabled = true;
                    CheckBox_Test_8_3_13_4Antennas.Enabled = true;
                    // Both antenna boxes are enabled first, so the exclusion tests below start
                    // from a known state.
                    CheckBox_Test_8_3_13_8Antennas.Enabled = true;
                    // The 4- and 8-antenna boxes of 8.3.13 exclude each other.
                    if (CheckBox_Test_8_3_13_4Antennas.Checked)
                    {
                        // For example, with 4 antennas checked, the 8-antenna box is greyed and
                        // the 4-antenna box stays usable.
                        CheckBox_Test_8_3_13_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_3_13_8Antennas.Checked)
                    {
                        CheckBox_Test_8_3_13_4Antennas.Enabled = false;
                    }
                    // On leaving case 21, 8.3.13 is the only active PUCCH group and no 8.3.12
                    // control is usable.
                    break;

                // FDD 8.4.1 on the PRACH tab. The fading profile label and combo are not set in
                // this case, so they keep the state of the previous case, and the fading values
                // come from the 8.4.1 handler.
                case 22:
                    //8.4.1 (FDD)
                    GroupBox_General.Enabled = true;
                    // FDD 8.4.1 uses the six bandwidths with "1.4" as the fallback.
                    string[] arrayFDD18 =
                    {
                        "1.4",
                        "3",
                        "5",
                        "10",
                        "15",
                        "20"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD18);
                    if (ComboBox_General_Bandwidth.Items.Contains(EditData.Bandwidth))
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", EditData.Bandwidth);
                    }
                    else
                    {
                        UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "1.4");
                    }
                    ComboBox_General_Bandwidth.Enabled = true;
                    ComboBox_General_DuplexMode.Enabled = true;
                    // The duplex handler runs with duplex enabled.
                    ComboBox_General_DuplexMode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = false;
                    // Fading is on, with the cyclic prefix, conditions and frequency locked.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    // The 8.4.1 handler is called right after the fading combos are locked, and no
                    // "N/A" removal or profile restore follows in this case.
                    ComboBox_Test_8_4_1_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    General_TabControl.SelectedTab = TabPage_PRACH;
                    // Focus returns to the test list once the PRACH tab is selected.
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    TabPage_PUCCH.Enabled = false;
                    // PRACH is the only enabled page for 8.4.1.
                    TabPage_PRACH.Enabled = true;
                    TabPage_NBIoT.Enabled = false;
                    //
                    Label_Test_8_4_1_PRACHTest.Enabled = true;
                    ComboBox_Test_8_4_1.Enabled = true;
                    Label_Test_8_4_1_BurstFormat.Enabled = true;
                    // The burst-format label and combo are enabled together with the 8.4.1 test
                    // combo.
                    ComboBox_Test_8_4_1_BurstFormat.Enabled = true;
                    CheckBox_Test_8_4_1_4Antennas.Enabled = true;
                    // Both antenna boxes are enabled before the Checked tests below.
                    CheckBox_Test_8_4_1_8Antennas.Enabled = true;
                    // The 4- and 8-antenna boxes of 8.4.1 exclude each other.
                    if (CheckBox_Test_8_4_1_4Antennas.Checked)
                    {
                        // For example, with 4 antennas checked, the 8-antenna box is greyed. With
                        // both checked, both end greyed.
                        CheckBox_Test_8_4_1_8Antennas.Enabled = false;
                    }
                    if (CheckBox_Test_8_4_1_8Antennas.Checked)
                    {
                        CheckBox_Test_8_4_1_4Antennas.Enabled = false;
                    }
                    // The coverage-enhancement checkbox itself stays usable, so the operator can
                    // turn the detail controls on.
                    CheckBox_Test_8_4_1_CE.Enabled = true;
                    // All coverage-enhancement detail controls are disabled first, whatever the
                    // previous case left. The CE handler below then starts from that state and
                    // decides what to enable from the checkbox.
                    ComboBox_Test_8_4_1_CE.Enabled = false;
                    Label_Test_8_4_1_CE_Level.Enabled = false;
                    ComboBox_Test_8_4_1_CE_Level.Enabled = false;
                    Label_Test_8_4_1_CE_BurstFormat.Enabled = false;
                    ComboBox_Test_8_4_1_CE_BurstFormat.Enabled = false;
                    Label_Test_8_4_1_CE_Repetitions.Enabled = false;
                    ComboBox_Test_8_4_1_CE_Repetitions.Enabled = false;
                    // The hopping checkbox is disabled together with the other CE detail controls
                    // before the handler runs.
                    CheckBox_Test_8_4_1_CE_Hopping.Enabled = false;
                    CheckBox_Test_8_4_1_CoverageEnhancement_CheckedChanged(this, System.EventArgs.Empty);
                    // The false-detection checkbox is enabled and its label disabled before its
                    // handler runs, so the handler starts from a known state.
                    CheckBox_Test_8_4_1_FalseDetection.Enabled = true;
                    Label_Test_8_4_1_FalseDetection.Enabled = false;
                    CheckBox_Test_8_4_1_FalseDetection_CheckedChanged(this, System.EventArgs.Empty);
                    // On leaving case 22, PRACH is the only enabled page. The PUCCH and NB-IoT
                    // controls keep whatever Enabled values earlier cases gave them, behind their
                    // disabled pages.
                    break;

                // NB-IoT 15.5.1-1: bandwidth fixed at "0.2" and duplex at FDD, both locked, with
                // no binary ACK/NACK.
                case 23:
                    //{15.5.1-1} NB-IoT (FDD)
                    GroupBox_General.Enabled = true;
                    // NB-IoT offers a single bandwidth string.
                    string[] arrayFDD19 =
                    {
                        "0.2"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    // After the refill, "0.2" is the only item.
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD19);
                    // The list has a single item, so it is selected directly without checking the
                    // stored bandwidth.
                    UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "0.2");
                    // Bandwidth and duplex are both locked while GroupBox_General stays enabled,
                    // so in the NB-IoT cases the general group is shown but these two combos
                    // cannot be changed.
                    ComboBox_General_Bandwidth.Enabled = false;
                    ComboBox_General_DuplexMode.Enabled = false;
                    // FDD is requested after the combo is locked, and unlike the LTE cases, the
                    // duplex handler is not called here.
                    UpdateEditData(ComboBox_General_DuplexMode, "SelectedItem", "FDD");
                    // 
                    string[] arrayFDD20 =
                    {
                        "Serial",
                        "Serial 3x8",
                        "OFF"
                    };
                    // The list has three modes with no binary mode, rebuilt from scratch as in the
                    // other feedback cases.
                    ComboBox_Feedback_Mode.Items.Clear();
                    ComboBox_Feedback_Mode.Items.AddRange(arrayFDD20);
                    // As in the other lists without binary ACK/NACK, a stored binary mode ends as
                    // "Serial".
                    if (EditData.FeedbackMode == "Binary ACK/NACK")
                    {
                        // A stored "Binary ACK/NACK" is requested as "Serial".
                        UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", "Serial");
                    }
                    if (EditData.FeedbackMode != "Binary ACK/NACK")
                    {
                        // For example, a stored "OFF" is requested unchanged.
                        UpdateEditData(ComboBox_Feedback_Mode, "SelectedItem", EditData.FeedbackMode);
                    }
                    // The feedback handler runs after the three-mode list is selected.
                    ComboBox_Feedback_Mode_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    GroupBox_Feedback.Enabled = true;
                    // Both the feedback and the fading groups are on for 15.5.1-1.
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // The cyclic prefix is requested as "Normal" after "N/A" was ensured in its
                    // list.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "ETU");
                    // Fading fixed at ETU with frequency "1" and a "Normal" cyclic prefix.
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "1");
                    // "N/A" is removed from the profile list before the stored profile is
                    // requested.
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored by its enum name.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_NBIoT;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    // The NB-IoT page is the only enabled page.
                    TabPage_NBIoT.Enabled = true;
                    //
                    Label_8_5_1.Enabled = true;
                    Label_Test_8_5_1_NPUSCHFormat1.Enabled = true;
                    // The 8.5.1 combo is usable, and its current index decides the subcarrier
                    // state below.
                    ComboBox_Test_8_5_1.Enabled = true;
                    // Index 0 locks the subcarrier choice, and any other index unlocks it. The
                    // subcarrier label stays enabled in both branches.
                    if (ComboBox_Test_8_5_1.SelectedIndex == 0)
                    {
                        // For example, 8.5.1 index 0 locks the subcarrier combo and index 2
                        // unlocks it. The test reads the combo's SelectedIndex, not EditData, so
                        // with no selection (-1) the else branch unlocks it.
                        ComboBox_Test_8_5_1_Subcarrier.Enabled = false;
                        Label_NBIoT_Subcarrier_8_5_1.Enabled = true;
                    }
                    else
                    {
                        ComboBox_Test_8_5_1_Subcarrier.Enabled = true;
                        Label_NBIoT_Subcarrier_8_5_1.Enabled = true;
                    }
                    // The repetition combo and its label are enabled whatever the 8.5.1 index is.
                    ComboBox_Test_8_5_1_RPTs.Enabled = true;
                    Label_NBIoT_RTPs_8_5_1.Enabled = true;
                    //
                    Label_8_5_2.Enabled = false;
                    Label_Test_8_5_2_ACKmissedTest.Enabled = false;
                    ComboBox_Test_8_5_2.Enabled = false;
                    // The 8.5.2 repetition combo is switched off together with the rest of 8.5.2.
                    ComboBox_Test_8_5_2_RPTs.Enabled = false;
                    Label_NBIoT_RPTs_8_5_2.Enabled = false;
                    //
                    Label_8_5_3.Enabled = false;
                    Label_Test_8_5_3_NPRACHTest.Enabled = false;
                    ComboBox_Test_8_5_3.Enabled = false;
                    ComboBox_Test_8_5_3_PreambleFormat.Enabled = false;
                    Label_NBIoT_PreambleFormat_8_5_3.Enabled = false;
                    // The additional-information label stays enabled even though 8.5.3 is off.
                    Label_NBIoT_AdditionalInformation.Enabled = true;
                    // On leaving case 23, 8.5.1 is the only active NB-IoT group, and both general
                    // combos are locked.
                    break;

                // NB-IoT 15.5.1-2: the feedback controls are disabled one by one while
                // GroupBox_Feedback itself is not touched, so the group keeps the Enabled value
                // from the previous case.
                case 24:
                    //{15.5.1-2} NB-IoT (FDD)
                    GroupBox_General.Enabled = true;
                    // NB-IoT 15.5.1-2 also offers only "0.2".
                    string[] arrayFDD21 =
                    {
                        "0.2"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD21);
                    // A single entry means no check against the stored bandwidth is needed.
                    UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "0.2");
                    ComboBox_General_Bandwidth.Enabled = false;
                    ComboBox_General_DuplexMode.Enabled = false;
                    // FDD is written into the locked duplex combo, and the duplex handler is not
                    // called.
                    UpdateEditData(ComboBox_General_DuplexMode, "SelectedItem", "FDD");
                    // Disabled Feedback
                    Label_Feedback_Mode.Enabled = false;
                    // The mode label and combo are switched off directly, so the feedback list is
                    // neither rebuilt nor reselected in this case.
                    ComboBox_Feedback_Mode.Enabled = false;
                    // Although it sits among the feedback lines, this adds "N/A" to the
                    // cyclic-prefix list before that combo is locked below.
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    // The connector, user-delay and subframe controls are switched off one by one,
                    // alongside the mode combo.
                    Label_Feedback_Connector.Enabled = false;
                    ComboBox_Feedback_Connector.Enabled = false;
                    Label_Feedback_AddUserDelay.Enabled = false;
                    NumUpDown_Feedback_AddUserDelay.Enabled = false;
                    // The subframes label is the last feedback control set, and it is disabled
                    // like the rest.
                    Label_Feedback_Subframes.Enabled = false;
                    //
                    GroupBox_Fading.Enabled = true;
                    // The cyclic-prefix label stays enabled while its combo is locked below.
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    ComboBox_Fading_Profile.Enabled = true;
                    // "Normal" is requested after "N/A" was added earlier in this case.
                    UpdateEditData(ComboBox_Fading_CyclicPrefix, "SelectedItem", "Normal");
                    // Fading fixed at EPA with frequency "5" and a "Normal" cyclic prefix.
                    UpdateEditData(ComboBox_Fading_Conditions, "SelectedItem", "EPA");
                    UpdateEditData(ComboBox_Fading_Frequency, "SelectedItem", "5");
                    if (ComboBox_Fading_Profile.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_Profile.Items.Remove("N/A");
                    }
                    // The stored profile is restored after the fixed fading values are written.
                    UpdateEditData(ComboBox_Fading_Profile, "SelectedItem", EditData.eFadingProfile.ToString());
                    //
                    General_TabControl.SelectedTab = TabPage_NBIoT;
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    // The NB-IoT page is the only enabled page.
                    TabPage_NBIoT.Enabled = true;
                    //
                    Label_8_5_1.Enabled = false;
                    Label_Test_8_5_1_NPUSCHFormat1.Enabled = false;
                    ComboBox_Test_8_5_1.Enabled = false;
                    // The 8.5.1 subcarrier combo is disabled here whatever the 8.5.1 index is.
                    ComboBox_Test_8_5_1_Subcarrier.Enabled = false;
                    Label_NBIoT_Subcarrier_8_5_1.Enabled = false;
                    ComboBox_Test_8_5_1_RPTs.Enabled = false;
                    Label_NBIoT_RTPs_8_5_1.Enabled = false;
                    //
                    Label_8_5_2.Enabled = true;
                    Label_Test_8_5_2_ACKmissedTest.Enabled = true;
                    ComboBox_Test_8_5_2.Enabled = true;
                    ComboBox_Test_8_5_2_RPTs.Enabled = true;
                    // The 8.5.2 repetition label is enabled together with its combo.
                    Label_NBIoT_RPTs_8_5_2.Enabled = true;
                    //
                    Label_8_5_3.Enabled = false;
                    Label_Test_8_5_3_NPRACHTest.Enabled = false;
                    ComboBox_Test_8_5_3.Enabled = false;
                    ComboBox_Test_8_5_3_PreambleFormat.Enabled = false;
                    Label_NBIoT_PreambleFormat_8_5_3.Enabled = false;
                    // The additional-information label is enabled here, as in 15.5.1-1.
                    Label_NBIoT_AdditionalInformation.Enabled = true;
                    // On leaving case 24, 8.5.2 is the only active NB-IoT group.
                    break;

                // NB-IoT 15.5.1-3: the feedback controls are disabled one by one, as in 15.5.1-2.
                case 25:
                    //{15.5.1-3} NB-IoT (FDD)
                    GroupBox_General.Enabled = true;
                    // NB-IoT 15.5.1-3 also offers only "0.2".
                    string[] arrayFDD22 =
                    {
                        "0.2"
                    };
                    ComboBox_General_Bandwidth.Items.Clear();
                    ComboBox_General_Bandwidth.Items.AddRange(arrayFDD22);
                    UpdateEditData(ComboBox_General_Bandwidth, "SelectedItem", "0.2");
                    ComboBox_General_Bandwidth.Enabled = false;
                    ComboBox_General_DuplexMode.Enabled = false;
                    // FDD is written into the locked duplex combo, with no handler call.
                    UpdateEditData(ComboBox_General_DuplexMode, "SelectedItem", "FDD");
                    // Disabled Feedback
                    Label_Feedback_Mode.Enabled = false;
                    // The feedback mode controls are switched off directly, as in 15.5.1-2.
                    ComboBox_Feedback_Mode.Enabled = false;
                    Label_Feedback_Connector.Enabled = false;
                    ComboBox_Feedback_Connector.Enabled = false;
                    Label_Feedback_AddUserDelay.Enabled = false;
                    NumUpDown_Feedback_AddUserDelay.Enabled = false;
                    // The subframes label ends the feedback block in a disabled state.
                    Label_Feedback_Subframes.Enabled = false;
                    //
                    GroupBox_Fading.Enabled = true;
                    Label_Fading_CyclicPrefix.Enabled = true;
                    ComboBox_Fading_CyclicPrefix.Enabled = false;
                    // Here "N/A" is added inside the fading block, as in the LTE cases, whereas
                    // 15.5.1-2 adds it earlier among the feedback lines.
                    if (!ComboBox_Fading_CyclicPrefix.Items.Contains("N/A"))
                    {
                        ComboBox_Fading_CyclicPrefix.Items.Add("N/A");
                    }
                    Label_Fading_PropagationConditions.Enabled = true;
                    ComboBox_Fading_Conditions.Enabled = false;
                    Label_Fading_PropagationFrequency.Enabled = true;
                    ComboBox_Fading_Frequency.Enabled = false;
                    Label_Fading_Profile.Enabled = true;
                    // The profile combo is enabled before the 8.5.3 handler runs.
                    ComboBox_Fading_Profile.Enabled = true;
                    // Instead of fixed fading strings and the profile restore, this case calls the
                    // 8.5.3 handler. The profile list keeps whatever "N/A" state the previous case
                    // left.
                    ComboBox_Test_8_5_3_SelectedIndexChanged(this, System.EventArgs.Empty);
                    //
                    General_TabControl.SelectedTab = TabPage_NBIoT;
                    // Focus returns to the test list after the NB-IoT tab is selected.
                    ComboBox_General_PerformanceTest.Focus();
                    TabPage_PUSCH.Enabled = false;
                    TabPage_PUCCH.Enabled = false;
                    TabPage_PRACH.Enabled = false;
                    // The NB-IoT page is the only enabled page.
                    TabPage_NBIoT.Enabled = true;
                    //
                    Label_8_5_1.Enabled = false;
                    Label_Test_8_5_1_NPUSCHFormat1.Enabled = false;
                    ComboBox_Test_8_5_1.Enabled = false;
                    // The 8.5.1 subcarrier combo is disabled together with the rest of 8.5.1.
                    ComboBox_Test_8_5_1_Subcarrier.Enabled = false;
                    Label_NBIoT_Subcarrier_8_5_1.Enabled = false;
                    ComboBox_Test_8_5_1_RPTs.Enabled = false;
                    Label_NBIoT_RTPs_8_5_1.Enabled = false;
                    //
                    Label_8_5_2.Enabled = false;
                    Label_Test_8_5_2_ACKmissedTest.Enabled = false;
                    ComboBox_Test_8_5_2.Enabled = false;
                    ComboBox_Test_8_5_2_RPTs.Enabled = false;
                    Label_NBIoT_RPTs_8_5_2.Enabled = false;
                    //
                    Label_8_5_3.Enabled = true;
                    Label_Test_8_5_3_NPRACHTest.Enabled = true;
                    ComboBox_Test_8_5_3.Enabled = true;
                    ComboBox_Test_8_5_3_PreambleFormat.Enabled = true;
                    // The preamble-format label is enabled together with its combo.
                    Label_NBIoT_PreambleFormat_8_5_3.Enabled = true;
                    // The additional-information label is enabled in all three NB-IoT cases.
                    Label_NBIoT_AdditionalInformation.Enabled = true;
                    // On leaving case 25, 8.5.3 is the only active NB-IoT group, and 8.5.1 and
                    // 8.5.2 are off.
                    break;
            }
        }
    }
}
