/*
 * Keeps a receiver-test settings form consistent. Each handler reacts to a change of a combo box,
 * check box or text box by enabling, disabling, showing, hiding, relabeling or checking other
 * controls. It reports forced values through UpdateEditData, passing the control, a property name
 * and the new value. The test selector handler does the most work: it branches on the selected
 * test index 0 to 8 and then calls shared helpers such as SetDefaultValues, Handle_NBIoT,
 * Check_GapSize and HandleCarrierConfig in a fixed order. The handlers share fullyLoaded,
 * prevTestIndex, prevBW and NBIoT_ClickChecked, and repeat several rules (second interferer versus
 * gap, fill carriers versus carrier aggregation, forced second NB-IoT) so the same combination
 * results whichever control changes last. Setting Checked or SelectedIndex in code raises that
 * control's change event when the value really changes, so one handler can trigger others.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VelreFen.CMWrun;
using VelreFen.TestCenter.Interfaces;

namespace GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57
{
    public partial class RxWindow : Form
    {
         /// <summary>
         /// Rebuilds the form for the newly selected test: reset of defaults, comment text, VRB
         /// labels, the meaning of the attenuation tab, the test-specific controls and the fill
         /// carriers option, and then every helper. Later steps read check boxes that earlier steps
         /// may have changed, such as cb_multiCarrier, cb_secondInterferer and cb_interfererGap, so
         /// the order of the steps matters. Any exception is rethrown with a bare throw, which
         /// keeps its original stack trace.
         /// </summary>
         private void cob_receiverTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The reset only happens for a real change of test after loading. While
                // fullyLoaded is false, or when the same index is selected again, the defaults,
                // multi-carrier, NB-IoT and bandwidth settings keep their current values.
                // prevTestIndex is only written at the end of the try block.
                if (prevTestIndex != cob_receiverTest.SelectedIndex && fullyLoaded)
                {
                    UpdateEditData((Control)cb_defaultValues, "Checked", true);
                    UpdateEditData((Control)cb_multiCarrier, "Checked", false);
                    UpdateEditData((Control)cb_NB_IoT, "Checked", false);
                    // The visible combo box is moved by index, while the edit data is given a text
                    // value in a separate call. Reordering the bandwidth item list changes what
                    // the first selects without changing the second. Setting SelectedIndex also
                    // raises the bandwidth SelectedIndexChanged event when the index differs.
                    cob_bandwidth.SelectedIndex = 4;
                    UpdateEditData((Control)cob_bandwidth, "Text", "10");
                }


                // Comments is indexed by the position in cob_receiverTest, so it needs an entry
                // for each item of that combo box.
                tb_comments.Text = Comments[cob_receiverTest.SelectedIndex];

                // The label pair depends on both ETC7 and multi-carrier. With ETC7 and
                // multi-carrier on, the first VRB field is labeled as the carrier at the higher
                // edge and the second is just "VRB". Every other combination labels the first as
                // lower edge and the second as higher edge. Case 2 below sets these labels again.
                if (cob_ETC.Text == "ETC7" && cb_multiCarrier.Checked == true)
                {
                    lb_VRB.Text = "VRB\r\n(Carrier at higher Edge)";
                    lb_VRBHigh.Text = "VRB";
                }
                else
                {
                    lb_VRB.Text = "VRB\r\n(Carrier at lower Edge)";
                    lb_VRBHigh.Text = "VRB\r\n(Carrier at higher Edge)";
                }


                // Test index 7 reuses the generator attenuation tab for spurious emission limits.
                // The general parameters and additional settings are disabled, the tab and the
                // path 1 and 2 labels are renamed to limits in dBm, and the interferer level
                // becomes an attenuation in dB. Any other index puts the attenuation meaning back.
                if (cob_receiverTest.SelectedIndex != 7)
                {
                    gb_generalParameters.Enabled = true;
                    tabPage_AdditionalSettings.Enabled = true;
                    tabPage_GeneratorAttenuation.Text = "Generator Attenuation";
                    lb_attPath1.Text = "Path 1 (Wanted):";
                    lb_dB_attPath1.Text = "dB";
                    lb_attPath2.Text = "Path 2 (W. or Int.)";
                    lb_dB_attPath2.Text = "dB";
                    lb_interfererLevel.Text = "Interferer Level";
                    lb_dBm_interfererLevel.Text = "dBm";

                    //reset attenuation for path 3,4,5 and 6
                    lb_attPath3.Visible = true;
                    tb_attPath3.Visible = true;
                    lb_dB_attPath3.Visible = true;
                    lb_attPath5.Visible = true;
                    tb_attPath5.Visible = true;
                    lb_dB_attPath5.Visible = true;

                    // Paths 4 and 6 are only made visible again with multi-carrier on; without it
                    // they keep their current visibility. Example: leaving test 7 for test 3 with
                    // multi-carrier off brings paths 3 and 5 back, but paths 4 and 6 stay hidden.
                    if (cb_multiCarrier.Checked == true)
                    {
                        lb_attPath4.Visible = true;
                        tb_attPath4.Visible = true;
                        lb_dB_attPath4.Visible = true;
                        lb_attPath6.Visible = true;
                        tb_attPath6.Visible = true;
                        lb_dB_attPath6.Visible = true;
                    }
                }
                else
                {
                    gb_generalParameters.Enabled = false;
                    tabPage_AdditionalSettings.Enabled = false;
                    tabPage_GeneratorAttenuation.Text = "Receiver Spurious Emissions";
                    lb_attPath1.Text = "Limit: 30 MHz - 1 GHz";
                    lb_dB_attPath1.Text = "dBm";
                    lb_attPath2.Text = "Limit: 1 GHz - 12.75 GHz";
                    lb_dB_attPath2.Text = "dBm";
                    lb_interfererLevel.Text = "FSx Attenuation";
                    lb_dBm_interfererLevel.Text = "dB";

                    //set the attenuation path 3,4,5 and 6 invisible because there are not important
                    lb_attPath3.Visible = false;
                    tb_attPath3.Visible = false;
                    lb_dB_attPath3.Visible = false;
                    lb_attPath4.Visible = false;
                    tb_attPath4.Visible = false;
                    lb_dB_attPath4.Visible = false;
                    lb_attPath5.Visible = false;
                    tb_attPath5.Visible = false;
                    lb_dB_attPath5.Visible = false;
                    lb_attPath6.Visible = false;
                    tb_attPath6.Visible = false;
                    lb_dB_attPath6.Visible = false;
                }


                // Each case decides which groups are usable for its test. An index outside 0 to 8
                // matches no case, so those controls keep their previous states. Case 0 disables
                // the whole test-specific group and keeps only the mean power input editable.
                switch (cob_receiverTest.SelectedIndex)
                {
                    case 0: //RefSens
                        gb_testSpecificParameters.Enabled = false;

                        lb_meanPower.Enabled = true;
                        tb_meanPower.Enabled = true;
                        lb_dBm_meanPower.Enabled = true;
                        break;
                    // Test 1 allows only the interferer level: second interferer, gap, frequency
                    // allocation and the blocking and intermodulation groups are all off. The
                    // check boxes are both set on the control and reported through UpdateEditData,
                    // so the two agree.
                    case 1:
                        gb_testSpecificParameters.Enabled = true;

                        lb_interfererLevel.Enabled = true;
                        tb_interfererLevel.Enabled = true;
                        lb_dBm_interfererLevel.Enabled = true;

                        cb_secondInterferer.Enabled = false;
                        cb_secondInterferer.Checked = false;
                        UpdateEditData((Control)cb_secondInterferer, "Checked", false);

                        cb_interfererGap.Enabled = false;
                        cb_interfererGap.Checked = false;
                        UpdateEditData(cb_interfererGap, "Checked", false);

                        lb_frequencyAllocation.Enabled = false;
                        cob_frequencyAllocation.Enabled = false;

                        gb_narrowbandBlocking.Enabled = false;
                        gb_blocking.Enabled = false;
                        gb_receiverIntermodulation.Enabled = false;


                        // NB-IoT with an in-band or guard band deployment disables the mean power
                        // input. If multi-carrier is also on, the second NB-IoT box is forced on
                        // and locked so it cannot be cleared. Any other deployment, or NB-IoT off,
                        // keeps mean power editable.
                        if (cb_NB_IoT.Checked == true && (cob_Deployment.Text == "In-band" || cob_Deployment.Text == "Guard Band"))
                        {
                            if (cb_multiCarrier.Checked == true)
                            {
                                cb_secondNBIoT.Enabled = false;
                                UpdateEditData((Control)cb_secondNBIoT, "Checked", true);
                                cb_secondNBIoT.Checked = true;
                            }
                            lb_meanPower.Enabled = false;
                            tb_meanPower.Enabled = false;
                            lb_dBm_meanPower.Enabled = false;
                        }
                        else
                        {
                            lb_meanPower.Enabled = true;
                            tb_meanPower.Enabled = true;
                            lb_dBm_meanPower.Enabled = true;
                        }
                        break;
                    // Test 2 works like test 1, but additionally switches off fill carriers and
                    // carrier aggregation and turns frequency allocation on.
                    case 2:
                        gb_testSpecificParameters.Enabled = true;

                        lb_interfererLevel.Enabled = true;
                        tb_interfererLevel.Enabled = true;
                        lb_dBm_interfererLevel.Enabled = true;

                        lb_frequencyAllocation.Enabled = true;
                        cob_frequencyAllocation.Enabled = true;

                        cb_secondInterferer.Enabled = false;
                        cb_secondInterferer.Checked = false;
                        UpdateEditData((Control)cb_secondInterferer, "Checked", false);

                        cb_interfererGap.Enabled = false;
                        cb_interfererGap.Checked = false;
                        UpdateEditData((Control)cb_interfererGap, "Checked", false);

                        cb_fillCarriers.Enabled = false;
                        cb_fillCarriers.Checked = false;
                        UpdateEditData((Control)cb_fillCarriers, "Checked", false);

                        cb_carrierAggregation.Enabled = false;
                        cb_carrierAggregation.Checked = false;
                        UpdateEditData((Control)cb_carrierAggregation, "Checked", false);

                        gb_narrowbandBlocking.Enabled = false;
                        gb_blocking.Enabled = false;
                        gb_receiverIntermodulation.Enabled = false;


                        // Mean power is editable only without NB-IoT. The ETC7 multi-carrier
                        // labeling is applied only when NB-IoT is on. Without NB-IoT, the lower
                        // and higher edge labels are used even for ETC7 with multi-carrier,
                        // overriding the labels set above.
                        if (cb_NB_IoT.Checked == false)
                        {
                            lb_meanPower.Enabled = true;
                            tb_meanPower.Enabled = true;
                            lb_dBm_meanPower.Enabled = true;
                            lb_VRB.Text = "VRB\r\n(Carrier at lower Edge)";
                            lb_VRBHigh.Text = "VRB\r\n(Carrier at higher Edge)";
                        }
                        else
                        {
                            lb_meanPower.Enabled = false;
                            tb_meanPower.Enabled = false;
                            lb_dBm_meanPower.Enabled = false;

                            if (cob_ETC.Text == "ETC7" && cb_multiCarrier.Checked == true)
                            {
                                lb_VRB.Text = "VRB\r\n(Carrier at higher Edge)";
                                lb_VRBHigh.Text = "VRB";
                            }
                            else
                            {
                                lb_VRB.Text = "VRB\r\n(Carrier at lower Edge)";
                                lb_VRBHigh.Text = "VRB\r\n(Carrier at higher Edge)";
                            }

                        }

                        //reset bandwith if narrowband-IoT is checked
                        if (cob_bandwidth.Text == "0.2")
                        {
                            // Only the edit data receives "1.4" here; the combo box text itself is
                            // not set in this step. cob_bandwidth_SelectedIndexChanged applies the
                            // same replacement whenever test 2 is active.
                            UpdateEditData((Control)cob_bandwidth, "Text", "1.4");
                        }
                        // Deployment position 2 is not kept for test 2; its edit data is set to
                        // "In-band" instead.
                        if(cob_Deployment.SelectedIndex == 2)
                        {
                            UpdateEditData((Control)cob_Deployment, "Text", "In-band");
                        }
                        break;
                    // For test 3 the second interferer and the gap exclude each other. With a
                    // second interferer, frequency allocation and the gap are turned off. Without
                    // one, frequency allocation is on and the gap is offered only with
                    // multi-carrier and an ETC other than ETC1. The second interferer box is not
                    // enabled or disabled here; the multi-carrier and gap handlers do that.
                    case 3:
                        gb_testSpecificParameters.Enabled = true;

                        lb_interfererLevel.Enabled = true;
                        tb_interfererLevel.Enabled = true;
                        lb_dBm_interfererLevel.Enabled = true;

                        if (cb_secondInterferer.Checked == true)
                        {
                            lb_frequencyAllocation.Enabled = false;
                            cob_frequencyAllocation.Enabled = false;
                            cb_interfererGap.Enabled = false;
                            cb_interfererGap.Checked = false;
                            UpdateEditData(cb_interfererGap, "Checked", false);
                        }
                        else
                        {
                            lb_frequencyAllocation.Enabled = true;
                            cob_frequencyAllocation.Enabled = true;
                            if (cb_multiCarrier.Checked == true)
                            {
                                if (cob_ETC.Text != "ETC1")
                                {
                                    cb_interfererGap.Enabled = true;
                                }
                                else if (cob_ETC.Text == "ETC1" && fullyLoaded == true)
                                {
                                    // With ETC1 the gap is only cleared once loading has finished.
                                    // During loading, an ETC1 setting leaves the gap box in
                                    // whatever state it already has.
                                    cb_interfererGap.Enabled = false;
                                    cb_interfererGap.Checked = false;
                                    UpdateEditData(cb_interfererGap, "Checked", false);
                                }

                            }
                            else
                            {
                                cb_interfererGap.Enabled = false;
                                cb_interfererGap.Checked = false;
                                UpdateEditData(cb_interfererGap, "Checked", false);
                            }
                        }

                        gb_narrowbandBlocking.Enabled = false;
                        gb_blocking.Enabled = false;
                        gb_receiverIntermodulation.Enabled = false;

                        lb_meanPower.Enabled = true;
                        tb_meanPower.Enabled = true;
                        lb_dBm_meanPower.Enabled = true;
                        break;
                    // Test 4 follows the same interferer and gap rules as test 3 and differs only
                    // by enabling the narrowband blocking group.
                    case 4:
                        gb_testSpecificParameters.Enabled = true;

                        lb_interfererLevel.Enabled = true;
                        tb_interfererLevel.Enabled = true;
                        lb_dBm_interfererLevel.Enabled = true;

                        if (cb_secondInterferer.Checked == true)
                        {
                            lb_frequencyAllocation.Enabled = false;
                            cob_frequencyAllocation.Enabled = false;
                            cb_interfererGap.Enabled = false;
                            cb_interfererGap.Checked = false;
                            UpdateEditData(cb_interfererGap, "Checked", false);
                        }
                        else
                        {
                            lb_frequencyAllocation.Enabled = true;
                            cob_frequencyAllocation.Enabled = true;
                            if (cb_multiCarrier.Checked == true)
                            {
                                if (cob_ETC.Text != "ETC1")
                                {
                                    cb_interfererGap.Enabled = true;
                                }
                                else if (cob_ETC.Text == "ETC1" && fullyLoaded == true)
                                {
                                    cb_interfererGap.Enabled = false;
                                    cb_interfererGap.Checked = false;
                                    UpdateEditData(cb_interfererGap, "Checked", false);
                                }

                            }
                            else
                            {
                                cb_interfererGap.Enabled = false;
                                cb_interfererGap.Checked = false;
                                UpdateEditData(cb_interfererGap, "Checked", false);
                            }
                        }

                        gb_narrowbandBlocking.Enabled = true;
                        gb_blocking.Enabled = false;
                        gb_receiverIntermodulation.Enabled = false;

                        lb_meanPower.Enabled = true;
                        tb_meanPower.Enabled = true;
                        lb_dBm_meanPower.Enabled = true;
                        break;
                    // Tests 5 and 6 are set up identically: a single interferer, no gap or
                    // frequency allocation, and the blocking group enabled.
                    case 5:
                        gb_testSpecificParameters.Enabled = true;

                        lb_interfererLevel.Enabled = true;
                        tb_interfererLevel.Enabled = true;
                        lb_dBm_interfererLevel.Enabled = true;

                        cb_secondInterferer.Enabled = false;
                        cb_secondInterferer.Checked = false;
                        UpdateEditData((Control)cb_secondInterferer, "Checked", false);

                        cb_interfererGap.Enabled = false;
                        cb_interfererGap.Checked = false;
                        UpdateEditData(cb_interfererGap, "Checked", false);

                        lb_frequencyAllocation.Enabled = false;
                        cob_frequencyAllocation.Enabled = false;

                        gb_narrowbandBlocking.Enabled = false;
                        gb_blocking.Enabled = true;
                        gb_receiverIntermodulation.Enabled = false;

                        lb_meanPower.Enabled = true;
                        tb_meanPower.Enabled = true;
                        lb_dBm_meanPower.Enabled = true;
                        break;
                    case 6:
                        gb_testSpecificParameters.Enabled = true;

                        lb_interfererLevel.Enabled = true;
                        tb_interfererLevel.Enabled = true;
                        lb_dBm_interfererLevel.Enabled = true;

                        cb_secondInterferer.Enabled = false;
                        cb_secondInterferer.Checked = false;
                        UpdateEditData((Control)cb_secondInterferer, "Checked", false);

                        cb_interfererGap.Enabled = false;
                        cb_interfererGap.Checked = false;
                        UpdateEditData(cb_interfererGap, "Checked", false);

                        lb_frequencyAllocation.Enabled = false;
                        cob_frequencyAllocation.Enabled = false;

                        gb_narrowbandBlocking.Enabled = false;
                        gb_blocking.Enabled = true;
                        gb_receiverIntermodulation.Enabled = false;

                        lb_meanPower.Enabled = true;
                        tb_meanPower.Enabled = true;
                        lb_dBm_meanPower.Enabled = true;
                        break;
                    // Test 7 enables the test-specific group but leaves only the interferer level
                    // field active, which the block above has relabeled as an FSx attenuation in
                    // dB.
                    case 7:
                        gb_testSpecificParameters.Enabled = true;

                        lb_interfererLevel.Enabled = true;
                        tb_interfererLevel.Enabled = true;
                        lb_dBm_interfererLevel.Enabled = true;

                        cb_secondInterferer.Enabled = false;
                        cb_secondInterferer.Checked = false;
                        UpdateEditData((Control)cb_secondInterferer, "Checked", false);

                        cb_interfererGap.Enabled = false;
                        cb_interfererGap.Checked = false;
                        UpdateEditData(cb_interfererGap, "Checked", false);

                        lb_frequencyAllocation.Enabled = false;
                        cob_frequencyAllocation.Enabled = false;

                        gb_narrowbandBlocking.Enabled = false;
                        gb_blocking.Enabled = false;
                        gb_receiverIntermodulation.Enabled = false;

                        lb_meanPower.Enabled = true;
                        tb_meanPower.Enabled = true;
                        lb_dBm_meanPower.Enabled = true;

                        // Switches to the renamed attenuation page so the spurious emission limit
                        // fields are in view right after test 7 is selected.
                        this.tabControl.SelectedTab = this.tabPage_GeneratorAttenuation;

                        break;
                    // Test 8 uses the test 3 interferer and gap rules, enables the receiver
                    // intermodulation group, and adds the forced second NB-IoT rule for ETC8 and
                    // ETC9.
                    case 8:
                        gb_testSpecificParameters.Enabled = true;

                        lb_interfererLevel.Enabled = true;
                        tb_interfererLevel.Enabled = true;
                        lb_dBm_interfererLevel.Enabled = true;

                        if (cb_secondInterferer.Checked == true)
                        {
                            lb_frequencyAllocation.Enabled = false;
                            cob_frequencyAllocation.Enabled = false;
                            cb_interfererGap.Enabled = false;
                            cb_interfererGap.Checked = false;
                            UpdateEditData(cb_interfererGap, "Checked", false);
                        }
                        else
                        {
                            lb_frequencyAllocation.Enabled = true;
                            cob_frequencyAllocation.Enabled = true;
                            if (cb_multiCarrier.Checked == true)
                            {
                                if (cob_ETC.Text != "ETC1")
                                {
                                    cb_interfererGap.Enabled = true;
                                    // This check sits in the branch where the second interferer is
                                    // unchecked, so here only frequency allocation index 0 can
                                    // trigger it. When it does, the second NB-IoT box is checked
                                    // in the edit data and on the control, then locked. The same
                                    // rule appears in the multi-carrier, ETC and second interferer
                                    // handlers.
                                    if ((cob_ETC.Text == "ETC8" || cob_ETC.Text == "ETC9") && (cb_secondInterferer.Checked == true || cob_frequencyAllocation.SelectedIndex == 0))
                                    {
                                        UpdateEditData(cb_secondNBIoT, "Checked", true);
                                        cb_secondNBIoT.Checked = true;
                                        cb_secondNBIoT.Enabled = false;
                                    }
                                }
                                else if (cob_ETC.Text == "ETC1" && fullyLoaded == true)
                                {
                                    cb_interfererGap.Enabled = false;
                                    cb_interfererGap.Checked = false;
                                    UpdateEditData(cb_interfererGap, "Checked", false);
                                }
                            }
                            else
                            {
                                cb_interfererGap.Enabled = false;
                                cb_interfererGap.Checked = false;
                                UpdateEditData(cb_interfererGap, "Checked", false);
                            }
                        }

                        gb_narrowbandBlocking.Enabled = false;
                        gb_blocking.Enabled = false;
                        gb_receiverIntermodulation.Enabled = true;

                        lb_meanPower.Enabled = true;
                        tb_meanPower.Enabled = true;
                        lb_dBm_meanPower.Enabled = true;

                        break;
                }

                // Fill carriers is offered only for multi-carrier ETC3 with a test other than 2.
                // Disabling here does not uncheck either box. Carrier aggregation is never enabled
                // here; only cb_fillCarriers_CheckedChanged enables it once fill carriers is
                // checked. Example: ETC3, multi-carrier on and test 4 enables fill carriers; the
                // same with ETC6 disables both boxes.
                if (cob_receiverTest.SelectedIndex == 2 || cb_multiCarrier.Checked == false || cob_ETC.Text != "ETC3")
                {
                    cb_fillCarriers.Enabled = false;
                    cb_carrierAggregation.Enabled = false;

                }
                else
                {
                    cb_fillCarriers.Enabled = true;
                }

                // The helpers run only after the switch has settled the control states, and always
                // in this fixed order.
                SetDefaultValues();
                HandlePUCCH();
                HandleAttenuation();
                HandleAddSettings();
                Handle_NBIoT();
                Handle_ETC();
                Check_GapSize();
                HandleCarrierConfig();
                UpdatePictureBox();

                // Stored last, so the next selection change compares against the test that was
                // fully applied. If any step above throws, the old index stays.
                prevTestIndex = cob_receiverTest.SelectedIndex;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Toggling the defaults box only reapplies SetDefaultValues; the test, bandwidth and ETC
        /// handlers call it as well.
        /// </summary>
        private void cb_defaultValues_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SetDefaultValues();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reacts to multi-carrier being turned on or off. HandleCarrierConfig, Handle_NBIoT and
        /// Handle_RB_Index run first, on the new check state. The rules below then decide which
        /// multi-carrier options the current test and ETC allow. Any exception is rethrown
        /// unchanged.
        /// </summary>
        private void cb_multiCarrier_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                HandleCarrierConfig();
                Handle_NBIoT();
                Handle_RB_Index();

                if (cb_multiCarrier.Checked == true)
                {
                    // Turning multi-carrier on after loading checks 5 MHz carrier support in the
                    // edit data, except for ETC6, which turns it off and locks it just below.
                    if (fullyLoaded == true && cob_ETC.Text != "ETC6")
                    {
                        UpdateEditData((Control)cb_support5MHzCarrier, "Checked", true);
                    }

                    // The second interferer is offered for every index except 1, 2, 5, 6 and 7
                    // (which among the switch cases leaves 0, 3, 4 and 8), and only while the gap
                    // is unchecked. Otherwise it is cleared and locked, keeping the two options
                    // mutually exclusive.
                    if (cob_receiverTest.SelectedIndex != 1 && cob_receiverTest.SelectedIndex != 2
                        && cob_receiverTest.SelectedIndex != 5 && cob_receiverTest.SelectedIndex != 6
                        && cob_receiverTest.SelectedIndex != 7)
                    {
                        if (cb_interfererGap.Checked == false)
                        {
                            cb_secondInterferer.Enabled = true;
                        }
                        else
                        {
                            cb_secondInterferer.Enabled = false;
                            cb_secondInterferer.Checked = false;
                            UpdateEditData((Control)cb_secondInterferer, "Checked", false);
                        }
                    }
                    else
                    {
                        cb_secondInterferer.Enabled = false;
                        cb_secondInterferer.Checked = false;
                        UpdateEditData((Control)cb_secondInterferer, "Checked", false);
                    }

                    // For any ETC but ETC1, the gap size is checked again and the gap is offered
                    // to tests 3, 4 and 8 unless a second interferer is set, the same rule as in
                    // the test selector switch.
                    if (cob_ETC.Text != "ETC1")
                    {
                        Check_GapSize();
                        if (cob_receiverTest.SelectedIndex == 3 || cob_receiverTest.SelectedIndex == 4 || cob_receiverTest.SelectedIndex == 8)
                        {
                            if (cb_secondInterferer.Checked == false)
                            {
                                cb_interfererGap.Enabled = true;
                            }
                            else
                            {
                                cb_interfererGap.Enabled = false;
                                cb_interfererGap.Checked = false;
                                UpdateEditData(cb_interfererGap, "Checked", false);
                            }
                        }
                    }

                    if (cob_ETC.Text == "ETC6")
                    {
                        cb_support5MHzCarrier.Enabled = false;
                        UpdateEditData((Control)cb_support5MHzCarrier, "Checked", false);
                    }


                    // Tests 1 and 2 with in-band or guard band NB-IoT force and lock the second
                    // NB-IoT box. This covers test 2 as well, which the selector's case 2 does
                    // not.
                    if (cob_receiverTest.SelectedIndex == 1 || cob_receiverTest.SelectedIndex == 2)
                    {
                        if (cb_NB_IoT.Checked == true)
                        {
                            if (cob_Deployment.Text == "In-band" || cob_Deployment.Text == "Guard Band")
                            {
                                cb_secondNBIoT.Enabled = false;
                                UpdateEditData((Control)cb_secondNBIoT, "Checked", true);
                                cb_secondNBIoT.Checked = true;
                            }
                        }
                    }

                    // Unlike the selector's case 8, this check does not require the second
                    // interferer to be unchecked, so a checked second interferer can trigger it
                    // too.
                    if (cob_receiverTest.SelectedIndex == 8 && (cob_ETC.Text == "ETC8" || cob_ETC.Text == "ETC9") && (cb_secondInterferer.Checked == true || cob_frequencyAllocation.SelectedIndex == 0))
                    {
                        UpdateEditData(cb_secondNBIoT, "Checked", true);
                        cb_secondNBIoT.Checked = true;
                        cb_secondNBIoT.Enabled = false;
                    }

                }
                else
                {
                    // Turning multi-carrier off clears every option that needs it. The 5 MHz
                    // carrier support is only cleared in the edit data; its check box is not set
                    // or disabled directly here. The other boxes are unchecked and disabled both
                    // on the control and in the edit data.
                    UpdateEditData((Control)cb_support5MHzCarrier, "Checked", false);

                    cb_secondInterferer.Enabled = false;
                    cb_secondInterferer.Checked = false;
                    UpdateEditData((Control)cb_secondInterferer, "Checked", false);

                    cb_fillCarriers.Enabled = false;
                    cb_fillCarriers.Checked = false;
                    UpdateEditData((Control)cb_fillCarriers, "Checked", false);

                    cb_interfererGap.Enabled = false;
                    cb_interfererGap.Checked = false;
                    UpdateEditData(cb_interfererGap, "Checked", false);

                    cb_carrierAggregation.Enabled = false;
                    cb_carrierAggregation.Checked = false;
                    UpdateEditData(cb_carrierAggregation, "Checked", false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Carrier aggregation follows fill carriers: it is enabled with it, and unchecked and
        /// disabled without it. Unchecking raises carrier aggregation's CheckedChanged event when
        /// its value changes.
        /// </summary>
        private void cb_fillCarriers_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_fillCarriers.Checked == true)
                {
                    cb_carrierAggregation.Enabled = true;
                }
                else
                {
                    cb_carrierAggregation.Enabled = false;
                    cb_carrierAggregation.Checked = false;
                    UpdateEditData((Control)cb_carrierAggregation, "Checked", false);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// TextChanged fires on every edit, so the gap check runs for each typed character while
        /// multi-carrier is on and the ETC is not ETC1. Partial values, such as "1" on the way to
        /// "15", are checked too.
        /// </summary>
        private void tb_multiCarrierBandwidth_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_multiCarrier.Checked == true && cob_ETC.Text != "ETC1")
                {
                    Check_GapSize();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reacts to a new bandwidth: helpers run on the new value, and NB-IoT is cleared when
        /// leaving the 0.2 bandwidth. Any exception is rethrown unchanged.
        /// </summary>
        private void cob_bandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Test 2 does not accept 0.2, so the edit data receives "1.4"; the combo box
                // itself is not set in this step.
                if (cob_receiverTest.SelectedIndex == 2 && cob_bandwidth.Text == "0.2")
                {
                    UpdateEditData((Control)cob_bandwidth, "Text", "1.4");
                }

                Handle_NBIoT();
                HandlePUCCH();
                Handle_RB_Index();
                SetDefaultValues();

                // Leaving the 0.2 bandwidth clears NB-IoT in the edit data unless
                // NBIoT_ClickChecked is true. Example: prevBW "0.2", new text "5", flag false
                // clears NB-IoT. Going from "5" to "10" does nothing, because prevBW is not "0.2".
                // The comparison must run before prevBW is overwritten below.
                if (prevBW == "0.2" && cob_bandwidth.Text != prevBW && NBIoT_ClickChecked == false)
                {
                    UpdateEditData((Control)cb_NB_IoT, "Checked", false);
                }

                prevBW = cob_bandwidth.Text;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps carrier aggregation tied to fill carriers from the aggregation side. Setting
        /// Checked to false inside its own CheckedChanged raises the event once more only if the
        /// value changed. On that second pass the box is already false, so the chain stops.
        /// </summary>
        private void cb_carrierAggregation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_fillCarriers.Checked == false)
                {
                    cb_carrierAggregation.Enabled = false;
                    cb_carrierAggregation.Checked = false;
                    UpdateEditData((Control)cb_carrierAggregation, "Checked", false);
                }
                else
                {
                    cb_carrierAggregation.Enabled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the helpers first, then applies per-ETC rules for the gap, fill carriers, narrowest
        /// bandwidth, 5 MHz support and its caption. The ETC3/ETC1, ETC6, ETC7 and ETC8/ETC9 blocks
        /// test different texts, so at most one runs. For any other ETC text, the gap box is left
        /// as it is. Any exception is rethrown unchanged.
        /// </summary>
        private void cob_ETC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Handle_NBIoT();
                Handle_RB_Index();
                HandleCarrierConfig();
                SetDefaultValues();

                // For ETC3, and likewise ETC6, ETC7, ETC8 and ETC9 below, tests 3, 4 and 8 are
                // offered the gap only with multi-carrier on and no second interferer; otherwise
                // it is cleared and locked.
                if (cob_ETC.Text == "ETC3")
                {
                    Check_GapSize();
                    if (cob_receiverTest.SelectedIndex == 3 || cob_receiverTest.SelectedIndex == 4 || cob_receiverTest.SelectedIndex == 8)
                    {
                        if (cb_secondInterferer.Checked == false && cb_multiCarrier.Checked == true)
                        {
                            cb_interfererGap.Enabled = true;
                        }
                        else
                        {
                            cb_interfererGap.Enabled = false;
                            cb_interfererGap.Checked = false;
                            UpdateEditData(cb_interfererGap, "Checked", false);
                        }
                    }
                }
                else if (cob_ETC.Text == "ETC1" && fullyLoaded == true)
                {
                    // Switching to ETC1 after loading clears and locks fill carriers, carrier
                    // aggregation and the gap. During loading, these boxes keep their states.
                    cb_fillCarriers.Enabled = false;
                    cb_fillCarriers.Checked = false;
                    UpdateEditData(cb_fillCarriers, "Checked", false);
                    cb_carrierAggregation.Enabled = false;
                    cb_carrierAggregation.Checked = false;
                    UpdateEditData(cb_carrierAggregation, "Checked", false);
                    cb_interfererGap.Enabled = false;
                    cb_interfererGap.Checked = false;
                    UpdateEditData(cb_interfererGap, "Checked", false);
                }

                // With NB-IoT on, narrowest bandwidth index 0 is kept only for ETC7. For any other
                // ETC, the combo box moves to index 1 and the edit data receives "3" in a separate
                // call, as with the bandwidth reset in the test selector.
                if (cb_NB_IoT.Checked == true && cob_narrowestBW.SelectedIndex == 0 && cob_ETC.Text != "ETC7")
                {
                    cob_narrowestBW.SelectedIndex = 1;
                    UpdateEditData((Control)cob_narrowestBW, "Text", "3");
                }

                // ETC6 never keeps 5 MHz carrier support: it is unchecked in the edit data and
                // locked, matching the multi-carrier handler.
                if (cob_ETC.Text == "ETC6")
                {
                    Check_GapSize();
                    cb_support5MHzCarrier.Enabled = false;
                    UpdateEditData(cb_support5MHzCarrier, "Checked", false);
                    if (cob_receiverTest.SelectedIndex == 3 || cob_receiverTest.SelectedIndex == 4 || cob_receiverTest.SelectedIndex == 8)
                    {
                        if (cb_secondInterferer.Checked == false && cb_multiCarrier.Checked == true)
                        {
                            cb_interfererGap.Enabled = true;
                        }
                        else
                        {
                            cb_interfererGap.Enabled = false;
                            cb_interfererGap.Checked = false;
                            UpdateEditData(cb_interfererGap, "Checked", false);
                        }
                    }
                }

                if (cob_ETC.Text == "ETC7")
                {
                    Check_GapSize();
                    if (cob_receiverTest.SelectedIndex == 3 || cob_receiverTest.SelectedIndex == 4 || cob_receiverTest.SelectedIndex == 8)
                    {
                        if (cb_secondInterferer.Checked == false && cb_multiCarrier.Checked == true)
                        {
                            cb_interfererGap.Enabled = true;
                        }
                        else
                        {
                            cb_interfererGap.Enabled = false;
                            cb_interfererGap.Checked = false;
                            UpdateEditData(cb_interfererGap, "Checked", false);
                        }
                    }
                }

                if (cob_ETC.Text == "ETC8" || cob_ETC.Text == "ETC9")
                {
                    Check_GapSize();
                    if (cob_receiverTest.SelectedIndex == 3 || cob_receiverTest.SelectedIndex == 4 || cob_receiverTest.SelectedIndex == 8)
                    {
                        if (cb_secondInterferer.Checked == false && cb_multiCarrier.Checked == true)
                        {
                            cb_interfererGap.Enabled = true;
                        }
                        else
                        {
                            cb_interfererGap.Enabled = false;
                            cb_interfererGap.Checked = false;
                            UpdateEditData(cb_interfererGap, "Checked", false);
                        }
                    }

                    // Same forced second NB-IoT rule as in the multi-carrier handler: test 8,
                    // multi-carrier on, and either a second interferer or frequency allocation
                    // index 0. The inner ETC check is already true inside this block.
                    if (cob_receiverTest.SelectedIndex == 8 && cb_multiCarrier.Checked == true)
                    {
                        if(cob_ETC.Text == "ETC8" || cob_ETC.Text == "ETC9")
                        {
                            if(cb_secondInterferer.Checked == true || cob_frequencyAllocation.SelectedIndex == 0)
                            {
                                UpdateEditData(cb_secondNBIoT, "Checked", true);
                                cb_secondNBIoT.Checked = true;
                                cb_secondNBIoT.Enabled = false;
                            }
                        }
                    }
                }

                if (cob_ETC.Text == "ETC9")
                {
                    // Only the visible caption changes, to 10 MHz for ETC9 and 5 MHz otherwise;
                    // the control and its check state stay the same.
                    cb_support5MHzCarrier.Text = "Support 10 MHz Carrier";
                }
                else
                {
                    cb_support5MHzCarrier.Text = "Support 5 MHz Carrier";
                }
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Changing carrier support recomputes the VRB values and, unless the ETC is ETC1, the gap
        /// size.
        /// </summary>
        private void cb_support5MHzCarrier_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SetVRBValues();

                if (cob_ETC.Text != "ETC1")
                {
                    Check_GapSize();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cob_duplexingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any duplexing text other than "FDD" enables the UL/DL configuration and special
                // subframe controls with their labels. Each chained assignment gives the label and
                // its combo box the same value. No edit data is reported here.
                if (cob_duplexingMode.Text == "FDD")
                {
                    lb_ULDLConfig.Enabled = cob_ULDLConfig.Enabled = false;
                    lb_specialSubframe.Enabled = cob_specialSubframe.Enabled = false;
                }
                else
                {
                    lb_ULDLConfig.Enabled = cob_ULDLConfig.Enabled = true;
                    lb_specialSubframe.Enabled = cob_specialSubframe.Enabled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cob_dreiGPPStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // "Rel. 8/9" forces multi-carrier off and locks it together with its bandwidth
                // controls. Unchecking raises the multi-carrier CheckedChanged event if the box
                // was checked, which clears the options that depend on it. Any other standard
                // re-enables only the multi-carrier box, not its bandwidth label and text box.
                // HandlePUCCH runs for every standard.
                if (cob_dreiGPPStandard.Text == "Rel. 8/9")
                {
                    cb_multiCarrier.Enabled = false;
                    cb_multiCarrier.Checked = false;
                    UpdateEditData((Control)cb_multiCarrier, "Checked", false);
                    lb_multiCarrierBandwidth.Enabled = false;
                    tb_multiCarrierBandwidth.Enabled = false;
                    lb_mhz_multiCarrierBandwidth.Enabled = false;
                }
                else
                {
                    cb_multiCarrier.Enabled = true;
                }
                HandlePUCCH();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cb_transmitPUCCH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // PUCCH format selection follows the transmit box, and SetVRBValues runs after
                // each change, including when the box is cleared.
                if (cb_transmitPUCCH.Checked == true)
                {
                    lb_PUCCHFormat.Enabled = true;
                    cob_PUCCHFormat.Enabled = true;
                }
                else
                {
                    lb_PUCCHFormat.Enabled = false;
                    cob_PUCCHFormat.Enabled = false;
                }
                SetVRBValues();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cb_secondInterferer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A second interferer excludes frequency allocation and the gap. Path 4
                // attenuation is enabled for tests 3, 4 and 8, and path 6 only for test 8. Only
                // Enabled changes here; visibility is set by the test selector.
                if (cb_secondInterferer.Checked == true)
                {
                    lb_frequencyAllocation.Enabled = false;
                    cob_frequencyAllocation.Enabled = false;
                    cb_interfererGap.Enabled = false;
                    cb_interfererGap.Checked = false;
                    UpdateEditData(cb_interfererGap, "Checked", false);
                    if (cob_receiverTest.SelectedIndex == 3 || cob_receiverTest.SelectedIndex == 4 || cob_receiverTest.SelectedIndex == 8)
                    {
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = true;
                    }
                    if (cob_receiverTest.SelectedIndex == 8)
                    {
                        lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = true;
                        // For test 8 with ETC8 or ETC9, a second interferer forces the second
                        // NB-IoT on and locks it.
                        if (cob_ETC.Text == "ETC8" || cob_ETC.Text == "ETC9")
                        {
                            UpdateEditData(cb_secondNBIoT, "Checked", true);
                            cb_secondNBIoT.Checked = true;
                            cb_secondNBIoT.Enabled = false;
                        }
                    }
                }
                else
                {
                    // Clearing the second interferer re-enables frequency allocation. The gap
                    // comes back only for tests 3, 4 and 8 with multi-carrier on and an ETC other
                    // than ETC1; with ETC1 it is cleared and locked.
                    lb_frequencyAllocation.Enabled = true;
                    cob_frequencyAllocation.Enabled = true;
                    if (cob_ETC.Text != "ETC1")
                    {
                        if ((cob_receiverTest.SelectedIndex == 3 || cob_receiverTest.SelectedIndex == 4 || cob_receiverTest.SelectedIndex == 8)
                            && cb_multiCarrier.Checked == true)
                        {
                            cb_interfererGap.Enabled = true;
                        }
                    }
                    else if (cob_ETC.Text == "ETC1")
                    {
                        cb_interfererGap.Enabled = false;
                        cb_interfererGap.Checked = false;
                        UpdateEditData(cb_interfererGap, "Checked", false);
                    }

                    // Both extra attenuation paths are disabled whenever the second interferer is
                    // off, for every test including test 8.
                    lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                    lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void cb_interfererGap_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the gap clears and locks the second interferer. When that changes its
                // Checked value, the second interferer's CheckedChanged runs its cleared branch,
                // which re-enables frequency allocation and may re-enable the gap box.
                if (cb_interfererGap.Checked == true)
                {
                    cb_secondInterferer.Enabled = false;
                    cb_secondInterferer.Checked = false;
                    UpdateEditData(cb_secondInterferer, "Checked", false);
                }
                else
                {
                    // Unchecking the gap re-enables the second interferer where it is offered.
                    if (cb_multiCarrier.Checked == true && cob_receiverTest.SelectedIndex != 1 && cob_receiverTest.SelectedIndex != 2
                        && cob_receiverTest.SelectedIndex != 5 && cob_receiverTest.SelectedIndex != 6
                        && cob_receiverTest.SelectedIndex != 7)
                    {
                        cb_secondInterferer.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
