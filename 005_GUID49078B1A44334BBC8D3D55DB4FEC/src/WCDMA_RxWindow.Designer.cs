namespace GUID_49078B1A_4433_4BBC_8D3D_55DB4FEC6C0B
{
    partial class WCDMA_RxWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WCDMA_RxWindow));
            this.cob_RMC = new System.Windows.Forms.ComboBox();
            this.VelreFenCMWrunTestClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lb_RMC = new System.Windows.Forms.Label();
            this.tb_Frequency = new System.Windows.Forms.TextBox();
            this.lb_Frequency = new System.Windows.Forms.Label();
            this.lb_mhz_Frequency = new System.Windows.Forms.Label();
            this.gb_generalParameters = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_dbm_power = new System.Windows.Forms.Label();
            this.lb_power = new System.Windows.Forms.Label();
            this.tb_power = new System.Windows.Forms.TextBox();
            this.cob_ScrCode_Mode = new System.Windows.Forms.ComboBox();
            this.lb_ScrCode_Mode = new System.Windows.Forms.Label();
            this.tb_ScrCode = new System.Windows.Forms.TextBox();
            this.lb_ScrCode = new System.Windows.Forms.Label();
            this.lb_BSClass = new System.Windows.Forms.Label();
            this.cob_BSClass_Selected = new System.Windows.Forms.ComboBox();
            this.lb_generalTestSetup = new System.Windows.Forms.Label();
            this.lb_comments = new System.Windows.Forms.Label();
            this.tb_comments = new System.Windows.Forms.TextBox();
            this.gb_generalSettings = new System.Windows.Forms.GroupBox();
            this.ck_CWgenerator = new System.Windows.Forms.CheckBox();
            this.cb_resetDevices = new System.Windows.Forms.CheckBox();
            this.cb_ext_ref = new System.Windows.Forms.CheckBox();
            this.cb_defaultValues = new System.Windows.Forms.CheckBox();
            this.lb_receiverTest = new System.Windows.Forms.Label();
            this.cob_receiverTest = new System.Windows.Forms.ComboBox();
            this.cob_Trigger = new System.Windows.Forms.ComboBox();
            this.lb_trigger = new System.Windows.Forms.Label();
            this.gb_attenuation = new System.Windows.Forms.GroupBox();
            this.lb_dB_att2 = new System.Windows.Forms.Label();
            this.lb_dB_att1 = new System.Windows.Forms.Label();
            this.lb_attPath2 = new System.Windows.Forms.Label();
            this.lb_attPath1 = new System.Windows.Forms.Label();
            this.tb_attPath2 = new System.Windows.Forms.TextBox();
            this.tb_attPath1 = new System.Windows.Forms.TextBox();
            this.ll_help = new System.Windows.Forms.LinkLabel();
            this.lb_BER = new System.Windows.Forms.Label();
            this.tb_BER = new System.Windows.Forms.TextBox();
            this.cob_frequencyAllocation = new System.Windows.Forms.ComboBox();
            this.lb_frequencyAllocation = new System.Windows.Forms.Label();
            this.gb_blocking = new System.Windows.Forms.GroupBox();
            this.cob_Modulation = new System.Windows.Forms.ComboBox();
            this.lb_Modulation = new System.Windows.Forms.Label();
            this.lb_interfererStart = new System.Windows.Forms.Label();
            this.lb_interfererStop = new System.Windows.Forms.Label();
            this.lb_mhz_interfererStop = new System.Windows.Forms.Label();
            this.lb_mhz_interfererStart = new System.Windows.Forms.Label();
            this.lb_ms_waitTime = new System.Windows.Forms.Label();
            this.tb_waitTime = new System.Windows.Forms.TextBox();
            this.tb_interfererStop = new System.Windows.Forms.TextBox();
            this.tb_interfererStart = new System.Windows.Forms.TextBox();
            this.lb_waitTime = new System.Windows.Forms.Label();
            this.lb_interfererFrequency = new System.Windows.Forms.Label();
            this.lb_dBm_interfererLevel = new System.Windows.Forms.Label();
            this.tb_interfer_Level = new System.Windows.Forms.TextBox();
            this.lb_Interfer_level = new System.Windows.Forms.Label();
            this.gb_testSpecificParameters = new System.Windows.Forms.GroupBox();
            this.gb_Intermodulation = new System.Windows.Forms.GroupBox();
            this.ck_Narrowband = new System.Windows.Forms.CheckBox();
            this.lb_dBM_CWLevel = new System.Windows.Forms.Label();
            this.tb_CWLevel = new System.Windows.Forms.TextBox();
            this.lb_CWLevel = new System.Windows.Forms.Label();
            this.gb_BER = new System.Windows.Forms.GroupBox();
            this.pb_GeneralTestSetup = new System.Windows.Forms.PictureBox();
            this.pb_banner = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.VelreFenCMWrunTestClassBindingSource)).BeginInit();
            this.gb_generalParameters.SuspendLayout();
            this.gb_generalSettings.SuspendLayout();
            this.gb_attenuation.SuspendLayout();
            this.gb_blocking.SuspendLayout();
            this.gb_testSpecificParameters.SuspendLayout();
            this.gb_Intermodulation.SuspendLayout();
            this.gb_BER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_GeneralTestSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_banner)).BeginInit();
            this.SuspendLayout();
            // 
            // cob_RMC
            // 
            this.cob_RMC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "RMC", true));
            this.cob_RMC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_RMC.FormattingEnabled = true;
            this.cob_RMC.Items.AddRange(new object[] {
            "RMC 12.2 kbps",
            "RMC 64 kbps",
            "RMC 144 kbps",
            "RMC 384 kbps",
            "AMR 12.2 kbps"});
            this.cob_RMC.Location = new System.Drawing.Point(136, 237);
            this.cob_RMC.Name = "cob_RMC";
            this.cob_RMC.Size = new System.Drawing.Size(127, 25);
            this.cob_RMC.TabIndex = 35;
            // 
            // VelreFenCMWrunTestClassBindingSource
            // 
            this.VelreFenCMWrunTestClassBindingSource.DataSource = typeof(WCDMA_BS_Rx_Tests);
            // 
            // lb_RMC
            // 
            this.lb_RMC.AutoSize = true;
            this.lb_RMC.Location = new System.Drawing.Point(6, 245);
            this.lb_RMC.Name = "lb_RMC";
            this.lb_RMC.Size = new System.Drawing.Size(41, 17);
            this.lb_RMC.TabIndex = 34;
            this.lb_RMC.Text = "RMC";
            // 
            // tb_Frequency
            // 
            this.tb_Frequency.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "Frequency", true));
            this.tb_Frequency.Location = new System.Drawing.Point(136, 194);
            this.tb_Frequency.Name = "tb_Frequency";
            this.tb_Frequency.Size = new System.Drawing.Size(127, 25);
            this.tb_Frequency.TabIndex = 24;
            this.tb_Frequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_Frequency
            // 
            this.lb_Frequency.AutoSize = true;
            this.lb_Frequency.Location = new System.Drawing.Point(6, 202);
            this.lb_Frequency.Name = "lb_Frequency";
            this.lb_Frequency.Size = new System.Drawing.Size(125, 17);
            this.lb_Frequency.TabIndex = 5;
            this.lb_Frequency.Text = "Center Frequency";
            // 
            // lb_mhz_Frequency
            // 
            this.lb_mhz_Frequency.AutoSize = true;
            this.lb_mhz_Frequency.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_mhz_Frequency.Location = new System.Drawing.Point(269, 197);
            this.lb_mhz_Frequency.Name = "lb_mhz_Frequency";
            this.lb_mhz_Frequency.Size = new System.Drawing.Size(37, 17);
            this.lb_mhz_Frequency.TabIndex = 5;
            this.lb_mhz_Frequency.Text = "MHz";
            // 
            // gb_generalParameters
            // 
            this.gb_generalParameters.Controls.Add(this.label1);
            this.gb_generalParameters.Controls.Add(this.cob_RMC);
            this.gb_generalParameters.Controls.Add(this.lb_dbm_power);
            this.gb_generalParameters.Controls.Add(this.lb_RMC);
            this.gb_generalParameters.Controls.Add(this.lb_power);
            this.gb_generalParameters.Controls.Add(this.lb_mhz_Frequency);
            this.gb_generalParameters.Controls.Add(this.tb_Frequency);
            this.gb_generalParameters.Controls.Add(this.tb_power);
            this.gb_generalParameters.Controls.Add(this.lb_Frequency);
            this.gb_generalParameters.Controls.Add(this.cob_ScrCode_Mode);
            this.gb_generalParameters.Controls.Add(this.lb_ScrCode_Mode);
            this.gb_generalParameters.Controls.Add(this.tb_ScrCode);
            this.gb_generalParameters.Controls.Add(this.lb_ScrCode);
            this.gb_generalParameters.Controls.Add(this.lb_BSClass);
            this.gb_generalParameters.Controls.Add(this.cob_BSClass_Selected);
            this.gb_generalParameters.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_generalParameters.Location = new System.Drawing.Point(12, 149);
            this.gb_generalParameters.Name = "gb_generalParameters";
            this.gb_generalParameters.Size = new System.Drawing.Size(312, 284);
            this.gb_generalParameters.TabIndex = 22;
            this.gb_generalParameters.TabStop = false;
            this.gb_generalParameters.Text = "Wanted Signal Parameters";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(267, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 17);
            this.label1.TabIndex = 37;
            this.label1.Text = "(hex)";
            // 
            // lb_dbm_power
            // 
            this.lb_dbm_power.AutoSize = true;
            this.lb_dbm_power.Location = new System.Drawing.Point(269, 80);
            this.lb_dbm_power.Name = "lb_dbm_power";
            this.lb_dbm_power.Size = new System.Drawing.Size(39, 17);
            this.lb_dbm_power.TabIndex = 36;
            this.lb_dbm_power.Text = "dBm";
            // 
            // lb_power
            // 
            this.lb_power.AutoSize = true;
            this.lb_power.Location = new System.Drawing.Point(6, 77);
            this.lb_power.Name = "lb_power";
            this.lb_power.Size = new System.Drawing.Size(89, 17);
            this.lb_power.TabIndex = 35;
            this.lb_power.Text = "Mean Power";
            // 
            // tb_power
            // 
            this.tb_power.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "Power", true));
            this.tb_power.Location = new System.Drawing.Point(136, 74);
            this.tb_power.Name = "tb_power";
            this.tb_power.Size = new System.Drawing.Size(127, 25);
            this.tb_power.TabIndex = 33;
            this.tb_power.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cob_ScrCode_Mode
            // 
            this.cob_ScrCode_Mode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "ScrMode", true));
            this.cob_ScrCode_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_ScrCode_Mode.FormattingEnabled = true;
            this.cob_ScrCode_Mode.Items.AddRange(new object[] {
            "Off",
            "Long",
            "Short"});
            this.cob_ScrCode_Mode.Location = new System.Drawing.Point(136, 151);
            this.cob_ScrCode_Mode.Name = "cob_ScrCode_Mode";
            this.cob_ScrCode_Mode.Size = new System.Drawing.Size(127, 25);
            this.cob_ScrCode_Mode.TabIndex = 28;
            // 
            // lb_ScrCode_Mode
            // 
            this.lb_ScrCode_Mode.AutoSize = true;
            this.lb_ScrCode_Mode.Location = new System.Drawing.Point(6, 159);
            this.lb_ScrCode_Mode.Name = "lb_ScrCode_Mode";
            this.lb_ScrCode_Mode.Size = new System.Drawing.Size(112, 17);
            this.lb_ScrCode_Mode.TabIndex = 27;
            this.lb_ScrCode_Mode.Text = "Scr. Code Mode";
            // 
            // tb_ScrCode
            // 
            this.tb_ScrCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "ScrCode", true));
            this.tb_ScrCode.Location = new System.Drawing.Point(136, 111);
            this.tb_ScrCode.MaxLength = 6;
            this.tb_ScrCode.Name = "tb_ScrCode";
            this.tb_ScrCode.Size = new System.Drawing.Size(127, 25);
            this.tb_ScrCode.TabIndex = 26;
            this.tb_ScrCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_ScrCode
            // 
            this.lb_ScrCode.AutoSize = true;
            this.lb_ScrCode.Location = new System.Drawing.Point(6, 119);
            this.lb_ScrCode.Name = "lb_ScrCode";
            this.lb_ScrCode.Size = new System.Drawing.Size(125, 17);
            this.lb_ScrCode.TabIndex = 25;
            this.lb_ScrCode.Text = "Scrambling Code ";
            // 
            // lb_BSClass
            // 
            this.lb_BSClass.AutoSize = true;
            this.lb_BSClass.Location = new System.Drawing.Point(6, 34);
            this.lb_BSClass.Name = "lb_BSClass";
            this.lb_BSClass.Size = new System.Drawing.Size(67, 17);
            this.lb_BSClass.TabIndex = 6;
            this.lb_BSClass.Text = "BS class";
            // 
            // cob_BSClass_Selected
            // 
            this.cob_BSClass_Selected.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "BSClass", true));
            this.cob_BSClass_Selected.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_BSClass_Selected.FormattingEnabled = true;
            this.cob_BSClass_Selected.Items.AddRange(new object[] {
            "Wide Area BS",
            "Medium Range BS",
            "Local Area BS"});
            this.cob_BSClass_Selected.Location = new System.Drawing.Point(136, 35);
            this.cob_BSClass_Selected.Name = "cob_BSClass_Selected";
            this.cob_BSClass_Selected.Size = new System.Drawing.Size(127, 25);
            this.cob_BSClass_Selected.TabIndex = 23;
            this.cob_BSClass_Selected.SelectedIndexChanged += new System.EventHandler(this.cob_BSClass_Selected_SelectedIndexChanged);
            // 
            // lb_generalTestSetup
            // 
            this.lb_generalTestSetup.AutoSize = true;
            this.lb_generalTestSetup.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_generalTestSetup.Location = new System.Drawing.Point(654, 536);
            this.lb_generalTestSetup.Name = "lb_generalTestSetup";
            this.lb_generalTestSetup.Size = new System.Drawing.Size(136, 17);
            this.lb_generalTestSetup.TabIndex = 20;
            this.lb_generalTestSetup.Text = "General Test Setup:";
            // 
            // lb_comments
            // 
            this.lb_comments.AutoSize = true;
            this.lb_comments.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_comments.Location = new System.Drawing.Point(654, 231);
            this.lb_comments.Name = "lb_comments";
            this.lb_comments.Size = new System.Drawing.Size(85, 17);
            this.lb_comments.TabIndex = 18;
            this.lb_comments.Text = "Comments:";
            // 
            // tb_comments
            // 
            this.tb_comments.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tb_comments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_comments.Location = new System.Drawing.Point(654, 251);
            this.tb_comments.Multiline = true;
            this.tb_comments.Name = "tb_comments";
            this.tb_comments.ReadOnly = true;
            this.tb_comments.Size = new System.Drawing.Size(323, 278);
            this.tb_comments.TabIndex = 17;
            // 
            // gb_generalSettings
            // 
            this.gb_generalSettings.Controls.Add(this.ck_CWgenerator);
            this.gb_generalSettings.Controls.Add(this.cb_resetDevices);
            this.gb_generalSettings.Controls.Add(this.cb_ext_ref);
            this.gb_generalSettings.Controls.Add(this.cb_defaultValues);
            this.gb_generalSettings.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_generalSettings.Location = new System.Drawing.Point(654, 148);
            this.gb_generalSettings.Name = "gb_generalSettings";
            this.gb_generalSettings.Size = new System.Drawing.Size(319, 78);
            this.gb_generalSettings.TabIndex = 16;
            this.gb_generalSettings.TabStop = false;
            this.gb_generalSettings.Text = "General Settings";
            // 
            // ck_CWgenerator
            // 
            this.ck_CWgenerator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_CWgenerator.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.VelreFenCMWrunTestClassBindingSource, "CWgenerator", true));
            this.ck_CWgenerator.Location = new System.Drawing.Point(6, 18);
            this.ck_CWgenerator.Name = "ck_CWgenerator";
            this.ck_CWgenerator.Size = new System.Drawing.Size(148, 21);
            this.ck_CWgenerator.TabIndex = 16;
            this.ck_CWgenerator.Text = "Ext. CW generator";
            this.ck_CWgenerator.UseVisualStyleBackColor = true;
            // 
            // cb_resetDevices
            // 
            this.cb_resetDevices.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_resetDevices.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.VelreFenCMWrunTestClassBindingSource, "ResetDevice", true));
            this.cb_resetDevices.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_resetDevices.Location = new System.Drawing.Point(177, 48);
            this.cb_resetDevices.Name = "cb_resetDevices";
            this.cb_resetDevices.Size = new System.Drawing.Size(136, 23);
            this.cb_resetDevices.TabIndex = 26;
            this.cb_resetDevices.Text = "Reset Device";
            this.cb_resetDevices.UseVisualStyleBackColor = true;
            // 
            // cb_ext_ref
            // 
            this.cb_ext_ref.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_ext_ref.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.VelreFenCMWrunTestClassBindingSource, "ExtRef", true));
            this.cb_ext_ref.Location = new System.Drawing.Point(177, 18);
            this.cb_ext_ref.Name = "cb_ext_ref";
            this.cb_ext_ref.Size = new System.Drawing.Size(136, 24);
            this.cb_ext_ref.TabIndex = 15;
            this.cb_ext_ref.Text = "Ext. Reference";
            this.cb_ext_ref.UseVisualStyleBackColor = true;
            // 
            // cb_defaultValues
            // 
            this.cb_defaultValues.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_defaultValues.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.VelreFenCMWrunTestClassBindingSource, "DefaultValues", true));
            this.cb_defaultValues.Location = new System.Drawing.Point(8, 45);
            this.cb_defaultValues.Name = "cb_defaultValues";
            this.cb_defaultValues.Size = new System.Drawing.Size(146, 24);
            this.cb_defaultValues.TabIndex = 18;
            this.cb_defaultValues.Text = "Default Values     ";
            this.cb_defaultValues.UseVisualStyleBackColor = true;
            this.cb_defaultValues.CheckedChanged += new System.EventHandler(this.cb_defaultValues_CheckedChanged);
            // 
            // lb_receiverTest
            // 
            this.lb_receiverTest.AutoSize = true;
            this.lb_receiverTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_receiverTest.Location = new System.Drawing.Point(25, 109);
            this.lb_receiverTest.Name = "lb_receiverTest";
            this.lb_receiverTest.Size = new System.Drawing.Size(110, 20);
            this.lb_receiverTest.TabIndex = 21;
            this.lb_receiverTest.Text = "Receiver Test:";
            // 
            // cob_receiverTest
            // 
            this.cob_receiverTest.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "ReceiverTest", true));
            this.cob_receiverTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_receiverTest.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cob_receiverTest.FormattingEnabled = true;
            this.cob_receiverTest.Items.AddRange(new object[] {
            "7.2 Reference Sensitivity Level",
            "7.3 Dynamic Range",
            "7.4 Adjacent Channel Selectivity",
            "7.5 Blocking Characteristics",
            "7.6 Intermodulation Characteristics",
            "7.7 Spurious Emissions",
            "7.8 Verification of the internal BER calculation"});
            this.cob_receiverTest.Location = new System.Drawing.Point(152, 108);
            this.cob_receiverTest.Name = "cob_receiverTest";
            this.cob_receiverTest.Size = new System.Drawing.Size(471, 25);
            this.cob_receiverTest.TabIndex = 28;
            this.cob_receiverTest.SelectedIndexChanged += new System.EventHandler(this.cob_receiverTest_SelectedIndexChanged);
            // 
            // cob_Trigger
            // 
            this.cob_Trigger.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "Trigger", true));
            this.cob_Trigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Trigger.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cob_Trigger.FormattingEnabled = true;
            this.cob_Trigger.Items.AddRange(new object[] {
            "Auto (Ext. Trigger 1)",
            "Auto (Internal)"});
            this.cob_Trigger.Location = new System.Drawing.Point(745, 109);
            this.cob_Trigger.Name = "cob_Trigger";
            this.cob_Trigger.Size = new System.Drawing.Size(179, 25);
            this.cob_Trigger.TabIndex = 29;
            // 
            // lb_trigger
            // 
            this.lb_trigger.AutoSize = true;
            this.lb_trigger.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_trigger.Location = new System.Drawing.Point(677, 112);
            this.lb_trigger.Name = "lb_trigger";
            this.lb_trigger.Size = new System.Drawing.Size(53, 17);
            this.lb_trigger.TabIndex = 30;
            this.lb_trigger.Text = "Trigger";
            // 
            // gb_attenuation
            // 
            this.gb_attenuation.Controls.Add(this.lb_dB_att2);
            this.gb_attenuation.Controls.Add(this.lb_dB_att1);
            this.gb_attenuation.Controls.Add(this.lb_attPath2);
            this.gb_attenuation.Controls.Add(this.lb_attPath1);
            this.gb_attenuation.Controls.Add(this.tb_attPath2);
            this.gb_attenuation.Controls.Add(this.tb_attPath1);
            this.gb_attenuation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_attenuation.Location = new System.Drawing.Point(8, 451);
            this.gb_attenuation.Name = "gb_attenuation";
            this.gb_attenuation.Size = new System.Drawing.Size(312, 102);
            this.gb_attenuation.TabIndex = 31;
            this.gb_attenuation.TabStop = false;
            this.gb_attenuation.Text = "Attenuation";
            // 
            // lb_dB_att2
            // 
            this.lb_dB_att2.AutoSize = true;
            this.lb_dB_att2.Location = new System.Drawing.Point(269, 61);
            this.lb_dB_att2.Name = "lb_dB_att2";
            this.lb_dB_att2.Size = new System.Drawing.Size(26, 17);
            this.lb_dB_att2.TabIndex = 15;
            this.lb_dB_att2.Text = "dB";
            // 
            // lb_dB_att1
            // 
            this.lb_dB_att1.AutoSize = true;
            this.lb_dB_att1.Location = new System.Drawing.Point(269, 24);
            this.lb_dB_att1.Name = "lb_dB_att1";
            this.lb_dB_att1.Size = new System.Drawing.Size(26, 17);
            this.lb_dB_att1.TabIndex = 14;
            this.lb_dB_att1.Text = "dB";
            // 
            // lb_attPath2
            // 
            this.lb_attPath2.AutoSize = true;
            this.lb_attPath2.Location = new System.Drawing.Point(6, 65);
            this.lb_attPath2.Name = "lb_attPath2";
            this.lb_attPath2.Size = new System.Drawing.Size(174, 17);
            this.lb_attPath2.TabIndex = 13;
            this.lb_attPath2.Text = "Interfering Signal (Path B)";
            // 
            // lb_attPath1
            // 
            this.lb_attPath1.AutoSize = true;
            this.lb_attPath1.Location = new System.Drawing.Point(6, 27);
            this.lb_attPath1.Name = "lb_attPath1";
            this.lb_attPath1.Size = new System.Drawing.Size(158, 17);
            this.lb_attPath1.TabIndex = 12;
            this.lb_attPath1.Text = "Wanted Signal (Path A)";
            // 
            // tb_attPath2
            // 
            this.tb_attPath2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "Att_Path2", true));
            this.tb_attPath2.Location = new System.Drawing.Point(190, 59);
            this.tb_attPath2.Name = "tb_attPath2";
            this.tb_attPath2.Size = new System.Drawing.Size(73, 25);
            this.tb_attPath2.TabIndex = 11;
            this.tb_attPath2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_attPath1
            // 
            this.tb_attPath1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "Att_Path1", true));
            this.tb_attPath1.Location = new System.Drawing.Point(190, 24);
            this.tb_attPath1.Name = "tb_attPath1";
            this.tb_attPath1.Size = new System.Drawing.Size(73, 25);
            this.tb_attPath1.TabIndex = 10;
            this.tb_attPath1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.ll_help.Location = new System.Drawing.Point(913, 18);
            this.ll_help.Name = "ll_help";
            this.ll_help.Size = new System.Drawing.Size(37, 17);
            this.ll_help.TabIndex = 32;
            this.ll_help.TabStop = true;
            this.ll_help.Text = "Help";
            this.ll_help.VisitedLinkColor = System.Drawing.Color.Transparent;
            this.ll_help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_help_LinkClicked);
            // 
            // lb_BER
            // 
            this.lb_BER.AutoSize = true;
            this.lb_BER.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_BER.Location = new System.Drawing.Point(6, 27);
            this.lb_BER.Name = "lb_BER";
            this.lb_BER.Size = new System.Drawing.Size(43, 17);
            this.lb_BER.TabIndex = 34;
            this.lb_BER.Text = "BER ";
            // 
            // tb_BER
            // 
            this.tb_BER.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "BER", true));
            this.tb_BER.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_BER.Location = new System.Drawing.Point(175, 19);
            this.tb_BER.Name = "tb_BER";
            this.tb_BER.Size = new System.Drawing.Size(78, 25);
            this.tb_BER.TabIndex = 36;
            // 
            // cob_frequencyAllocation
            // 
            this.cob_frequencyAllocation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "FrqOffset", true));
            this.cob_frequencyAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_frequencyAllocation.FormattingEnabled = true;
            this.cob_frequencyAllocation.Items.AddRange(new object[] {
            "Higher Frequencies ",
            "Lower Frequencies "});
            this.cob_frequencyAllocation.Location = new System.Drawing.Point(7, 129);
            this.cob_frequencyAllocation.Name = "cob_frequencyAllocation";
            this.cob_frequencyAllocation.Size = new System.Drawing.Size(286, 25);
            this.cob_frequencyAllocation.TabIndex = 10;
            this.cob_frequencyAllocation.SelectedIndexChanged += new System.EventHandler(this.cob_frequencyAllocation_SelectedIndexChanged);
            // 
            // lb_frequencyAllocation
            // 
            this.lb_frequencyAllocation.AutoSize = true;
            this.lb_frequencyAllocation.Location = new System.Drawing.Point(11, 103);
            this.lb_frequencyAllocation.Name = "lb_frequencyAllocation";
            this.lb_frequencyAllocation.Size = new System.Drawing.Size(189, 17);
            this.lb_frequencyAllocation.TabIndex = 10;
            this.lb_frequencyAllocation.Text = "Interfering Signal allocation :";
            // 
            // gb_blocking
            // 
            this.gb_blocking.Controls.Add(this.cob_Modulation);
            this.gb_blocking.Controls.Add(this.lb_Modulation);
            this.gb_blocking.Controls.Add(this.lb_interfererStart);
            this.gb_blocking.Controls.Add(this.lb_interfererStop);
            this.gb_blocking.Controls.Add(this.lb_mhz_interfererStop);
            this.gb_blocking.Controls.Add(this.lb_mhz_interfererStart);
            this.gb_blocking.Controls.Add(this.lb_ms_waitTime);
            this.gb_blocking.Controls.Add(this.tb_waitTime);
            this.gb_blocking.Controls.Add(this.tb_interfererStop);
            this.gb_blocking.Controls.Add(this.tb_interfererStart);
            this.gb_blocking.Controls.Add(this.lb_waitTime);
            this.gb_blocking.Controls.Add(this.lb_interfererFrequency);
            this.gb_blocking.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_blocking.Location = new System.Drawing.Point(6, 246);
            this.gb_blocking.Name = "gb_blocking";
            this.gb_blocking.Size = new System.Drawing.Size(306, 224);
            this.gb_blocking.TabIndex = 12;
            this.gb_blocking.TabStop = false;
            this.gb_blocking.Text = "Blocking Settings";
            // 
            // cob_Modulation
            // 
            this.cob_Modulation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "Modulation", true));
            this.cob_Modulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Modulation.FormattingEnabled = true;
            this.cob_Modulation.Items.AddRange(new object[] {
            "WCDMA",
            "CW",
            "GMSK"});
            this.cob_Modulation.Location = new System.Drawing.Point(165, 30);
            this.cob_Modulation.Name = "cob_Modulation";
            this.cob_Modulation.Size = new System.Drawing.Size(121, 25);
            this.cob_Modulation.TabIndex = 15;
            this.cob_Modulation.SelectedIndexChanged += new System.EventHandler(this.cob_Modulation_SelectedIndexChanged);
            // 
            // lb_Modulation
            // 
            this.lb_Modulation.AutoSize = true;
            this.lb_Modulation.Location = new System.Drawing.Point(5, 30);
            this.lb_Modulation.Name = "lb_Modulation";
            this.lb_Modulation.Size = new System.Drawing.Size(139, 17);
            this.lb_Modulation.TabIndex = 14;
            this.lb_Modulation.Text = "Interferer Modulation";
            // 
            // lb_interfererStart
            // 
            this.lb_interfererStart.AutoSize = true;
            this.lb_interfererStart.Location = new System.Drawing.Point(122, 88);
            this.lb_interfererStart.Name = "lb_interfererStart";
            this.lb_interfererStart.Size = new System.Drawing.Size(39, 17);
            this.lb_interfererStart.TabIndex = 12;
            this.lb_interfererStart.Text = "Start";
            // 
            // lb_interfererStop
            // 
            this.lb_interfererStop.AutoSize = true;
            this.lb_interfererStop.Location = new System.Drawing.Point(123, 125);
            this.lb_interfererStop.Name = "lb_interfererStop";
            this.lb_interfererStop.Size = new System.Drawing.Size(38, 17);
            this.lb_interfererStop.TabIndex = 12;
            this.lb_interfererStop.Text = "Stop";
            // 
            // lb_mhz_interfererStop
            // 
            this.lb_mhz_interfererStop.AutoSize = true;
            this.lb_mhz_interfererStop.Location = new System.Drawing.Point(267, 130);
            this.lb_mhz_interfererStop.Name = "lb_mhz_interfererStop";
            this.lb_mhz_interfererStop.Size = new System.Drawing.Size(37, 17);
            this.lb_mhz_interfererStop.TabIndex = 12;
            this.lb_mhz_interfererStop.Text = "MHz";
            // 
            // lb_mhz_interfererStart
            // 
            this.lb_mhz_interfererStart.AutoSize = true;
            this.lb_mhz_interfererStart.Location = new System.Drawing.Point(267, 83);
            this.lb_mhz_interfererStart.Name = "lb_mhz_interfererStart";
            this.lb_mhz_interfererStart.Size = new System.Drawing.Size(37, 17);
            this.lb_mhz_interfererStart.TabIndex = 12;
            this.lb_mhz_interfererStart.Text = "MHz";
            // 
            // lb_ms_waitTime
            // 
            this.lb_ms_waitTime.AutoSize = true;
            this.lb_ms_waitTime.Location = new System.Drawing.Point(267, 176);
            this.lb_ms_waitTime.Name = "lb_ms_waitTime";
            this.lb_ms_waitTime.Size = new System.Drawing.Size(29, 17);
            this.lb_ms_waitTime.TabIndex = 12;
            this.lb_ms_waitTime.Text = "ms";
            // 
            // tb_waitTime
            // 
            this.tb_waitTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "WaitTime", true));
            this.tb_waitTime.Location = new System.Drawing.Point(176, 176);
            this.tb_waitTime.Name = "tb_waitTime";
            this.tb_waitTime.Size = new System.Drawing.Size(78, 25);
            this.tb_waitTime.TabIndex = 12;
            this.tb_waitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_interfererStop
            // 
            this.tb_interfererStop.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "InterfererStop", true));
            this.tb_interfererStop.Location = new System.Drawing.Point(176, 122);
            this.tb_interfererStop.Name = "tb_interfererStop";
            this.tb_interfererStop.Size = new System.Drawing.Size(77, 25);
            this.tb_interfererStop.TabIndex = 12;
            this.tb_interfererStop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_interfererStart
            // 
            this.tb_interfererStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "InterfererStart", true));
            this.tb_interfererStart.Location = new System.Drawing.Point(176, 80);
            this.tb_interfererStart.Name = "tb_interfererStart";
            this.tb_interfererStart.Size = new System.Drawing.Size(77, 25);
            this.tb_interfererStart.TabIndex = 12;
            this.tb_interfererStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_waitTime
            // 
            this.lb_waitTime.AutoSize = true;
            this.lb_waitTime.Location = new System.Drawing.Point(5, 176);
            this.lb_waitTime.Name = "lb_waitTime";
            this.lb_waitTime.Size = new System.Drawing.Size(73, 17);
            this.lb_waitTime.TabIndex = 12;
            this.lb_waitTime.Text = "Wait Time";
            // 
            // lb_interfererFrequency
            // 
            this.lb_interfererFrequency.Location = new System.Drawing.Point(5, 83);
            this.lb_interfererFrequency.Name = "lb_interfererFrequency";
            this.lb_interfererFrequency.Size = new System.Drawing.Size(85, 53);
            this.lb_interfererFrequency.TabIndex = 12;
            this.lb_interfererFrequency.Text = "Interferer Frequency";
            this.lb_interfererFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_dBm_interfererLevel
            // 
            this.lb_dBm_interfererLevel.AutoSize = true;
            this.lb_dBm_interfererLevel.Location = new System.Drawing.Point(273, 30);
            this.lb_dBm_interfererLevel.Name = "lb_dBm_interfererLevel";
            this.lb_dBm_interfererLevel.Size = new System.Drawing.Size(39, 17);
            this.lb_dBm_interfererLevel.TabIndex = 10;
            this.lb_dBm_interfererLevel.Text = "dBm";
            // 
            // tb_interfer_Level
            // 
            this.tb_interfer_Level.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "InterfererLevel", true));
            this.tb_interfer_Level.Location = new System.Drawing.Point(196, 27);
            this.tb_interfer_Level.Name = "tb_interfer_Level";
            this.tb_interfer_Level.Size = new System.Drawing.Size(77, 25);
            this.tb_interfer_Level.TabIndex = 25;
            this.tb_interfer_Level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_Interfer_level
            // 
            this.lb_Interfer_level.AutoSize = true;
            this.lb_Interfer_level.Location = new System.Drawing.Point(11, 27);
            this.lb_Interfer_level.Name = "lb_Interfer_level";
            this.lb_Interfer_level.Size = new System.Drawing.Size(99, 17);
            this.lb_Interfer_level.TabIndex = 0;
            this.lb_Interfer_level.Text = "Interferer level";
            // 
            // gb_testSpecificParameters
            // 
            this.gb_testSpecificParameters.Controls.Add(this.gb_Intermodulation);
            this.gb_testSpecificParameters.Controls.Add(this.lb_dBM_CWLevel);
            this.gb_testSpecificParameters.Controls.Add(this.tb_CWLevel);
            this.gb_testSpecificParameters.Controls.Add(this.lb_CWLevel);
            this.gb_testSpecificParameters.Controls.Add(this.gb_BER);
            this.gb_testSpecificParameters.Controls.Add(this.cob_frequencyAllocation);
            this.gb_testSpecificParameters.Controls.Add(this.gb_blocking);
            this.gb_testSpecificParameters.Controls.Add(this.lb_frequencyAllocation);
            this.gb_testSpecificParameters.Controls.Add(this.lb_dBm_interfererLevel);
            this.gb_testSpecificParameters.Controls.Add(this.lb_Interfer_level);
            this.gb_testSpecificParameters.Controls.Add(this.tb_interfer_Level);
            this.gb_testSpecificParameters.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_testSpecificParameters.Location = new System.Drawing.Point(330, 148);
            this.gb_testSpecificParameters.Name = "gb_testSpecificParameters";
            this.gb_testSpecificParameters.Size = new System.Drawing.Size(318, 554);
            this.gb_testSpecificParameters.TabIndex = 39;
            this.gb_testSpecificParameters.TabStop = false;
            this.gb_testSpecificParameters.Text = "Test Specific Parameters";
            // 
            // gb_Intermodulation
            // 
            this.gb_Intermodulation.Controls.Add(this.ck_Narrowband);
            this.gb_Intermodulation.Location = new System.Drawing.Point(6, 172);
            this.gb_Intermodulation.Name = "gb_Intermodulation";
            this.gb_Intermodulation.Size = new System.Drawing.Size(305, 60);
            this.gb_Intermodulation.TabIndex = 42;
            this.gb_Intermodulation.TabStop = false;
            this.gb_Intermodulation.Text = "Intermodulation Settings";
            // 
            // ck_Narrowband
            // 
            this.ck_Narrowband.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ck_Narrowband.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.VelreFenCMWrunTestClassBindingSource, "Narrowband", true));
            this.ck_Narrowband.Location = new System.Drawing.Point(6, 24);
            this.ck_Narrowband.Name = "ck_Narrowband";
            this.ck_Narrowband.Size = new System.Drawing.Size(221, 21);
            this.ck_Narrowband.TabIndex = 0;
            this.ck_Narrowband.Text = "Narrowband Modulation";
            this.ck_Narrowband.UseVisualStyleBackColor = true;
            this.ck_Narrowband.CheckedChanged += new System.EventHandler(this.ck_Narrowband_CheckedChanged);
            // 
            // lb_dBM_CWLevel
            // 
            this.lb_dBM_CWLevel.AutoSize = true;
            this.lb_dBM_CWLevel.Location = new System.Drawing.Point(273, 69);
            this.lb_dBM_CWLevel.Name = "lb_dBM_CWLevel";
            this.lb_dBM_CWLevel.Size = new System.Drawing.Size(39, 17);
            this.lb_dBM_CWLevel.TabIndex = 41;
            this.lb_dBM_CWLevel.Text = "dBm";
            // 
            // tb_CWLevel
            // 
            this.tb_CWLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.VelreFenCMWrunTestClassBindingSource, "CWPower", true));
            this.tb_CWLevel.Location = new System.Drawing.Point(196, 66);
            this.tb_CWLevel.Name = "tb_CWLevel";
            this.tb_CWLevel.Size = new System.Drawing.Size(77, 25);
            this.tb_CWLevel.TabIndex = 40;
            this.tb_CWLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_CWLevel
            // 
            this.lb_CWLevel.AutoSize = true;
            this.lb_CWLevel.Location = new System.Drawing.Point(11, 66);
            this.lb_CWLevel.Name = "lb_CWLevel";
            this.lb_CWLevel.Size = new System.Drawing.Size(129, 17);
            this.lb_CWLevel.TabIndex = 39;
            this.lb_CWLevel.Text = "CW Interferer level";
            // 
            // gb_BER
            // 
            this.gb_BER.Controls.Add(this.tb_BER);
            this.gb_BER.Controls.Add(this.lb_BER);
            this.gb_BER.Location = new System.Drawing.Point(7, 480);
            this.gb_BER.Name = "gb_BER";
            this.gb_BER.Size = new System.Drawing.Size(305, 68);
            this.gb_BER.TabIndex = 38;
            this.gb_BER.TabStop = false;
            this.gb_BER.Text = "BER Settings";
            // 
            // pb_GeneralTestSetup
            // 
            this.pb_GeneralTestSetup.Image = global::GUID_49078B1A_4433_4BBC_8D3D_55DB4FEC6C0B.Properties.Resources._7_6b;
            this.pb_GeneralTestSetup.Location = new System.Drawing.Point(654, 562);
            this.pb_GeneralTestSetup.Name = "pb_GeneralTestSetup";
            this.pb_GeneralTestSetup.Size = new System.Drawing.Size(323, 141);
            this.pb_GeneralTestSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_GeneralTestSetup.TabIndex = 26;
            this.pb_GeneralTestSetup.TabStop = false;
            // 
            // pb_banner
            // 
            this.pb_banner.Image = ((System.Drawing.Image)(resources.GetObject("pb_banner.Image")));
            this.pb_banner.Location = new System.Drawing.Point(1, 1);
            this.pb_banner.Name = "pb_banner";
            this.pb_banner.Size = new System.Drawing.Size(987, 87);
            this.pb_banner.TabIndex = 24;
            this.pb_banner.TabStop = false;
            // 
            // WCDMA_RxWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ClientSize = new System.Drawing.Size(989, 715);
            this.Controls.Add(this.gb_testSpecificParameters);
            this.Controls.Add(this.ll_help);
            this.Controls.Add(this.gb_attenuation);
            this.Controls.Add(this.lb_trigger);
            this.Controls.Add(this.cob_Trigger);
            this.Controls.Add(this.cob_receiverTest);
            this.Controls.Add(this.lb_generalTestSetup);
            this.Controls.Add(this.pb_GeneralTestSetup);
            this.Controls.Add(this.tb_comments);
            this.Controls.Add(this.pb_banner);
            this.Controls.Add(this.lb_comments);
            this.Controls.Add(this.gb_generalParameters);
            this.Controls.Add(this.lb_receiverTest);
            this.Controls.Add(this.gb_generalSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WCDMA_RxWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WCDMA_BS_Rx_Tests";
            this.Load += new System.EventHandler(this.WCDMA_RxWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.VelreFenCMWrunTestClassBindingSource)).EndInit();
            this.gb_generalParameters.ResumeLayout(false);
            this.gb_generalParameters.PerformLayout();
            this.gb_generalSettings.ResumeLayout(false);
            this.gb_attenuation.ResumeLayout(false);
            this.gb_attenuation.PerformLayout();
            this.gb_blocking.ResumeLayout(false);
            this.gb_blocking.PerformLayout();
            this.gb_testSpecificParameters.ResumeLayout(false);
            this.gb_testSpecificParameters.PerformLayout();
            this.gb_Intermodulation.ResumeLayout(false);
            this.gb_BER.ResumeLayout(false);
            this.gb_BER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_GeneralTestSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_banner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource VelreFenCMWrunTestClassBindingSource;
        private System.Windows.Forms.Label lb_receiverTest;
        private System.Windows.Forms.GroupBox gb_generalSettings;
        private System.Windows.Forms.CheckBox cb_ext_ref;
        private System.Windows.Forms.CheckBox cb_defaultValues;
        private System.Windows.Forms.TextBox tb_comments;
        private System.Windows.Forms.Label lb_comments;
        private System.Windows.Forms.Label lb_generalTestSetup;
        private System.Windows.Forms.GroupBox gb_generalParameters;
        private System.Windows.Forms.Label lb_mhz_Frequency;
        private System.Windows.Forms.Label lb_Frequency;
        private System.Windows.Forms.Label lb_BSClass;
        private System.Windows.Forms.ComboBox cob_BSClass_Selected;
        private System.Windows.Forms.PictureBox pb_banner;
        private System.Windows.Forms.PictureBox pb_GeneralTestSetup;
        private System.Windows.Forms.CheckBox cb_resetDevices;
        private System.Windows.Forms.ComboBox cob_receiverTest;
        private System.Windows.Forms.TextBox tb_Frequency;
        private System.Windows.Forms.ComboBox cob_ScrCode_Mode;
        private System.Windows.Forms.Label lb_ScrCode_Mode;
        private System.Windows.Forms.TextBox tb_ScrCode;
        private System.Windows.Forms.Label lb_ScrCode;
        private System.Windows.Forms.ComboBox cob_Trigger;
        private System.Windows.Forms.Label lb_trigger;
        private System.Windows.Forms.GroupBox gb_attenuation;
        private System.Windows.Forms.TextBox tb_attPath2;
        private System.Windows.Forms.TextBox tb_attPath1;
        private System.Windows.Forms.Label lb_dB_att2;
        private System.Windows.Forms.Label lb_dB_att1;
        private System.Windows.Forms.Label lb_attPath2;
        private System.Windows.Forms.Label lb_attPath1;
        private System.Windows.Forms.LinkLabel ll_help;
        private System.Windows.Forms.Label lb_dbm_power;
        private System.Windows.Forms.Label lb_power;
        private System.Windows.Forms.TextBox tb_power;
        private System.Windows.Forms.ComboBox cob_RMC;
        private System.Windows.Forms.Label lb_RMC;
        private System.Windows.Forms.Label lb_BER;
        private System.Windows.Forms.TextBox tb_BER;
        private System.Windows.Forms.GroupBox gb_blocking;
        private System.Windows.Forms.Label lb_interfererStart;
        private System.Windows.Forms.Label lb_interfererStop;
        private System.Windows.Forms.Label lb_mhz_interfererStop;
        private System.Windows.Forms.Label lb_mhz_interfererStart;
        private System.Windows.Forms.Label lb_ms_waitTime;
        private System.Windows.Forms.TextBox tb_waitTime;
        private System.Windows.Forms.TextBox tb_interfererStop;
        private System.Windows.Forms.TextBox tb_interfererStart;
        private System.Windows.Forms.Label lb_waitTime;
        private System.Windows.Forms.Label lb_interfererFrequency;
        private System.Windows.Forms.ComboBox cob_frequencyAllocation;
        private System.Windows.Forms.Label lb_frequencyAllocation;
        private System.Windows.Forms.Label lb_dBm_interfererLevel;
        private System.Windows.Forms.Label lb_Modulation;
        private System.Windows.Forms.ComboBox cob_Modulation;
        private System.Windows.Forms.TextBox tb_interfer_Level;
        private System.Windows.Forms.Label lb_Interfer_level;
        private System.Windows.Forms.GroupBox gb_testSpecificParameters;
        private System.Windows.Forms.GroupBox gb_BER;
        private System.Windows.Forms.Label lb_dBM_CWLevel;
        private System.Windows.Forms.TextBox tb_CWLevel;
        private System.Windows.Forms.Label lb_CWLevel;
        private System.Windows.Forms.GroupBox gb_Intermodulation;
        private System.Windows.Forms.CheckBox ck_Narrowband;
        private System.Windows.Forms.CheckBox ck_CWgenerator;
        private System.Windows.Forms.Label label1;
    }
}
