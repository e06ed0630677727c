/*
 * Provides a borderless form for editing the settings of a WCDMA_BS_Rx_Tests object, bound field
 * by field through VelreFenCMWrunTestClassBindingSource. Choosing a receiver test sets which
 * groups and fields are enabled, the label texts, the help text and the setup diagram. While
 * "Default Values" is checked, the settings are filled from tables indexed by test and BS class.
 * UpdateEditData writes each default both to the bound object and to the control. Pressing a key
 * in one of the four numeric text boxes unchecks the default mode, so a value typed by hand is not
 * overwritten. EditData must hold an instance before any handler that calls UpdateEditData runs.
 */
namespace GUID_49078B1A_4433_4BBC_8D3D_55DB4FEC6C0B
{
    using System;
    using System.Windows.Forms;

    public partial class WCDMA_RxWindow : Form
    {
        public WCDMA_RxWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the edited settings object by using the binding source as its only storage, so
        /// the controls and UpdateEditData always work on the same instance.
        /// </summary>
        public WCDMA_BS_Rx_Tests EditData
        {
            get
            {
                // The cast gives an object only after a WCDMA_BS_Rx_Tests instance has been
                // assigned through the setter.
                return (WCDMA_BS_Rx_Tests)VelreFenCMWrunTestClassBindingSource.DataSource;
            }
            set
            {
                // Assigning a new instance rebinds every control created in InitializeComponent to
                // that object's properties.
                VelreFenCMWrunTestClassBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Writes a value to the bound object and then to the control. The bound property is found
        /// through the control's binding for theDBProperty. For example, UpdateEditData(tb_power,
        /// "Text", "-115.00") looks up the field bound to tb_power.Text ("Power"), converts the
        /// string to that property's type and stores it, then sets tb_power.Text to the original
        /// string. The control must have a binding for theDBProperty, and the bound field must
        /// exist on EditData's type.
        /// </summary>
        internal void UpdateEditData(Control theControl, string theDBProperty, object theValue)
        {
            // BindingField is the data member name given in the designer's Binding, such as
            // "Power", "InterfererLevel" or "DefaultValues".
            System.Reflection.PropertyInfo pi = EditData.GetType().GetProperty(theControl.DataBindings[theDBProperty].BindingMemberInfo.BindingField);
            // Convert.ChangeType parses the default strings into the property's type, for example
            // "-120.30" into a numeric property, using the invariant culture.
            object value = Convert.ChangeType(theValue, pi.PropertyType, System.Globalization.CultureInfo.InvariantCulture);
            // The object is updated first, so that the control's later change does not have to
            // pass through the binding before the model holds the value.
            pi.SetValue(EditData, value, null);
            pi = theControl.GetType().GetProperty(theDBProperty);
            // Setting the control property by reflection raises its usual change events. For
            // cb_defaultValues this fires cb_defaultValues_CheckedChanged, but only when Checked
            // actually changes.
            pi.SetValue(theControl, theValue, null);
        }

        /// <summary>
        /// Hooks the same KeyDown handler to the power, interferer level, BER and CW level boxes,
        /// so that any key press in them leaves default mode.
        /// </summary>
        private void WCDMA_RxWindow_Load(object sender, EventArgs e)
        {      
            tb_power.KeyDown += new KeyEventHandler(tb_KeyDown);           
            tb_interfer_Level.KeyDown += new KeyEventHandler(tb_KeyDown);
            tb_BER.KeyDown += new KeyEventHandler(tb_KeyDown);
            tb_CWLevel.KeyDown += new KeyEventHandler(tb_KeyDown);
        }

        private void cob_receiverTest_Enter(object sender, EventArgs e)
        {
            UpdateEditData(cb_defaultValues, "Checked", true);                   
        }

        /// <summary>
        /// Runs on every change of the receiver test and reconfigures the whole form in one pass.
        /// It sets the help text, the enable states and labels for that test, then reapplies
        /// defaults and the diagram. The item order of cob_receiverTest (7.2 to 7.8) is the row
        /// order of Comments, DefaultPower and Default_InterfererLevel, so these must be kept in
        /// step.
        /// </summary>
        private void cob_receiverTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes Comments directly, which has one entry for each of the seven test items.
            tb_comments.Text = Comments[cob_receiverTest.SelectedIndex];

            // Index 5 is Spurious Emissions. It measures the receiver port with an analyzer
            // instead of generating a wanted signal, so the wanted-signal group is disabled and
            // the attenuation and CW labels are given other meanings.
            if (cob_receiverTest.SelectedIndex != 5)
            {
                gb_generalParameters.Enabled = true;
                gb_attenuation.Text = "Generator Attenuation";
                lb_CWLevel.Text = "CW Interferer Level";
                lb_attPath1.Text = "Wanted Signal (Path A)";
            }
            else
            {
                gb_generalParameters.Enabled = false;
                gb_attenuation.Text = "FSx Attenuation";
                lb_CWLevel.Text = "Limit: 1 GHz - 12.75 GHz";
                lb_attPath1.Text = "Attenuation";
            }

            // Each case sets the Enabled state of every control that the previous selection may
            // have changed, so the result does not depend on which test was chosen before.
            switch (cob_receiverTest.SelectedIndex)
            {
                // The whole test-specific group is disabled here, which also disables its children
                // without setting each one.
                case 0: // Reference sensitivity level
                    gb_testSpecificParameters.Enabled = false;
                    gb_attenuation.Enabled = true;
                    lb_Interfer_level.Text = "Interferer Level";
                    lb_attPath2.Enabled = false;
                    tb_attPath2.Enabled = false;
                    lb_dB_att2.Enabled = false;
                    gb_BER.Enabled = false;
                    ck_CWgenerator.Enabled = false;
                    ck_CWgenerator.Checked = false;
                    break;
                // Dynamic range uses only the interferer level box, relabelled as the AWGN level,
                // and only the Path A attenuation.
                case 1: // Dynamic range
                    lb_Interfer_level.Enabled = true;
                    tb_interfer_Level.Enabled = true;
                    lb_dBm_interfererLevel.Enabled = true;
                    lb_Interfer_level.Text = "AWGN Level";
                    lb_CWLevel.Enabled = false;
                    tb_CWLevel.Enabled = false;
                    lb_dBM_CWLevel.Enabled = false;
                    gb_testSpecificParameters.Enabled = true;
                    lb_frequencyAllocation.Enabled = false;
                    cob_frequencyAllocation.Enabled = false;
                    gb_Intermodulation.Enabled = false;
                    gb_blocking.Enabled = false;
                    gb_BER.Enabled = false;
                    gb_attenuation.Enabled = true;
                    lb_attPath2.Enabled = false;
                    tb_attPath2.Enabled = false;
                    lb_dB_att2.Enabled = false;
                    ck_CWgenerator.Enabled = false;
                    ck_CWgenerator.Checked = false;
                    break;

                // Adjacent channel selectivity enables the frequency allocation choice and the
                // Path B attenuation for the interfering W-CDMA signal.
                case 2:// Adjacent channel selectivity
                    gb_testSpecificParameters.Enabled = true;
                    lb_Interfer_level.Enabled = true;
                    tb_interfer_Level.Enabled = true;
                    lb_Interfer_level.Text = "W-CDMA Interferer";
                    lb_dBm_interfererLevel.Enabled = true;
                    lb_CWLevel.Enabled = false;
                    tb_CWLevel.Enabled = false;
                    lb_dBM_CWLevel.Enabled = false;
                    lb_frequencyAllocation.Enabled = true;
                    cob_frequencyAllocation.Enabled = true;
                    gb_Intermodulation.Enabled = false;
                    gb_blocking.Enabled = false;
                    gb_BER.Enabled = false;
                    gb_attenuation.Enabled = true;
                    lb_attPath2.Enabled = true;
                    tb_attPath2.Enabled = true;
                    lb_dB_att2.Enabled = true;
                    ck_CWgenerator.Enabled = false;
                    ck_CWgenerator.Checked = false;

                    break;
                // For blocking, ck_CWgenerator follows the interferer modulation, here and in
                // cob_Modulation_SelectedIndexChanged.
                case 3: // Blocking Characteristics
                    gb_testSpecificParameters.Enabled = true;
                    ck_CWgenerator.Enabled = cob_Modulation.SelectedIndex == 1;
                    ck_CWgenerator.Checked = cob_Modulation.SelectedIndex == 1;
                    lb_Interfer_level.Enabled = true;
                    tb_interfer_Level.Enabled = true;
                    lb_dBm_interfererLevel.Enabled = true;
                    lb_CWLevel.Enabled = false;
                    tb_CWLevel.Enabled = false;
                    lb_dBM_CWLevel.Enabled = false;
                    lb_Interfer_level.Text = "Interferer level";        
                    gb_blocking.Enabled = true;
                    lb_frequencyAllocation.Enabled = false;
                    cob_frequencyAllocation.Enabled = false;
                    gb_Intermodulation.Enabled = false;
                    gb_BER.Enabled = false;
                    gb_attenuation.Enabled = true;
                    lb_attPath2.Enabled = true;
                    tb_attPath2.Enabled = true;
                    lb_dB_att2.Enabled = true;
                    break;

                // Intermodulation enables both level boxes. The interferer label follows
                // ck_Narrowband, matching the text set in ck_Narrowband_CheckedChanged.
                case 4: // Intermodulation Characteristics
                    gb_testSpecificParameters.Enabled = true;
                    lb_frequencyAllocation.Enabled = true;
                    cob_frequencyAllocation.Enabled = true;
                    gb_Intermodulation.Enabled = true;
                    ck_Narrowband.Enabled = true;    
                    lb_CWLevel.Enabled = true;
                    tb_CWLevel.Enabled = true;
                    lb_dBM_CWLevel.Enabled = true;
                    lb_Interfer_level.Enabled = true;
                    tb_interfer_Level.Enabled = true;
                    lb_dBm_interfererLevel.Enabled = true;
                    gb_blocking.Enabled = false;
                    gb_BER.Enabled = false;
                    if (!ck_Narrowband.Checked)
                    {
                        lb_Interfer_level.Text = "W-CDMA Interferer Level";
                    }
                    else
                    {
                        lb_Interfer_level.Text = "GMSK Interferer Level";
                    }
                    gb_attenuation.Enabled = true;
                    lb_attPath2.Enabled = true;
                    tb_attPath2.Enabled = true;
                    lb_dB_att2.Enabled = true;
                    ck_CWgenerator.Enabled = false;
                    ck_CWgenerator.Checked = false;
                    break;
                // In spurious emissions the two level boxes hold limits, which are labelled
                // "Limit: 30 MHz - 1 GHz" here and "Limit: 1 GHz - 12.75 GHz" above.
                case 5: // Spurious emissions
                    gb_testSpecificParameters.Enabled = true;
                    lb_Interfer_level.Text = "Limit: 30 MHz - 1 GHz";
                    lb_Interfer_level.Enabled = true;
                    tb_interfer_Level.Enabled = true;
                    lb_dBm_interfererLevel.Enabled = true;
                    lb_CWLevel.Enabled = true;
                    tb_CWLevel.Enabled = true;
                    lb_dBM_CWLevel.Enabled = true;
                    lb_frequencyAllocation.Enabled = false;
                    cob_frequencyAllocation.Enabled = false;
                    gb_Intermodulation.Enabled = false;
                    gb_blocking.Enabled = false;
                    gb_BER.Enabled = false;
                    lb_attPath2.Enabled = false;
                    tb_attPath2.Enabled = false;
                    lb_dB_att2.Enabled = false;
                    ck_CWgenerator.Enabled = false;
                    ck_CWgenerator.Checked = false;
                    break;
                // BER verification enables only the BER group among the test-specific settings.
                case 6: // Verification of the internal BER calculation
                    gb_testSpecificParameters.Enabled = true;
                    gb_BER.Enabled = true;
                    lb_Interfer_level.Text = "Interferer Level";
                    lb_Interfer_level.Enabled = false;
                    tb_interfer_Level.Enabled = false;
                    lb_dBm_interfererLevel.Enabled = false;
                    lb_CWLevel.Enabled = false;
                    tb_CWLevel.Enabled = false;
                    lb_dBM_CWLevel.Enabled = false;
                    lb_frequencyAllocation.Enabled = false;
                    cob_frequencyAllocation.Enabled = false;
                    gb_Intermodulation.Enabled = false;
                    gb_blocking.Enabled = false;
                    gb_attenuation.Enabled = true;
                    lb_attPath2.Enabled = false;
                    tb_attPath2.Enabled = false;
                    lb_dB_att2.Enabled = false;
                    ck_CWgenerator.Enabled = false;
                    ck_CWgenerator.Checked = false;
                    break;
            }
            // Defaults are applied after the enable states are set, because SetDefaultValues reads
            // cob_Modulation and ck_Narrowband, whose states the cases above rely on.
            SetDefaultValues();
            // The diagram for tests 2 and 4 also depends on cob_frequencyAllocation, which
            // cob_frequencyAllocation_SelectedIndexChanged handles separately.
            UpdatePictureBox();
        }      

        /// <summary>
        /// Turns default mode off when a key is pressed in a hooked box. Because the change goes
        /// through UpdateEditData, the bound DefaultValues property is cleared as well as the
        /// checkbox.
        /// </summary>
        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            // Unchecking runs SetDefaultValues, which does nothing while unchecked, so the value
            // being typed is kept.
            UpdateEditData(cb_defaultValues, "Checked", false);            
        }        

        /// <summary>
        /// Mean power of the wanted signal in dBm. Rows follow the cob_receiverTest index and
        /// columns follow the cob_BSClass_Selected index (Wide Area, Medium Range, Local Area). For
        /// example, Dynamic Range with Medium Range BS reads row 1, column 1, giving "-79.80".
        /// </summary>
        readonly string[,] DefaultPower = new string[,] {
        //CL1       CL2     CL3
        /*7.2*/{"-120.30","-110.30","-106.30"},   // RSL
        /*7.3*/{"-89.80","-79.80","-75.80"},      // Dynamic range
        /*7.4*/{"-115.00","-105.00","-101.00"},   // ACS
        /*7.5*/{"-115.00","-105.00","-101.00"},   // Blocking 
        /*7.6*/{"-115.00","-105.00","-101.00"},   // Intermodulation
        /*7.7*/{"0.00","0.00","0.00"},            // Spurious emissions
        /*7.8*/{"-110.30","-100.30","-96.30"},    // Verification of the internal BER calculation
        };

        /// <summary>
        /// Default interferer level in dBm, indexed the same way as DefaultPower. For example,
        /// Adjacent Channel Selectivity with Local Area BS gives row 2, column 2, "-38.00". Rows 3
        /// and 4 are overridden later in SetDefaultValues by modulation-specific or
        /// narrowband-specific values.
        /// </summary>
        readonly string[,] Default_InterfererLevel = new string[,] {
        //            CL1       CL2     CL3
        /*7.2*/   {"0.00","0.00","0.00"},     // RSL
        /*7.3*/   {"-73.00","-63.00","-59.00"},  // Dynamic range
        /*7.4*/ {"-52.00","-42.00","-38.00"}, // ACS
        /*7.5*/ {"-40.00","-35.00","-30.00"}, // Blocking
        /*7.6*/ {"-48.00","-44.00","-38.00"}, //IMD
        /*7.7*/ {"-57.00","-57.00","-57.00"},  // Spurious emissions
        /*7.8*/ {"0.00","0.00","0.00"},  // Verification of the internal BER calculation
        };

        /// <summary>
        /// Blocking interferer level, with rows in cob_Modulation item order (WCDMA, CW, GMSK) and
        /// columns by BS class. For example, a CW interferer gives "-15.00" for every class.
        /// </summary>
        readonly string[,] Default_blockLevel = new string[,] {
        //            CL1       CL2     CL3
        /*WCDMA */   {"-40.00","-35.00","-30.00"},      
        /*CW*/   {"-15.00","-15.00","-15.00"},  
        /*GSM*/ {"-47.00","-42.00","-37.00"}, 
        };

        /// <summary>
        /// Intermodulation levels, with row 0 used when ck_Narrowband is unchecked and row 1 when
        /// it is checked, and columns by BS class. The same value is written to both the CW level
        /// and the interferer level.
        /// </summary>
        readonly string[,] Default_CWLevel = new string[,] {
        //            CL1       CL2     CL3
        /*WCDMA200 khz */   {"-48.00","-44.00","-38.00"},      
        /*GMSK200 khz*/   {"-47.00","-43.00","-37.00"},  
        };

        /// <summary>
        /// Fills in all defaults for the current test and BS class, but only in default mode. The
        /// generic per-test table values are written first and then overridden for tests 3 and 4.
        /// For example, Intermodulation, Wide Area, narrowband: the interferer level is first
        /// "-48.00" from Default_InterfererLevel, then both levels become "-47.00" from
        /// Default_CWLevel row 1. Both combo boxes need a selection in range, because an index of
        /// -1 would raise IndexOutOfRangeException on the tables.
        /// </summary>
        void SetDefaultValues()
        {
            if (cb_defaultValues.Checked)
            {
                // The RMC is set on the combo box directly, so it reaches the object through its
                // Text binding and not through UpdateEditData.
                cob_RMC.SelectedIndex = 0; //RMC 12.2 kbps

                // Written for every test, although only the BER group of test 6 shows it enabled.
                UpdateEditData(tb_BER, "Text", "0.01");

                //Default power
                UpdateEditData(tb_power, "Text", DefaultPower[cob_receiverTest.SelectedIndex, cob_BSClass_Selected.SelectedIndex]);

                //Default level of interferer
                UpdateEditData(tb_interfer_Level, "Text", Default_InterfererLevel[cob_receiverTest.SelectedIndex, cob_BSClass_Selected.SelectedIndex]);

                // The two branches differ only in the Default_CWLevel row used, which is chosen by
                // ck_Narrowband.
                if (cob_receiverTest.SelectedIndex == 4 && (!ck_Narrowband.Checked))
                {
                    UpdateEditData(tb_CWLevel, "Text", Default_CWLevel[0, cob_BSClass_Selected.SelectedIndex]); //wcdma
                    UpdateEditData(tb_interfer_Level, "Text", Default_CWLevel[0, cob_BSClass_Selected.SelectedIndex]); //wcdma
                }

                else if (cob_receiverTest.SelectedIndex == 4 && (ck_Narrowband.Checked))
                {
                    UpdateEditData(tb_CWLevel, "Text", Default_CWLevel[1, cob_BSClass_Selected.SelectedIndex]); //gmsk
                    UpdateEditData(tb_interfer_Level, "Text", Default_CWLevel[1, cob_BSClass_Selected.SelectedIndex]); //gmsk
                }

                // Default level for blocking
                if (cob_receiverTest.SelectedIndex == 3)
                {
                    // The row is chosen by the interferer modulation index. For example, GMSK with
                    // Medium Range BS gives Default_blockLevel[2, 1], "-42.00", which replaces the
                    // "-35.00" written from Default_InterfererLevel.
                    if (cob_Modulation.SelectedIndex == 0) // wcdma
                    {
                        UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[0, cob_BSClass_Selected.SelectedIndex]);
                    }
                    else if (cob_Modulation.SelectedIndex == 1) // CW
                    {
                        UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[1, cob_BSClass_Selected.SelectedIndex]);
                    }
                    else if (cob_Modulation.SelectedIndex == 2) // GSM
                    {
                        UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[2, cob_BSClass_Selected.SelectedIndex]);
                    }
                }

                // For spurious emissions, the CW level box holds the 1 GHz - 12.75 GHz limit. It
                // does not depend on the BS class, so it has no table.
                if (cob_receiverTest.SelectedIndex == 5)
                {
                    UpdateEditData(tb_CWLevel, "Text", "-47.00");
                }

            }
        }

        /// <summary>
        /// Reapplies only the defaults that depend on BS class, in default mode. The RMC, the BER
        /// and the spurious-emissions CW level are left as they are. The overrides follow the same
        /// order as in SetDefaultValues, so the test-specific values for tests 3 and 4 replace the
        /// generic interferer level.
        /// </summary>
        private void cob_BSClass_Selected_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_defaultValues.Checked)
            {
                //Default level of interferer
                UpdateEditData(tb_interfer_Level, "Text", Default_InterfererLevel[cob_receiverTest.SelectedIndex, cob_BSClass_Selected.SelectedIndex]);

                //Default power
                UpdateEditData(tb_power, "Text", DefaultPower[cob_receiverTest.SelectedIndex, cob_BSClass_Selected.SelectedIndex]);

                if (cob_receiverTest.SelectedIndex == 4 && (!ck_Narrowband.Checked))
                {
                    UpdateEditData(tb_CWLevel, "Text", Default_CWLevel[0, cob_BSClass_Selected.SelectedIndex]); //wcdma
                    UpdateEditData(tb_interfer_Level, "Text", Default_CWLevel[0, cob_BSClass_Selected.SelectedIndex]); //wcdma
                }

                else if (cob_receiverTest.SelectedIndex == 4 && (ck_Narrowband.Checked))
                {
                    UpdateEditData(tb_CWLevel, "Text", Default_CWLevel[1, cob_BSClass_Selected.SelectedIndex]); //gmsk
                    UpdateEditData(tb_interfer_Level, "Text", Default_CWLevel[1, cob_BSClass_Selected.SelectedIndex]); //gmsk
                }

                // Default level for blocking

                if ((cob_receiverTest.SelectedIndex == 3) && (cob_Modulation.SelectedIndex == 0)) // wcdma
                {
                    UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[0, cob_BSClass_Selected.SelectedIndex]);

                }
                else if ((cob_receiverTest.SelectedIndex == 3) && (cob_Modulation.SelectedIndex == 1)) // CW
                {
                    UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[1, cob_BSClass_Selected.SelectedIndex]);
                }
                else if ((cob_receiverTest.SelectedIndex == 3) && (cob_Modulation.SelectedIndex == 2)) // GSM
                {
                    UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[2, cob_BSClass_Selected.SelectedIndex]);
                }
                
            }

        }

        /// <summary>
        /// Checking the box reapplies every default for the current selection. Unchecking it,
        /// whether by the user or through tb_KeyDown, leaves the current values unchanged.
        /// </summary>
        private void cb_defaultValues_CheckedChanged(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Help text for each receiver test, in cob_receiverTest item order and read by
        /// SelectedIndex.
        /// </summary>
        readonly string[] Comments = new string[]
        {
            "Reference Sensitivity Level:\r\n\r\nNote: All default parameters are set according to the test specification, based on the base station class.\r\n\r\nBER at BS receiver port shall not exceed 0.001.\r\n\r\nClick 'Help' for further details.",
            
            "Dynamic Range:\r\n\r\nAn AWGN signal is created is addition to the wanted W-CDMA signal in the same channel.\r\n\r\nNote: All default parameters are set according to the test specification, based on the base station class.\r\n\r\nBER at BS receiver port shall not exceed 0.001.\r\n\r\nClick 'Help' for further details.",

            "Adjacent Channel Selectivity:\r\n\r\nA W-CDMA interfering signal is created (Path B) in  addition to the wanted W-CDMA signal (Path A).\r\n\r\nNote: All default parameters are set according to the test specification, based on the base station class.\r\n\r\nAllocate the interfering signal at 'Higher Frequencies' to set Frequency offset as +5 MHz and allocate at 'Lower Frequencies' to set frequency offset as -5 MHz.\r\n\r\nBER at BS receiver port shall not exceed 0.001.\r\n\r\nClick 'Help' for further details.",

            "Blocking Characteristics:\r\n\r\nAn interferer (W-CDMA/CW/GMSK ) is created in  addition to the wanted W-CDMA signal.Select the interferer modulation based on the frequency band and blocking type.\r\n\r\nNote: All default parameters are set according to the test specification, based on the base station class and the modulation of the interferer.\r\n\r\nCheck 'Ext. CW genrator' in the General Settings block in order to use external CW generator.\r\n\r\nMaintain minimum offset between wanted signal and interfering signal according to specification.\r\n\r\nBER at BS receiver port shall not exceed 0.001.\r\n\r\nClick 'Help' for further details.",

            "Intermodulation Characteristics:\r\n\r\nA CW interferer and a W-CDMA or GMSK interferer are created in addition to the wanted W-CDMA signal. \r\n\r\nNote: All default parameters are set according to the test specification, based on the parameters of the base station class and intermodulation bandwith.\r\n\r\nAllocate the interfering signal at Higher Frequency to set Frequency offset as +10 MHz (interferer 1) and +20 MHz(interferer 2) and allocate at Lower Frequency to set frequency offset as -10 MHz (interferer 1) and -20 MHz (interferer 2).Check 'Narrowband' to generate GMSK interferer and uncheck it to generate W-CDMA interferer.No external CW generator is needed for the CW signal generation.\r\n\r\nBER at BS receiver port shall not exceed 0.001.\r\n\r\nClick 'Help' for further details.", 

            "Spurious Emission:\r\n\r\nUse a FSx and connect it to the receiver port for spurious emissions measurement.\r\n\r\nClick 'Help' for further details.",

            "Verification of Internal BER:\r\n\r\nThis test is performed only if the base station system has this kind of feature.\r\n\r\nErrorneous bits are inserted to the data stream and the input of the BS receiver is fed with signal with known BER.\r\n\r\nDefault BER of the Wanted signal is set to 0.01.\r\n\r\nBER indicated by the Base Station System shall be within ±10% of the BER generated\r\n\r\nClick 'Help' for further details.",
        };
       
        /// <summary>
        /// Shows the setup diagram for the selected test. For tests 2 and 4 the image also depends
        /// on the allocation: index 0 (Higher Frequencies) uses the plain image and index 1 uses
        /// the "b" variant. If no branch matches, such as when no allocation is selected, the
        /// previous image stays.
        /// </summary>
        private void UpdatePictureBox()
        {
            if (cob_receiverTest.SelectedIndex == 0)    // Reference Sensitivity
                pb_GeneralTestSetup.Image = Properties.Resources._7_2;
            else if (cob_receiverTest.SelectedIndex == 1)   // Dynamic Range
                pb_GeneralTestSetup.Image = Properties.Resources._7_3;
            else if ((cob_receiverTest.SelectedIndex == 2) && (cob_frequencyAllocation.SelectedIndex == 0)) // Adjacent Channel Selectivity // Interferer at higher frequencies
                pb_GeneralTestSetup.Image = Properties.Resources._7_4;

            else if ((cob_receiverTest.SelectedIndex == 2) && (cob_frequencyAllocation.SelectedIndex == 1)) // Adjacent Channel Selectivity // Interferer at lower frequencies
                pb_GeneralTestSetup.Image = Properties.Resources._7_4b;

            else if (cob_receiverTest.SelectedIndex == 3)   // Blocking Characteristics
                pb_GeneralTestSetup.Image = Properties.Resources._7_5;

            else if (((cob_receiverTest.SelectedIndex == 4)&&(cob_frequencyAllocation.SelectedIndex == 0)) ) // Intermodulation Characteristics // Interferer at higher frequencies
                pb_GeneralTestSetup.Image = Properties.Resources._7_6;

            else if (((cob_receiverTest.SelectedIndex == 4) && (cob_frequencyAllocation.SelectedIndex == 1)) ) // Intermodulation Characteristics // Interferer at lower frequencies
                pb_GeneralTestSetup.Image = Properties.Resources._7_6b;

            else if (cob_receiverTest.SelectedIndex == 5)   // Spurious Emissions
                pb_GeneralTestSetup.Image = Properties.Resources._7_7;
            else if (cob_receiverTest.SelectedIndex == 6)   // Verification of internal BER
                pb_GeneralTestSetup.Image = Properties.Resources._7_8;
        }

        /// <summary>
        /// Opens the help address through Process.Start, which passes the string to the system's
        /// default handler.
        /// </summary>
        private void ll_help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.instruments.example/appnote/1MA114");
        }

        /// <summary>
        /// Switches the intermodulation interferer between W-CDMA (unchecked) and GMSK (checked).
        /// It relabels the level box and loads the matching Default_CWLevel row into both level
        /// boxes, whether or not default mode is on. For example, checking it with Local Area BS
        /// sets both to "-37.00".
        /// </summary>
        private void ck_Narrowband_CheckedChanged(object sender, EventArgs e)
        {
            if (!ck_Narrowband.Checked) // wcdma
            {
                lb_Interfer_level.Text = "W-CDMA Interferer Level";
                UpdateEditData(tb_CWLevel, "Text", Default_CWLevel[0, cob_BSClass_Selected.SelectedIndex]);
                UpdateEditData(tb_interfer_Level, "Text", Default_CWLevel[0, cob_BSClass_Selected.SelectedIndex]);
                
            }

            else if (ck_Narrowband.Checked) //GMSK
            {
                lb_Interfer_level.Text = "GMSK Interferer Level";
                UpdateEditData(tb_CWLevel, "Text", Default_CWLevel[1, cob_BSClass_Selected.SelectedIndex]);
                UpdateEditData(tb_interfer_Level, "Text", Default_CWLevel[1, cob_BSClass_Selected.SelectedIndex]);
                
            }           
            
        }

        /// <summary>
        /// Keeps the external CW generator option tied to the blocking interferer type. Only CW
        /// (index 1) enables and checks it. The matching Default_blockLevel value is loaded whether
        /// or not default mode is on; for example, WCDMA with Wide Area BS gives "-40.00".
        /// </summary>
        private void cob_Modulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cob_Modulation.SelectedIndex == 0) // WCDMA
            {
                ck_CWgenerator.Enabled = false;
                ck_CWgenerator.Checked = false;
                UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[0, cob_BSClass_Selected.SelectedIndex]);
            }
            else if (cob_Modulation.SelectedIndex == 1) // CW
            {
                ck_CWgenerator.Enabled = true;
                ck_CWgenerator.Checked = true;
                UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[1, cob_BSClass_Selected.SelectedIndex]);
            }
            else if (cob_Modulation.SelectedIndex == 2) //GMSK
            {
                ck_CWgenerator.Enabled = false;
                ck_CWgenerator.Checked = false;
                UpdateEditData(tb_interfer_Level, "Text", Default_blockLevel[2, cob_BSClass_Selected.SelectedIndex]);
            }
             
        }
        /// <summary>
        /// Only the diagram depends on the allocation, so no default values are reapplied here.
        /// </summary>
        private void cob_frequencyAllocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePictureBox();
        }
    }
}
