/*
 * Keeps the receiver-test form's narrowband carrier controls consistent with the selected channel
 * bandwidth, deployment, receiver test, multi-carrier mode and ETC entry by enabling, hiding,
 * checking and filling controls. Nearly every value change is also passed to UpdateEditData with
 * the same control and property name, so the form and its edited data stay in step. The shared
 * fullyLoaded flag gates the RB index lookups and all of Handle_ETC, and LastConfig is the method
 * that sets it before running the handlers in a fixed order. RB index bounds and values come from
 * RB_Index_Values, indexed by deployment, a bandwidth position, then 0 for the minimum or 1 for
 * the maximum.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using VelreFen.TestCenter.Interfaces;

namespace GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57
{
    public partial class RxWindow
    {
        /// <summary>
        /// Picks one of four layouts from the bandwidth text, "0.2", "1.4", "3" or anything else,
        /// then narrows the RB index range and the second NB-IoT checkbox for single-carrier or
        /// multi-carrier mode.
        /// </summary>
        private void Handle_NBIoT()
        {
            try
            {
                // The && chain parses the narrowest bandwidth only in multi-carrier Guard Band
                // mode; with the invariant culture "3" reads as 3.0, which is below 5, so the
                // selection moves to index 2 and "5". Text that is not a number throws
                // FormatException, which the catch rethrows.
                if (cb_multiCarrier.Checked == true && cob_Deployment.Text == "Guard Band" && Convert.ToDouble(cob_narrowestBW.Text, CultureInfo.InvariantCulture) < 5)
                {
                    cob_narrowestBW.SelectedIndex = 2;
                    UpdateEditData(cob_narrowestBW, "Text", "5");
                }
                if (cob_bandwidth.Text == "0.2")
                {
                    // For "0.2" the NB_IoT box is forced on and locked, and deployment is locked
                    // to Standalone at index 0.
                    cb_NB_IoT.Checked = true;
                    UpdateEditData(cb_NB_IoT, "Checked", true);
                    cb_NB_IoT.Enabled = false;
                    cob_Deployment.Enabled = false;
                    cob_Deployment.SelectedIndex = 0;
                    UpdateEditData(cob_Deployment, "Text", "Standalone");
                    lb_subcarrierSpacing.Enabled = true;
                    cob_subcarrierSpacing.Enabled = true;
                    lb_RB_index.Visible = false;
                    nuD_RB_index.Visible = false;
                    // Power fields are hidden for a single carrier; in multi-carrier mode they are
                    // shown only for ETC7, and any other ETC leaves their visibility unchanged.
                    if (cb_multiCarrier.Checked == false)
                    {
                        lb_NB_IoT_Power.Visible = false;
                        tb_NB_IoT_Power.Visible = false;
                    }
                    else
                    {
                        if (cob_ETC.Text == "ETC7")
                        {
                            lb_NB_IoT_Power.Visible = lb_NB_IoT_Power.Enabled = true;
                            tb_NB_IoT_Power.Visible = tb_NB_IoT_Power.Enabled = true;
                        }
                    }
                    cb_secondNBIoT.Visible = false;
                }
                else if (cob_bandwidth.Text == "1.4")
                {
                    // For "1.4" NB_IoT is forced off and every dependent control is disabled or
                    // hidden.
                    cb_NB_IoT.Checked = false;
                    UpdateEditData(cb_NB_IoT, "Checked", false);
                    cb_NB_IoT.Enabled = false;
                    cob_Deployment.Enabled = false;
                    lb_subcarrierSpacing.Enabled = false;
                    cob_subcarrierSpacing.Enabled = false;
                    lb_RB_index.Visible = false;
                    nuD_RB_index.Visible = false;
                    lb_NB_IoT_Power.Visible = false;
                    tb_NB_IoT_Power.Visible = false;
                    cb_secondNBIoT.Visible = false;
                }
                else if (cob_bandwidth.Text == "3")
                {
                    // For "3" the user may toggle NB_IoT, but deployment is locked to In-band at
                    // index 1; the dependent controls below follow the checkbox.
                    cb_NB_IoT.Enabled = true;
                    cob_Deployment.Enabled = false;
                    cob_Deployment.SelectedIndex = 1;
                    UpdateEditData(cob_Deployment, "Text", "In-band");

                    lb_subcarrierSpacing.Enabled = cb_NB_IoT.Checked;
                    cob_subcarrierSpacing.Enabled = cb_NB_IoT.Checked;
                    lb_RB_index.Visible = cb_NB_IoT.Checked;
                    nuD_RB_index.Visible = cb_NB_IoT.Checked;
                    lb_NB_IoT_Power.Visible = cb_NB_IoT.Checked;
                    tb_NB_IoT_Power.Visible = cb_NB_IoT.Checked;
                    cb_secondNBIoT.Visible = cb_NB_IoT.Checked;

                    // Enabled only in multi-carrier mode with test index other than 1, and either
                    // ETC9 or ETC8 with test index other than 2; for example ETC8 with test index
                    // 2 stays disabled.
                    if (cb_multiCarrier.Checked == true && cob_receiverTest.SelectedIndex != 1 && ((cob_ETC.Text == "ETC8" && cob_receiverTest.SelectedIndex != 2) || cob_ETC.Text == "ETC9"))
                        cb_secondNBIoT.Enabled = true;
                    else
                        cb_secondNBIoT.Enabled = false;
                }
                else
                {
                    // Deployment is editable only while NB_IoT is checked, and a Standalone
                    // selection is moved to In-band, so this branch never keeps Standalone.
                    cb_NB_IoT.Enabled = true;
                    cob_Deployment.Enabled = cb_NB_IoT.Checked;
                    if (cob_Deployment.Text == "Standalone") 
                    {
                        cob_Deployment.SelectedIndex = 1;
                        UpdateEditData(cob_Deployment, "Text", "In-band");
                    }

                    lb_subcarrierSpacing.Enabled = cb_NB_IoT.Checked;
                    cob_subcarrierSpacing.Enabled = cb_NB_IoT.Checked;
                    lb_RB_index.Visible = cb_NB_IoT.Checked;
                    nuD_RB_index.Visible = cb_NB_IoT.Checked;
                    lb_NB_IoT_Power.Visible = cb_NB_IoT.Checked;
                    tb_NB_IoT_Power.Visible = cb_NB_IoT.Checked;
                    cb_secondNBIoT.Visible = cb_NB_IoT.Checked;

                    if (cb_multiCarrier.Checked == true && cob_receiverTest.SelectedIndex != 1 && ((cob_ETC.Text == "ETC8" && cob_receiverTest.SelectedIndex != 2) || cob_ETC.Text == "ETC9"))
                        cb_secondNBIoT.Enabled = true;
                    else
                        cb_secondNBIoT.Enabled = false;
                }

                if (cb_multiCarrier.Checked == false)
                {
                    // Single carrier uses the bandwidth index as the middle table index.
                    // NumericUpDown clamps its Value into the new Minimum and Maximum.
                    if (fullyLoaded == true)
                    {
                        nuD_RB_index.Minimum = RB_Index_Values[cob_Deployment.SelectedIndex, cob_bandwidth.SelectedIndex, 0];
                        nuD_RB_index.Maximum = RB_Index_Values[cob_Deployment.SelectedIndex, cob_bandwidth.SelectedIndex, 1];

                        // A single carrier cannot carry a second NB-IoT, so the box is cleared.
                        UpdateEditData(cb_secondNBIoT, "Checked", false);
                        cb_secondNBIoT.Checked = false;
                    }
                }
                else
                {
                    if (fullyLoaded == true)
                    {
                        // Multi-carrier looks up the narrowest bandwidth one position higher;
                        // narrowest index 2 reads column 3.
                        nuD_RB_index.Minimum = RB_Index_Values[cob_Deployment.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 0];
                        nuD_RB_index.Maximum = RB_Index_Values[cob_Deployment.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 1];
                    }

                    // For test index 8 with ETC8 or ETC9, a second interferer or frequency
                    // allocation index 0 forces the second NB-IoT on and locks it, overriding the
                    // enable set earlier.
                    if (cob_receiverTest.SelectedIndex == 8 && ((cob_ETC.Text == "ETC8") || (cob_ETC.Text == "ETC9")))
                    {
                        if (cb_secondInterferer.Checked == true || cob_frequencyAllocation.SelectedIndex == 0)
                        {
                            UpdateEditData(cb_secondNBIoT, "Checked", true);
                            cb_secondNBIoT.Checked = true;
                            cb_secondNBIoT.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Rebuilds the ETC list so it holds only the entries allowed for the current NB_IoT and
        /// deployment state: ETC1/ETC3 without NB_IoT, ETC6/ETC7 for Standalone, ETC8 for In-band,
        /// ETC9 for Guard Band. The list is rebuilt only when the current text is not already
        /// allowed, so a valid choice survives.
        /// </summary>
        private void Handle_ETC()
        {
            try
            {
                bool textNotEmpty;
                // Captured before Items.Clear; for the two-entry lists an empty text gets the new
                // items but no selection, while the one-entry lists always select their item.
                textNotEmpty = cob_ETC.Text != "";

                if (fullyLoaded == true)
                {
                    if (cb_NB_IoT.Checked == false)
                    {
                        if (cob_ETC.Text != "ETC1" && cob_ETC.Text != "ETC3")
                        {
                            cob_ETC.Items.Clear();
                            cob_ETC.Items.AddRange(new object[] { "ETC1", "ETC3" });
                            if (textNotEmpty == true)
                            {
                                cob_ETC.SelectedIndex = 0;
                                UpdateEditData(cob_ETC, "Text", "ETC1");
                            }
                        }
                    }
                    else if (cb_NB_IoT.Checked == true)
                    {
                        if (cob_Deployment.Text == "Standalone")
                        {
                            if (cob_ETC.Text != "ETC6" && cob_ETC.Text != "ETC7")
                            {
                                cob_ETC.Items.Clear();
                                cob_ETC.Items.AddRange(new object[] { "ETC6", "ETC7" });
                                if (textNotEmpty == true)
                                {
                                    cob_ETC.SelectedIndex = 0;
                                    UpdateEditData(cob_ETC, "Text", "ETC6");
                                }
                            }
                        }
                        else if (cob_Deployment.Text == "In-band")
                        {
                            if (cob_ETC.Text != "ETC8")
                            {
                                cob_ETC.Items.Clear();
                                cob_ETC.Items.AddRange(new object[] { "ETC8" });
                                cob_ETC.SelectedIndex = 0;
                                UpdateEditData(cob_ETC, "Text", "ETC8");
                            }
                        }
                        else if (cob_Deployment.Text == "Guard Band")
                        {
                            if (cob_ETC.Text != "ETC9")
                            {
                                cob_ETC.Items.Clear();
                                cob_ETC.Items.AddRange(new object[] { "ETC9" });
                                cob_ETC.SelectedIndex = 0;
                                UpdateEditData(cob_ETC, "Text", "ETC9");
                            }
                        }
                    }
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Sets whether the RB index can be edited and, in some modes, its value.
        /// </summary>
        private void Handle_RB_Index()
        {
            try
            {
                if (cb_multiCarrier.Checked == true && cb_NB_IoT.Checked == true)
                {
                    if (cob_ETC.Text == "ETC8" || cob_ETC.Text == "ETC9")
                    {
                        // Multi-carrier NB_IoT with ETC8 or ETC9 locks the RB index; other ETC
                        // entries leave its enabled state as it was.
                        nuD_RB_index.Enabled = false;
                        lb_RB_index.Enabled = false;
                    }
                    else
                    {
                        if (fullyLoaded == true)
                            UpdateEditData(nuD_RB_index, "Value", RB_Index_Values[cob_Deployment.SelectedIndex, (cob_narrowestBW.SelectedIndex + 1), 0]);
                    }
                }        
                else if (cob_Deployment.Text == "In-band" && cob_receiverTest.SelectedIndex == 2)
                {
                    // In-band with test index 2 locks the RB index.
                    lb_RB_index.Enabled = false;
                    nuD_RB_index.Enabled = false;
                }
              else
                {
                    lb_RB_index.Enabled = true;
                    nuD_RB_index.Enabled = true;
                }

                // Test index 8 in single-carrier narrowband mode outside Standalone overrides the
                // enabled state set above and computes a fixed value.
                if (cob_receiverTest.SelectedIndex == 8 && cb_narrowband.Checked == true && cb_multiCarrier.Checked == false && cob_Deployment.Text != "Standalone")
                {
                    nuD_RB_index.Enabled = false;
                    lb_RB_index.Enabled = false;
                    if (cob_Deployment.Text == "In-band")
                    {
                        // 1 - allocation index picks the column: allocation 0 reads the maximum at
                        // 1, allocation 1 reads the minimum at 0.
                        UpdateEditData(nuD_RB_index, "Value", RB_Index_Values[cob_Deployment.SelectedIndex, cob_bandwidth.SelectedIndex, (1 - cob_frequencyAllocation.SelectedIndex)]);
                    }
                    else
                    {
                        decimal tempInt;
                        // Guard Band takes the In-band row (deployment index 1) maximum plus one;
                        // if that maximum were 12 the value is 13. Any other allocation gives -1.
                        if (cob_frequencyAllocation.SelectedIndex == 0)
                        {
                            tempInt = RB_Index_Values[1, cob_bandwidth.SelectedIndex, (1 - cob_frequencyAllocation.SelectedIndex)] + 1;
                        }
                        else
                        {
                            tempInt = -1;
                        }
                        UpdateEditData(nuD_RB_index, "Value", tempInt);
                    }
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Completes form setup: marks the form as loaded, clears options that the current test and
        /// ETC rule out, then runs the handlers.
        /// </summary>
        public void LastConfig()
        {
            fullyLoaded = true;
            // For test index 3, 4 or 8 in multi-carrier ETC1 mode the interferer gap is turned off
            // and locked.
            if (cob_receiverTest.SelectedIndex == 3 || cob_receiverTest.SelectedIndex == 4 || cob_receiverTest.SelectedIndex == 8)
            {
                if(cb_multiCarrier.Checked == true  && cob_ETC.Text == "ETC1")
                {
                    cb_interfererGap.Enabled = false;
                    cb_interfererGap.Checked = false;
                    UpdateEditData(cb_interfererGap, "Checked", false);
                }
            }

            if (cb_multiCarrier.Checked == true)
            {
                // Only the edited data is marked checked here; the checkbox itself is not set.
                if(cob_ETC.Text != "ETC6")
                {
                    UpdateEditData(cb_support5MHzCarrier, "Checked", true);    
                }

                // Narrowest below 5 enables the 5 MHz option unless ETC6 or ETC9; from 5 to below
                // 10 it is enabled only for ETC9; otherwise it is disabled and unchecked. For
                // example narrowest 5 with ETC9 is enabled, and 10 is disabled.
                if (Convert.ToDouble(cob_narrowestBW.Text, CultureInfo.InvariantCulture) < 5)
                {
                    if (cob_ETC.Text != "ETC6" && cob_ETC.Text != "ETC9")
                    {
                        cb_support5MHzCarrier.Enabled = true;
                    }
                    else
                    {
                        cb_support5MHzCarrier.Enabled = false;
                    }
                }
                else if (Convert.ToDouble(cob_narrowestBW.Text, CultureInfo.InvariantCulture) < 10 && cob_ETC.Text == "ETC9" )
                {
                    cb_support5MHzCarrier.Enabled = true;
                }
                else
                {
                    cb_support5MHzCarrier.Enabled = false;
                    UpdateEditData(cb_support5MHzCarrier, "Checked", false);
                }
            }

            // ETC1 turns off and locks the fill, carrier aggregation and interferer gap options.
            if (cob_ETC.Text == "ETC1")
            {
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

            // fullyLoaded is already true here, so Handle_ETC and Handle_RB_Index perform their
            // table lookups and list updates.
            SetDefaultValues();
            HandleCarrierConfig();
            Check_GapSize();
            Handle_ETC();
            Handle_RB_Index();
        }
        /// <summary>
        /// Disposes the designer components container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
