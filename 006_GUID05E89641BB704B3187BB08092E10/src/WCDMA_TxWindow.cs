/*
 * Edits the settings of one W-CDMA base-station transmitter test in a borderless form whose
 * controls are data-bound, through a BindingSource, to a WCDMA_BS_Tx_Test object. Callers assign
 * EditData first. From then on the bindings carry values between the controls and that object, and
 * UpdateEditData lets code write a value into both at once by reflection. The test list drives the
 * rest of the form. Its selected index picks the help text from Comments, decides which
 * test-specific groups and interferer fields are enabled, and picks the setup diagram. The
 * power-class list is rebuilt when the Home BS box changes or when SEM or intermodulation is
 * selected.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace GUID_05E89641_BB70_4B31_87BB_08092E103DE0
{
    /// <summary>
    /// Form for one transmitter test's parameters; all state lives in the controls and in the
    /// object behind the binding source.
    /// </summary>
    public class WCDMA_TxWindow : System.Windows.Forms.Form
    {
        #region Form Designer variables
        /// <summary>
        /// Container created in InitializeComponent that owns the binding source; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gb_generalParameters;
        private System.Windows.Forms.ComboBox cob_TxTestList;
        private System.Windows.Forms.Label lb_Tx_Tests;
        private System.Windows.Forms.PictureBox pb_banner;
        private System.Windows.Forms.Label lb_hex;
        /// <summary>
        /// Bound to ScrCode and limited to 4 characters; the neighbouring label marks the entry as
        /// hex.
        /// </summary>
        private System.Windows.Forms.TextBox tb_ScrCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_mhz_centerFrq;
        private System.Windows.Forms.Label lb_dBm_refLevel;
        private System.Windows.Forms.TextBox tb_RefLevel;
        private System.Windows.Forms.TextBox tb_CenterFrequency;
        private System.Windows.Forms.Label lb_RefLevel;
        private System.Windows.Forms.Label lb_CenterFrequency;
        private System.Windows.Forms.GroupBox gb_generalSettings;
        private System.Windows.Forms.CheckBox ck_SignalGenerator;
        private System.Windows.Forms.CheckBox cb_resetDevices;
        private System.Windows.Forms.CheckBox ck_Simulation;
        private System.Windows.Forms.TextBox tb_comments;
        private System.Windows.Forms.Label lb_comments;
        private System.Windows.Forms.PictureBox pb_GeneralTestSetup;
        private System.Windows.Forms.Label lb_generalTestSetup;
        private System.Windows.Forms.GroupBox gB_SMxAtt;
        private System.Windows.Forms.Label lb_SMx_WntdAtt;
        private System.Windows.Forms.TextBox tb_SMx_Att;
        private System.Windows.Forms.Label lb_SMx_WntdAtt_dB;
        private System.Windows.Forms.TextBox tB_SMx_WntdAtt;
        private System.Windows.Forms.Label lb_SMx_IntrAtt_dB;
        private System.Windows.Forms.Label lb_SMx_IntrAtt;
        private System.Windows.Forms.Label lb_dBM_MeanPower;
        private System.Windows.Forms.Label lb_MeanPower;
        private System.Windows.Forms.ComboBox cob_TM;
        private System.Windows.Forms.Label lb_TestModel;
        /// <summary>
        /// Every bound control goes through this source. InitializeComponent gives it only the type
        /// WCDMA_BS_Tx_Test as DataSource, so there is no instance to edit until EditData is set.
        /// </summary>
        private System.Windows.Forms.BindingSource wCDMABSTxTestBindingSource;
        private System.Windows.Forms.GroupBox gb_ACLR;
        private System.Windows.Forms.CheckBox ck_NoiseCorr;        
        private System.Windows.Forms.GroupBox gb_Intermod;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cb_Intermod_offset;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gb_EVM;
        private System.Windows.Forms.CheckBox ck_HSPA;
        private System.Windows.Forms.GroupBox gb_TestSpecific;
        private System.Windows.Forms.GroupBox gb_HomeBS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_AWGN;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// tb_TotalPower, tb_ULPower and tb_Intermod_Level are all bound to TotalLevel, so the
        /// three boxes show and edit one shared value.
        /// </summary>
        private System.Windows.Forms.TextBox tb_TotalPower;
        private System.Windows.Forms.ComboBox cob_interferenceOff;
        private System.Windows.Forms.GroupBox gb_PowerControl;
        private System.Windows.Forms.CheckBox ck_Trigger;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_Intermod_CNR;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_Intermod_Level;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_int_HEX;
        /// <summary>
        /// Bound to IntScrCode and allows 6 characters, against 4 for the wanted signal's code.
        /// </summary>
        private System.Windows.Forms.TextBox tb_int_ScrCode;
        private System.Windows.Forms.Label lb_int_ScrCode;
        private System.Windows.Forms.Label lb_dBm_UL;
        private System.Windows.Forms.TextBox tb_ULPower;
        private System.Windows.Forms.Label lb_ULPower;
        private System.Windows.Forms.ComboBox cob_TPCPatt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_PowerUp;
        private System.Windows.Forms.TextBox tb_PowerDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private LinkLabel ll_help;
        private CheckBox ck_HomeBS;
        private TextBox tb_MC;
        private Label lb_MC;
        /// <summary>
        /// The designer fills this list with four power classes; it is cleared and refilled with
        /// two (Home BS) or four entries when the Home BS box changes, and when test index 7 or 10
        /// is selected.
        /// </summary>
        private ComboBox cob_PowerClass;
        private Label lb_PowerClass;

        #endregion Form Designer variables

        /// <summary>
        /// One help text per entry of cob_TxTestList, in the same order, read by position with
        /// SelectedIndex. There are 15 texts for 15 tests, so a test added or moved in the list
        /// needs its text at the same position here.
        /// </summary>
        private string[] Comments = new string[] {
            "BS maximum output power:\r\n\r\n" +
            "Measures the output power by demodulating the signal." +
            "TM1 at maximum power shall be used." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details.",

            "Primary CPICH power accuracy:\r\n\r\n" +
            "Measures the code domain power of the Primary Common Pilot Channel." +
            "TM2 at maximum power shall be used." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details.",
            
            "Secondary CPICH power offset accuracy:\r\n\r\n" +
            "Measures power offset of Secondary-CPICH from the Primary-CPICH." +
            "The requirement is applicable for BS supporting MIMO operation." +
            "TM2 at maximum power shall be used." +
            "\r\n\r\nNote: Simulation is not supported." +
            "\r\n\r\nClick 'Help' for further details.",
            
            "Power control steps:\r\n\r\n" +
            "Measures the change in BS Transmission power in accordance with the " +
            "corresponding TPC symbols received in the uplink." +
            "TM2 at maximum power shall be used." +
            "\r\n\r\nMeasure the Power for each TPC Bit transmitted and also for " +
            "10 consecutive power steps (Up and Down) changing the TPC repeat pattern." +
            "\r\n\r\nNote: Uplink W-CDMA signal is provided on path 1 of the SMx." +
            "Simulation is not supported." +
            "\r\n\r\nClick 'Help' for further details.",
            
            "Power control dynamic range:\r\n\r\n" +
            "Measures the difference between the maximum and the minimum output power for DPCH at channel 120." +
            "TM1 and TM2 shall be used consecutively." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details. ",
            
            "Home BS output power for adjacent channel protection:\r\n\r\n" +
            "Measures the output power by demodulating the signal in the presence of an adjacent W-CDMA signal (with TM1) and AWGN. " +
            "TM2 at maximum power shall be used." +
            "\r\n\r\nNote: W-CDMA and AWGN signals are provided on path 1 of the SMx. Simulation uses path 1 of SMx." +
            "\r\n\r\nClick 'Help' for further details.",

            "Occupied bandwidth:\r\n\r\n" +
            "Measures the occupied bandwidth (OBW) by a spectrum measurement." +
            "TM1 at maximum power shall be used." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details. ",
            
            "Spectrum Emission Mask:\r\n\r\n" +
            "Measures the SEM by a spectrum measurement." +
            "TM1 at maximum power shall be used." +
            "\r\n\r\nCheck Home BS to switch between Normal BS and Home BS." +
            "Selct the Power Class for the SEM measurment." +
            "Limits for calculation of the used power class are automatically set according to standard." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details. ",
            
            "Adjacent Channel Leakage power ratio (ACLR):\r\n\r\n" +
            "Measures the ACLR by a spectrum measurement." +
            "TM1 at maximum power shall be used." +
            "\r\n\r\nCheck Home BS to switch between Normal BS and Home Bs." +
            "Check Noise cancellation to correct the result using FSx's inherent noise." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details.",
            
            "Spurious emissions:\r\n\r\n" +
            "Measures the spurious emissions by a spectrum measurement." +
            "TM1 at maximum power shall be used." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details. ",
            
            "Transmit Intermodulation:\r\n\r\n" +
            "Measures the ACLR, SEM and spurious emissions on intermodulated products caused " +
            "by an additional W-CDMA signal. Change the offsets and Test Model of the additional " +
            "W-CDMA signal.\r\n\r\nNote: Interfering W-CDMA signal is provided on path 1 of the SMx." +
            "Simulation is not supporrted.\r\n\r\nClick 'Help' for further details.",
            
            "Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM:\r\n\r\n" +
            "Measures the frequency error,Total power dynamic range and EVM by demodulating the signal." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details.",
            
            "Peak code domain error:\r\n\r\n" +
            "Measures  the maximum value for the Code Domain Error for all codes." +
            "TM3 at maximum power shall be used." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details.",
            
            "Time Alignment Error:\r\n\r\n" +
            "Measures the time aligment error between two antennas. " +
            "Only applicable for BS supporting TX diversity transmission, MIMO, DC-HSDPA, DB-DC-HSDPA, or 4C-HSDPA, and their combinations." +
            "TM1 at maximum power shall be used." +
            "\r\n\r\nNote: Simulation is not supporrted.\r\n\r\nClick 'Help' for further details.",

            "Relative code domain error:\r\n\r\n" +
            "Only applicable for 64QAM modulated codes." +
            "TM6 at maximum power shall be used." +
            "\r\n\r\nNote: Simulation uses path 1 of the SMx." +
            "\r\n\r\nClick 'Help' for further details. "
            }; 


        /// <summary>
        /// All controls, bindings and event handlers are created in InitializeComponent; no test
        /// data exists until EditData is assigned.
        /// </summary>
        public WCDMA_TxWindow()
        {            
            InitializeComponent();
        }
        
        /// <summary>
        /// Provide access to the Edit Data
        /// </summary>
        public WCDMA_BS_Tx_Test EditData
        {
         // Casts the binding source's DataSource. Until the setter has stored an instance,
         // DataSource still holds the Type from InitializeComponent, and the cast throws
         // InvalidCastException.
         get {
          return (WCDMA_BS_Tx_Test) this.wCDMABSTxTestBindingSource.DataSource;
         }
         set {
          // Replacing DataSource rebinds every bound control to the new object, so the form then
          // shows and edits that instance.
          this.wCDMABSTxTestBindingSource.DataSource = value;
         }
        }

        /// <summary>
        /// Update BindingSource so that Edit Data is updated
        /// </summary>
        internal void UpdateEditData(Control theControl, string theDBProperty, object theValue)
        {
         // Get PropertyInfo endpoint for databound parameter
         System.Reflection.PropertyInfo myPropertyInfo = this.EditData.GetType().GetProperty(
                                                          theControl.DataBindings[theDBProperty].BindingMemberInfo.BindingField);

         // Convert 'value' to the correct data type
         object newValue = Convert.ChangeType(theValue, myPropertyInfo.PropertyType);

         // Update EditData
         myPropertyInfo.SetValue(this.EditData, newValue, null);

         // Update the bound GUI control
         myPropertyInfo = theControl.GetType().GetProperty(theDBProperty);
         // The control gets the unconverted value, while EditData gets the converted one. For
         // example, UpdateEditData(tb_RefLevel, "Text", "-10") finds the binding field RefLevel,
         // converts "-10" to RefLevel's declared type, stores it, and then sets tb_RefLevel.Text
         // to "-10". theControl must have a binding on theDBProperty, and Convert.ChangeType
         // throws when the value cannot be converted.
         myPropertyInfo.SetValue(theControl, theValue, null);
        }

  #region showing relevant controls
        /// <summary> 
        /// To display comments matching
        ///  and changes depending on the state of the test being called in the combobox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>      
        private void WCDMA_TxWindow_Load(object sender, EventArgs e)
        {
            // Shows the help text for the test already selected when the form loads. SelectedIndex
            // must be between 0 and 14 here, because -1 would fall outside Comments.
            tb_comments.Text = Comments[cob_TxTestList.SelectedIndex];
            // Loads the diagram for that same test; the groups are enabled or disabled only by the
            // selection-changed handler.
            UpdatePictureBox();
        }

        private void cob_TxTestList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Help text first; the steps below reuse the same index to set which controls are
            // enabled.
            tb_comments.Text = Comments[cob_TxTestList.SelectedIndex];
            // Show the 'Additional Parameter' Group if a test needs additional parameters
            if ((cob_TxTestList.SelectedIndex == 3) || (cob_TxTestList.SelectedIndex == 5) ||
                (cob_TxTestList.SelectedIndex == 7) || (cob_TxTestList.SelectedIndex == 8) ||
                (cob_TxTestList.SelectedIndex == 10) || (cob_TxTestList.SelectedIndex == 11))
            {
                // Indices 3, 5, 7, 8, 10 and 11 are the tests with settings of their own in this
                // group. Every other test disables the whole group, which also disables every
                // control inside it.
                gb_TestSpecific.Enabled = true;
            }
            else
            {
                gb_TestSpecific.Enabled = false;
            }

            // Show the 'Additional Interferer Parameter' if a test needs Additional paramters      
            if (cob_TxTestList.SelectedIndex == 3 || cob_TxTestList.SelectedIndex == 5 || cob_TxTestList.SelectedIndex == 10)
            {
                // Indices 3, 5 and 10 use a second signal from the SMx. Its attenuation, test
                // model, scrambling code and the trigger become editable, and simulation is
                // switched off.
                tb_SMx_Att.Enabled = true;
                lb_SMx_IntrAtt.Enabled = true;
                lb_SMx_IntrAtt_dB.Enabled = true;
                lb_TestModel.Enabled = true;
                cob_TM.Enabled = true;
                lb_int_HEX.Enabled = true;
                lb_int_ScrCode.Enabled = true;
                tb_int_ScrCode.Enabled = true;
                lb_int_HEX.Enabled = true;
                ck_Trigger.Enabled = true;
                ck_Simulation.Enabled = false;
            }
            else
            {
                tb_SMx_Att.Enabled = false;
                lb_SMx_IntrAtt.Enabled = false;
                lb_SMx_IntrAtt_dB.Enabled = false;
                lb_TestModel.Enabled = false;
                cob_TM.Enabled = false;
                lb_int_HEX.Enabled = false;
                lb_int_ScrCode.Enabled = false;
                tb_int_ScrCode.Enabled = false;
                lb_int_HEX.Enabled = false;
                ck_Trigger.Enabled = false;
                // Simulation is enabled for every other test, so the switch below must run
                // afterwards to turn it off again for indices 2 and 13.
                ck_Simulation.Enabled = true;
            }
            // Each case sets the test-specific subgroups for one test. Indices 4, 6, 9 and 12 have
            // no case, so the subgroups keep their earlier state, but gb_TestSpecific is already
            // disabled for them.
            switch (cob_TxTestList.SelectedIndex)
            {
                // disable simulation on 6.2.3
                case 2:
                    // Index 2 (secondary CPICH) is not one of the interferer tests, so the else
                    // branch above enabled simulation; it is turned off again here.
                    ck_Simulation.Enabled = false;
                    break;

                // enable PC on 6.4.2
                case 3:
                    // Index 3 (power control steps) enables only the power-control subgroup.
                    gb_PowerControl.Enabled = true;
                    gb_ACLR.Enabled = false;
                    gb_EVM.Enabled = false;
                    gb_Intermod.Enabled = false;
                    gb_HomeBS.Enabled = false;
                    break;

                 // enable Home BS on 6.4.6
                case 5:
                    // Index 5 (Home BS adjacent-channel protection) enables only the AWGN and
                    // adjacent-signal subgroup.
                    gb_HomeBS.Enabled = true;
                    gb_PowerControl.Enabled = false;
                    gb_ACLR.Enabled = false;
                    gb_EVM.Enabled = false;
                    gb_Intermod.Enabled = false;
                    break;

                // enable ACLR+SEM Settings using tb 6.5.2.1    
                case 7:
                    gb_HomeBS.Enabled = false;
                    gb_PowerControl.Enabled = false;
                    gb_ACLR.Enabled = true;
                    gb_EVM.Enabled = false;
                    gb_Intermod.Enabled = false;
                    // Index 7 (SEM) uses the ACLR/SEM group for the power class only; noise
                    // correction and channel count stay disabled.
                    ck_NoiseCorr.Enabled = false;
                    lb_MC.Enabled = false;
                    tb_MC.Enabled = false;
                    lb_PowerClass.Enabled = true;
                    cob_PowerClass.Enabled = true;
                    // The list is rebuilt from the Home BS box's current state, giving 2 entries
                    // when it is checked and 4 otherwise, the same rule as in
                    // ck_HomeBS_CheckedChanged.
                    cob_PowerClass.Items.Clear();
                    if (ck_HomeBS.Checked)
                    {
                        cob_PowerClass.Items.Insert(0, "Power Class 1");
                        cob_PowerClass.Items.Insert(1, "Power Class 2");
                    }
                    else
                    {
                        cob_PowerClass.Items.Insert(0, "Power Class 1");
                        cob_PowerClass.Items.Insert(1, "Power Class 2");
                        cob_PowerClass.Items.Insert(2, "Power Class 3");
                        cob_PowerClass.Items.Insert(3, "Power Class 4");
                    }
                    break;

                // enable ACLR+SEM Settings using tb 6.5.2    
                case 8:
                    gb_HomeBS.Enabled = false;
                    gb_PowerControl.Enabled = false;
                    gb_ACLR.Enabled = true;
                    gb_EVM.Enabled = false;
                    gb_Intermod.Enabled = false;
                    // Index 8 (ACLR) uses noise correction and channel count instead of the power
                    // class.
                    ck_NoiseCorr.Enabled = true;
                    lb_MC.Enabled = true;
                    tb_MC.Enabled = true;
                    lb_PowerClass.Enabled = false;
                    cob_PowerClass.Enabled = false;
                    break;

                // enable intermod
                case 10:
                    // Index 10 (transmit intermodulation) enables both the intermodulation and the
                    // ACLR/SEM groups, with noise correction and the power class but no channel
                    // count. The power-class list is rebuilt as for index 7.
                    gb_HomeBS.Enabled = false;
                    gb_PowerControl.Enabled = false;
                    gb_EVM.Enabled = false;
                    gb_Intermod.Enabled = true;
                    gb_ACLR.Enabled = true;
                    ck_NoiseCorr.Enabled = true;
                    lb_PowerClass.Enabled = true;
                    cob_PowerClass.Enabled = true;
                    lb_MC.Enabled = false;
                    tb_MC.Enabled = false;
                    cob_PowerClass.Items.Clear();
                    if (ck_HomeBS.Checked)
                    {
                        cob_PowerClass.Items.Insert(0, "Power Class 1");
                        cob_PowerClass.Items.Insert(1, "Power Class 2");
                    }
                    else
                    {
                        cob_PowerClass.Items.Insert(0, "Power Class 1");
                        cob_PowerClass.Items.Insert(1, "Power Class 2");
                        cob_PowerClass.Items.Insert(2, "Power Class 3");
                        cob_PowerClass.Items.Insert(3, "Power Class 4");
                    }
                    break;

                // enable EVM settings
                case 11:
                    // Index 11 (frequency error / EVM) enables only the EVM subgroup.
                    gb_HomeBS.Enabled = false;
                    gb_PowerControl.Enabled = false;
                    gb_ACLR.Enabled = false;
                    gb_EVM.Enabled = true;
                    gb_Intermod.Enabled = false;
                    break;

                // Disable simulation
                case 13:
                    // Index 13 (time alignment error) has no interferer, so the simulation box
                    // enabled above is disabled again here.
                    ck_Simulation.Enabled = false;
                    break;

                // Indices 0, 1 and 14 leave every setting from the two blocks above as it is.
                case 0:
                case 1:

                case 14:
                    break;

            }

            // Updates the diagram after the enable logic, so picture, text and controls all follow
            // the same index.
            UpdatePictureBox();
        }
        /// <summary>
        /// Maps the selected test to a setup diagram: index 3 shows _6_4_2, 5 shows _6_4_6, 10
        /// shows _6_6, 13 shows _6_7_3, and any other index, for example 7, falls into the first
        /// branch and shows the default _6_2 also set in InitializeComponent.
        /// </summary>
        private void UpdatePictureBox()
        {
            if (cob_TxTestList.SelectedIndex != 3 && cob_TxTestList.SelectedIndex != 5 && cob_TxTestList.SelectedIndex != 10 && cob_TxTestList.SelectedIndex != 13)
            {
                pb_GeneralTestSetup.Image = global::GUID_05E89641_BB70_4B31_87BB_08092E103DE0.Properties.Resources._6_2;
            }
            else if (cob_TxTestList.SelectedIndex == 3)
            {
                pb_GeneralTestSetup.Image = global::GUID_05E89641_BB70_4B31_87BB_08092E103DE0.Properties.Resources._6_4_2;
            }
            else if (cob_TxTestList.SelectedIndex == 5)
            {
                pb_GeneralTestSetup.Image = global::GUID_05E89641_BB70_4B31_87BB_08092E103DE0.Properties.Resources._6_4_6;
            }
            else if (cob_TxTestList.SelectedIndex == 10)
            {
                pb_GeneralTestSetup.Image = global::GUID_05E89641_BB70_4B31_87BB_08092E103DE0.Properties.Resources._6_6;
            }
            else if (cob_TxTestList.SelectedIndex == 13)
            {
                pb_GeneralTestSetup.Image = global::GUID_05E89641_BB70_4B31_87BB_08092E103DE0.Properties.Resources._6_7_3;
            }
        }

        private void ll_help_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the application-note help page through the system shell, leaving the form as
            // it is.
            Process.Start("http://www.testvendor.example/appnote/1MA67");
        }
        /// <summary>
        /// Runs whenever Checked changes, whether a user clicks the box or a binding sets it. It
        /// keeps the power-class choices consistent with the box: two classes for a Home BS, four
        /// otherwise.
        /// </summary>
        private void ck_HomeBS_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing first means the list never holds leftover entries; the inserts below fill
            // positions 0 upward.
            cob_PowerClass.Items.Clear();
            if (ck_HomeBS.Checked)
            {
                cob_PowerClass.Items.Insert(0, "Power Class 1");
                cob_PowerClass.Items.Insert(1, "Power Class 2");
            }
            else
            {
                cob_PowerClass.Items.Insert(0, "Power Class 1");
                cob_PowerClass.Items.Insert(1, "Power Class 2");
                cob_PowerClass.Items.Insert(2, "Power Class 3");
                cob_PowerClass.Items.Insert(3, "Power Class 4");
            }
        }
#endregion

        #region Windows.Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form then releases its own controls and window handle.
            base.Dispose(disposing);
        }

        //main function where the majority of the components and formatting is declared in a form design
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WCDMA_TxWindow));
            this.gb_generalParameters = new System.Windows.Forms.GroupBox();
            this.lb_hex = new System.Windows.Forms.Label();
            this.tb_ScrCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_mhz_centerFrq = new System.Windows.Forms.Label();
            this.lb_dBm_refLevel = new System.Windows.Forms.Label();
            this.tb_RefLevel = new System.Windows.Forms.TextBox();
            this.tb_CenterFrequency = new System.Windows.Forms.TextBox();
            this.lb_RefLevel = new System.Windows.Forms.Label();
            this.lb_CenterFrequency = new System.Windows.Forms.Label();
            this.cob_TxTestList = new System.Windows.Forms.ComboBox();
            this.lb_Tx_Tests = new System.Windows.Forms.Label();
            this.pb_banner = new System.Windows.Forms.PictureBox();
            this.gb_generalSettings = new System.Windows.Forms.GroupBox();
            this.ck_Trigger = new System.Windows.Forms.CheckBox();
            this.ck_SignalGenerator = new System.Windows.Forms.CheckBox();
            this.cb_resetDevices = new System.Windows.Forms.CheckBox();
            this.ck_Simulation = new System.Windows.Forms.CheckBox();
            this.tb_comments = new System.Windows.Forms.TextBox();
            this.lb_comments = new System.Windows.Forms.Label();
            this.pb_GeneralTestSetup = new System.Windows.Forms.PictureBox();
            this.lb_generalTestSetup = new System.Windows.Forms.Label();
            this.gB_SMxAtt = new System.Windows.Forms.GroupBox();
            this.lb_SMx_WntdAtt = new System.Windows.Forms.Label();
            this.tb_SMx_Att = new System.Windows.Forms.TextBox();
            this.lb_SMx_WntdAtt_dB = new System.Windows.Forms.Label();
            this.tB_SMx_WntdAtt = new System.Windows.Forms.TextBox();
            this.lb_SMx_IntrAtt_dB = new System.Windows.Forms.Label();
            this.lb_SMx_IntrAtt = new System.Windows.Forms.Label();
            this.gb_ACLR = new System.Windows.Forms.GroupBox();
            this.cob_PowerClass = new System.Windows.Forms.ComboBox();
            this.lb_PowerClass = new System.Windows.Forms.Label();
            this.tb_MC = new System.Windows.Forms.TextBox();
            this.lb_MC = new System.Windows.Forms.Label();
            this.ck_HomeBS = new System.Windows.Forms.CheckBox();
            this.ck_NoiseCorr = new System.Windows.Forms.CheckBox();
            this.gb_Intermod = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_Intermod_CNR = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_Intermod_Level = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_Intermod_offset = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gb_EVM = new System.Windows.Forms.GroupBox();
            this.ck_HSPA = new System.Windows.Forms.CheckBox();
            this.gb_TestSpecific = new System.Windows.Forms.GroupBox();
            this.lb_int_HEX = new System.Windows.Forms.Label();
            this.tb_int_ScrCode = new System.Windows.Forms.TextBox();
            this.lb_int_ScrCode = new System.Windows.Forms.Label();
            this.gb_PowerControl = new System.Windows.Forms.GroupBox();
            this.cob_TPCPatt = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_PowerUp = new System.Windows.Forms.TextBox();
            this.tb_PowerDown = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lb_dBm_UL = new System.Windows.Forms.Label();
            this.tb_ULPower = new System.Windows.Forms.TextBox();
            this.lb_ULPower = new System.Windows.Forms.Label();
            this.gb_HomeBS = new System.Windows.Forms.GroupBox();
            this.cob_interferenceOff = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_TotalPower = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_AWGN = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cob_TM = new System.Windows.Forms.ComboBox();
            this.lb_TestModel = new System.Windows.Forms.Label();
            this.lb_dBM_MeanPower = new System.Windows.Forms.Label();
            this.lb_MeanPower = new System.Windows.Forms.Label();
            this.ll_help = new System.Windows.Forms.LinkLabel();
            this.wCDMABSTxTestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gb_generalParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_banner)).BeginInit();
            this.gb_generalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_GeneralTestSetup)).BeginInit();
            this.gB_SMxAtt.SuspendLayout();
            this.gb_ACLR.SuspendLayout();
            this.gb_Intermod.SuspendLayout();
            this.gb_EVM.SuspendLayout();
            this.gb_TestSpecific.SuspendLayout();
            this.gb_PowerControl.SuspendLayout();
            this.gb_HomeBS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wCDMABSTxTestBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_generalParameters
            // 
            this.gb_generalParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_generalParameters.Controls.Add(this.lb_hex);
            this.gb_generalParameters.Controls.Add(this.tb_ScrCode);
            this.gb_generalParameters.Controls.Add(this.label1);
            this.gb_generalParameters.Controls.Add(this.lb_mhz_centerFrq);
            this.gb_generalParameters.Controls.Add(this.lb_dBm_refLevel);
            this.gb_generalParameters.Controls.Add(this.tb_RefLevel);
            this.gb_generalParameters.Controls.Add(this.tb_CenterFrequency);
            this.gb_generalParameters.Controls.Add(this.lb_RefLevel);
            this.gb_generalParameters.Controls.Add(this.lb_CenterFrequency);
            this.gb_generalParameters.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_generalParameters.Location = new System.Drawing.Point(10, 141);
            this.gb_generalParameters.Margin = new System.Windows.Forms.Padding(10);
            this.gb_generalParameters.Name = "gb_generalParameters";
            this.gb_generalParameters.Size = new System.Drawing.Size(292, 156);
            this.gb_generalParameters.TabIndex = 0;
            this.gb_generalParameters.TabStop = false;
            this.gb_generalParameters.Text = "General Parameters";
            // 
            // lb_hex
            // 
            this.lb_hex.AutoSize = true;
            this.lb_hex.Location = new System.Drawing.Point(249, 120);
            this.lb_hex.Name = "lb_hex";
            this.lb_hex.Size = new System.Drawing.Size(41, 17);
            this.lb_hex.TabIndex = 30;
            this.lb_hex.Text = "(hex)";
            // 
            // tb_ScrCode
            // 
            this.tb_ScrCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "ScrCode", true));
            this.tb_ScrCode.Location = new System.Drawing.Point(148, 117);
            this.tb_ScrCode.MaxLength = 4;
            this.tb_ScrCode.Name = "tb_ScrCode";
            this.tb_ScrCode.Size = new System.Drawing.Size(100, 25);
            this.tb_ScrCode.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 17);
            this.label1.TabIndex = 28;
            this.label1.Text = "Scrambling Code";
            // 
            // lb_mhz_centerFrq
            // 
            this.lb_mhz_centerFrq.AutoSize = true;
            this.lb_mhz_centerFrq.Location = new System.Drawing.Point(249, 35);
            this.lb_mhz_centerFrq.Name = "lb_mhz_centerFrq";
            this.lb_mhz_centerFrq.Size = new System.Drawing.Size(37, 17);
            this.lb_mhz_centerFrq.TabIndex = 27;
            this.lb_mhz_centerFrq.Text = "MHz";
            // 
            // lb_dBm_refLevel
            // 
            this.lb_dBm_refLevel.AutoSize = true;
            this.lb_dBm_refLevel.Location = new System.Drawing.Point(249, 87);
            this.lb_dBm_refLevel.Name = "lb_dBm_refLevel";
            this.lb_dBm_refLevel.Size = new System.Drawing.Size(39, 17);
            this.lb_dBm_refLevel.TabIndex = 26;
            this.lb_dBm_refLevel.Text = "dBm";
            // 
            // tb_RefLevel
            // 
            this.tb_RefLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "RefLevel", true));
            this.tb_RefLevel.Location = new System.Drawing.Point(148, 79);
            this.tb_RefLevel.Name = "tb_RefLevel";
            this.tb_RefLevel.Size = new System.Drawing.Size(100, 25);
            this.tb_RefLevel.TabIndex = 3;
            // 
            // tb_CenterFrequency
            // 
            this.tb_CenterFrequency.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "CF", true));
            this.tb_CenterFrequency.Location = new System.Drawing.Point(148, 32);
            this.tb_CenterFrequency.Name = "tb_CenterFrequency";
            this.tb_CenterFrequency.Size = new System.Drawing.Size(100, 25);
            this.tb_CenterFrequency.TabIndex = 2;
            // 
            // lb_RefLevel
            // 
            this.lb_RefLevel.AutoSize = true;
            this.lb_RefLevel.Location = new System.Drawing.Point(3, 82);
            this.lb_RefLevel.Name = "lb_RefLevel";
            this.lb_RefLevel.Size = new System.Drawing.Size(114, 17);
            this.lb_RefLevel.TabIndex = 1;
            this.lb_RefLevel.Text = "Reference Level";
            // 
            // lb_CenterFrequency
            // 
            this.lb_CenterFrequency.AutoSize = true;
            this.lb_CenterFrequency.Location = new System.Drawing.Point(3, 35);
            this.lb_CenterFrequency.Name = "lb_CenterFrequency";
            this.lb_CenterFrequency.Size = new System.Drawing.Size(125, 17);
            this.lb_CenterFrequency.TabIndex = 0;
            this.lb_CenterFrequency.Text = "Center Frequency";
            // 
            // cob_TM
            // 
            this.cob_TM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "TestModel", true));
            this.cob_TM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_TM.FormattingEnabled = true;
            this.cob_TM.Items.AddRange(new object[] {
            "TM1_16",
            "TM1_32",
            "TM1_64"});
            this.cob_TM.Location = new System.Drawing.Point(172, 24);
            this.cob_TM.Name = "cob_TM";
            this.cob_TM.Size = new System.Drawing.Size(115, 25);
            this.cob_TM.TabIndex = 35;
            // 
            // lb_TestModel
            // 
            this.lb_TestModel.AutoSize = true;
            this.lb_TestModel.Location = new System.Drawing.Point(11, 28);
            this.lb_TestModel.Name = "lb_TestModel";
            this.lb_TestModel.Size = new System.Drawing.Size(139, 17);
            this.lb_TestModel.TabIndex = 34;
            this.lb_TestModel.Text = "Interferer Test Model";
            // 
            // lb_dBM_MeanPower
            // 
            this.lb_dBM_MeanPower.AutoSize = true;
            this.lb_dBM_MeanPower.Location = new System.Drawing.Point(287, 62);
            this.lb_dBM_MeanPower.Name = "lb_dBM_MeanPower";
            this.lb_dBM_MeanPower.Size = new System.Drawing.Size(39, 17);
            this.lb_dBM_MeanPower.TabIndex = 33;
            this.lb_dBM_MeanPower.Text = "dBm";
            // 
            // lb_MeanPower
            // 
            this.lb_MeanPower.AutoSize = true;
            this.lb_MeanPower.Location = new System.Drawing.Point(6, 58);
            this.lb_MeanPower.Name = "lb_MeanPower";
            this.lb_MeanPower.Size = new System.Drawing.Size(98, 17);
            this.lb_MeanPower.TabIndex = 31;
            this.lb_MeanPower.Text = "Adj. W-CDMA";
            // 
            // cob_TxTestList
            // 
            this.cob_TxTestList.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "txtestList", true));
            this.cob_TxTestList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_TxTestList.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cob_TxTestList.FormattingEnabled = true;
            this.cob_TxTestList.Items.AddRange(new object[] {
            "6.2.1 BS maximum output power",
            "6.2.2 Primary CPICH power accuracy",
            "6.2.3 Secondary CPICH power offset accuracy",
            "6.4.2 Power control steps",
            "6.4.3 Power control dynamic range",
            "6.4.6 Home BS output power for adjacent channel protection",
            "6.5.1 Occupied bandwidth",
            "6.5.2.1 Spectrum Emission Mask",
            "6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)",
            "6.5.3 Spurious emissions",
            "6.6   Transmit Intermodulation",
            "6.3 Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM",
            "6.7.2 Peak code domain error",
            "6.7.3 Time Alignment Error",
            "6.7.4 Relative code domain error"});
            this.cob_TxTestList.Location = new System.Drawing.Point(153, 104);
            this.cob_TxTestList.MaxDropDownItems = 17;
            this.cob_TxTestList.Name = "cob_TxTestList";
            this.cob_TxTestList.Size = new System.Drawing.Size(512, 25);
            this.cob_TxTestList.TabIndex = 1;
            this.cob_TxTestList.SelectedIndexChanged += new System.EventHandler(this.cob_TxTestList_SelectedIndexChanged);
            // 
            // lb_Tx_Tests
            // 
            this.lb_Tx_Tests.AutoSize = true;
            this.lb_Tx_Tests.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Tx_Tests.Location = new System.Drawing.Point(16, 107);
            this.lb_Tx_Tests.Name = "lb_Tx_Tests";
            this.lb_Tx_Tests.Size = new System.Drawing.Size(121, 17);
            this.lb_Tx_Tests.TabIndex = 2;
            this.lb_Tx_Tests.Text = "Transmitter Tests";
            // 
            // pb_banner
            // 
            this.pb_banner.Image = ((System.Drawing.Image)(resources.GetObject("pb_banner.Image")));
            this.pb_banner.Location = new System.Drawing.Point(0, 1);
            this.pb_banner.Name = "pb_banner";
            this.pb_banner.Size = new System.Drawing.Size(996, 88);
            this.pb_banner.TabIndex = 25;
            this.pb_banner.TabStop = false;
            // 
            // gb_generalSettings
            // 
            this.gb_generalSettings.Controls.Add(this.ck_Trigger);
            this.gb_generalSettings.Controls.Add(this.ck_SignalGenerator);
            this.gb_generalSettings.Controls.Add(this.cb_resetDevices);
            this.gb_generalSettings.Controls.Add(this.ck_Simulation);
            this.gb_generalSettings.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_generalSettings.Location = new System.Drawing.Point(671, 141);
            this.gb_generalSettings.Name = "gb_generalSettings";
            this.gb_generalSettings.Size = new System.Drawing.Size(314, 78);
            this.gb_generalSettings.TabIndex = 26;
            this.gb_generalSettings.TabStop = false;
            this.gb_generalSettings.Text = "General Settings";
            // 
            // ck_Trigger
            // 
            this.ck_Trigger.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_Trigger.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.wCDMABSTxTestBindingSource, "Trigger", true));
            this.ck_Trigger.Location = new System.Drawing.Point(176, 24);
            this.ck_Trigger.Name = "ck_Trigger";
            this.ck_Trigger.Size = new System.Drawing.Size(122, 21);
            this.ck_Trigger.TabIndex = 27;
            this.ck_Trigger.Text = "Ext. Trigger";
            this.ck_Trigger.UseVisualStyleBackColor = true;
            // 
            // ck_SignalGenerator
            // 
            this.ck_SignalGenerator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_SignalGenerator.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.wCDMABSTxTestBindingSource, "extRef", true));
            this.ck_SignalGenerator.Location = new System.Drawing.Point(6, 24);
            this.ck_SignalGenerator.Name = "ck_SignalGenerator";
            this.ck_SignalGenerator.Size = new System.Drawing.Size(148, 21);
            this.ck_SignalGenerator.TabIndex = 16;
            this.ck_SignalGenerator.Text = "Ext. Ref";
            this.ck_SignalGenerator.UseVisualStyleBackColor = true;
            // 
            // cb_resetDevices
            // 
            this.cb_resetDevices.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_resetDevices.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.wCDMABSTxTestBindingSource, "reset", true));
            this.cb_resetDevices.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_resetDevices.Location = new System.Drawing.Point(176, 46);
            this.cb_resetDevices.Name = "cb_resetDevices";
            this.cb_resetDevices.Size = new System.Drawing.Size(122, 23);
            this.cb_resetDevices.TabIndex = 26;
            this.cb_resetDevices.Text = "Reset Device";
            this.cb_resetDevices.UseVisualStyleBackColor = true;
            // 
            // ck_Simulation
            // 
            this.ck_Simulation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_Simulation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.wCDMABSTxTestBindingSource, "Simulation", true));
            this.ck_Simulation.Location = new System.Drawing.Point(6, 46);
            this.ck_Simulation.Name = "ck_Simulation";
            this.ck_Simulation.Size = new System.Drawing.Size(148, 24);
            this.ck_Simulation.TabIndex = 18;
            this.ck_Simulation.Text = "Simulation    ";
            this.ck_Simulation.UseVisualStyleBackColor = true;
            // 
            // tb_comments
            // 
            this.tb_comments.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tb_comments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_comments.Location = new System.Drawing.Point(672, 261);
            this.tb_comments.Multiline = true;
            this.tb_comments.Name = "tb_comments";
            this.tb_comments.ReadOnly = true;            
            this.tb_comments.Size = new System.Drawing.Size(314, 308);
            this.tb_comments.TabIndex = 27;
            // 
            // lb_comments
            // 
            this.lb_comments.AutoSize = true;
            this.lb_comments.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_comments.Location = new System.Drawing.Point(674, 234);
            this.lb_comments.Name = "lb_comments";
            this.lb_comments.Size = new System.Drawing.Size(85, 17);
            this.lb_comments.TabIndex = 29;
            this.lb_comments.Text = "Comments:";
            // 
            // pb_GeneralTestSetup
            // 
            this.pb_GeneralTestSetup.Image = global::GUID_05E89641_BB70_4B31_87BB_08092E103DE0.Properties.Resources._6_2;
            this.pb_GeneralTestSetup.Location = new System.Drawing.Point(671, 603);
            this.pb_GeneralTestSetup.Name = "pb_GeneralTestSetup";
            this.pb_GeneralTestSetup.Size = new System.Drawing.Size(327, 191);
            this.pb_GeneralTestSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_GeneralTestSetup.TabIndex = 30;
            this.pb_GeneralTestSetup.TabStop = false;
            // 
            // lb_generalTestSetup
            // 
            this.lb_generalTestSetup.AutoSize = true;
            this.lb_generalTestSetup.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_generalTestSetup.Location = new System.Drawing.Point(671, 576);
            this.lb_generalTestSetup.Name = "lb_generalTestSetup";
            this.lb_generalTestSetup.Size = new System.Drawing.Size(136, 17);
            this.lb_generalTestSetup.TabIndex = 31;
            this.lb_generalTestSetup.Text = "General Test Setup:";
            // 
            // gB_SMxAtt
            // 
            this.gB_SMxAtt.Controls.Add(this.lb_SMx_WntdAtt);
            this.gB_SMxAtt.Controls.Add(this.tb_SMx_Att);
            this.gB_SMxAtt.Controls.Add(this.lb_SMx_WntdAtt_dB);
            this.gB_SMxAtt.Controls.Add(this.tB_SMx_WntdAtt);
            this.gB_SMxAtt.Controls.Add(this.lb_SMx_IntrAtt_dB);
            this.gB_SMxAtt.Controls.Add(this.lb_SMx_IntrAtt);
            this.gB_SMxAtt.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gB_SMxAtt.Location = new System.Drawing.Point(10, 310);
            this.gB_SMxAtt.Name = "gB_SMxAtt";
            this.gB_SMxAtt.Size = new System.Drawing.Size(296, 102);
            this.gB_SMxAtt.TabIndex = 35;
            this.gB_SMxAtt.TabStop = false;
            this.gB_SMxAtt.Text = "Attenuation";
            // 
            // lb_SMx_WntdAtt
            // 
            this.lb_SMx_WntdAtt.AutoSize = true;
            this.lb_SMx_WntdAtt.Location = new System.Drawing.Point(3, 24);
            this.lb_SMx_WntdAtt.Name = "lb_SMx_WntdAtt";
            this.lb_SMx_WntdAtt.Size = new System.Drawing.Size(109, 17);
            this.lb_SMx_WntdAtt.TabIndex = 35;
            this.lb_SMx_WntdAtt.Text = "FSx Attenuation";
            this.lb_SMx_WntdAtt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_SMx_Att
            // 
            this.tb_SMx_Att.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "SMxAtt", true));
            this.tb_SMx_Att.Location = new System.Drawing.Point(148, 61);
            this.tb_SMx_Att.Name = "tb_SMx_Att";
            this.tb_SMx_Att.Size = new System.Drawing.Size(100, 25);
            this.tb_SMx_Att.TabIndex = 39;
            this.tb_SMx_Att.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_SMx_WntdAtt_dB
            // 
            this.lb_SMx_WntdAtt_dB.AutoSize = true;
            this.lb_SMx_WntdAtt_dB.Location = new System.Drawing.Point(254, 24);
            this.lb_SMx_WntdAtt_dB.Name = "lb_SMx_WntdAtt_dB";
            this.lb_SMx_WntdAtt_dB.Size = new System.Drawing.Size(26, 17);
            this.lb_SMx_WntdAtt_dB.TabIndex = 37;
            this.lb_SMx_WntdAtt_dB.Text = "dB";
            this.lb_SMx_WntdAtt_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tB_SMx_WntdAtt
            // 
            this.tB_SMx_WntdAtt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "FSxAtt", true));
            this.tB_SMx_WntdAtt.Location = new System.Drawing.Point(148, 24);
            this.tB_SMx_WntdAtt.Name = "tB_SMx_WntdAtt";
            this.tB_SMx_WntdAtt.Size = new System.Drawing.Size(100, 25);
            this.tB_SMx_WntdAtt.TabIndex = 36;
            this.tB_SMx_WntdAtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_SMx_IntrAtt_dB
            // 
            this.lb_SMx_IntrAtt_dB.AutoSize = true;
            this.lb_SMx_IntrAtt_dB.Location = new System.Drawing.Point(254, 61);
            this.lb_SMx_IntrAtt_dB.Name = "lb_SMx_IntrAtt_dB";
            this.lb_SMx_IntrAtt_dB.Size = new System.Drawing.Size(26, 17);
            this.lb_SMx_IntrAtt_dB.TabIndex = 40;
            this.lb_SMx_IntrAtt_dB.Text = "dB";
            this.lb_SMx_IntrAtt_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_SMx_IntrAtt
            // 
            this.lb_SMx_IntrAtt.AutoSize = true;
            this.lb_SMx_IntrAtt.Location = new System.Drawing.Point(3, 64);
            this.lb_SMx_IntrAtt.Name = "lb_SMx_IntrAtt";
            this.lb_SMx_IntrAtt.Size = new System.Drawing.Size(111, 17);
            this.lb_SMx_IntrAtt.TabIndex = 38;
            this.lb_SMx_IntrAtt.Text = "SMx Attenuation";
            this.lb_SMx_IntrAtt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_ACLR
            // 
            this.gb_ACLR.Controls.Add(this.cob_PowerClass);
            this.gb_ACLR.Controls.Add(this.lb_PowerClass);
            this.gb_ACLR.Controls.Add(this.tb_MC);
            this.gb_ACLR.Controls.Add(this.lb_MC);
            this.gb_ACLR.Controls.Add(this.ck_HomeBS);
            this.gb_ACLR.Controls.Add(this.ck_NoiseCorr);
            this.gb_ACLR.Font = new System.Drawing.Font("Arial", 10.25F);
            this.gb_ACLR.Location = new System.Drawing.Point(7, 454);
            this.gb_ACLR.Name = "gb_ACLR";
            this.gb_ACLR.Size = new System.Drawing.Size(333, 127);
            this.gb_ACLR.TabIndex = 85;
            this.gb_ACLR.TabStop = false;
            this.gb_ACLR.Text = "ACLR + SEM Settings";
            // 
            // cob_PowerClass
            // 
            this.cob_PowerClass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "PowerClass", true));
            this.cob_PowerClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_PowerClass.FormattingEnabled = true;
            this.cob_PowerClass.Items.AddRange(new object[] {
            "Power Class 1",
            "Power Class 2",
            "Power Class 3",
            "Power Class 4"});
            this.cob_PowerClass.Location = new System.Drawing.Point(169, 54);
            this.cob_PowerClass.Name = "cob_PowerClass";
            this.cob_PowerClass.Size = new System.Drawing.Size(153, 24);
            this.cob_PowerClass.TabIndex = 48;
            // 
            // lb_PowerClass
            // 
            this.lb_PowerClass.AutoSize = true;
            this.lb_PowerClass.Location = new System.Drawing.Point(5, 57);
            this.lb_PowerClass.Name = "lb_PowerClass";
            this.lb_PowerClass.Size = new System.Drawing.Size(86, 16);
            this.lb_PowerClass.TabIndex = 47;
            this.lb_PowerClass.Text = "Power Class";
            // 
            // tb_MC
            // 
            this.tb_MC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "ChannelCount", true));
            this.tb_MC.Location = new System.Drawing.Point(169, 92);
            this.tb_MC.Name = "tb_MC";
            this.tb_MC.Size = new System.Drawing.Size(116, 23);
            this.tb_MC.TabIndex = 41;
            // 
            // lb_MC
            // 
            this.lb_MC.AutoSize = true;
            this.lb_MC.Location = new System.Drawing.Point(3, 95);
            this.lb_MC.Name = "lb_MC";
            this.lb_MC.Size = new System.Drawing.Size(132, 16);
            this.lb_MC.TabIndex = 40;
            this.lb_MC.Text = "Channel Count (Tx)";
            // 
            // ck_HomeBS
            // 
            this.ck_HomeBS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_HomeBS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.wCDMABSTxTestBindingSource, "HomeBS", true));
            this.ck_HomeBS.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_HomeBS.Location = new System.Drawing.Point(6, 22);
            this.ck_HomeBS.Name = "ck_HomeBS";
            this.ck_HomeBS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ck_HomeBS.Size = new System.Drawing.Size(137, 24);
            this.ck_HomeBS.TabIndex = 18;
            this.ck_HomeBS.Text = "Home BS";
            this.ck_HomeBS.UseVisualStyleBackColor = true;
            this.ck_HomeBS.CheckedChanged += new System.EventHandler(this.ck_HomeBS_CheckedChanged);
            // 
            // ck_NoiseCorr
            // 
            this.ck_NoiseCorr.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_NoiseCorr.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.wCDMABSTxTestBindingSource, "NoiseCorr", true));
            this.ck_NoiseCorr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_NoiseCorr.Location = new System.Drawing.Point(169, 22);
            this.ck_NoiseCorr.Name = "ck_NoiseCorr";
            this.ck_NoiseCorr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ck_NoiseCorr.Size = new System.Drawing.Size(144, 24);
            this.ck_NoiseCorr.TabIndex = 17;
            this.ck_NoiseCorr.Text = "Noise Cancellation";
            this.ck_NoiseCorr.UseVisualStyleBackColor = true;
            // 
            // gb_Intermod
            // 
            this.gb_Intermod.Controls.Add(this.label11);
            this.gb_Intermod.Controls.Add(this.tb_Intermod_CNR);
            this.gb_Intermod.Controls.Add(this.label8);
            this.gb_Intermod.Controls.Add(this.label7);
            this.gb_Intermod.Controls.Add(this.tb_Intermod_Level);
            this.gb_Intermod.Controls.Add(this.label6);
            this.gb_Intermod.Controls.Add(this.label9);
            this.gb_Intermod.Controls.Add(this.cb_Intermod_offset);
            this.gb_Intermod.Controls.Add(this.label10);
            this.gb_Intermod.Font = new System.Drawing.Font("Arial", 10.25F);
            this.gb_Intermod.Location = new System.Drawing.Point(7, 339);
            this.gb_Intermod.Name = "gb_Intermod";
            this.gb_Intermod.Size = new System.Drawing.Size(333, 109);
            this.gb_Intermod.TabIndex = 86;
            this.gb_Intermod.TabStop = false;
            this.gb_Intermod.Text = "Intermodulation Settings";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(286, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 16);
            this.label11.TabIndex = 41;
            this.label11.Text = "dBm";
            // 
            // tb_Intermod_CNR
            // 
            this.tb_Intermod_CNR.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "CNR", true));
            this.tb_Intermod_CNR.Location = new System.Drawing.Point(169, 77);
            this.tb_Intermod_CNR.Name = "tb_Intermod_CNR";
            this.tb_Intermod_CNR.Size = new System.Drawing.Size(116, 23);
            this.tb_Intermod_CNR.TabIndex = 40;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 16);
            this.label8.TabIndex = 39;
            this.label8.Text = "Interferer/Wanted Level";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(286, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 16);
            this.label7.TabIndex = 38;
            this.label7.Text = "dBm";
            // 
            // tb_Intermod_Level
            // 
            this.tb_Intermod_Level.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "TotalLevel", true));
            this.tb_Intermod_Level.Location = new System.Drawing.Point(169, 51);
            this.tb_Intermod_Level.Name = "tb_Intermod_Level";
            this.tb_Intermod_Level.Size = new System.Drawing.Size(116, 23);
            this.tb_Intermod_Level.TabIndex = 37;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 16);
            this.label6.TabIndex = 36;
            this.label6.Text = "Wanted Signal Power";
            // 
            // label9
            // 
            this.label9.AccessibleName = "";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 16);
            this.label9.TabIndex = 32;
            this.label9.Text = "Intermodulation offset";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_Intermod_offset
            // 
            this.cb_Intermod_offset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "ModulationOff", true));
            this.cb_Intermod_offset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Intermod_offset.FormattingEnabled = true;
            this.cb_Intermod_offset.Items.AddRange(new object[] {
            "-5",
            "-10",
            "-15",
            "+5",
            "+10",
            "+15"});
            this.cb_Intermod_offset.Location = new System.Drawing.Point(169, 19);
            this.cb_Intermod_offset.Name = "cb_Intermod_offset";
            this.cb_Intermod_offset.Size = new System.Drawing.Size(115, 24);
            this.cb_Intermod_offset.TabIndex = 33;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(286, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 16);
            this.label10.TabIndex = 17;
            this.label10.Text = "MHz";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_EVM
            // 
            this.gb_EVM.Controls.Add(this.ck_HSPA);
            this.gb_EVM.Font = new System.Drawing.Font("Arial", 10.25F);
            this.gb_EVM.Location = new System.Drawing.Point(6, 587);
            this.gb_EVM.Name = "gb_EVM";
            this.gb_EVM.Size = new System.Drawing.Size(333, 52);
            this.gb_EVM.TabIndex = 87;
            this.gb_EVM.TabStop = false;
            this.gb_EVM.Text = "EVM settings";
            // 
            // ck_HSPA
            // 
            this.ck_HSPA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_HSPA.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.wCDMABSTxTestBindingSource, "EVM_HSPA", true));
            this.ck_HSPA.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ck_HSPA.Location = new System.Drawing.Point(6, 22);
            this.ck_HSPA.Name = "ck_HSPA";
            this.ck_HSPA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ck_HSPA.Size = new System.Drawing.Size(189, 24);
            this.ck_HSPA.TabIndex = 17;
            this.ck_HSPA.Text = "HS-PDSCH (16 QAM)";
            this.ck_HSPA.UseVisualStyleBackColor = true;
            // 
            // gb_TestSpecific
            // 
            this.gb_TestSpecific.Controls.Add(this.lb_int_HEX);
            this.gb_TestSpecific.Controls.Add(this.tb_int_ScrCode);
            this.gb_TestSpecific.Controls.Add(this.lb_int_ScrCode);
            this.gb_TestSpecific.Controls.Add(this.gb_PowerControl);
            this.gb_TestSpecific.Controls.Add(this.gb_HomeBS);
            this.gb_TestSpecific.Controls.Add(this.gb_EVM);
            this.gb_TestSpecific.Controls.Add(this.gb_ACLR);
            this.gb_TestSpecific.Controls.Add(this.gb_Intermod);
            this.gb_TestSpecific.Controls.Add(this.lb_TestModel);
            this.gb_TestSpecific.Controls.Add(this.cob_TM);
            this.gb_TestSpecific.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_TestSpecific.Location = new System.Drawing.Point(312, 141);
            this.gb_TestSpecific.Name = "gb_TestSpecific";
            this.gb_TestSpecific.Size = new System.Drawing.Size(353, 645);
            this.gb_TestSpecific.TabIndex = 88;
            this.gb_TestSpecific.TabStop = false;
            this.gb_TestSpecific.Text = "Test Specific Parameters";
            // 
            // lb_int_HEX
            // 
            this.lb_int_HEX.AutoSize = true;
            this.lb_int_HEX.Location = new System.Drawing.Point(294, 56);
            this.lb_int_HEX.Name = "lb_int_HEX";
            this.lb_int_HEX.Size = new System.Drawing.Size(41, 17);
            this.lb_int_HEX.TabIndex = 91;
            this.lb_int_HEX.Text = "(hex)";
            // 
            // tb_int_ScrCode
            // 
            this.tb_int_ScrCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "IntScrCode", true));
            this.tb_int_ScrCode.Location = new System.Drawing.Point(172, 53);
            this.tb_int_ScrCode.MaxLength = 6;
            this.tb_int_ScrCode.Name = "tb_int_ScrCode";
            this.tb_int_ScrCode.Size = new System.Drawing.Size(115, 25);
            this.tb_int_ScrCode.TabIndex = 90;
            // 
            // lb_int_ScrCode
            // 
            this.lb_int_ScrCode.AutoSize = true;
            this.lb_int_ScrCode.Location = new System.Drawing.Point(11, 61);
            this.lb_int_ScrCode.Name = "lb_int_ScrCode";
            this.lb_int_ScrCode.Size = new System.Drawing.Size(135, 17);
            this.lb_int_ScrCode.TabIndex = 89;
            this.lb_int_ScrCode.Text = "Interferer Scr. Code";
            // 
            // gb_PowerControl
            // 
            this.gb_PowerControl.Controls.Add(this.cob_TPCPatt);
            this.gb_PowerControl.Controls.Add(this.label14);
            this.gb_PowerControl.Controls.Add(this.tb_PowerUp);
            this.gb_PowerControl.Controls.Add(this.tb_PowerDown);
            this.gb_PowerControl.Controls.Add(this.label13);
            this.gb_PowerControl.Controls.Add(this.label12);
            this.gb_PowerControl.Controls.Add(this.lb_dBm_UL);
            this.gb_PowerControl.Controls.Add(this.tb_ULPower);
            this.gb_PowerControl.Controls.Add(this.lb_ULPower);
            this.gb_PowerControl.Location = new System.Drawing.Point(7, 219);
            this.gb_PowerControl.Name = "gb_PowerControl";
            this.gb_PowerControl.Size = new System.Drawing.Size(333, 114);
            this.gb_PowerControl.TabIndex = 88;
            this.gb_PowerControl.TabStop = false;
            this.gb_PowerControl.Text = "Power Control Steps";
            // 
            // cob_TPCPatt
            // 
            this.cob_TPCPatt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "TPCRepeatPatt", true));
            this.cob_TPCPatt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_TPCPatt.FormattingEnabled = true;
            this.cob_TPCPatt.Items.AddRange(new object[] {
            "Single Pow. Steps",
            "Aggregated Pow. Steps",
            "All 1 (Maximum Power)",
            "All 0 (Minimum Power)"});
            this.cob_TPCPatt.Location = new System.Drawing.Point(169, 83);
            this.cob_TPCPatt.Name = "cob_TPCPatt";
            this.cob_TPCPatt.Size = new System.Drawing.Size(153, 25);
            this.cob_TPCPatt.TabIndex = 47;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 17);
            this.label14.TabIndex = 46;
            this.label14.Text = "TPC Repeat Pattern";
            // 
            // tb_PowerUp
            // 
            this.tb_PowerUp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "PowerUp", true));
            this.tb_PowerUp.Location = new System.Drawing.Point(124, 46);
            this.tb_PowerUp.Name = "tb_PowerUp";
            this.tb_PowerUp.Size = new System.Drawing.Size(33, 25);
            this.tb_PowerUp.TabIndex = 45;
            // 
            // tb_PowerDown
            // 
            this.tb_PowerDown.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "PowerDown", true));
            this.tb_PowerDown.Location = new System.Drawing.Point(293, 46);
            this.tb_PowerDown.Name = "tb_PowerDown";
            this.tb_PowerDown.Size = new System.Drawing.Size(29, 25);
            this.tb_PowerDown.TabIndex = 44;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(163, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 17);
            this.label13.TabIndex = 43;
            this.label13.Text = "Power down Steps";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 17);
            this.label12.TabIndex = 41;
            this.label12.Text = "Power Up Steps";
            // 
            // lb_dBm_UL
            // 
            this.lb_dBm_UL.AutoSize = true;
            this.lb_dBm_UL.Location = new System.Drawing.Point(288, 21);
            this.lb_dBm_UL.Name = "lb_dBm_UL";
            this.lb_dBm_UL.Size = new System.Drawing.Size(39, 17);
            this.lb_dBm_UL.TabIndex = 40;
            this.lb_dBm_UL.Text = "dBm";
            // 
            // tb_ULPower
            // 
            this.tb_ULPower.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "TotalLevel", true));
            this.tb_ULPower.Location = new System.Drawing.Point(169, 18);
            this.tb_ULPower.Name = "tb_ULPower";
            this.tb_ULPower.Size = new System.Drawing.Size(115, 25);
            this.tb_ULPower.TabIndex = 39;
            // 
            // lb_ULPower
            // 
            this.lb_ULPower.AutoSize = true;
            this.lb_ULPower.Location = new System.Drawing.Point(7, 21);
            this.lb_ULPower.Name = "lb_ULPower";
            this.lb_ULPower.Size = new System.Drawing.Size(109, 17);
            this.lb_ULPower.TabIndex = 32;
            this.lb_ULPower.Text = "UL Power Level";
            // 
            // gb_HomeBS
            // 
            this.gb_HomeBS.Controls.Add(this.cob_interferenceOff);
            this.gb_HomeBS.Controls.Add(this.label5);
            this.gb_HomeBS.Controls.Add(this.tb_TotalPower);
            this.gb_HomeBS.Controls.Add(this.label4);
            this.gb_HomeBS.Controls.Add(this.label3);
            this.gb_HomeBS.Controls.Add(this.tb_AWGN);
            this.gb_HomeBS.Controls.Add(this.label2);
            this.gb_HomeBS.Controls.Add(this.lb_MeanPower);
            this.gb_HomeBS.Controls.Add(this.lb_dBM_MeanPower);
            this.gb_HomeBS.Location = new System.Drawing.Point(7, 87);
            this.gb_HomeBS.Name = "gb_HomeBS";
            this.gb_HomeBS.Size = new System.Drawing.Size(334, 126);
            this.gb_HomeBS.TabIndex = 0;
            this.gb_HomeBS.TabStop = false;
            this.gb_HomeBS.Text = "Home BS Protection";
            // 
            // cob_interferenceOff
            // 
            this.cob_interferenceOff.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "InterferenceOff", true));
            this.cob_interferenceOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_interferenceOff.FormattingEnabled = true;
            this.cob_interferenceOff.Items.AddRange(new object[] {
            "-5",
            "+5"});
            this.cob_interferenceOff.Location = new System.Drawing.Point(169, 16);
            this.cob_interferenceOff.Name = "cob_interferenceOff";
            this.cob_interferenceOff.Size = new System.Drawing.Size(115, 25);
            this.cob_interferenceOff.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(287, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 17);
            this.label5.TabIndex = 39;
            this.label5.Text = "MHz";
            // 
            // tb_TotalPower
            // 
            this.tb_TotalPower.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "TotalLevel", true));
            this.tb_TotalPower.Location = new System.Drawing.Point(169, 55);
            this.tb_TotalPower.Name = "tb_TotalPower";
            this.tb_TotalPower.Size = new System.Drawing.Size(115, 25);
            this.tb_TotalPower.TabIndex = 38;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 17);
            this.label4.TabIndex = 37;
            this.label4.Text = "Interference Offset";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(287, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 17);
            this.label3.TabIndex = 36;
            this.label3.Text = "dBm";
            // 
            // tb_AWGN
            // 
            this.tb_AWGN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.wCDMABSTxTestBindingSource, "AWGNLevel", true));
            this.tb_AWGN.Location = new System.Drawing.Point(169, 88);
            this.tb_AWGN.Name = "tb_AWGN";
            this.tb_AWGN.Size = new System.Drawing.Size(115, 25);
            this.tb_AWGN.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 17);
            this.label2.TabIndex = 34;
            this.label2.Text = "AWGN Power";
            // 
            // ll_help
            // 
            this.ll_help.ActiveLinkColor = System.Drawing.Color.White;
            this.ll_help.AutoSize = true;
            this.ll_help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(120)))));
            this.ll_help.DisabledLinkColor = System.Drawing.Color.White;
            this.ll_help.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ll_help.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ll_help.LinkColor = System.Drawing.Color.White;
            this.ll_help.Location = new System.Drawing.Point(949, 9);
            this.ll_help.Name = "ll_help";
            this.ll_help.Size = new System.Drawing.Size(37, 17);
            this.ll_help.TabIndex = 89;
            this.ll_help.TabStop = true;
            this.ll_help.Text = "Help";
            this.ll_help.VisitedLinkColor = System.Drawing.Color.Transparent;
            this.ll_help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_help_LinkClicked_1);
            // 
            // wCDMABSTxTestBindingSource
            // 
            this.wCDMABSTxTestBindingSource.DataSource = typeof(GUID_05E89641_BB70_4B31_87BB_08092E103DE0.WCDMA_BS_Tx_Test);
            // 
            // WCDMA_TxWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ClientSize = new System.Drawing.Size(996, 795);
            this.Controls.Add(this.ll_help);
            this.Controls.Add(this.gb_TestSpecific);
            this.Controls.Add(this.gB_SMxAtt);
            this.Controls.Add(this.lb_generalTestSetup);
            this.Controls.Add(this.pb_GeneralTestSetup);
            this.Controls.Add(this.lb_comments);
            this.Controls.Add(this.tb_comments);
            this.Controls.Add(this.gb_generalSettings);
            this.Controls.Add(this.pb_banner);
            this.Controls.Add(this.lb_Tx_Tests);
            this.Controls.Add(this.cob_TxTestList);
            this.Controls.Add(this.gb_generalParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WCDMA_TxWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WCDMA_BS_Tx_Tests";
            this.Load += new System.EventHandler(this.WCDMA_TxWindow_Load);
            this.gb_generalParameters.ResumeLayout(false);
            this.gb_generalParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_banner)).EndInit();
            this.gb_generalSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_GeneralTestSetup)).EndInit();
            this.gB_SMxAtt.ResumeLayout(false);
            this.gB_SMxAtt.PerformLayout();
            this.gb_ACLR.ResumeLayout(false);
            this.gb_ACLR.PerformLayout();
            this.gb_Intermod.ResumeLayout(false);
            this.gb_Intermod.PerformLayout();
            this.gb_EVM.ResumeLayout(false);
            this.gb_TestSpecific.ResumeLayout(false);
            this.gb_TestSpecific.PerformLayout();
            this.gb_PowerControl.ResumeLayout(false);
            this.gb_PowerControl.PerformLayout();
            this.gb_HomeBS.ResumeLayout(false);
            this.gb_HomeBS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wCDMABSTxTestBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
