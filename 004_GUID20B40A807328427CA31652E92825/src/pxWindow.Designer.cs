namespace GUID_20B40A80_7328_427C_A316_52E92825763E
{
    partial class pxWindow
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.PictureBox pb_banner;
        private System.Windows.Forms.Label lb_testCase;
        private System.Windows.Forms.ComboBox cob_performanceTest;
        private System.Windows.Forms.CheckBox cb_resetDevice;
        private System.Windows.Forms.GroupBox gb_general;
        private System.Windows.Forms.TextBox tb_general_rfFrequency;
        private System.Windows.Forms.Label lb_general_triggerMode;
        private System.Windows.Forms.Label lb_general_rfFrequency;
        private System.Windows.Forms.Label lb_mhz_general_rfFrequency;
        private System.Windows.Forms.CheckBox cb_general_diversity;
        private System.Windows.Forms.GroupBox gb_wanted;
        private System.Windows.Forms.Label lb_wanted_refMeasCh;
        private System.Windows.Forms.ComboBox cob_wantedSignal_refMeasCh;
        private System.Windows.Forms.ComboBox cob_general_triggerMode;
        private System.Windows.Forms.TextBox tb_general_powerLevel;
        private System.Windows.Forms.Label lb_general_powerLevel;
        private System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.GroupBox gb_awgn;
        private System.Windows.Forms.Label lb_awgn_powerLevel;
        private System.Windows.Forms.LinkLabel ll_help;
        private System.Windows.Forms.Label lb_dBm_awgn_powerLevel;
        private System.Windows.Forms.TextBox tb_awgn_powerLevel;
        private System.Windows.Forms.CheckBox cb_extReference;
        private System.Windows.Forms.Label lb_dbm_general_powerLevel;
        private System.Windows.Forms.TextBox tb_awgn_ebn0;
        private System.Windows.Forms.Label lb_awgn_ebn0;
        private System.Windows.Forms.Label lb_db_awgn_ebn0;
        private System.Windows.Forms.Label lb_awgn_requiredBLER;
        private System.Windows.Forms.ComboBox cob_awgn_requiredBLER;
        private System.Windows.Forms.Label lb_kbps_wantedSignal_refMeasCh;
        private System.Windows.Forms.Label lb_wanted_transportBlockSize;
        private System.Windows.Forms.Label lb_bits_wantedSignal_transportBlockSize;
        private System.Windows.Forms.ComboBox cob_wantedSignal_transportBlockSize;
        private System.Windows.Forms.GroupBox gb_fading;
        private System.Windows.Forms.Label lb_awgn_requiredPd;
        private System.Windows.Forms.ComboBox cob_awgn_requiredPd;
        private System.Windows.Forms.Label lb_wanted_blockErrorRate;
        private System.Windows.Forms.Label lb_fading_state;
        private System.Windows.Forms.Label lb_fading;
        private System.Windows.Forms.GroupBox gb_specificParameters;
        private System.Windows.Forms.PictureBox pb_testSetup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_comments;
        private System.Windows.Forms.GroupBox gb_attenuation;
        private System.Windows.Forms.Label lb_db_attenuation_pathA;
        private System.Windows.Forms.TextBox tb_attenuation_pathA;
        private System.Windows.Forms.Label lb_attenuation_pathA;
        private System.Windows.Forms.GroupBox gb_baseStation;
        private System.Windows.Forms.ComboBox cob_baseStation_powerClass;
        private System.Windows.Forms.Label lb_baseStation_powerClass;
        private System.Windows.Forms.TextBox tb_baseStation_scramblingCode;
        private System.Windows.Forms.Label lb_hex_scramblingCode;
        private System.Windows.Forms.Label lb_baseStation_scramblingCode;
        private System.Windows.Forms.Label lb_baseStation_scramblingMode;
        private System.Windows.Forms.ComboBox cob_baseStation_scramblingMode;
        private System.Windows.Forms.Label lb_db_attenuation_pathB;
        private System.Windows.Forms.TextBox tb_attenuation_pathB;
        private System.Windows.Forms.Label lb_attenuation_pathB;
        private System.Windows.Forms.ComboBox cob_wantedSignal_blockErrorRate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_testCase = new System.Windows.Forms.Label();
            this.cob_performanceTest = new System.Windows.Forms.ComboBox();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cb_resetDevice = new System.Windows.Forms.CheckBox();
            this.gb_general = new System.Windows.Forms.GroupBox();
            this.gb_baseStation = new System.Windows.Forms.GroupBox();
            this.cob_baseStation_powerClass = new System.Windows.Forms.ComboBox();
            this.lb_baseStation_powerClass = new System.Windows.Forms.Label();
            this.tb_baseStation_scramblingCode = new System.Windows.Forms.TextBox();
            this.lb_hex_scramblingCode = new System.Windows.Forms.Label();
            this.lb_baseStation_scramblingCode = new System.Windows.Forms.Label();
            this.lb_baseStation_scramblingMode = new System.Windows.Forms.Label();
            this.cob_baseStation_scramblingMode = new System.Windows.Forms.ComboBox();
            this.cob_general_triggerMode = new System.Windows.Forms.ComboBox();
            this.cb_general_diversity = new System.Windows.Forms.CheckBox();
            this.lb_general_triggerMode = new System.Windows.Forms.Label();
            this.lb_general_rfFrequency = new System.Windows.Forms.Label();
            this.tb_general_rfFrequency = new System.Windows.Forms.TextBox();
            this.lb_dbm_general_powerLevel = new System.Windows.Forms.Label();
            this.lb_mhz_general_rfFrequency = new System.Windows.Forms.Label();
            this.tb_general_powerLevel = new System.Windows.Forms.TextBox();
            this.lb_general_powerLevel = new System.Windows.Forms.Label();
            this.gb_attenuation = new System.Windows.Forms.GroupBox();
            this.lb_db_attenuation_pathB = new System.Windows.Forms.Label();
            this.tb_attenuation_pathB = new System.Windows.Forms.TextBox();
            this.lb_attenuation_pathB = new System.Windows.Forms.Label();
            this.lb_db_attenuation_pathA = new System.Windows.Forms.Label();
            this.tb_attenuation_pathA = new System.Windows.Forms.TextBox();
            this.lb_attenuation_pathA = new System.Windows.Forms.Label();
            this.gb_wanted = new System.Windows.Forms.GroupBox();
            this.cob_wantedSignal_blockErrorRate = new System.Windows.Forms.ComboBox();
            this.lb_wanted_blockErrorRate = new System.Windows.Forms.Label();
            this.lb_wanted_transportBlockSize = new System.Windows.Forms.Label();
            this.lb_bits_wantedSignal_transportBlockSize = new System.Windows.Forms.Label();
            this.cob_wantedSignal_transportBlockSize = new System.Windows.Forms.ComboBox();
            this.lb_kbps_wantedSignal_refMeasCh = new System.Windows.Forms.Label();
            this.cob_wantedSignal_refMeasCh = new System.Windows.Forms.ComboBox();
            this.lb_wanted_refMeasCh = new System.Windows.Forms.Label();
            this.gb_awgn = new System.Windows.Forms.GroupBox();
            this.cob_awgn_requiredPd = new System.Windows.Forms.ComboBox();
            this.lb_awgn_requiredPd = new System.Windows.Forms.Label();
            this.lb_db_awgn_ebn0 = new System.Windows.Forms.Label();
            this.tb_awgn_ebn0 = new System.Windows.Forms.TextBox();
            this.lb_awgn_ebn0 = new System.Windows.Forms.Label();
            this.lb_awgn_powerLevel = new System.Windows.Forms.Label();
            this.cob_awgn_requiredBLER = new System.Windows.Forms.ComboBox();
            this.lb_dBm_awgn_powerLevel = new System.Windows.Forms.Label();
            this.lb_awgn_requiredBLER = new System.Windows.Forms.Label();
            this.tb_awgn_powerLevel = new System.Windows.Forms.TextBox();
            this.gb_fading = new System.Windows.Forms.GroupBox();
            this.lb_fading_state = new System.Windows.Forms.Label();
            this.lb_fading = new System.Windows.Forms.Label();
            this.ll_help = new System.Windows.Forms.LinkLabel();
            this.cb_extReference = new System.Windows.Forms.CheckBox();
            this.gb_specificParameters = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_comments = new System.Windows.Forms.TextBox();
            this.pb_testSetup = new System.Windows.Forms.PictureBox();
            this.pb_banner = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.gb_general.SuspendLayout();
            this.gb_baseStation.SuspendLayout();
            this.gb_attenuation.SuspendLayout();
            this.gb_wanted.SuspendLayout();
            this.gb_awgn.SuspendLayout();
            this.gb_fading.SuspendLayout();
            this.gb_specificParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_testSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_banner)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_testCase
            // 
            this.lb_testCase.AutoSize = true;
            this.lb_testCase.Location = new System.Drawing.Point(11, 104);
            this.lb_testCase.Name = "lb_testCase";
            this.lb_testCase.Size = new System.Drawing.Size(75, 16);
            this.lb_testCase.TabIndex = 2;
            this.lb_testCase.Text = "Test Case:";
            // 
            // cob_performanceTest
            // 
            this.cob_performanceTest.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "PerformanceTest", true));
            this.cob_performanceTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_performanceTest.FormattingEnabled = true;
            this.cob_performanceTest.Items.AddRange(new object[] {
            "8.2.1 Demodulation of DCH in Static Propagation Conditions",
            "8.3.1 Demodulation of DCH in Multipath Fading Conditions Case 1",
            "8.3.2 Demodulation of DCH in Multipath Fading Conditions Case 2",
            "8.3.3 Demodulation of DCH in Multipath Fading Conditions Case 3",
            "8.3.4 Demodulation of DCH in Multipath Fading Conditions Case 4",
            "8.4    Demodulation of DCH in Moving Propagation Conditions",
            "8.5    Demodulation of DCH in Birth/Death Propagation Conditions",
            "8.6    Verification of Internal BLER Calculation",
            "8.8.1 RACH Preamble Detection in Static Propagation Conditions",
            "8.8.2 RACH Preamble Detection in Multipath Fading Case 3",
            "8.8.3 Demodulation of RACH Message in Static Propagation Conditions",
            "8.8.4 Demodulation of RACH Message in Multipath Fading Case 3"});
            this.cob_performanceTest.Location = new System.Drawing.Point(87, 101);
            this.cob_performanceTest.Name = "cob_performanceTest";
            this.cob_performanceTest.Size = new System.Drawing.Size(581, 24);
            this.cob_performanceTest.TabIndex = 3;
            this.cob_performanceTest.SelectedIndexChanged += new System.EventHandler(this.cob_performanceTest_SelectedIndexChanged);
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(WCDMA_BS_Px_Tests);
            // 
            // cb_resetDevice
            // 
            this.cb_resetDevice.AutoSize = true;
            this.cb_resetDevice.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "ResetDevice", true));
            this.cb_resetDevice.Location = new System.Drawing.Point(732, 103);
            this.cb_resetDevice.Name = "cb_resetDevice";
            this.cb_resetDevice.Size = new System.Drawing.Size(111, 20);
            this.cb_resetDevice.TabIndex = 4;
            this.cb_resetDevice.Text = "Reset Device";
            this.cb_resetDevice.UseVisualStyleBackColor = true;
            // 
            // gb_general
            // 
            this.gb_general.Controls.Add(this.gb_baseStation);
            this.gb_general.Controls.Add(this.cob_general_triggerMode);
            this.gb_general.Controls.Add(this.cb_general_diversity);
            this.gb_general.Controls.Add(this.lb_general_triggerMode);
            this.gb_general.Controls.Add(this.lb_general_rfFrequency);
            this.gb_general.Controls.Add(this.tb_general_rfFrequency);
            this.gb_general.Controls.Add(this.lb_dbm_general_powerLevel);
            this.gb_general.Controls.Add(this.lb_mhz_general_rfFrequency);
            this.gb_general.Controls.Add(this.tb_general_powerLevel);
            this.gb_general.Controls.Add(this.lb_general_powerLevel);
            this.gb_general.Location = new System.Drawing.Point(12, 140);
            this.gb_general.Name = "gb_general";
            this.gb_general.Size = new System.Drawing.Size(325, 310);
            this.gb_general.TabIndex = 5;
            this.gb_general.TabStop = false;
            this.gb_general.Text = "General Parameters";
            // 
            // gb_baseStation
            // 
            this.gb_baseStation.Controls.Add(this.cob_baseStation_powerClass);
            this.gb_baseStation.Controls.Add(this.lb_baseStation_powerClass);
            this.gb_baseStation.Controls.Add(this.tb_baseStation_scramblingCode);
            this.gb_baseStation.Controls.Add(this.lb_hex_scramblingCode);
            this.gb_baseStation.Controls.Add(this.lb_baseStation_scramblingCode);
            this.gb_baseStation.Controls.Add(this.lb_baseStation_scramblingMode);
            this.gb_baseStation.Controls.Add(this.cob_baseStation_scramblingMode);
            this.gb_baseStation.Location = new System.Drawing.Point(6, 174);
            this.gb_baseStation.Name = "gb_baseStation";
            this.gb_baseStation.Size = new System.Drawing.Size(313, 130);
            this.gb_baseStation.TabIndex = 38;
            this.gb_baseStation.TabStop = false;
            this.gb_baseStation.Text = "Base Station";
            // 
            // cob_baseStation_powerClass
            // 
            this.cob_baseStation_powerClass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "PowerClass", true));
            this.cob_baseStation_powerClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_baseStation_powerClass.FormattingEnabled = true;
            this.cob_baseStation_powerClass.Items.AddRange(new object[] {
            "Wide Area",
            "Medium Range",
            "Local Area"});
            this.cob_baseStation_powerClass.Location = new System.Drawing.Point(135, 27);
            this.cob_baseStation_powerClass.Name = "cob_baseStation_powerClass";
            this.cob_baseStation_powerClass.Size = new System.Drawing.Size(135, 24);
            this.cob_baseStation_powerClass.TabIndex = 32;
            this.cob_baseStation_powerClass.SelectedIndexChanged += new System.EventHandler(this.cob_baseStation_powerClass_SelectedIndexChanged);
            // 
            // lb_baseStation_powerClass
            // 
            this.lb_baseStation_powerClass.AutoSize = true;
            this.lb_baseStation_powerClass.Location = new System.Drawing.Point(6, 30);
            this.lb_baseStation_powerClass.Name = "lb_baseStation_powerClass";
            this.lb_baseStation_powerClass.Size = new System.Drawing.Size(86, 16);
            this.lb_baseStation_powerClass.TabIndex = 31;
            this.lb_baseStation_powerClass.Text = "Power Class";
            // 
            // tb_baseStation_scramblingCode
            // 
            this.tb_baseStation_scramblingCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "ScramblingCode", true));
            this.tb_baseStation_scramblingCode.Location = new System.Drawing.Point(135, 97);
            this.tb_baseStation_scramblingCode.Name = "tb_baseStation_scramblingCode";
            this.tb_baseStation_scramblingCode.Size = new System.Drawing.Size(135, 23);
            this.tb_baseStation_scramblingCode.TabIndex = 27;
            this.tb_baseStation_scramblingCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_hex_scramblingCode
            // 
            this.lb_hex_scramblingCode.AutoSize = true;
            this.lb_hex_scramblingCode.Location = new System.Drawing.Point(276, 100);
            this.lb_hex_scramblingCode.Name = "lb_hex_scramblingCode";
            this.lb_hex_scramblingCode.Size = new System.Drawing.Size(34, 16);
            this.lb_hex_scramblingCode.TabIndex = 28;
            this.lb_hex_scramblingCode.Text = "HEX";
            // 
            // lb_baseStation_scramblingCode
            // 
            this.lb_baseStation_scramblingCode.AutoSize = true;
            this.lb_baseStation_scramblingCode.Location = new System.Drawing.Point(6, 100);
            this.lb_baseStation_scramblingCode.Name = "lb_baseStation_scramblingCode";
            this.lb_baseStation_scramblingCode.Size = new System.Drawing.Size(116, 16);
            this.lb_baseStation_scramblingCode.TabIndex = 26;
            this.lb_baseStation_scramblingCode.Text = "Scrambling Code";
            // 
            // lb_baseStation_scramblingMode
            // 
            this.lb_baseStation_scramblingMode.AutoSize = true;
            this.lb_baseStation_scramblingMode.Location = new System.Drawing.Point(6, 65);
            this.lb_baseStation_scramblingMode.Name = "lb_baseStation_scramblingMode";
            this.lb_baseStation_scramblingMode.Size = new System.Drawing.Size(117, 16);
            this.lb_baseStation_scramblingMode.TabIndex = 29;
            this.lb_baseStation_scramblingMode.Text = "Scrambling Mode";
            // 
            // cob_baseStation_scramblingMode
            // 
            this.cob_baseStation_scramblingMode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "ScramblingMode", true));
            this.cob_baseStation_scramblingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_baseStation_scramblingMode.FormattingEnabled = true;
            this.cob_baseStation_scramblingMode.Items.AddRange(new object[] {
            "Off",
            "Long Scrambling",
            "Short Scrambling"});
            this.cob_baseStation_scramblingMode.Location = new System.Drawing.Point(135, 62);
            this.cob_baseStation_scramblingMode.Name = "cob_baseStation_scramblingMode";
            this.cob_baseStation_scramblingMode.Size = new System.Drawing.Size(135, 24);
            this.cob_baseStation_scramblingMode.TabIndex = 30;
            // 
            // cob_general_triggerMode
            // 
            this.cob_general_triggerMode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "TriggerMode", true));
            this.cob_general_triggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_general_triggerMode.FormattingEnabled = true;
            this.cob_general_triggerMode.Items.AddRange(new object[] {
            "Auto (Internal)",
            "Armed Auto (Ext.)"});
            this.cob_general_triggerMode.Location = new System.Drawing.Point(141, 97);
            this.cob_general_triggerMode.Name = "cob_general_triggerMode";
            this.cob_general_triggerMode.Size = new System.Drawing.Size(135, 24);
            this.cob_general_triggerMode.TabIndex = 21;
            // 
            // cb_general_diversity
            // 
            this.cb_general_diversity.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_general_diversity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "Diversity", true));
            this.cb_general_diversity.Location = new System.Drawing.Point(5, 135);
            this.cb_general_diversity.Name = "cb_general_diversity";
            this.cb_general_diversity.Size = new System.Drawing.Size(271, 21);
            this.cb_general_diversity.TabIndex = 22;
            this.cb_general_diversity.Text = "Diversity";
            this.cb_general_diversity.UseVisualStyleBackColor = true;
            this.cb_general_diversity.CheckedChanged += new System.EventHandler(this.cb_general_diversity_CheckedChanged);
            // 
            // lb_general_triggerMode
            // 
            this.lb_general_triggerMode.AutoSize = true;
            this.lb_general_triggerMode.Location = new System.Drawing.Point(6, 100);
            this.lb_general_triggerMode.Name = "lb_general_triggerMode";
            this.lb_general_triggerMode.Size = new System.Drawing.Size(92, 16);
            this.lb_general_triggerMode.TabIndex = 20;
            this.lb_general_triggerMode.Text = "Trigger Mode";
            // 
            // lb_general_rfFrequency
            // 
            this.lb_general_rfFrequency.AutoSize = true;
            this.lb_general_rfFrequency.Location = new System.Drawing.Point(6, 30);
            this.lb_general_rfFrequency.Name = "lb_general_rfFrequency";
            this.lb_general_rfFrequency.Size = new System.Drawing.Size(99, 16);
            this.lb_general_rfFrequency.TabIndex = 25;
            this.lb_general_rfFrequency.Text = "RF Frequency";
            // 
            // tb_general_rfFrequency
            // 
            this.tb_general_rfFrequency.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "RFFrequency", true));
            this.tb_general_rfFrequency.Location = new System.Drawing.Point(141, 27);
            this.tb_general_rfFrequency.Name = "tb_general_rfFrequency";
            this.tb_general_rfFrequency.Size = new System.Drawing.Size(135, 23);
            this.tb_general_rfFrequency.TabIndex = 23;
            this.tb_general_rfFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_dbm_general_powerLevel
            // 
            this.lb_dbm_general_powerLevel.AutoSize = true;
            this.lb_dbm_general_powerLevel.Location = new System.Drawing.Point(282, 65);
            this.lb_dbm_general_powerLevel.Name = "lb_dbm_general_powerLevel";
            this.lb_dbm_general_powerLevel.Size = new System.Drawing.Size(36, 16);
            this.lb_dbm_general_powerLevel.TabIndex = 37;
            this.lb_dbm_general_powerLevel.Text = "dBm";
            // 
            // lb_mhz_general_rfFrequency
            // 
            this.lb_mhz_general_rfFrequency.AutoSize = true;
            this.lb_mhz_general_rfFrequency.Location = new System.Drawing.Point(282, 30);
            this.lb_mhz_general_rfFrequency.Name = "lb_mhz_general_rfFrequency";
            this.lb_mhz_general_rfFrequency.Size = new System.Drawing.Size(34, 16);
            this.lb_mhz_general_rfFrequency.TabIndex = 24;
            this.lb_mhz_general_rfFrequency.Text = "MHz";
            // 
            // tb_general_powerLevel
            // 
            this.tb_general_powerLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "PowerLevel", true));
            this.tb_general_powerLevel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tb_general_powerLevel.Location = new System.Drawing.Point(141, 62);
            this.tb_general_powerLevel.Name = "tb_general_powerLevel";
            this.tb_general_powerLevel.ReadOnly = true;
            this.tb_general_powerLevel.Size = new System.Drawing.Size(135, 23);
            this.tb_general_powerLevel.TabIndex = 36;
            this.tb_general_powerLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_general_powerLevel
            // 
            this.lb_general_powerLevel.AutoSize = true;
            this.lb_general_powerLevel.Location = new System.Drawing.Point(6, 65);
            this.lb_general_powerLevel.Name = "lb_general_powerLevel";
            this.lb_general_powerLevel.Size = new System.Drawing.Size(85, 16);
            this.lb_general_powerLevel.TabIndex = 35;
            this.lb_general_powerLevel.Text = "Power Level";
            // 
            // gb_attenuation
            // 
            this.gb_attenuation.Controls.Add(this.lb_db_attenuation_pathB);
            this.gb_attenuation.Controls.Add(this.tb_attenuation_pathB);
            this.gb_attenuation.Controls.Add(this.lb_attenuation_pathB);
            this.gb_attenuation.Controls.Add(this.lb_db_attenuation_pathA);
            this.gb_attenuation.Controls.Add(this.tb_attenuation_pathA);
            this.gb_attenuation.Controls.Add(this.lb_attenuation_pathA);
            this.gb_attenuation.Location = new System.Drawing.Point(12, 456);
            this.gb_attenuation.Name = "gb_attenuation";
            this.gb_attenuation.Size = new System.Drawing.Size(325, 95);
            this.gb_attenuation.TabIndex = 41;
            this.gb_attenuation.TabStop = false;
            this.gb_attenuation.Text = "Generator Attenuation";
            // 
            // lb_db_attenuation_pathB
            // 
            this.lb_db_attenuation_pathB.AutoSize = true;
            this.lb_db_attenuation_pathB.Location = new System.Drawing.Point(282, 65);
            this.lb_db_attenuation_pathB.Name = "lb_db_attenuation_pathB";
            this.lb_db_attenuation_pathB.Size = new System.Drawing.Size(25, 16);
            this.lb_db_attenuation_pathB.TabIndex = 43;
            this.lb_db_attenuation_pathB.Text = "dB";
            // 
            // tb_attenuation_pathB
            // 
            this.tb_attenuation_pathB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttPathB", true));
            this.tb_attenuation_pathB.Location = new System.Drawing.Point(141, 62);
            this.tb_attenuation_pathB.Name = "tb_attenuation_pathB";
            this.tb_attenuation_pathB.Size = new System.Drawing.Size(135, 23);
            this.tb_attenuation_pathB.TabIndex = 42;
            this.tb_attenuation_pathB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_attenuation_pathB
            // 
            this.lb_attenuation_pathB.AutoSize = true;
            this.lb_attenuation_pathB.Location = new System.Drawing.Point(6, 65);
            this.lb_attenuation_pathB.Name = "lb_attenuation_pathB";
            this.lb_attenuation_pathB.Size = new System.Drawing.Size(50, 16);
            this.lb_attenuation_pathB.TabIndex = 41;
            this.lb_attenuation_pathB.Text = "Path B";
            // 
            // lb_db_attenuation_pathA
            // 
            this.lb_db_attenuation_pathA.AutoSize = true;
            this.lb_db_attenuation_pathA.Location = new System.Drawing.Point(282, 30);
            this.lb_db_attenuation_pathA.Name = "lb_db_attenuation_pathA";
            this.lb_db_attenuation_pathA.Size = new System.Drawing.Size(25, 16);
            this.lb_db_attenuation_pathA.TabIndex = 40;
            this.lb_db_attenuation_pathA.Text = "dB";
            // 
            // tb_attenuation_pathA
            // 
            this.tb_attenuation_pathA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttPathA", true));
            this.tb_attenuation_pathA.Location = new System.Drawing.Point(141, 27);
            this.tb_attenuation_pathA.Name = "tb_attenuation_pathA";
            this.tb_attenuation_pathA.Size = new System.Drawing.Size(135, 23);
            this.tb_attenuation_pathA.TabIndex = 35;
            this.tb_attenuation_pathA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_attenuation_pathA
            // 
            this.lb_attenuation_pathA.AutoSize = true;
            this.lb_attenuation_pathA.Location = new System.Drawing.Point(6, 30);
            this.lb_attenuation_pathA.Name = "lb_attenuation_pathA";
            this.lb_attenuation_pathA.Size = new System.Drawing.Size(49, 16);
            this.lb_attenuation_pathA.TabIndex = 33;
            this.lb_attenuation_pathA.Text = "Path A";
            // 
            // gb_wanted
            // 
            this.gb_wanted.Controls.Add(this.cob_wantedSignal_blockErrorRate);
            this.gb_wanted.Controls.Add(this.lb_wanted_blockErrorRate);
            this.gb_wanted.Controls.Add(this.lb_wanted_transportBlockSize);
            this.gb_wanted.Controls.Add(this.lb_bits_wantedSignal_transportBlockSize);
            this.gb_wanted.Controls.Add(this.cob_wantedSignal_transportBlockSize);
            this.gb_wanted.Controls.Add(this.lb_kbps_wantedSignal_refMeasCh);
            this.gb_wanted.Controls.Add(this.cob_wantedSignal_refMeasCh);
            this.gb_wanted.Controls.Add(this.lb_wanted_refMeasCh);
            this.gb_wanted.Location = new System.Drawing.Point(6, 29);
            this.gb_wanted.Name = "gb_wanted";
            this.gb_wanted.Size = new System.Drawing.Size(313, 125);
            this.gb_wanted.TabIndex = 37;
            this.gb_wanted.TabStop = false;
            this.gb_wanted.Text = "Wanted Signal";
            // 
            // cob_wantedSignal_blockErrorRate
            // 
            this.cob_wantedSignal_blockErrorRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "BlockErrorRate", true));
            this.cob_wantedSignal_blockErrorRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_wantedSignal_blockErrorRate.FormattingEnabled = true;
            this.cob_wantedSignal_blockErrorRate.Items.AddRange(new object[] {
            "0.00",
            "0.01"});
            this.cob_wantedSignal_blockErrorRate.Location = new System.Drawing.Point(158, 57);
            this.cob_wantedSignal_blockErrorRate.Name = "cob_wantedSignal_blockErrorRate";
            this.cob_wantedSignal_blockErrorRate.Size = new System.Drawing.Size(100, 24);
            this.cob_wantedSignal_blockErrorRate.TabIndex = 43;
            // 
            // lb_wanted_blockErrorRate
            // 
            this.lb_wanted_blockErrorRate.AutoSize = true;
            this.lb_wanted_blockErrorRate.Location = new System.Drawing.Point(6, 60);
            this.lb_wanted_blockErrorRate.Name = "lb_wanted_blockErrorRate";
            this.lb_wanted_blockErrorRate.Size = new System.Drawing.Size(112, 16);
            this.lb_wanted_blockErrorRate.TabIndex = 42;
            this.lb_wanted_blockErrorRate.Text = "Block Error Rate";
            // 
            // lb_wanted_transportBlockSize
            // 
            this.lb_wanted_transportBlockSize.AutoSize = true;
            this.lb_wanted_transportBlockSize.Enabled = false;
            this.lb_wanted_transportBlockSize.Location = new System.Drawing.Point(5, 95);
            this.lb_wanted_transportBlockSize.Name = "lb_wanted_transportBlockSize";
            this.lb_wanted_transportBlockSize.Size = new System.Drawing.Size(137, 16);
            this.lb_wanted_transportBlockSize.TabIndex = 41;
            this.lb_wanted_transportBlockSize.Text = "Transport Block Size";
            // 
            // lb_bits_wantedSignal_transportBlockSize
            // 
            this.lb_bits_wantedSignal_transportBlockSize.AutoSize = true;
            this.lb_bits_wantedSignal_transportBlockSize.Enabled = false;
            this.lb_bits_wantedSignal_transportBlockSize.Location = new System.Drawing.Point(265, 95);
            this.lb_bits_wantedSignal_transportBlockSize.Name = "lb_bits_wantedSignal_transportBlockSize";
            this.lb_bits_wantedSignal_transportBlockSize.Size = new System.Drawing.Size(31, 16);
            this.lb_bits_wantedSignal_transportBlockSize.TabIndex = 40;
            this.lb_bits_wantedSignal_transportBlockSize.Text = "Bits";
            // 
            // cob_wantedSignal_transportBlockSize
            // 
            this.cob_wantedSignal_transportBlockSize.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "TransportBlockSize", true));
            this.cob_wantedSignal_transportBlockSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_wantedSignal_transportBlockSize.FormattingEnabled = true;
            this.cob_wantedSignal_transportBlockSize.Items.AddRange(new object[] {
            "168",
            "360"});
            this.cob_wantedSignal_transportBlockSize.Location = new System.Drawing.Point(159, 92);
            this.cob_wantedSignal_transportBlockSize.Name = "cob_wantedSignal_transportBlockSize";
            this.cob_wantedSignal_transportBlockSize.Size = new System.Drawing.Size(100, 24);
            this.cob_wantedSignal_transportBlockSize.TabIndex = 39;
            this.cob_wantedSignal_transportBlockSize.SelectedIndexChanged += new System.EventHandler(this.cob_wantedSignal_transportBlockSize_SelectedIndexChanged);
            // 
            // lb_kbps_wantedSignal_refMeasCh
            // 
            this.lb_kbps_wantedSignal_refMeasCh.AutoSize = true;
            this.lb_kbps_wantedSignal_refMeasCh.Location = new System.Drawing.Point(264, 25);
            this.lb_kbps_wantedSignal_refMeasCh.Name = "lb_kbps_wantedSignal_refMeasCh";
            this.lb_kbps_wantedSignal_refMeasCh.Size = new System.Drawing.Size(38, 16);
            this.lb_kbps_wantedSignal_refMeasCh.TabIndex = 38;
            this.lb_kbps_wantedSignal_refMeasCh.Text = "kbps";
            // 
            // cob_wantedSignal_refMeasCh
            // 
            this.cob_wantedSignal_refMeasCh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "RefMeasureCh", true));
            this.cob_wantedSignal_refMeasCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_wantedSignal_refMeasCh.FormattingEnabled = true;
            this.cob_wantedSignal_refMeasCh.Items.AddRange(new object[] {
            "RMC 12.2",
            "RMC 64",
            "RMC 144",
            "RMC 384"});
            this.cob_wantedSignal_refMeasCh.Location = new System.Drawing.Point(158, 22);
            this.cob_wantedSignal_refMeasCh.Name = "cob_wantedSignal_refMeasCh";
            this.cob_wantedSignal_refMeasCh.Size = new System.Drawing.Size(100, 24);
            this.cob_wantedSignal_refMeasCh.TabIndex = 34;
            this.cob_wantedSignal_refMeasCh.SelectedIndexChanged += new System.EventHandler(this.cob_wantedSignal_refMeasCh_SelectedIndexChanged);
            // 
            // lb_wanted_refMeasCh
            // 
            this.lb_wanted_refMeasCh.AutoSize = true;
            this.lb_wanted_refMeasCh.Location = new System.Drawing.Point(5, 25);
            this.lb_wanted_refMeasCh.Name = "lb_wanted_refMeasCh";
            this.lb_wanted_refMeasCh.Size = new System.Drawing.Size(150, 16);
            this.lb_wanted_refMeasCh.TabIndex = 33;
            this.lb_wanted_refMeasCh.Text = "Ref. Measurement Ch.";
            // 
            // gb_awgn
            // 
            this.gb_awgn.Controls.Add(this.cob_awgn_requiredPd);
            this.gb_awgn.Controls.Add(this.lb_awgn_requiredPd);
            this.gb_awgn.Controls.Add(this.lb_db_awgn_ebn0);
            this.gb_awgn.Controls.Add(this.tb_awgn_ebn0);
            this.gb_awgn.Controls.Add(this.lb_awgn_ebn0);
            this.gb_awgn.Controls.Add(this.lb_awgn_powerLevel);
            this.gb_awgn.Controls.Add(this.cob_awgn_requiredBLER);
            this.gb_awgn.Controls.Add(this.lb_dBm_awgn_powerLevel);
            this.gb_awgn.Controls.Add(this.lb_awgn_requiredBLER);
            this.gb_awgn.Controls.Add(this.tb_awgn_powerLevel);
            this.gb_awgn.Location = new System.Drawing.Point(6, 174);
            this.gb_awgn.Name = "gb_awgn";
            this.gb_awgn.Size = new System.Drawing.Size(313, 160);
            this.gb_awgn.TabIndex = 38;
            this.gb_awgn.TabStop = false;
            this.gb_awgn.Text = "AWGN";
            // 
            // cob_awgn_requiredPd
            // 
            this.cob_awgn_requiredPd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "RequiredPd", true));
            this.cob_awgn_requiredPd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_awgn_requiredPd.FormattingEnabled = true;
            this.cob_awgn_requiredPd.Items.AddRange(new object[] {
            ">= 0.99",
            ">= 0.999"});
            this.cob_awgn_requiredPd.Location = new System.Drawing.Point(158, 92);
            this.cob_awgn_requiredPd.Name = "cob_awgn_requiredPd";
            this.cob_awgn_requiredPd.Size = new System.Drawing.Size(100, 24);
            this.cob_awgn_requiredPd.TabIndex = 39;
            this.cob_awgn_requiredPd.SelectedIndexChanged += new System.EventHandler(this.cob_awgn_requiredPd_SelectedIndexChanged);
            // 
            // lb_awgn_requiredPd
            // 
            this.lb_awgn_requiredPd.AutoSize = true;
            this.lb_awgn_requiredPd.Location = new System.Drawing.Point(6, 95);
            this.lb_awgn_requiredPd.Name = "lb_awgn_requiredPd";
            this.lb_awgn_requiredPd.Size = new System.Drawing.Size(87, 16);
            this.lb_awgn_requiredPd.TabIndex = 38;
            this.lb_awgn_requiredPd.Text = "Required Pd";
            // 
            // lb_db_awgn_ebn0
            // 
            this.lb_db_awgn_ebn0.AutoSize = true;
            this.lb_db_awgn_ebn0.Location = new System.Drawing.Point(266, 130);
            this.lb_db_awgn_ebn0.Name = "lb_db_awgn_ebn0";
            this.lb_db_awgn_ebn0.Size = new System.Drawing.Size(25, 16);
            this.lb_db_awgn_ebn0.TabIndex = 37;
            this.lb_db_awgn_ebn0.Text = "dB";
            // 
            // tb_awgn_ebn0
            // 
            this.tb_awgn_ebn0.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "EbN0", true));
            this.tb_awgn_ebn0.Location = new System.Drawing.Point(158, 127);
            this.tb_awgn_ebn0.Name = "tb_awgn_ebn0";
            this.tb_awgn_ebn0.ReadOnly = true;
            this.tb_awgn_ebn0.Size = new System.Drawing.Size(100, 23);
            this.tb_awgn_ebn0.TabIndex = 36;
            this.tb_awgn_ebn0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_awgn_ebn0
            // 
            this.lb_awgn_ebn0.AutoSize = true;
            this.lb_awgn_ebn0.Location = new System.Drawing.Point(6, 130);
            this.lb_awgn_ebn0.Name = "lb_awgn_ebn0";
            this.lb_awgn_ebn0.Size = new System.Drawing.Size(46, 16);
            this.lb_awgn_ebn0.TabIndex = 35;
            this.lb_awgn_ebn0.Text = "Eb/N0";
            // 
            // lb_awgn_powerLevel
            // 
            this.lb_awgn_powerLevel.AutoSize = true;
            this.lb_awgn_powerLevel.Location = new System.Drawing.Point(6, 25);
            this.lb_awgn_powerLevel.Name = "lb_awgn_powerLevel";
            this.lb_awgn_powerLevel.Size = new System.Drawing.Size(85, 16);
            this.lb_awgn_powerLevel.TabIndex = 25;
            this.lb_awgn_powerLevel.Text = "Power Level";
            // 
            // cob_awgn_requiredBLER
            // 
            this.cob_awgn_requiredBLER.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "RequiredBLER", true));
            this.cob_awgn_requiredBLER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_awgn_requiredBLER.FormattingEnabled = true;
            this.cob_awgn_requiredBLER.Items.AddRange(new object[] {
            "< 0.1",
            "< 0.01",
            "< 0.001"});
            this.cob_awgn_requiredBLER.Location = new System.Drawing.Point(158, 57);
            this.cob_awgn_requiredBLER.Name = "cob_awgn_requiredBLER";
            this.cob_awgn_requiredBLER.Size = new System.Drawing.Size(100, 24);
            this.cob_awgn_requiredBLER.TabIndex = 34;
            this.cob_awgn_requiredBLER.SelectedIndexChanged += new System.EventHandler(this.cob_awgn_requiredBLER_SelectedIndexChanged);
            // 
            // lb_dBm_awgn_powerLevel
            // 
            this.lb_dBm_awgn_powerLevel.AutoSize = true;
            this.lb_dBm_awgn_powerLevel.Location = new System.Drawing.Point(266, 25);
            this.lb_dBm_awgn_powerLevel.Name = "lb_dBm_awgn_powerLevel";
            this.lb_dBm_awgn_powerLevel.Size = new System.Drawing.Size(36, 16);
            this.lb_dBm_awgn_powerLevel.TabIndex = 24;
            this.lb_dBm_awgn_powerLevel.Text = "dBm";
            // 
            // lb_awgn_requiredBLER
            // 
            this.lb_awgn_requiredBLER.AutoSize = true;
            this.lb_awgn_requiredBLER.Location = new System.Drawing.Point(6, 60);
            this.lb_awgn_requiredBLER.Name = "lb_awgn_requiredBLER";
            this.lb_awgn_requiredBLER.Size = new System.Drawing.Size(106, 16);
            this.lb_awgn_requiredBLER.TabIndex = 33;
            this.lb_awgn_requiredBLER.Text = "Required BLER";
            // 
            // tb_awgn_powerLevel
            // 
            this.tb_awgn_powerLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AWGNPowerLevel", true));
            this.tb_awgn_powerLevel.Location = new System.Drawing.Point(158, 22);
            this.tb_awgn_powerLevel.Name = "tb_awgn_powerLevel";
            this.tb_awgn_powerLevel.ReadOnly = true;
            this.tb_awgn_powerLevel.Size = new System.Drawing.Size(100, 23);
            this.tb_awgn_powerLevel.TabIndex = 23;
            this.tb_awgn_powerLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gb_fading
            // 
            this.gb_fading.Controls.Add(this.lb_fading_state);
            this.gb_fading.Controls.Add(this.lb_fading);
            this.gb_fading.Location = new System.Drawing.Point(6, 350);
            this.gb_fading.Name = "gb_fading";
            this.gb_fading.Size = new System.Drawing.Size(313, 55);
            this.gb_fading.TabIndex = 39;
            this.gb_fading.TabStop = false;
            this.gb_fading.Text = "Fading";
            // 
            // lb_fading_state
            // 
            this.lb_fading_state.AutoSize = true;
            this.lb_fading_state.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Fading", true));
            this.lb_fading_state.Location = new System.Drawing.Point(156, 30);
            this.lb_fading_state.Name = "lb_fading_state";
            this.lb_fading_state.Size = new System.Drawing.Size(27, 16);
            this.lb_fading_state.TabIndex = 1;
            this.lb_fading_state.Text = "Off";
            // 
            // lb_fading
            // 
            this.lb_fading.AutoSize = true;
            this.lb_fading.Location = new System.Drawing.Point(6, 30);
            this.lb_fading.Name = "lb_fading";
            this.lb_fading.Size = new System.Drawing.Size(41, 16);
            this.lb_fading.TabIndex = 0;
            this.lb_fading.Text = "State";
            // 
            // ll_help
            // 
            this.ll_help.ActiveLinkColor = System.Drawing.Color.White;
            this.ll_help.AutoSize = true;
            this.ll_help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(120)))));
            this.ll_help.DisabledLinkColor = System.Drawing.Color.White;
            this.ll_help.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ll_help.LinkColor = System.Drawing.Color.White;
            this.ll_help.Location = new System.Drawing.Point(873, 9);
            this.ll_help.Name = "ll_help";
            this.ll_help.Size = new System.Drawing.Size(36, 16);
            this.ll_help.TabIndex = 20;
            this.ll_help.TabStop = true;
            this.ll_help.Text = "Help";
            this.ll_help.VisitedLinkColor = System.Drawing.Color.Transparent;
            this.ll_help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_help_LinkClicked);
            // 
            // cb_extReference
            // 
            this.cb_extReference.AutoSize = true;
            this.cb_extReference.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "ExtReference", true));
            this.cb_extReference.Location = new System.Drawing.Point(869, 103);
            this.cb_extReference.Name = "cb_extReference";
            this.cb_extReference.Size = new System.Drawing.Size(80, 20);
            this.cb_extReference.TabIndex = 21;
            this.cb_extReference.Text = "Ext. Ref.";
            this.cb_extReference.UseVisualStyleBackColor = true;
            // 
            // gb_specificParameters
            // 
            this.gb_specificParameters.Controls.Add(this.gb_fading);
            this.gb_specificParameters.Controls.Add(this.gb_awgn);
            this.gb_specificParameters.Controls.Add(this.gb_wanted);
            this.gb_specificParameters.Location = new System.Drawing.Point(343, 140);
            this.gb_specificParameters.Name = "gb_specificParameters";
            this.gb_specificParameters.Size = new System.Drawing.Size(325, 411);
            this.gb_specificParameters.TabIndex = 6;
            this.gb_specificParameters.TabStop = false;
            this.gb_specificParameters.Text = "Test Specific Parameters";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(671, 397);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 16);
            this.label4.TabIndex = 40;
            this.label4.Text = "Test Setup:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(671, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 16);
            this.label5.TabIndex = 43;
            this.label5.Text = "Comments:";
            // 
            // tb_comments
            // 
            this.tb_comments.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tb_comments.Location = new System.Drawing.Point(674, 159);
            this.tb_comments.Multiline = true;
            this.tb_comments.Name = "tb_comments";
            this.tb_comments.ReadOnly = true;
            this.tb_comments.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tb_comments.Size = new System.Drawing.Size(275, 225);
            this.tb_comments.TabIndex = 44;
            // 
            // pb_testSetup
            // 
            this.pb_testSetup.Image = global::GUID_20B40A80_7328_427C_A316_52E92825763E.Properties.Resources.TestSetup;
            this.pb_testSetup.Location = new System.Drawing.Point(674, 416);
            this.pb_testSetup.Name = "pb_testSetup";
            this.pb_testSetup.Size = new System.Drawing.Size(275, 135);
            this.pb_testSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_testSetup.TabIndex = 42;
            this.pb_testSetup.TabStop = false;
            // 
            // pb_banner
            // 
            this.pb_banner.Image = global::GUID_20B40A80_7328_427C_A316_52E92825763E.Properties.Resources.Banner;
            this.pb_banner.Location = new System.Drawing.Point(0, 0);
            this.pb_banner.Name = "pb_banner";
            this.pb_banner.Size = new System.Drawing.Size(963, 90);
            this.pb_banner.TabIndex = 1;
            this.pb_banner.TabStop = false;
            // 
            // pxWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(962, 561);
            this.Controls.Add(this.gb_attenuation);
            this.Controls.Add(this.tb_comments);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pb_testSetup);
            this.Controls.Add(this.cb_extReference);
            this.Controls.Add(this.ll_help);
            this.Controls.Add(this.gb_specificParameters);
            this.Controls.Add(this.gb_general);
            this.Controls.Add(this.cb_resetDevice);
            this.Controls.Add(this.cob_performanceTest);
            this.Controls.Add(this.lb_testCase);
            this.Controls.Add(this.pb_banner);
            this.Font = new System.Drawing.Font("Arial", 10.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "pxWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WCDMA BS Performance Test";
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.gb_general.ResumeLayout(false);
            this.gb_general.PerformLayout();
            this.gb_baseStation.ResumeLayout(false);
            this.gb_baseStation.PerformLayout();
            this.gb_attenuation.ResumeLayout(false);
            this.gb_attenuation.PerformLayout();
            this.gb_wanted.ResumeLayout(false);
            this.gb_wanted.PerformLayout();
            this.gb_awgn.ResumeLayout(false);
            this.gb_awgn.PerformLayout();
            this.gb_fading.ResumeLayout(false);
            this.gb_fading.PerformLayout();
            this.gb_specificParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_testSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_banner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion /* Windows Form Designer generated code */
    }
}
