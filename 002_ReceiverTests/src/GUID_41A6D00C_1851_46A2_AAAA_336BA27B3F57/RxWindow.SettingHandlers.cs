/*
 * Keeps the receiver-test settings window consistent whenever a related control changes: handlers
 * enable or disable dependent controls, correct choices that do not fit together, and refill
 * default values. Values are written through UpdateEditData, not straight into the controls.
 * Defaults come from the string tables, which are indexed by the SelectedIndex of the test,
 * deployment, bandwidth, narrowest-bandwidth and subcarrier-spacing combo boxes. While fullyLoaded
 * is false, every table lookup is skipped or replaced by "0". Handlers chain into shared helpers:
 * SetDefaultValues always ends in SetVRBValues, and HandleCarrierConfig ends by refreshing
 * attenuation, additional settings, VRBs and the picture. Some handlers set SelectedIndex on a
 * combo box, which raises that combo's SelectedIndexChanged handler again before the outer handler
 * continues.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57
{
    public partial class RxWindow : Form
    {
        /// <summary>
        /// Contains all default power levels for 3GPP LTE tests (depends on Receiver Test, DL Bandwidth)
        /// </summary>
        private string[,] DefaultPower_LTE;
        /// <summary>
        /// Contains all default LTE power levels for NB-IoT tests (depends on Deployment, Receiver Test, DL Bandwidth)
        /// </summary>
        private string[,,] DefaultPower_LTE_NBIoT;
        /// <summary>
        /// Contains all default power levels for NB-IoT tests (depends on Deployment, Receiver Test, DL Bandwidth)
        /// </summary>
        private string[,,,] DefaultPower_NBIoT;
        /// <summary>
        /// Contains all default interferer levels for 3GPP LTE tests (depends on Receiver Test, DL Bandwidth)
        /// </summary>
        private string[,] DefaultIntLevel_LTE;
        /// <summary>
        /// Contains all default interferer levels for NB-IoT tests (depends on Deployment, Receiver Test, DL Bandwidth)
        /// </summary>
        private string[,,] DefaultIntLevel_NBIoT;
        /// <summary>
        /// Contains all default VRB values for 3GPP LTE tests (depends on Frequency Allocation and Bandwidth)
        /// </summary>
        private string[,,] DefaultVRB;
        /// <summary>
        /// Contains all default VRB values for NB-IoT tests (depends on Frequency Allocation and Bandwidth)
        /// </summary>
        private string[,,] DefaultVRB_NBIoT;
        /// <summary>
        /// Contains all allowed RB index values 
        /// </summary>
        private decimal[,,] RB_Index_Values;
        /// <summary>
        /// Stores current RB Index
        /// </summary>
        private decimal RB_index;
        /// <summary>
        /// Keeps track if all stepfields have been loaded
        /// </summary>
        private bool fullyLoaded;
        /// <summary>
        /// Needed to handle mouse click if Multi Carrier is disabled
        /// </summary>
        private bool NBIoT_ClickChecked;

        #region WindowFields
        #region GeneralSettings
        /// <summary>
        /// Its SelectedIndex is the first index into the power and interferer tables after the
        /// deployment index, and it picks special cases: index 1 (BLER, per the existing comment),
        /// 2, 7 and 8.
        /// </summary>
        private ComboBox cob_receiverTest;
        #endregion
        #region MultiCarrier
        private CheckBox cb_support5MHzCarrier;
        private Label lb_multiCarrierBandwidth;
        private Label lb_bandwidth;
        /// <summary>
        /// When checked, the narrowest-bandwidth combo replaces the bandwidth combo as the source
        /// of the bandwidth column, and the ETC combo decides the layout.
        /// </summary>
        private CheckBox cb_multiCarrier;
        #endregion
        #region MeanPower
        private TextBox tb_meanPower;
        #endregion
        #region CenterFrequency
        private TextBox tb_centerFrequency;
        private Label lb_dBm_meanPower;
        private Label lb_meanPower;
        #endregion
        #region MultiCarrierBW
        private TextBox tb_multiCarrierBandwidth;
        private Label lb_mhz_multiCarrierBandwidth;
        #endregion
        #region Bandwidth
        private Label lb_mhz_bandwidth;
        #endregion AddSettings
        private TextBox tb_attPath5;
        private TextBox tb_attPath3;
        private TextBox tb_attPath1;
        private ComboBox cob_duplexingMode;
        private CheckBox cb_transmitPUCCH;
        private Label lb_PUCCHFormat;
        #region PUCCHFormat
        private ComboBox cob_PUCCHFormat;
        #endregion
        private ComboBox cob_dreiGPPStandard;
        private ComboBox cob_frequencyAllocation;
        private Label lb_frequencyAllocation;
        #region InterfererLevel
        private TextBox tb_interfererLevel;
        #endregion
        #region OffsetM
        private TextBox tb_offsetM;
        #endregion
        #region WaitTime
        private TextBox tb_waitTime;
        #endregion
        #region InterfererStartStop
        private TextBox tb_interfererStop;
        private TextBox tb_interfererStart;
        #endregion InterfererStartStop
        private TextBox tb_VRB_I;
        private TextBox tb_UEID_I;
        private TextBox tb_VRB_W;
        private TextBox tb_UEID_W;
        private TextBox tb_cellID_I;
        private TextBox tb_cellID_W;
        private Label lb_VRBHigh;
        private Label lb_VRB;
        private TextBox tb_VRBHigh_I;
        private TextBox tb_VRBHigh_W;
        #region Bandwidth
        /// <summary>
        /// In single-carrier setups its SelectedIndex is the bandwidth column of the default
        /// tables, and its Text decides the NB-IoT VRB rule and whether Standalone deployment is
        /// allowed.
        /// </summary>
        private ComboBox cob_bandwidth;
        #endregion
        private CheckBox cb_defaultValues;
        private TextBox tb_attPath2;
        private ComboBox cob_ETC;
        #region SecondInterferer
        private CheckBox cb_secondInterferer;
        #endregion
        private CheckBox cb_interfererGap;
        private TabControl tabControl;
        private TabPage tabPage_3GPP;
        private TabPage tabPage_CellIDUEIDVRB;
        private TextBox tb_NB_IoT_Power;
        /// <summary>
        /// Guard Band treats values from 0 to the table maximum as a gap, so this control moves
        /// only between -1 and values above that maximum.
        /// </summary>
        private NumericUpDown nuD_RB_index;
        private ComboBox cob_subcarrierSpacing;
        private ComboBox cob_Deployment;
        private CheckBox cb_NB_IoT;
        private Label lb_mhz_narrowestBW;
        /// <summary>
        /// Wherever the default tables are read, its SelectedIndex is used plus one, in the column
        /// that cob_bandwidth's index addresses directly. Index 0 holds the entry the code treats
        /// as 0.2, index 1 holds "3" and index 2 holds "5".
        /// </summary>
        private ComboBox cob_narrowestBW;
        private Label lb_narrowestBW;
        private CheckBox cb_secondNBIoT;
        #endregion
        #region SelectedIndexChanged
        #region CarrierConfig
        #region FrequencyAllocation
        /// <summary>
        /// Set VRB values, handle picturebox and handle visibility of referring checkbox
        /// </summary>
        private void cob_frequencyAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bare catch only rethrows, so exceptions from the helpers reach the event source
            // unchanged, as in every handler here.
            try
            {
                // VRB fields are refilled first, because for receiver test index 2 the DefaultVRB
                // tables are indexed by the new allocation index.
                SetVRBValues();
                UpdatePictureBox();
                // While a second interferer is checked, the allocation combo is locked at its
                // current value, and it is unlocked as soon as the second interferer is cleared.
                if (cb_secondInterferer.Checked)
                {
                    lb_frequencyAllocation.Enabled = false;
                    cob_frequencyAllocation.Enabled = false;
                }
                else
                {
                    lb_frequencyAllocation.Enabled = true;
                    cob_frequencyAllocation.Enabled = true;
                }
                // The second NB-IoT carrier is forced on and locked only for test index 8 with
                // multi carrier, ETC8 or ETC9, and either a second interferer or allocation index
                // 0. In every other case the code leaves cb_secondNBIoT as it was and does not
                // re-enable it.
                if (cob_receiverTest.SelectedIndex == 8)
                {
                    if (cb_multiCarrier.Checked)
                    {
                        if (cob_ETC.Text == "ETC8" || cob_ETC.Text == "ETC9")
                        {
                            if (cb_secondInterferer.Checked || cob_frequencyAllocation.SelectedIndex == 0)
                            {
                                // Both the edit-data record and the checkbox itself are set, so
                                // the stored settings and the visible state agree.
                                UpdateEditData(this.cb_secondNBIoT, (object)"Checked", (object)true);
                                cb_secondNBIoT.Checked = true;
                                cb_secondNBIoT.Enabled = false;
                            }
                        }
                    }
                }

                // NB-IoT and RB index handling run last so they see the new allocation and the new
                // second-carrier state.
                Handle_NBIoT();
                Handle_RB_Index();

            }
            catch
            {
                throw;
            }
        }
        #endregion FrequencyAllocation
        #endregion CarrierConfig
        #region AdditionalSettings
        #region Bandwidth
        /// <summary>
        /// Handle picturebox, NB-IoT settings and RB index
        /// </summary>
        private void cb_narrowband_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the picture, the NB-IoT controls and the RB index are refreshed; unlike the
                // NB-IoT checkbox handler, no default values are rewritten.
                UpdatePictureBox();
                Handle_NBIoT();
                Handle_RB_Index();
            }
            catch
            {
                throw;
            }
        }        
        #endregion Bandwidth
        #endregion AdditionalSettings
        #endregion SelectedIndexChanged
        #region KeyDown
        /// <summary>
        /// Checks if any textbox was changed without changing a combobox 
        /// afterwards. The "defaultCheckBox" is then being deselected.
        /// </summary>
        private void tb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Any key press in a bound text box records the defaults checkbox as unchecked.
                // SetDefaultValues checks that box before it overwrites power, interferer,
                // frequency and ID fields, so typed values survive later combo changes;
                // attenuation paths are still reset.
                UpdateEditData(this.cb_defaultValues, (object)"Checked", (object)false);
            }
            catch
            {
                throw;
            }
        }
        #endregion KeyDown
        #region TextChanged
        /// <summary>
        /// Set Cell ID to Unwanted signal
        /// </summary>
        private void tb_cellID_W_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                //Adaptations for NB-IoT with UE-ID and Cell-ID
                if (cob_receiverTest.SelectedIndex == 2 & tb_cellID_W.Text != "")
                {
                    // Only for receiver test index 2 does the interferer cell ID copy the wanted
                    // cell ID. An empty wanted ID is not copied, so clearing the box leaves the
                    // last copied value in place.
                    UpdateEditData(tb_cellID_I, (object)"Text", (object)tb_cellID_W.Text);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion TextChanged
        #region Checked
        #region AdditionalSettings
        #region NB-IoT
        private void cb_NB_IoT_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the NB-IoT, ETC and gap-size helpers run before SetDefaultValues,
                // so the tables are read with the corrected deployment and ETC.
                // HandleCarrierConfig then sets enables, VRB labels and the picture.
                Handle_NBIoT();

                Handle_ETC();
                Check_GapSize();
                SetDefaultValues();
                HandleCarrierConfig();

                // Because this block runs after HandleCarrierConfig, the label texts and enables
                // set here override the ones that helper just set.
                if (cb_NB_IoT.Checked == false)
                {
                    cob_duplexingMode.Enabled = true;
                    tabControl.SelectedTab = tabPage_3GPP;
                    lb_meanPower.Enabled = true;
                    tb_meanPower.Enabled = true;
                    lb_dBm_meanPower.Enabled = true;

                    // For test index 2 the VRB labels go back to their plain LTE wording once
                    // NB-IoT is off.
                    if (cob_receiverTest.SelectedIndex == 2)
                    {
                        lb_VRB.Text = "VRB\r\n(Carrier at lower Edge)";
                        lb_VRBHigh.Text = "VRB\r\n(Carrier at higher Edge)";
                    }
                }
                else
                {
                    //Check LTE Setup and Cell Powerlevels
                    cob_duplexingMode.Enabled = false;
                    if (cob_receiverTest.SelectedIndex == 1) //Test is BLER Performance Test
                    {
                        if (cob_Deployment.Text == "In-band" ||
                            cob_Deployment.Text == "Guard Band")
                        {
                            // For the BLER test with In-band or Guard Band deployment, the mean
                            // power box is disabled; Standalone keeps it usable.
                            lb_meanPower.Enabled = false;
                            tb_meanPower.Enabled = false;
                            lb_dBm_meanPower.Enabled = false;
                        }
                    }
                    if (cob_receiverTest.SelectedIndex == 2)
                    {
                        // Test index 2 disables mean power for every deployment and relabels the
                        // VRB fields, because in NB-IoT mode they also carry the RB index.
                        lb_meanPower.Enabled = false;
                        tb_meanPower.Enabled = false;
                        lb_dBm_meanPower.Enabled = false;
                        lb_VRB.Text = "RB Index/VRB\r\n(Carrier at lower Edge)";
                        lb_VRBHigh.Text = "RB Index/VRB\r\n(Carrier at higher Edge)";
                    }
                    //Check LTE Setup
                    if (cob_duplexingMode.Text == "TDD")
                    {
                        // NB-IoT does not keep TDD: the duplexing combo goes back to its first
                        // entry and stays disabled until NB-IoT is cleared.
                        cob_duplexingMode.SelectedIndex = 0;
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        //New click event handling to prevent NB-IoT CheckedChanged to be triggered by Multi Carrier CheckedChanged
        private void cb_NB_IoT_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Click is raised only by user interaction, not by code that sets Checked, so this
                // flag records the NB-IoT state chosen by the user while CheckedChanged also fires
                // for programmatic changes.
                if (cb_NB_IoT.Checked == true)
                {
                    NBIoT_ClickChecked = true;
                }
                else
                {
                    NBIoT_ClickChecked = false;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion NB-IoT
        #region NB-IOT Deployment
        private void cob_Deployment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Handle_NBIoT();
                // Standalone is accepted only when the bandwidth text is "0.2"; otherwise it is
                // replaced by index 1 and "In-band". Setting SelectedIndex raises this handler
                // again, so the nested run finishes with In-band before this run continues.
                if (cob_bandwidth.Text != "0.2" && cob_Deployment.Text == "Standalone")
                {
                    cob_Deployment.SelectedIndex = 1;
                    UpdateEditData(cob_Deployment, (object)"Text", (object)"In-band");
                }

                // ETC and gap-size checks run before the RB range is computed, so they see the
                // corrected deployment.
                Handle_ETC();
                Check_GapSize();
                // numMaxRB is the top of the RB index gap, read from RB_Index_Values[1, column,
                // 1], where column is the bandwidth index or the narrowest index plus one. Before
                // loading it is 0, so the gap then holds only the value 0.
                decimal numMaxRB;
                if (fullyLoaded)
                {
                    if (cob_bandwidth.Enabled == true)
                    {
                        numMaxRB = RB_Index_Values[1, cob_bandwidth.SelectedIndex, 1];
                    }
                    else
                    {
                        numMaxRB = RB_Index_Values[1, cob_narrowestBW.SelectedIndex + 1, 1];
                    }
                }
                else
                {
                    numMaxRB = 0;
                }
                // In-band with NB-IoT switches to the ID/VRB tab and disables mean power for tests
                // 1 and 2.
                if (cb_NB_IoT.Checked == true && cob_Deployment.Text == "In-band")
                {
                    tabControl.SelectedTab = tabPage_CellIDUEIDVRB;
                    if (cob_receiverTest.SelectedIndex == 1 || cob_receiverTest.SelectedIndex == 2) { lb_meanPower.Enabled = false; tb_meanPower.Enabled = false; lb_dBm_meanPower.Enabled = false; }
                }
                else if (cob_Deployment.Text == "Guard Band")
                {
                    if (cb_NB_IoT.Checked == true)
                    {
                        tabControl.SelectedTab = tabPage_CellIDUEIDVRB;
                    }
                    // Values inside the gap are pushed out in the direction of travel. Example
                    // with numMaxRB 24 and RB_index -1: a value of 0 is above the last value, so
                    // 25 is requested; with RB_index 25, a value of 24 requests -1.
                    if (nuD_RB_index.Value > -1 && nuD_RB_index.Value <= numMaxRB)
                    {
                        if (fullyLoaded)
                        {
                            if (RB_index < nuD_RB_index.Value)
                            {
                                if (cob_bandwidth.Enabled == true)
                                {
                                    UpdateEditData(nuD_RB_index, (object)"Value", (object)(RB_Index_Values[1, cob_bandwidth.SelectedIndex, 1] + Convert.ToDecimal(1)));
                                }
                                else
                                {
                                    UpdateEditData(nuD_RB_index, (object)"Value", (object)(RB_Index_Values[1, cob_narrowestBW.SelectedIndex + 1, 1] + Convert.ToDecimal(1)));
                                }
                            }
                            else
                            {
                                UpdateEditData(nuD_RB_index, (object)"Value", (object)(Convert.ToDecimal(-1)));
                            }
                        }
                        // RB_index stores the control's value so the next change can tell whether
                        // the user stepped up or down.
                        RB_index = nuD_RB_index.Value;
                    }
                    // The BLER test disables mean power in Guard Band as well as In-band.
                    if (cob_receiverTest.SelectedIndex == 1)
                        {                         
                            lb_meanPower.Enabled = false;
                            tb_meanPower.Enabled = false;
                            lb_dBm_meanPower.Enabled = false;                        
                        }
                        // Test index 2 does not keep Guard Band; In-band is written through
                        // UpdateEditData.
                        if (cob_receiverTest.SelectedIndex == 2)
                        {
                            UpdateEditData(cob_Deployment, (object)"Text", (object)"In-band");
                        }
                    if (cob_narrowestBW.Text != "" && Convert.ToDouble(cob_narrowestBW.Text, CultureInfo.InvariantCulture) < 5) //Less than 5MHz is not supported
                    {                        
                        cob_narrowestBW.SelectedIndex = 2;
                        UpdateEditData(cob_narrowestBW, (object)"Text", (object)"5");
                    }
                }
                else
                {
                    // Any other deployment, including Standalone, or In-band without NB-IoT, makes
                    // mean power editable again.
                    lb_meanPower.Enabled = true;
                    tb_meanPower.Enabled = true;
                    lb_dBm_meanPower.Enabled = true;
                }
                // Defaults are set last, so the power tables are indexed with the final
                // deployment, bandwidth and RB state.
                Handle_RB_Index();
                HandleCarrierConfig();
                SetDefaultValues();
            }
            catch
            {
                throw;
            }
        }
        #endregion NB-IOT Deployment
        #region RB-Index
        private void nuD_RB_index_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Starts at 0 so that, before loading, only the value 0 falls in the guard-band
                // gap.
                decimal numMaxRB = 0;
                if (fullyLoaded)
                {
                    if (cob_bandwidth.Enabled == true)
                    {
                        numMaxRB = RB_Index_Values[1, cob_bandwidth.SelectedIndex, 1];
                    }
                    else
                    {
                        numMaxRB = RB_Index_Values[1, cob_narrowestBW.SelectedIndex + 1, 1];
                    }
                }
                // This is the same gap rule as in the deployment handler, applied only while Guard
                // Band is selected. A written value of -1 or numMaxRB + 1 lies outside the checked
                // range, so if the write raises this handler again, the nested run changes
                // nothing.
                if (cob_Deployment.Text == "Guard Band" && nuD_RB_index.Value > -1 && nuD_RB_index.Value <= numMaxRB)
                {
                    // Stepping upward into the gap jumps above it, and only once the tables are
                    // loaded. Example with numMaxRB 5, RB_index -1 and a new value of 0: 6 is
                    // requested.
                    if (RB_index < nuD_RB_index.Value)
                    {
                        if (fullyLoaded)
                        {
                            if (cob_bandwidth.Enabled == true)
                            {
                                UpdateEditData(nuD_RB_index, (object)"Value", (object)(RB_Index_Values[1, cob_bandwidth.SelectedIndex, 1] + Convert.ToDecimal(1)));
                            }
                            else
                            {
                                UpdateEditData(nuD_RB_index, (object)"Value", (object)(RB_Index_Values[1, cob_narrowestBW.SelectedIndex + 1, 1] + Convert.ToDecimal(1)));
                            }
                        }
                    }
                    else
                    {
                        // Stepping downward, or sitting at the stored value, sends the index to
                        // -1. Unlike the upward jump, this also happens before loading.
                        UpdateEditData(nuD_RB_index, (object)"Value", (object)(Convert.ToDecimal(-1)));
                    }
                    RB_index = nuD_RB_index.Value;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion RB-Index
        #region Multi Carrier
        /// <summary>
        /// Enable/Disable 5MHz CC and adapt default values
        /// </summary>
        private void cob_narrowestBW_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //Check if 5MHz is available
                if (cb_multiCarrier.Checked == true)
                {
                    // The 5 MHz carrier option depends on the narrowest bandwidth. Below 5 it is
                    // enabled except for ETC6 and ETC9. From 5 to below 10 it is enabled only for
                    // ETC9. Otherwise it is disabled and unchecked. Example: "3" with ETC9
                    // disables it but leaves its checked state alone.
                    if (fullyLoaded)
                    {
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
                        else if (Convert.ToDouble(cob_narrowestBW.Text, CultureInfo.InvariantCulture) < 10 && cob_ETC.Text == "ETC9")
                        {
                            cb_support5MHzCarrier.Enabled = true;
                        }
                        else
                        {
                            cb_support5MHzCarrier.Enabled = false;
                            UpdateEditData(cb_support5MHzCarrier, (object)"Checked", (object)false);
                        }
                    }

                    // With NB-IoT, every ETC except ETC7 makes the bandwidth follow the narrowest
                    // bandwidth; ETC7 keeps the two bandwidths separate.
                    if (cb_NB_IoT.Checked == true && cob_ETC.Text != "ETC7")
                    {
                        UpdateEditData(cob_bandwidth, (object)"Text", (object)cob_narrowestBW.Text);
                    }
                    // The gap-size check is skipped for ETC1.
                    if (cob_ETC.Text != "ETC1")
                    {
                        Check_GapSize();
                    }
                    // NB-IoT multi carrier (except ETC7) does not keep narrowest index 0. It moves
                    // to index 1 with text "3", which raises this handler again, and the nested
                    // run copies "3" into the bandwidth.
                    if (cb_NB_IoT.Checked == true && cob_narrowestBW.SelectedIndex == 0 && cob_ETC.Text != "ETC7")
                    {
                        cob_narrowestBW.SelectedIndex = 1;
                        UpdateEditData(cob_narrowestBW, (object)"Text", (object)"3");
                    }
                }
                // These refreshes run whether or not multi carrier is checked. SetDefaultValues
                // calls SetVRBValues again at its end, so the VRB fields end up matching the new
                // defaults.
                Handle_NBIoT();
                HandlePUCCH();
                SetVRBValues();
                SetDefaultValues();
            }
            catch
            {
                throw;
            }
        }
        #endregion Multi Carrier
        #region SubcarrierSpacing
        /// <summary>
        /// Default Powerlevels can be adapted depending on Subcarrier spacing
        /// </summary>
        private void cob_subcarrierSpacing_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Subcarrier spacing is the last index of DefaultPower_NBIoT, so in NB-IoT setups
                // only that power column depends on it. Still, every default field guarded by the
                // defaults checkbox is rewritten.
                SetDefaultValues();
            }
            catch
            {
                throw;
            }
        }
        #endregion SubcarrierSpacing
        #endregion AdditionalSettings
        #endregion Checked
        #region LinkLabelLinkClicked
        #region Help
        /// <summary>
        /// Opens application note about refering receiver tests
        /// </summary>
        private void ll_help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Hands the help document address to the operating system shell, which opens it
                // with the registered handler. If that fails, the exception is rethrown to the
                // caller.
                System.Diagnostics.Process.Start(@"http://www.vendor.example/appnote/1MA195");
            }
            catch
            {
                throw;
            }
        }
        #endregion Help
        #endregion LinkLabelLinkClicked
        #region DiverseMethods
        /// <summary>
        /// Sets values for referring arguments like Center Frequency, Mean power, Interferer level...
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                // Before all step fields are loaded, no default is written, because the combos and
                // tables may not be ready yet; SetVRBValues still runs below.
                if (fullyLoaded)
                {
                    //Set default values for power 
                    if (cb_defaultValues.Checked == true)
                    {
                        //Center Frequency
                        UpdateEditData(tb_centerFrequency, (object)"Text", (object)"1920");

                        // Without NB-IoT, mean power comes from DefaultPower_LTE[test, column].
                        // Example: test 1, multi carrier and narrowest index 2 read column 3.
                        if (cb_NB_IoT.Checked == false)
                        {
                            if (cb_multiCarrier.Checked == false)
                            {
                                UpdateEditData(tb_meanPower, (object)"Text", (object)DefaultPower_LTE[cob_receiverTest.SelectedIndex, cob_bandwidth.SelectedIndex]);
                            }
                            else
                            {
                                UpdateEditData(tb_meanPower, (object)"Text", (object)DefaultPower_LTE[cob_receiverTest.SelectedIndex, cob_narrowestBW.SelectedIndex + 1]);
                            }
                        }
                        else
                        {
                            // Standalone NB-IoT puts the NB-IoT level into mean power. In multi
                            // carrier, ETC6 uses the narrowest column, and ETC7 splits the levels:
                            // the LTE level in mean power and the NB-IoT level read with
                            // cob_bandwidth. Any other ETC leaves both power boxes unchanged.
                            if (cb_NB_IoT.Checked == true && cob_Deployment.Text == "Standalone")
                            {
                                if (cb_multiCarrier.Checked == false)
                                {
                                    UpdateEditData(tb_meanPower, (object)"Text", (object)DefaultPower_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_bandwidth.SelectedIndex, cob_subcarrierSpacing.SelectedIndex]);
                                }
                                else
                                {
                                    if (cob_ETC.Text == "ETC6")
                                    {
                                        UpdateEditData(tb_meanPower, (object)"Text", (object)DefaultPower_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, cob_subcarrierSpacing.SelectedIndex]);
                                    }
                                    else if (cob_ETC.Text == "ETC7")
                                    {
                                        UpdateEditData(tb_meanPower, (object)"Text", (object)DefaultPower_LTE_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_narrowestBW.SelectedIndex + 1]);
                                        UpdateEditData(tb_NB_IoT_Power, (object)"Text", (object)DefaultPower_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_bandwidth.SelectedIndex, cob_subcarrierSpacing.SelectedIndex]);
                                    }
                                }
                            }
                            else
                            {
                                // In-band and Guard Band carry LTE and NB-IoT together: mean power
                                // gets the LTE level from DefaultPower_LTE_NBIoT, and the NB-IoT
                                // power box gets its own level from the same deployment, test and
                                // column.
                                if (cb_multiCarrier.Checked == false)
                                {
                                    UpdateEditData(tb_meanPower, (object)"Text", (object)DefaultPower_LTE_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_bandwidth.SelectedIndex]);
                                    UpdateEditData(tb_NB_IoT_Power, (object)"Text", (object)DefaultPower_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_bandwidth.SelectedIndex, cob_subcarrierSpacing.SelectedIndex]);
                                }
                                else
                                {
                                    UpdateEditData(tb_meanPower, (object)"Text", (object)DefaultPower_LTE_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_narrowestBW.SelectedIndex + 1]);
                                    UpdateEditData(tb_NB_IoT_Power, (object)"Text", (object)DefaultPower_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, cob_subcarrierSpacing.SelectedIndex]);

                                }
                            }

                        }
                        //Set default values for interferer
                        if (cb_NB_IoT.Checked == false)
                        {
                            if (cb_multiCarrier.Checked == false)
                            {
                                UpdateEditData(tb_interfererLevel, (object)"Text", (object)DefaultIntLevel_LTE[cob_receiverTest.SelectedIndex, cob_bandwidth.SelectedIndex]);
                            }
                            else
                            {
                                UpdateEditData(tb_interfererLevel, (object)"Text", (object)DefaultIntLevel_LTE[cob_receiverTest.SelectedIndex, cob_narrowestBW.SelectedIndex + 1]);
                            }
                        }
                        else
                        {
                            // Standalone NB-IoT reads the interferer level with cob_bandwidth even
                            // in multi carrier; only In-band and Guard Band multi carrier use the
                            // narrowest column.
                            if (cb_multiCarrier.Checked == false || cob_Deployment.Text == "Standalone")
                            {
                                UpdateEditData(tb_interfererLevel, (object)"Text", (object)DefaultIntLevel_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_bandwidth.SelectedIndex]);
                            }
                            else
                            {
                                UpdateEditData(tb_interfererLevel, (object)"Text", (object)DefaultIntLevel_NBIoT[cob_Deployment.SelectedIndex, cob_receiverTest.SelectedIndex, cob_narrowestBW.SelectedIndex + 1]);
                            }
                        }
                        // These fixed defaults do not depend on any selection and are rewritten
                        // each time defaults are applied.
                        UpdateEditData(tb_multiCarrierBandwidth, (object)"Text", (object)"20");
                        UpdateEditData(tb_offsetM, (object)"Text", (object)"0");
                        UpdateEditData(tb_interfererStart, (object)"Text", (object)"2110");
                        UpdateEditData(tb_interfererStop, (object)"Text", (object)"2120");
                        UpdateEditData(tb_waitTime, (object)"Text", (object)"100");
                        UpdateEditData(tb_cellID_W, (object)"Text", (object)"0");
                        UpdateEditData(tb_cellID_I, (object)"Text", (object)"0");
                        UpdateEditData(tb_UEID_W, (object)"Text", (object)"1");
                        UpdateEditData(tb_UEID_I, (object)"Text", (object)"2");
                    }
                    //Default values for attenuation
                    UpdateEditData(tb_attPath1, (object)"Text", (object)"0");
                    UpdateEditData(tb_attPath2, (object)"Text", (object)"0");
                    UpdateEditData(tb_attPath3, (object)"Text", (object)"0");
                    UpdateEditData(tb_attPath5, (object)"Text", (object)"0");
                    // Test index 7 then overrides paths 1 and 2 with -57 and -47; the earlier
                    // zeros make sure every other test returns to 0.
                    if (cob_receiverTest.SelectedIndex == 7)
                    {
                        UpdateEditData(tb_attPath1, (object)"Text", (object)"-57");
                        UpdateEditData(tb_attPath2, (object)"Text", (object)"-47");
                    }
                }
                SetVRBValues();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Sets VRB values if not set automatically
        /// </summary>
        private void SetVRBValues()
        {
            try
            {
                string strSetVRB = "0";
                string strSetVRBI = "0";
                string strSetVRB_High = "0";
                string strSetVRBI_High = "0";
                if (tb_VRB_W.Text != "")
                {
                    strSetVRB = tb_VRB_W.Text;
                    strSetVRBI = tb_VRB_I.Text;
                    strSetVRB_High = tb_VRBHigh_W.Text;
                    strSetVRBI_High = tb_VRBHigh_I.Text;
                }
                strSetVRB = "0";
                strSetVRBI = "0";
                strSetVRB_High = "0";
                strSetVRBI_High = "0";
                // Tests other than index 2 use rule values, not tables. The wanted VRB is "1" with
                // PUCCH and "0" without; the high-edge VRB matches it only in multi carrier.
                // Interferer VRBs stay "0".
                if (cob_receiverTest.SelectedIndex != 2)
                {
                    if (cb_transmitPUCCH.Checked == true)
                    {
                        strSetVRB = "1";
                        if (cb_multiCarrier.Checked)
                        {
                            strSetVRB_High = "1";
                        }
                    }
                    else
                    {
                        strSetVRB = "0";
                        if (cb_multiCarrier.Checked)
                        {
                            strSetVRB_High = "0";
                        }
                    }
                    // NB-IoT In-band or Guard Band overrides the wanted VRB by bandwidth text: "5"
                    // gives 1, while "3", "10", "15" and "20" give 2. Any other text keeps the
                    // PUCCH value. The high-edge VRB is never changed by this rule.
                    if (cb_NB_IoT.Checked == true && cob_Deployment.Text != "Standalone")
                    {
                        if (cb_multiCarrier.Checked == false)
                        {
                            switch (cob_bandwidth.Text)
                            {
                                case "3":
                                    strSetVRB = "2";
                                    break;
                                case "5":
                                    strSetVRB = "1";
                                    break;
                                case "10":
                                    strSetVRB = "2";
                                    break;
                                case "15":
                                    strSetVRB = "2";
                                    break;
                                case "20":
                                    strSetVRB = "2";
                                    break;
                                default:
                                    break;
                            }

                        }
                        if (cb_multiCarrier.Checked)
                        {
                            // With the 5 MHz carrier, the deployment decides alone: In-band gives
                            // 1 and Guard Band gives 2.
                            if (cb_support5MHzCarrier.Checked)
                            {
                                if (cob_Deployment.Text == "In-band")
                                {
                                    strSetVRB = "1";
                                }
                                else if (cob_Deployment.Text == "Guard Band")
                                {
                                    strSetVRB = "2";
                                }
                            }
                            else
                            {
                                switch (cob_narrowestBW.Text)
                                {
                                    case "3":
                                        strSetVRB = "2";
                                        break;
                                    case "5":
                                        strSetVRB = "1";
                                        break;
                                    case "10":
                                        strSetVRB = "2";
                                        break;
                                    case "15":
                                        strSetVRB = "2";
                                        break;
                                    case "20":
                                        strSetVRB = "2";
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                // Test index 2 reads the tables only after loading; before that all four VRBs are
                // written as "0". The last index is 0 for the wanted signal and 1 for the
                // interferer.
                if (fullyLoaded)
                {
                    if (cob_receiverTest.SelectedIndex == 2)
                    {
                        if (cb_NB_IoT.Checked == false)
                        {
                            if (cb_multiCarrier.Checked == false)
                            {
                                strSetVRB = DefaultVRB[cob_frequencyAllocation.SelectedIndex, cob_bandwidth.SelectedIndex, 0];
                                strSetVRBI = DefaultVRB[cob_frequencyAllocation.SelectedIndex, cob_bandwidth.SelectedIndex, 1];
                            }
                            else
                            {
                                strSetVRB = DefaultVRB[cob_frequencyAllocation.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 0];
                                strSetVRBI = DefaultVRB[cob_frequencyAllocation.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 1];
                                // In LTE multi carrier with the 5 MHz carrier, the high-edge VRBs
                                // come from the fixed column 2, not the narrowest column.
                                if (cb_support5MHzCarrier.Checked)
                                {
                                    strSetVRB_High = DefaultVRB[cob_frequencyAllocation.SelectedIndex, 2, 0];
                                    strSetVRBI_High = DefaultVRB[cob_frequencyAllocation.SelectedIndex, 2, 1];
                                }
                                else
                                {
                                    strSetVRB_High = DefaultVRB[cob_frequencyAllocation.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 0];
                                    strSetVRBI_High = DefaultVRB[cob_frequencyAllocation.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 1];
                                }
                            }
                        }
                        else
                        {
                            if (cb_multiCarrier.Checked == false)
                            {
                                strSetVRB = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, cob_bandwidth.SelectedIndex, 0];
                                strSetVRBI = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, cob_bandwidth.SelectedIndex, 1];
                            }
                            else
                            {
                                // NB-IoT with the 5 MHz carrier uses column 3 for In-band and
                                // column 4 for Guard Band on both edges. Standalone matches
                                // neither branch, so all four values stay "0".
                                if (cb_support5MHzCarrier.Checked == true)
                                {
                                    if (cob_Deployment.Text == "In-band")
                                    {
                                        //Middle
                                        strSetVRB = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, 3, 0];
                                        strSetVRBI = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, 3, 1];
                                        //High
                                        strSetVRB_High = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, 3, 0];
                                        strSetVRBI_High = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, 3, 1];
                                    }
                                    else if (cob_Deployment.Text == "Guard Band")
                                    {
                                        //Middle
                                        strSetVRB = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, 4, 0];
                                        strSetVRBI = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, 4, 1];
                                        //High
                                        strSetVRB_High = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, 4, 0];
                                        strSetVRBI_High = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, 4, 1];
                                    }
                                }
                                else
                                {
                                    strSetVRB = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 0];
                                    strSetVRBI = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 1];


                                    strSetVRB_High = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 0];
                                    strSetVRBI_High = DefaultVRB_NBIoT[cob_frequencyAllocation.SelectedIndex, cob_narrowestBW.SelectedIndex + 1, 1];
                                }
                            }
                        }
                    }
                }
                // All four fields are written on every call, so a VRB typed by hand is replaced
                // each time this helper runs.
                UpdateEditData(tb_VRB_W, (object)"Text", (object)strSetVRB);
                UpdateEditData(tb_VRB_I, (object)"Text", (object)strSetVRBI);
                UpdateEditData(tb_VRBHigh_W, (object)"Text", (object)strSetVRB_High);
                UpdateEditData(tb_VRBHigh_I, (object)"Text", (object)strSetVRBI_High);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Checks which elements should be shown.
        /// </summary>
        private void HandleCarrierConfig()
        {
            try
            {
                if (cb_multiCarrier.Checked)
                {
                    // In multi carrier, a second interferer is blocked for tests 1, 2, 5, 6 and 7.
                    // In that case, the checkbox and its edit-data record are both cleared.
                    cob_ETC.Enabled = true;
                    //no SecondInterferer Possible for these TSTs
                    if (cob_receiverTest.SelectedIndex == 1 ||
                        cob_receiverTest.SelectedIndex == 2 ||
                        cob_receiverTest.SelectedIndex == 5 ||
                        cob_receiverTest.SelectedIndex == 6 ||
                        cob_receiverTest.SelectedIndex == 7)
                    {
                        cb_secondInterferer.Enabled = false;
                        cb_secondInterferer.Checked = false;
                        UpdateEditData(cb_secondInterferer, (object)"Checked", (object)false);
                    }
                    else
                    {
                        // For the other tests, an interferer gap and a second interferer exclude
                        // each other.
                        if (cb_interfererGap.Checked == false)
                        {
                            cb_secondInterferer.Enabled = true;
                        }
                        else
                        {
                            cb_secondInterferer.Enabled = false;
                            cb_secondInterferer.Checked = false;
                            UpdateEditData(cb_secondInterferer, (object)"Checked", (object)false);
                        }
                    }
                    // Same 5 MHz rule as in the narrowest-bandwidth handler, and it is skipped
                    // until loading finishes, so an unloaded combo is never parsed.
                    if (fullyLoaded)
                    {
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
                        else if (Convert.ToDouble(cob_narrowestBW.Text, CultureInfo.InvariantCulture) < 10 && cob_ETC.Text == "ETC9")
                        {
                            cb_support5MHzCarrier.Enabled = true;
                        }
                        else
                        {
                            cb_support5MHzCarrier.Enabled = false;
                            UpdateEditData(cb_support5MHzCarrier, (object)"Checked", (object)false);
                        }
                    }
                    lb_multiCarrierBandwidth.Enabled = true;
                    tb_multiCarrierBandwidth.Enabled = true;
                    lb_mhz_multiCarrierBandwidth.Enabled = true;
                    if (cob_ETC.Text == "ETC7" && cb_multiCarrier.Checked == true)
                    {
                        //Picture fix - lower carrier is LTE
                        lb_VRB.Text = "VRB\r\n(Carrier at higher Edge)";
                        lb_VRBHigh.Text = "VRB";
                    }
                    else
                    {
                        // Every ETC except ETC7 names the wanted VRB field after the lower edge
                        // and the high field after the higher edge.
                        lb_VRB.Text = "VRB\r\n(Carrier at lower Edge)";
                        lb_VRBHigh.Text = "VRB\r\n(Carrier at higher Edge)";
                    }
                    // LTE multi carrier swaps the bandwidth combo for the narrowest one. The
                    // interferer gap is disabled here for ETC1 but not re-enabled for other ETCs.
                    if (cb_NB_IoT.Checked == false)
                    {
                        lb_bandwidth.Enabled = false;
                        cob_bandwidth.Enabled = false;
                        lb_mhz_bandwidth.Enabled = false;
                        lb_narrowestBW.Enabled = true;
                        cob_narrowestBW.Enabled = true;
                        lb_mhz_narrowestBW.Enabled = true;

                        //Not possible with 1.4MHz BW
                        if (cob_ETC.Text == "ETC1" && fullyLoaded)
                        {
                            cb_interfererGap.Enabled = false;
                        }
                    }
                    else
                    {
                        // NB-IoT multi carrier sets the combos by ETC: ETC6 uses only the
                        // bandwidth, ETC7 uses both, ETC8 and ETC9 use only the narrowest. Any
                        // other ETC leaves their enables as they were.
                        if (cob_ETC.Text == "ETC6")
                        {
                            lb_bandwidth.Enabled = true;
                            cob_bandwidth.Enabled = true;
                            lb_mhz_bandwidth.Enabled = true;
                            lb_narrowestBW.Enabled = false;
                            cob_narrowestBW.Enabled = false;
                            lb_mhz_narrowestBW.Enabled = false;
                        }
                        else if (cob_ETC.Text == "ETC7")
                        {
                            lb_bandwidth.Enabled = true;
                            cob_bandwidth.Enabled = true;
                            lb_mhz_bandwidth.Enabled = true;
                            lb_narrowestBW.Enabled = true;
                            cob_narrowestBW.Enabled = true;
                            lb_mhz_narrowestBW.Enabled = true;
                        }
                        else if (cob_ETC.Text == "ETC8" || cob_ETC.Text == "ETC9")
                        {
                            lb_bandwidth.Enabled = false;
                            cob_bandwidth.Enabled = false;
                            lb_mhz_bandwidth.Enabled = false;
                            lb_narrowestBW.Enabled = true;
                            cob_narrowestBW.Enabled = true;
                            lb_mhz_narrowestBW.Enabled = true;
                            if (cob_narrowestBW.SelectedIndex == 0)//0.2 not valid
                            {
                                // Moving to index 2 raises the narrowest-bandwidth handler, which
                                // recomputes the 5 MHz option and the defaults for "5".
                                cob_narrowestBW.SelectedIndex = 2;
                                UpdateEditData(cob_narrowestBW, (object)"Text", (Object)"5");
                            }
                        }
                    }

                }
                else
                {
                    cob_ETC.Enabled = false;
                    cb_secondInterferer.Enabled = false;
                    // Checked states are cleared only after loading; before that only the enables
                    // change and the loaded check states stay.
                    if (fullyLoaded)
                    {
                        cb_secondInterferer.Checked = false;
                        UpdateEditData(cb_secondInterferer, (object)"Checked", (object)false);
                        cb_support5MHzCarrier.Enabled = false;
                        cb_support5MHzCarrier.Checked = false;
                        UpdateEditData(cb_support5MHzCarrier, (object)"Checked", (object)false);
                    }
                    lb_multiCarrierBandwidth.Enabled = false;
                    tb_multiCarrierBandwidth.Enabled = false;
                    lb_mhz_multiCarrierBandwidth.Enabled = false;
                    // The high-edge label text is not reset here.
                    lb_VRB.Text = "VRB";
                    lb_bandwidth.Enabled = true;
                    cob_bandwidth.Enabled = true;
                    lb_mhz_bandwidth.Enabled = true;
                    lb_narrowestBW.Enabled = false;
                    cob_narrowestBW.Enabled = false;
                    lb_mhz_narrowestBW.Enabled = false;
                }

                // Every path finishes with attenuation, additional settings, VRB values and the
                // picture, in that order.
                HandleAttenuation();
                HandleAddSettings();
                SetVRBValues();
                UpdatePictureBox();
            }
            catch
            {
                throw;
            }
        }
        private void HandlePUCCH()
        {
            try
            {
                // Each call first re-enables PUCCH and then disables it again if a rule forbids
                // it, so the result depends only on the current selections.
                cb_transmitPUCCH.Enabled = true;
                //PUCCH is not allowed depending on bandwidth
                if (cob_dreiGPPStandard.Text == "Rel. 8/9" ||
                    (cob_bandwidth.Enabled == true && cob_bandwidth.SelectedIndex <= 3) ||
                    (cob_bandwidth.Enabled == false && cob_narrowestBW.SelectedIndex <= 3) ||
                    cob_receiverTest.Text == "7.4 In-Channel Selectivity")
                {
                    cb_transmitPUCCH.Enabled = false;
                    UpdateEditData(cb_transmitPUCCH, (object)"Checked", (object)false);
                    // The format controls are disabled when PUCCH is blocked but are not
                    // re-enabled here when it becomes allowed.
                    lb_PUCCHFormat.Enabled = false;
                    cob_PUCCHFormat.Enabled = false;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion DiverseMethods
    }
}
