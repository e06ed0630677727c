/*
 * Edits a WCDMA_BS_Px_Tests object through the form's BindingSource and keeps the derived
 * wanted-signal power level and Eb/N0 (or Ec/N0) in step with the chosen settings. Choosing a test
 * case turns groups of controls on or off and trims combo lists so their indices fit the lookup
 * tables. It then sets the fading state, shows that test's comment text and runs
 * AttenuationHandling and CalculatePowerLevel. Other handlers only rerun the calculation.
 * CalculatePowerLevel reads combo indices, looks values up in the tables and writes results back
 * with UpdateEditData, which sets both the bound object and the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GUID_20B40A80_7328_427C_A316_52E92825763E
{
    /// <summary>
    /// Description of pxWindow.
    /// </summary>
    public partial class pxWindow : Form
    {
        #region Declarations

        // Variables to load calculations
        private int TestCase;
        /// <summary>
        /// Table index for the diversity axis: 0 when the Diversity box is checked, 1 when it is
        /// not. It is set at the start of each CalculatePowerLevel for every case except 7.
        /// </summary>
        private int Diversity;

        // Comments for each test case
        private string[] sComments = new string[] {
            // Comment for 8.2.1
            "8.2.1 Demodulation of DCH in Static Propagation Conditions:\r\n" +
            "\r\n" +
            "Generates a DCH signal of 1 UE with different RMC's in static channel conditions (AWGN).\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.3.1
            "8.3.1 Demodulation of DCH in Multipath Fading Conditions Case 1:\r\n" +
            "\r\n" +
            "Generates a DCH signal of 1 UE with different RMC's in multipath fading conditions and AWGN.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.3.2
            "8.3.2 Demodulation of DCH in Multipath Fading Conditions Case 2:\r\n" +
            "\r\n" +
            "Generates a DCH signal of 1 UE with different RMC's in multipath fading conditions and AWGN.\r\n" +
            "\r\n" +
            "The test is not applicaple for Home BS.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.3.3
            "8.3.3 Demodulation of DCH in Multipath Fading Conditions Case 3:\r\n" +
            "\r\n" +
            "Generates a DCH signal of 1 UE with different RMC's in multipath fading conditions and AWGN.\r\n" +
            "\r\n" +
            "The test is not applicaple for Home BS.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.3.4
            "8.3.4 Demodulation of DCH in Multipath Fading Conditions Case 4:\r\n" +
            "\r\n" +
            "Generates a DCH signal of 1 UE with different RMC's in multipath fading conditions and AWGN.\r\n" +
            "\r\n" +
            "The test is applicaple for Wide Area BS only.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.4
            "8.4 Demodulation of DCH in Moving Propagation Conditions:\r\n" +
            "\r\n" +
            "Generates a DCH signal of 1 UE with different RMC's in moving propagation conditions and AWGN.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.5
            "8.5 Demodulation of DCH in Birth/Death Propagation Conditions:\r\n" +
            "\r\n" +
            "Generates a DCH signal of 1 UE with different RMC's in birth/death propagation conditions and AWGN.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.6
            "8.6 Verification of Internal BLER Calculation:\r\n" +
            "\r\n" +
            "Generates a DPCH signal of 1 UE with different RMC's with erroneous blocks at a known BLER.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.8.1
            "8.8.1 RACH Preamble Detection in Static Propagation Conditions:\r\n" +
            "\r\n" +
            "Generates a RACH preamble signal of 1 UE under static propagation conditions (AWGN).\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.8.2
            "8.8.2 RACH Preamble Detection in Multipath Fading Case 3:\r\n" +
            "\r\n" +
            "Generates a RACH preamble signal of 1 UE under multipath fading propagation (case 3) conditions and AWGN.\r\n" +
            "\r\n" +
            "The test is not applicaple for Home BS.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.8.3
            "8.8.3 Demodulation of RACH Message in Static Propagation Conditions:\r\n" +
            "\r\n" +
            "Generates a RACH preamble signal with messages of 1 UE under static propagation conditions (AWGN).\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",

            // Comment for 8.8.4
            "8.8.4 Demodulation of RACH Message in Multipath Fading Case 3:\r\n" +
            "\r\n" +
            "Generates a RACH preamble signal with messages of 1 UE under multipath fading propagation (case 3) conditions and AWGN.\r\n" +
            "\r\n" +
            "The test is not applicaple for Home BS.\r\n" +
            "\r\n" +
            "Note: For diversity the second RF path is necessary.",
        };

        // Reference measurement channel arrays
        private double[] dRMChannel = new double[] {12.2, 64, 144, 384};

        // AWGN-Power arrays
        private double[] dAWGNLevel = new double[] {-84, -74, -70};

        //  Eb/N0 arrays
        private double[, ,] dEbN0_8_2_1 = new double[4, 2, 2] {{{5.5, 5.5}, {8.7, 8.7}}, {{1.9, 2.1}, {5.1, 5.2}}, {{1.2, 1.3}, {4.2, 4.4}}, {{1.3, 1.4}, {4.4, 4.5}}};         // T7135
		/// <summary>
		/// DCH tables are indexed [reference channel, Diversity, required BLER] and give Eb/N0 in
		/// dB. The first axis follows the order of dRMChannel and the channel combo, so RMC 12.2 is
		/// row 0.
		/// </summary>
		private double[, ,] dEbN0_8_3_1 = new double[4, 2, 2] {{{12.5, 12.5}, {19.7, 19.7}}, {{6.8, 9.8}, {12.2, 16.5}}, {{6.0, 9.0}, {11.4, 15.6}}, {{6.4, 9.4}, {11.8, 16.1}}}; // T7136
		private double[, ,] dEbN0_8_3_2 = new double[4, 2, 2] {{{9.6, 9.6}, {15.6, 15.6}}, {{4.9, 7.0}, {9.8, 12.9}}, {{4.3, 6.2}, {8.8, 12.1}}, {{4.7, 6.7}, {9.3, 12.7}}};      // T7137
        /// <summary>
        /// Cases 3 and 4 have three BLER columns because only those cases keep the "&lt; 0.001"
        /// entry in the required BLER combo. Cases 0 to 2 keep two entries.
        /// </summary>
        private double[, ,] dEbN0_8_3_3 = new double[4, 2, 3] {{{7.8, 7.8, 8.6}, {11.4, 11.4, 12.3}}, {{4.0, 4.4, 4.7}, {7.7, 8.3, 9.1}}, {{3.4, 3.8, 4.2}, {6.6, 7.3, 7.8}}, {{3.8, 4.2, 4.8}, {7.1, 7.8, 8.5}}}; // T7138
        private double[, ,] dEbN0_8_3_4 = new double[4, 2, 3] {{{10.8, 10.8, 11.6}, {14.4, 14.4, 15.3}}, {{7.0, 7.4, 7.7}, {10.7, 11.3, 12.1}}, {{6.4, 6.8, 7.2}, {9.6, 10.3, 10.8}}, {{6.8, 7.2, 7.8}, {10.1, 10.8, 11.5}}}; // T7139
        /// <summary>
        /// Cases 5 and 6 have two channel rows because those cases trim the channel combo to RMC
        /// 12.2 and RMC 64.
        /// </summary>
        private double[, ,] dEbN0_8_4 = new double[2, 2, 2] {{{6.3, 6.3}, {9.3, 9.3}}, {{2.7, 2.8}, {5.9, 6.1}}};      // T7140
        private double[, ,] dEbN0_8_5 = new double[2, 2, 2] {{{8.3, 8.3}, {11.4, 11.4}}, {{4.7, 4.8}, {8.0, 8.1}}};   // T7141
        /// <summary>
        /// Indexed [reference channel, power class] and holding the wanted level in dBm itself,
        /// with no AWGN or Eb/N0 term. For example, RMC 64 with Medium Range gives [1,1] = -97.
        /// </summary>
        private double[,] dULLevel_8_6 = new double[4, 3] {{-111, -101, -97}, {-107, -97, -93}, {-104, -94, -90}, {-100, - 90, - 86}};                                               // T7142
       
		/// <summary>
		/// Preamble tables are indexed [Diversity, required Pd] and give Ec/N0 in dB. This value is
		/// added straight to the AWGN level.
		/// </summary>
		private double[,] dEbN0_8_8_1 = new double[2, 2] {{-20.1, -19.7}, {-17.2, -16.4}}; // T7143
		private double[,] dEbN0_8_8_2 = new double[2, 2] {{-14.9, -12.8}, {-8.8, -5.8}};   // T7144
		/// <summary>
		/// RACH message tables are indexed [Diversity, transport block size, required BLER]. Block
		/// size index 0 is 168 bits and index 1 is 360 bits.
		/// </summary>
		private double[,,] dEbN0_8_8_3 = new double[2, 2, 2] {{{4.5, 5.4}, {4.3, 5.2}}, {{7.6, 8.5}, {7.3, 8.2}}};       // T7145
		private double[,,] dEbN0_8_8_4 = new double[2, 2, 2] {{{8.0, 9.1}, {7.9, 8.9}}, {{11.7, 13.0}, {11.6, 12.7}}}; // T7146
		#endregion /* Declarations */ 

		/// <summary>
		/// InitializeComponent wires the event handlers and the data bindings. EditData must be
		/// assigned before the bound values mean anything.
		/// </summary>
		public pxWindow()
		{
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// This is the data bound to the form
        /// </summary>
        public WCDMA_BS_Px_Tests EditData
        {
            get
            {
                // Casts whatever the BindingSource holds. The designer sets that to the type
                // WCDMA_BS_Px_Tests, not to an instance, so callers must assign one through the
                // setter first.
                return ((WCDMA_BS_Px_Tests)this.BindingSource.DataSource);
            }
            set
            {
                // Replacing the data source rebinds every bound control to the new object.
                BindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Writes a value into the bound object and into the control in one step. The field is
        /// found through the control's binding for theDBProperty, so the control must have a
        /// binding on that property.
        /// </summary>
        internal void UpdateEditData(Control theControl,string theDBProperty, object theValue)
        {
            // Maps the control's bound property, such as "Text", to the field name in its binding
            // (for example "PowerLevel"). It then looks up the property with that name on the
            // edited object by reflection.
            System.Reflection.PropertyInfo theFormValueProperty = this.EditData.GetType().GetProperty(theControl.DataBindings[theDBProperty].BindingMemberInfo.BindingField);
            // Converts the value, usually a formatted string, to the property's own type. A value
            // that cannot be converted makes Convert.ChangeType throw before anything is set.
            object theNewValue = System.Convert.ChangeType(theValue, theFormValueProperty.PropertyType);
            theFormValueProperty.SetValue(this.EditData, theNewValue, null);
            // Also sets the control directly, so the screen shows the new value without waiting
            // for the binding to refresh.
            theFormValueProperty = theControl.GetType().GetProperty(theDBProperty);
            theFormValueProperty.SetValue(theControl, theValue, null);
        }
               
        // More information in the online application note
        void ll_help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {           
  			System.Diagnostics.Process.Start("http://www.testsolutions.example/1MA78");
        }

        #region Event handler for all controls

        /// <summary>
        /// Load the procedure for specified test case and handle the parameters that are grayed out
        /// </summary>
        void cob_performanceTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets which inputs apply to the chosen test. Indices follow the order of the
            // designer's test-case list.
            switch (cob_performanceTest.SelectedIndex)
            {
                // Cases 0 to 6 are the DCH demodulation tests. They use reference channel,
                // required BLER and AWGN, but not transport block size or required Pd.
                case 0: // Demodulation static
                case 1: // Mutlipath fading Case 1
                case 2: // Mutlipath fading Case 2
                case 3: // Mutlipath fading Case 3
                case 4: // Mutlipath fading Case 4
                case 5: // Demodulation dch moving
                case 6: // Demodulation dch birth-death
                
                    // The block error rate choice is only used by the internal BLER check in case
                    // 7.
                    this.lb_wanted_blockErrorRate.Enabled = this.cob_wantedSignal_blockErrorRate.Enabled = false; // not applicable

                    this.lb_wanted_refMeasCh.Enabled = this.cob_wantedSignal_refMeasCh.Enabled = this.lb_kbps_wantedSignal_refMeasCh.Enabled = true;
                    this.lb_wanted_transportBlockSize.Enabled = this.cob_wantedSignal_transportBlockSize.Enabled = this.lb_bits_wantedSignal_transportBlockSize.Enabled = false;

                    this.gb_awgn.Enabled = true;
                    this.lb_awgn_powerLevel.Enabled = this.lb_dBm_awgn_powerLevel.Enabled = true;
                    this.lb_awgn_ebn0.Enabled = this.lb_db_awgn_ebn0.Enabled = true;
                    this.lb_awgn_requiredBLER.Enabled = this.cob_awgn_requiredBLER.Enabled = true;
                    this.lb_awgn_requiredPd.Enabled = this.cob_awgn_requiredPd.Enabled = false;

                    this.gb_fading.Enabled = true;

                    break;

                // Case 7 takes its level straight from dULLevel_8_6, so the AWGN and fading groups
                // are switched off.
                case 7: // Verification of internal BLER

                    this.lb_wanted_blockErrorRate.Enabled = this.cob_wantedSignal_blockErrorRate.Enabled = true;

                    this.lb_wanted_refMeasCh.Enabled = this.cob_wantedSignal_refMeasCh.Enabled = this.lb_kbps_wantedSignal_refMeasCh.Enabled = true;
                    this.lb_wanted_transportBlockSize.Enabled = this.cob_wantedSignal_transportBlockSize.Enabled = this.lb_bits_wantedSignal_transportBlockSize.Enabled = false;

                    // Turning off the group box also turns off every control inside it. The child
                    // settings below still decide their state once the group is turned on again.
                    this.gb_awgn.Enabled = false;
                    this.lb_awgn_powerLevel.Enabled = this.lb_dBm_awgn_powerLevel.Enabled = false;
                    this.lb_awgn_ebn0.Enabled = this.lb_db_awgn_ebn0.Enabled = false;
                    this.lb_awgn_requiredBLER.Enabled = this.cob_awgn_requiredBLER.Enabled = false;
                    this.lb_awgn_requiredPd.Enabled = this.cob_awgn_requiredPd.Enabled = false;

                    this.gb_fading.Enabled = false;

                    break;

                // Preamble detection tests use required Pd in place of required BLER and have no
                // channel or block size choice.
                case 8: // RACH Preamble detection static
                case 9: // RACH Preamble detection mutlipath fading

                    this.lb_wanted_blockErrorRate.Enabled = this.cob_wantedSignal_blockErrorRate.Enabled = false; // not applicable

                    this.lb_wanted_refMeasCh.Enabled = this.cob_wantedSignal_refMeasCh.Enabled = this.lb_kbps_wantedSignal_refMeasCh.Enabled = false;
                    this.lb_wanted_transportBlockSize.Enabled = this.cob_wantedSignal_transportBlockSize.Enabled = this.lb_bits_wantedSignal_transportBlockSize.Enabled = false;
                    
                    this.gb_awgn.Enabled = true;
                    this.lb_awgn_powerLevel.Enabled = this.lb_dBm_awgn_powerLevel.Enabled = true;
                    this.lb_awgn_ebn0.Enabled = this.lb_db_awgn_ebn0.Enabled = true;
                    this.lb_awgn_requiredBLER.Enabled = this.cob_awgn_requiredBLER.Enabled = false;
                    this.lb_awgn_requiredPd.Enabled = this.cob_awgn_requiredPd.Enabled = true;

                    this.gb_fading.Enabled = true;

                    break;

                // RACH message tests pick a transport block size instead of a reference channel.
                // Its value in bits drives the rate term in CalculatePowerLevel.
                case 10:  // RACH Message static
                case 11: // RACH Message mutlipath fading

                    this.lb_wanted_blockErrorRate.Enabled = this.cob_wantedSignal_blockErrorRate.Enabled = false; // not applicable

                    this.lb_wanted_refMeasCh.Enabled = this.cob_wantedSignal_refMeasCh.Enabled = this.lb_kbps_wantedSignal_refMeasCh.Enabled = false;
                    this.lb_wanted_transportBlockSize.Enabled = this.cob_wantedSignal_transportBlockSize.Enabled = this.lb_bits_wantedSignal_transportBlockSize.Enabled = true;

                    this.gb_awgn.Enabled = true;
                    this.lb_awgn_powerLevel.Enabled = this.lb_dBm_awgn_powerLevel.Enabled = true;
                    this.lb_awgn_ebn0.Enabled = this.lb_db_awgn_ebn0.Enabled = true;
                    this.lb_awgn_requiredBLER.Enabled = this.cob_awgn_requiredBLER.Enabled = true;
                    this.lb_awgn_requiredPd.Enabled = this.cob_awgn_requiredPd.Enabled = false;

                    this.gb_fading.Enabled = true;

                    break;
            }

            // Update combobox items
            if (this.cob_performanceTest.SelectedIndex < 8)
            {
                // The count check stops the entry from being added twice when switching between
                // two tests below index 8.
                if (this.cob_baseStation_scramblingMode.Items.Count != 3)
                {
                    this.cob_baseStation_scramblingMode.Items.Add("Short Scrambling");
                }
            }
            else
            {
                if (this.cob_baseStation_scramblingMode.Items.Count == 3)
                {
                    // Moves the selection off "Short Scrambling" before removing it, so the combo
                    // keeps a valid choice ("Long Scrambling").
                    if (this.cob_baseStation_scramblingMode.SelectedIndex == 2)
                    {
                        this.cob_baseStation_scramblingMode.SelectedIndex = 1;
                    }
                    this.cob_baseStation_scramblingMode.Items.Remove("Short Scrambling");
                }
            }
            // Only cases 0 to 4 and 7 have four-row tables. Every other case indexes tables with
            // two channel rows.
            if (this.cob_performanceTest.SelectedIndex < 5 || this.cob_performanceTest.SelectedIndex == 7)
            {
                if (this.cob_wantedSignal_refMeasCh.Items.Count != 4)
                {
                    this.cob_wantedSignal_refMeasCh.Items.Add("RMC 144");
                    this.cob_wantedSignal_refMeasCh.Items.Add("RMC 384");
                }
            }
            else
            {
                if (this.cob_wantedSignal_refMeasCh.Items.Count == 4)
                {
                    // For example, if RMC 384 (index 3) was selected when switching to case 5, the
                    // selection falls back to RMC 12.2 before the two entries go. dEbN0_8_4 then
                    // gets row 0 rather than an out-of-range row.
                    if (this.cob_wantedSignal_refMeasCh.SelectedIndex > 1)
                    {
                        this.cob_wantedSignal_refMeasCh.SelectedIndex = 0;
                    }

                    this.cob_wantedSignal_refMeasCh.Items.Remove("RMC 144");
                    this.cob_wantedSignal_refMeasCh.Items.Remove("RMC 384");
                }
            }
            // The third BLER column exists only in dEbN0_8_3_3 and dEbN0_8_3_4.
            if (this.cob_performanceTest.SelectedIndex == 3 || this.cob_performanceTest.SelectedIndex == 4)
            {
                if (this.cob_awgn_requiredBLER.Items.Count != 3)
                {
                    this.cob_awgn_requiredBLER.Items.Add("< 0.001");
                }
            }
            else
            {
                if (this.cob_awgn_requiredBLER.Items.Count == 3)
                {
                    // A selection of "< 0.001" is reset to "< 0.1" so the later lookup stays
                    // within two columns.
                    if (this.cob_awgn_requiredBLER.SelectedIndex > 1)
                    {
                        this.cob_awgn_requiredBLER.SelectedIndex = 0;
                    }
                    this.cob_awgn_requiredBLER.Items.Remove("< 0.001");
                }
            }
            // Preamble tests add a per-chip ratio with no data-rate term, so the label reads
            // Ec/N0.
            if (cob_performanceTest.SelectedIndex == 8 || cob_performanceTest.SelectedIndex == 9)
            {
                lb_awgn_ebn0.Text = "Ec/N0";
            }
            else
            {
                lb_awgn_ebn0.Text = "Eb/N0";
            }

            // Change state of fading
            if (cob_performanceTest.SelectedIndex == 0 || cob_performanceTest.SelectedIndex == 7 || cob_performanceTest.SelectedIndex == 8 || cob_performanceTest.SelectedIndex == 10)
            {
                // Cases 0, 7, 8 and 10 are static or fixed-level tests. Writing "Off" through
                // UpdateEditData stores it in the bound Fading field as well as the label.
                UpdateEditData(this.lb_fading_state, "Text", "Off"); // not applicable
            }
            else
            { 
                if (cob_performanceTest.SelectedIndex != 7)
                {
                    // Every remaining case (1 to 6, 9 and 11) runs under fading.
                    UpdateEditData(this.lb_fading_state, "Text", "On"); // applicable
                }
            }

            // The combo index doubles as the index into sComments and the test-case number used by
            // CalculatePowerLevel. The item order in the designer must match both. It is taken only
            // after the lists above are trimmed: the recalculations the trimming sets off still use
            // the previous test's tables, and the one below sees in-range indices.
            TestCase = cob_performanceTest.SelectedIndex;
            // The combo has twelve entries and sComments has twelve strings, so every index from 0
            // to 11 has a text.
            tb_comments.Text= sComments[TestCase];

            // Attenuation runs first, then the new power level for the chosen test is computed.
            AttenuationHandling();   // adjust the SMU attenuation
            CalculatePowerLevel();	 // calculate the power level
        }

        /// <summary>
        /// Activate Path B if diversity is enabled and handle the attenuation of the SMU
        /// </summary>
		void cb_general_diversity_CheckedChanged(object sender, EventArgs e)
		{
            // Diversity also changes the table axis, so the level is recomputed along with the
            // Path B enable state.
            AttenuationHandling();  // adjust the SMU attenuation
            CalculatePowerLevel();	// calculate the power level
        }

        /// <summary>
        /// Adjust the in-network AWGN level for the specified power class
        /// </summary>
        /// <remarks>
        /// Shortly the term "power level" will be used for the AWGN.
        /// To avoid confusion with the in-network power level, the chosen name is "AWGN Power Level".
        /// </remarks>
        void cob_baseStation_powerClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The power class index picks -84, -74 or -70 dBm, and -84 is shown as "-84.00".
            // CalculatePowerLevel reads dAWGNLevel directly, not this box, so the display format
            // does not affect the result.
            UpdateEditData(this.tb_awgn_powerLevel, "Text", dAWGNLevel[this.cob_baseStation_powerClass.SelectedIndex].ToString("#.00")); // update the AWGN power level

            CalculatePowerLevel();	// calculate the power level
        }

        /// <summary>
        /// Calculate power levels after changing the block error rate
        /// </summary>
        void nud_wantedSignal_blockErrorRate_ValueChanged(object sender, EventArgs e)
        {
            CalculatePowerLevel();	// calculate the power level
        }

        /// <summary>
        /// Calculate power levels after changing the wanted signal reference measurement channel
        /// </summary>
        void cob_wantedSignal_refMeasCh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Trimming the channel list in the test-case handler can fire this before TestCase is
            // updated.
            CalculatePowerLevel();	// calculate the power level
        }

        /// <summary>
        /// Calculate power levels after changing the wanted signal transport block size
        /// </summary>
        void cob_wantedSignal_transportBlockSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only cases 10 and 11 read this combo. They use both its index and its text in bits.
            CalculatePowerLevel();	// calculate the power level
        }

        /// <summary>
        /// Calculate power levels after changing the AWGN required BLER
        /// </summary>
        void cob_awgn_requiredBLER_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculatePowerLevel();	// calculate the power level
        }

        /// <summary>
        /// Calculate power levels after changing the AWGN required Pd
        /// </summary>
        void cob_awgn_requiredPd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only cases 8 and 9 read required Pd.
            CalculatePowerLevel();	// calculate the power level
        } 
        #endregion /* Event handler for all controls */

        #region Manual Coding
        /// <summary>
        /// Handle wether or not diversity is enabled.
        /// </summary>
        public void AttenuationHandling()
        {
            // Path B inputs are editable only with diversity, which uses the second RF path. Path
            // A is always editable.
            if (cb_general_diversity.Checked == true)
            {
                tb_attenuation_pathB.Enabled = lb_db_attenuation_pathB.Enabled = lb_attenuation_pathB.Enabled = true;
            }
            else
            {
                tb_attenuation_pathB.Enabled = lb_db_attenuation_pathB.Enabled = lb_attenuation_pathB.Enabled = false;
            }
        }

        /// <summary>
        /// This function does all the necessary calculations to get the correct
        /// power level for the generator.
        /// </summary>
        public void CalculatePowerLevel()
        {
            // Start values are the current texts, which must parse as invariant-culture numbers.
            // Case 7 keeps the parsed Eb/N0 and writes it back reformatted.
            double dPwr = Convert.ToDouble(tb_general_powerLevel.Text, System.Globalization.CultureInfo.InvariantCulture);
            double dEbN0 = Convert.ToDouble(tb_awgn_ebn0.Text, System.Globalization.CultureInfo.InvariantCulture);

            // TestCase starts at 0, so events before any test is chosen compute as the 8.2.1 case.
            if (TestCase != 7)
            {
                // Checked maps to table index 0 and unchecked to index 1, as the tables store the
                // diversity values first.
                if (cb_general_diversity.Checked == true)
                {
                    Diversity = 0; // on
                }
                else
                {
                    Diversity = 1; // off
                }

                // T7135
                if (TestCase == 0)
                {
                    // Level = AWGN level + 10·log10(channel rate in bit/s / 3.84e6 chip/s) +
                    // Eb/N0. For example, Wide Area, RMC 12.2, no diversity and BLER < 0.1 gives
                    // -84 + 10·log10(12200/3840000), which is about -24.98, plus 8.7. Rounded,
                    // that is -100.28 dBm.
                    dEbN0 = dEbN0_8_2_1[cob_wantedSignal_refMeasCh.SelectedIndex, Diversity, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((dRMChannel[cob_wantedSignal_refMeasCh.SelectedIndex] * Math.Pow(10, 3)) / (3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }

                // T7136
                if(TestCase == 1)
                {
                    // Same formula as case 0, with the fading Case 1 table.
                    dEbN0 = dEbN0_8_3_1[cob_wantedSignal_refMeasCh.SelectedIndex, Diversity, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((dRMChannel[cob_wantedSignal_refMeasCh.SelectedIndex] * Math.Pow(10, 3)) / (3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }

                // T7137
                if (TestCase == 2)
                {
                    dEbN0 = dEbN0_8_3_2[cob_wantedSignal_refMeasCh.SelectedIndex, Diversity, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((dRMChannel[cob_wantedSignal_refMeasCh.SelectedIndex] * Math.Pow(10, 3)) / (3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }

                // T7138
                if (TestCase == 3)
                {
                    // The BLER index can be 2 here, matching the third column of this table.
                    dEbN0 = dEbN0_8_3_3[cob_wantedSignal_refMeasCh.SelectedIndex, Diversity, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((dRMChannel[cob_wantedSignal_refMeasCh.SelectedIndex] * Math.Pow(10, 3)) / (3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }

                // T7139
                if (TestCase == 4)
                {
                    dEbN0 = dEbN0_8_3_4[cob_wantedSignal_refMeasCh.SelectedIndex, Diversity, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((dRMChannel[cob_wantedSignal_refMeasCh.SelectedIndex] * Math.Pow(10, 3)) / (3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }

                // T7140
                if (TestCase == 5)
                {
                    // The channel index is 0 or 1 here, since the channel list is trimmed to two
                    // entries for this case.
                    dEbN0 = dEbN0_8_4[cob_wantedSignal_refMeasCh.SelectedIndex, Diversity, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((dRMChannel[cob_wantedSignal_refMeasCh.SelectedIndex] * Math.Pow(10, 3)) / (3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }

                // T7141
                if (TestCase == 6)
                {
                    dEbN0 = dEbN0_8_5[cob_wantedSignal_refMeasCh.SelectedIndex, Diversity, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((dRMChannel[cob_wantedSignal_refMeasCh.SelectedIndex] * Math.Pow(10, 3)) / (3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }

                // T7143
                if (TestCase == 8)
                {
                    // No rate term: level = AWGN level + Ec/N0. For example, Wide Area, no
                    // diversity and Pd >= 0.99 gives -84 + (-17.2) = -101.20 dBm.
                    dEbN0 = dEbN0_8_8_1[Diversity, cob_awgn_requiredPd.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + dEbN0, 2);
                }

                // T7144
                if (TestCase == 9)
                {
                    dEbN0 = dEbN0_8_8_2[Diversity, cob_awgn_requiredPd.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + dEbN0, 2);
                }

                // T7145
                if (TestCase == 10)
                {
                    // The rate uses the block size over a 20 ms span at 3.84e6 chip/s. For
                    // example, 168 bits gives 10·log10(168/76800), about -26.60. With Wide Area,
                    // diversity on and BLER < 0.1 this is -84 - 26.60 + 4.5 = -106.10 dBm.
                    dEbN0 = dEbN0_8_8_3[Diversity, cob_wantedSignal_transportBlockSize.SelectedIndex, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((Convert.ToDouble(cob_wantedSignal_transportBlockSize.Text)) / (20 * Math.Pow(10, -3) * 3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }

                // T7146
                if (TestCase == 11)
                {
                    // Same formula as case 10, with the fading Case 3 table.
                    dEbN0 = dEbN0_8_8_4[Diversity, cob_wantedSignal_transportBlockSize.SelectedIndex, cob_awgn_requiredBLER.SelectedIndex];
                    dPwr = Math.Round(dAWGNLevel[cob_baseStation_powerClass.SelectedIndex] + 10 * Math.Log10((Convert.ToDouble(cob_wantedSignal_transportBlockSize.Text)) / (20 * Math.Pow(10, -3) * 3.84 * Math.Pow(10, 6))) + dEbN0, 2);
                }
            }

            // T7142
            else
            {
                // Case 7 reads its level directly by reference channel and power class and leaves
                // Eb/N0 unchanged.
                dPwr = Math.Round(dULLevel_8_6[cob_wantedSignal_refMeasCh.SelectedIndex, cob_baseStation_powerClass.SelectedIndex], 2);
            }

            // Invariant culture with "0.00" keeps the decimal point as a dot, so the next run's
            // parse of these same boxes reads the value back.
            UpdateEditData(this.tb_general_powerLevel, "Text", dPwr.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
            UpdateEditData(this.tb_awgn_ebn0, "Text", dEbN0.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        }
        #endregion /* Manual Coding */
    }
}
