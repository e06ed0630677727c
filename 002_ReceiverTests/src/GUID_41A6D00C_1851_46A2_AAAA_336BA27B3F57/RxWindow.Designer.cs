using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57
{
    public partial class RxWindow : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RxWindow));
            this.pb_banner = new System.Windows.Forms.PictureBox();
            this.lb_receiverTest = new System.Windows.Forms.Label();
            this.cob_receiverTest = new System.Windows.Forms.ComboBox();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gb_generalParameters = new System.Windows.Forms.GroupBox();
            this.gb_NB_IoT = new System.Windows.Forms.GroupBox();
            this.cb_secondNBIoT = new System.Windows.Forms.CheckBox();
            this.tb_NB_IoT_Power = new System.Windows.Forms.TextBox();
            this.nuD_RB_index = new System.Windows.Forms.NumericUpDown();
            this.lb_NB_IoT_Power = new System.Windows.Forms.Label();
            this.lb_RB_index = new System.Windows.Forms.Label();
            this.lb_kHz_subcarrierSpacing = new System.Windows.Forms.Label();
            this.cob_subcarrierSpacing = new System.Windows.Forms.ComboBox();
            this.lb_subcarrierSpacing = new System.Windows.Forms.Label();
            this.cob_Deployment = new System.Windows.Forms.ComboBox();
            this.cb_NB_IoT = new System.Windows.Forms.CheckBox();
            this.gb_duplexingMode = new System.Windows.Forms.GroupBox();
            this.cob_specialSubframe = new System.Windows.Forms.ComboBox();
            this.cob_ULDLConfig = new System.Windows.Forms.ComboBox();
            this.cob_duplexingMode = new System.Windows.Forms.ComboBox();
            this.lb_specialSubframe = new System.Windows.Forms.Label();
            this.lb_ULDLConfig = new System.Windows.Forms.Label();
            this.lb_duplexMode = new System.Windows.Forms.Label();
            this.gb_bandwidthConfiguration = new System.Windows.Forms.GroupBox();
            this.lb_mhz_narrowestBW = new System.Windows.Forms.Label();
            this.cob_narrowestBW = new System.Windows.Forms.ComboBox();
            this.lb_narrowestBW = new System.Windows.Forms.Label();
            this.cb_fillCarriers = new System.Windows.Forms.CheckBox();
            this.cb_carrierAggregation = new System.Windows.Forms.CheckBox();
            this.cob_ETC = new System.Windows.Forms.ComboBox();
            this.cob_bandwidth = new System.Windows.Forms.ComboBox();
            this.lb_mhz_multiCarrierBandwidth = new System.Windows.Forms.Label();
            this.lb_mhz_bandwidth = new System.Windows.Forms.Label();
            this.tb_multiCarrierBandwidth = new System.Windows.Forms.TextBox();
            this.cb_support5MHzCarrier = new System.Windows.Forms.CheckBox();
            this.lb_multiCarrierBandwidth = new System.Windows.Forms.Label();
            this.lb_bandwidth = new System.Windows.Forms.Label();
            this.cb_multiCarrier = new System.Windows.Forms.CheckBox();
            this.tb_meanPower = new System.Windows.Forms.TextBox();
            this.tb_centerFrequency = new System.Windows.Forms.TextBox();
            this.lb_dBm_meanPower = new System.Windows.Forms.Label();
            this.lb_meanPower = new System.Windows.Forms.Label();
            this.lb_mhz_centerFrequency = new System.Windows.Forms.Label();
            this.lb_centerFrequency = new System.Windows.Forms.Label();
            this.cb_transmitPUCCH = new System.Windows.Forms.CheckBox();
            this.lb_PUCCHFormat = new System.Windows.Forms.Label();
            this.lb_dreiGPPStandard = new System.Windows.Forms.Label();
            this.cob_PUCCHFormat = new System.Windows.Forms.ComboBox();
            this.cob_dreiGPPStandard = new System.Windows.Forms.ComboBox();
            this.lb_filterOptimization = new System.Windows.Forms.Label();
            this.lb_dB_attPath6 = new System.Windows.Forms.Label();
            this.tb_attPath6 = new System.Windows.Forms.TextBox();
            this.lb_attPath6 = new System.Windows.Forms.Label();
            this.lb_dB_attPath4 = new System.Windows.Forms.Label();
            this.tb_attPath4 = new System.Windows.Forms.TextBox();
            this.lb_attPath4 = new System.Windows.Forms.Label();
            this.lb_attPath2 = new System.Windows.Forms.Label();
            this.tb_attPath2 = new System.Windows.Forms.TextBox();
            this.lb_dB_attPath2 = new System.Windows.Forms.Label();
            this.lb_dB_attPath1 = new System.Windows.Forms.Label();
            this.lb_dB_attPath3 = new System.Windows.Forms.Label();
            this.lb_dB_attPath5 = new System.Windows.Forms.Label();
            this.tb_attPath5 = new System.Windows.Forms.TextBox();
            this.tb_attPath3 = new System.Windows.Forms.TextBox();
            this.tb_attPath1 = new System.Windows.Forms.TextBox();
            this.lb_attPath5 = new System.Windows.Forms.Label();
            this.lb_attPath3 = new System.Windows.Forms.Label();
            this.lb_attPath1 = new System.Windows.Forms.Label();
            this.gb_testSpecificParameters = new System.Windows.Forms.GroupBox();
            this.cb_interfererGap = new System.Windows.Forms.CheckBox();
            this.cb_secondInterferer = new System.Windows.Forms.CheckBox();
            this.gb_receiverIntermodulation = new System.Windows.Forms.GroupBox();
            this.cb_narrowband = new System.Windows.Forms.CheckBox();
            this.tb_interfererLevel = new System.Windows.Forms.TextBox();
            this.gb_blocking = new System.Windows.Forms.GroupBox();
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
            this.gb_narrowbandBlocking = new System.Windows.Forms.GroupBox();
            this.tb_offsetM = new System.Windows.Forms.TextBox();
            this.lb_offsetM = new System.Windows.Forms.Label();
            this.cob_frequencyAllocation = new System.Windows.Forms.ComboBox();
            this.lb_frequencyAllocation = new System.Windows.Forms.Label();
            this.lb_dBm_interfererLevel = new System.Windows.Forms.Label();
            this.lb_interfererLevel = new System.Windows.Forms.Label();
            this.cob_filterOptimization = new System.Windows.Forms.ComboBox();
            this.cob_triggerMode = new System.Windows.Forms.ComboBox();
            this.lb_triggerMode = new System.Windows.Forms.Label();
            this.lb_UEID = new System.Windows.Forms.Label();
            this.tb_VRBHigh_I = new System.Windows.Forms.TextBox();
            this.lb_cellID = new System.Windows.Forms.Label();
            this.lb_VRBHigh = new System.Windows.Forms.Label();
            this.tb_VRBHigh_W = new System.Windows.Forms.TextBox();
            this.tb_cellID_W = new System.Windows.Forms.TextBox();
            this.lb_VRB = new System.Windows.Forms.Label();
            this.tb_cellID_I = new System.Windows.Forms.TextBox();
            this.tb_UEID_W = new System.Windows.Forms.TextBox();
            this.lb_interferer = new System.Windows.Forms.Label();
            this.tb_VRB_W = new System.Windows.Forms.TextBox();
            this.tb_UEID_I = new System.Windows.Forms.TextBox();
            this.lb_wanted = new System.Windows.Forms.Label();
            this.tb_VRB_I = new System.Windows.Forms.TextBox();
            this.gb_generalSettings = new System.Windows.Forms.GroupBox();
            this.cb_extReference = new System.Windows.Forms.CheckBox();
            this.cb_defaultValues = new System.Windows.Forms.CheckBox();
            this.cb_resetDevices = new System.Windows.Forms.CheckBox();
            this.lb_comments = new System.Windows.Forms.Label();
            this.tb_comments = new System.Windows.Forms.TextBox();
            this.lb_generalTestSetup = new System.Windows.Forms.Label();
            this.pb_generalTestSetup = new System.Windows.Forms.PictureBox();
            this.ll_help = new System.Windows.Forms.LinkLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_3GPP = new System.Windows.Forms.TabPage();
            this.tabPage_GeneratorAttenuation = new System.Windows.Forms.TabPage();
            this.tabPage_AdditionalSettings = new System.Windows.Forms.TabPage();
            this.tabPage_CellIDUEIDVRB = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.pb_banner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.gb_generalParameters.SuspendLayout();
            this.gb_NB_IoT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RB_index)).BeginInit();
            this.gb_duplexingMode.SuspendLayout();
            this.gb_bandwidthConfiguration.SuspendLayout();
            this.gb_testSpecificParameters.SuspendLayout();
            this.gb_receiverIntermodulation.SuspendLayout();
            this.gb_blocking.SuspendLayout();
            this.gb_narrowbandBlocking.SuspendLayout();
            this.gb_generalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_generalTestSetup)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage_3GPP.SuspendLayout();
            this.tabPage_GeneratorAttenuation.SuspendLayout();
            this.tabPage_AdditionalSettings.SuspendLayout();
            this.tabPage_CellIDUEIDVRB.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_banner
            // 
            this.pb_banner.Image = ((System.Drawing.Image)(resources.GetObject("pb_banner.Image")));
            this.pb_banner.Location = new System.Drawing.Point(0, 0);
            this.pb_banner.Name = "pb_banner";
            this.pb_banner.Size = new System.Drawing.Size(1000, 90);
            this.pb_banner.TabIndex = 0;
            this.pb_banner.TabStop = false;
            // 
            // lb_receiverTest
            // 
            this.lb_receiverTest.AutoSize = true;
            this.lb_receiverTest.Location = new System.Drawing.Point(12, 99);
            this.lb_receiverTest.Name = "lb_receiverTest";
            this.lb_receiverTest.Size = new System.Drawing.Size(98, 16);
            this.lb_receiverTest.TabIndex = 1;
            this.lb_receiverTest.Text = "Receiver Test:";
            // 
            // cob_receiverTest
            // 
            this.cob_receiverTest.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "ReceiverTest", true));
            this.cob_receiverTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_receiverTest.FormattingEnabled = true;
            this.cob_receiverTest.Items.AddRange(new object[] {
            "7.2 Reference Sensitivity Level",
            "7.3 Dynamic Range",
            "7.4 In-Channel Selectivity",
            "7.5a Adjacent Channel Selectivity",
            "7.5b Narrow-Band Blocking",
            "7.6a In-Band Blocking",
            "7.6b Out-of-Band Blocking",
            "7.7 Receiver Spurious Emissions",
            "7.8 Receiver Intermodulation"});
            this.cob_receiverTest.Location = new System.Drawing.Point(116, 96);
            this.cob_receiverTest.Name = "cob_receiverTest";
            this.cob_receiverTest.Size = new System.Drawing.Size(536, 24);
            this.cob_receiverTest.TabIndex = 2;
            this.cob_receiverTest.SelectedIndexChanged += new System.EventHandler(this.cob_receiverTest_SelectedIndexChanged);
            // 
            // gb_generalParameters
            // 
            this.gb_generalParameters.Controls.Add(this.gb_NB_IoT);
            this.gb_generalParameters.Controls.Add(this.gb_duplexingMode);
            this.gb_generalParameters.Controls.Add(this.gb_bandwidthConfiguration);
            this.gb_generalParameters.Controls.Add(this.tb_meanPower);
            this.gb_generalParameters.Controls.Add(this.tb_centerFrequency);
            this.gb_generalParameters.Controls.Add(this.lb_dBm_meanPower);
            this.gb_generalParameters.Controls.Add(this.lb_meanPower);
            this.gb_generalParameters.Controls.Add(this.lb_mhz_centerFrequency);
            this.gb_generalParameters.Controls.Add(this.lb_centerFrequency);
            this.gb_generalParameters.Location = new System.Drawing.Point(12, 126);
            this.gb_generalParameters.Name = "gb_generalParameters";
            this.gb_generalParameters.Size = new System.Drawing.Size(317, 671);
            this.gb_generalParameters.TabIndex = 4;
            this.gb_generalParameters.TabStop = false;
            this.gb_generalParameters.Text = "General Parameters";
            // 
            // gb_NB_IoT
            // 
            this.gb_NB_IoT.Controls.Add(this.cb_secondNBIoT);
            this.gb_NB_IoT.Controls.Add(this.tb_NB_IoT_Power);
            this.gb_NB_IoT.Controls.Add(this.nuD_RB_index);
            this.gb_NB_IoT.Controls.Add(this.lb_NB_IoT_Power);
            this.gb_NB_IoT.Controls.Add(this.lb_RB_index);
            this.gb_NB_IoT.Controls.Add(this.lb_kHz_subcarrierSpacing);
            this.gb_NB_IoT.Controls.Add(this.cob_subcarrierSpacing);
            this.gb_NB_IoT.Controls.Add(this.lb_subcarrierSpacing);
            this.gb_NB_IoT.Controls.Add(this.cob_Deployment);
            this.gb_NB_IoT.Controls.Add(this.cb_NB_IoT);
            this.gb_NB_IoT.Location = new System.Drawing.Point(6, 467);
            this.gb_NB_IoT.Name = "gb_NB_IoT";
            this.gb_NB_IoT.Size = new System.Drawing.Size(297, 178);
            this.gb_NB_IoT.TabIndex = 8;
            this.gb_NB_IoT.TabStop = false;
            this.gb_NB_IoT.Text = "Narrowband Internet of Things";
            // 
            // cb_secondNBIoT
            // 
            this.cb_secondNBIoT.AutoSize = true;
            this.cb_secondNBIoT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_secondNBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "secondNBIoT", true));
            this.cb_secondNBIoT.Location = new System.Drawing.Point(6, 150);
            this.cb_secondNBIoT.Name = "cb_secondNBIoT";
            this.cb_secondNBIoT.Size = new System.Drawing.Size(175, 20);
            this.cb_secondNBIoT.TabIndex = 11;
            this.cb_secondNBIoT.Text = "Add 2nd NB-IoT Carrier";
            this.cb_secondNBIoT.UseVisualStyleBackColor = true;
            // 
            // tb_NB_IoT_Power
            // 
            this.tb_NB_IoT_Power.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NB_IoT_Power", true));
            this.tb_NB_IoT_Power.Location = new System.Drawing.Point(168, 86);
            this.tb_NB_IoT_Power.Name = "tb_NB_IoT_Power";
            this.tb_NB_IoT_Power.Size = new System.Drawing.Size(85, 23);
            this.tb_NB_IoT_Power.TabIndex = 8;
            // 
            // nuD_RB_index
            // 
            this.nuD_RB_index.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.BindingSource, "RB_Index", true));
            this.nuD_RB_index.Location = new System.Drawing.Point(168, 115);
            this.nuD_RB_index.Name = "nuD_RB_index";
            this.nuD_RB_index.Size = new System.Drawing.Size(85, 23);
            this.nuD_RB_index.TabIndex = 6;
            this.nuD_RB_index.ValueChanged += new System.EventHandler(this.nuD_RB_index_ValueChanged);
            // 
            // lb_NB_IoT_Power
            // 
            this.lb_NB_IoT_Power.AutoSize = true;
            this.lb_NB_IoT_Power.Location = new System.Drawing.Point(6, 89);
            this.lb_NB_IoT_Power.Name = "lb_NB_IoT_Power";
            this.lb_NB_IoT_Power.Size = new System.Drawing.Size(94, 16);
            this.lb_NB_IoT_Power.TabIndex = 7;
            this.lb_NB_IoT_Power.Text = "NB-IoT Power";
            // 
            // lb_RB_index
            // 
            this.lb_RB_index.AutoSize = true;
            this.lb_RB_index.Location = new System.Drawing.Point(6, 118);
            this.lb_RB_index.Name = "lb_RB_index";
            this.lb_RB_index.Size = new System.Drawing.Size(64, 16);
            this.lb_RB_index.TabIndex = 5;
            this.lb_RB_index.Text = "RB Index\r\n";
            // 
            // lb_kHz_subcarrierSpacing
            // 
            this.lb_kHz_subcarrierSpacing.AutoSize = true;
            this.lb_kHz_subcarrierSpacing.Location = new System.Drawing.Point(258, 60);
            this.lb_kHz_subcarrierSpacing.Name = "lb_kHz_subcarrierSpacing";
            this.lb_kHz_subcarrierSpacing.Size = new System.Drawing.Size(30, 16);
            this.lb_kHz_subcarrierSpacing.TabIndex = 4;
            this.lb_kHz_subcarrierSpacing.Text = "kHz";
            // 
            // cob_subcarrierSpacing
            // 
            this.cob_subcarrierSpacing.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "SubSpacing", true));
            this.cob_subcarrierSpacing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_subcarrierSpacing.FormattingEnabled = true;
            this.cob_subcarrierSpacing.Items.AddRange(new object[] {
            "15",
            "3.75"});
            this.cob_subcarrierSpacing.Location = new System.Drawing.Point(167, 56);
            this.cob_subcarrierSpacing.Name = "cob_subcarrierSpacing";
            this.cob_subcarrierSpacing.Size = new System.Drawing.Size(85, 24);
            this.cob_subcarrierSpacing.TabIndex = 3;
            this.cob_subcarrierSpacing.SelectedIndexChanged += new System.EventHandler(this.cob_subcarrierSpacing_SelectedIndexChanged);
            // 
            // lb_subcarrierSpacing
            // 
            this.lb_subcarrierSpacing.AutoSize = true;
            this.lb_subcarrierSpacing.Location = new System.Drawing.Point(5, 60);
            this.lb_subcarrierSpacing.Name = "lb_subcarrierSpacing";
            this.lb_subcarrierSpacing.Size = new System.Drawing.Size(129, 16);
            this.lb_subcarrierSpacing.TabIndex = 2;
            this.lb_subcarrierSpacing.Text = "Subcarrier Spacing";
            // 
            // cob_Deployment
            // 
            this.cob_Deployment.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NBIoT_Depl", true));
            this.cob_Deployment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Deployment.FormattingEnabled = true;
            this.cob_Deployment.Items.AddRange(new object[] {
            "Standalone",
            "In-band",
            "Guard Band"});
            this.cob_Deployment.Location = new System.Drawing.Point(167, 26);
            this.cob_Deployment.Name = "cob_Deployment";
            this.cob_Deployment.Size = new System.Drawing.Size(85, 24);
            this.cob_Deployment.TabIndex = 1;
            this.cob_Deployment.SelectedIndexChanged += new System.EventHandler(this.cob_Deployment_SelectedIndexChanged);
            // 
            // cb_NB_IoT
            // 
            this.cb_NB_IoT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_NB_IoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "NB_IoT", true));
            this.cb_NB_IoT.Location = new System.Drawing.Point(5, 27);
            this.cb_NB_IoT.Name = "cb_NB_IoT";
            this.cb_NB_IoT.Size = new System.Drawing.Size(155, 23);
            this.cb_NB_IoT.TabIndex = 0;
            this.cb_NB_IoT.Text = "NB-IoT";
            this.cb_NB_IoT.UseVisualStyleBackColor = true;
            this.cb_NB_IoT.CheckedChanged += new System.EventHandler(this.cb_NB_IoT_CheckedChanged);
            this.cb_NB_IoT.Click += new System.EventHandler(this.cb_NB_IoT_Clicked);
            // 
            // gb_duplexingMode
            // 
            this.gb_duplexingMode.Controls.Add(this.cob_specialSubframe);
            this.gb_duplexingMode.Controls.Add(this.cob_ULDLConfig);
            this.gb_duplexingMode.Controls.Add(this.cob_duplexingMode);
            this.gb_duplexingMode.Controls.Add(this.lb_specialSubframe);
            this.gb_duplexingMode.Controls.Add(this.lb_ULDLConfig);
            this.gb_duplexingMode.Controls.Add(this.lb_duplexMode);
            this.gb_duplexingMode.Location = new System.Drawing.Point(9, 331);
            this.gb_duplexingMode.Name = "gb_duplexingMode";
            this.gb_duplexingMode.Size = new System.Drawing.Size(300, 118);
            this.gb_duplexingMode.TabIndex = 7;
            this.gb_duplexingMode.TabStop = false;
            this.gb_duplexingMode.Text = "Duplexing Mode";
            // 
            // cob_specialSubframe
            // 
            this.cob_specialSubframe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "SpecialSubframe", true));
            this.cob_specialSubframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_specialSubframe.Enabled = false;
            this.cob_specialSubframe.FormattingEnabled = true;
            this.cob_specialSubframe.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cob_specialSubframe.Location = new System.Drawing.Point(167, 85);
            this.cob_specialSubframe.Name = "cob_specialSubframe";
            this.cob_specialSubframe.Size = new System.Drawing.Size(85, 24);
            this.cob_specialSubframe.TabIndex = 9;
            // 
            // cob_ULDLConfig
            // 
            this.cob_ULDLConfig.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "ULDLConfig", true));
            this.cob_ULDLConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_ULDLConfig.Enabled = false;
            this.cob_ULDLConfig.FormattingEnabled = true;
            this.cob_ULDLConfig.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cob_ULDLConfig.Location = new System.Drawing.Point(167, 55);
            this.cob_ULDLConfig.Name = "cob_ULDLConfig";
            this.cob_ULDLConfig.Size = new System.Drawing.Size(85, 24);
            this.cob_ULDLConfig.TabIndex = 8;
            // 
            // cob_duplexingMode
            // 
            this.cob_duplexingMode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "DuplexMode", true));
            this.cob_duplexingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_duplexingMode.FormattingEnabled = true;
            this.cob_duplexingMode.Items.AddRange(new object[] {
            "FDD",
            "TDD"});
            this.cob_duplexingMode.Location = new System.Drawing.Point(167, 25);
            this.cob_duplexingMode.Name = "cob_duplexingMode";
            this.cob_duplexingMode.Size = new System.Drawing.Size(85, 24);
            this.cob_duplexingMode.TabIndex = 7;
            this.cob_duplexingMode.SelectedIndexChanged += new System.EventHandler(this.cob_duplexingMode_SelectedIndexChanged);
            // 
            // lb_specialSubframe
            // 
            this.lb_specialSubframe.AutoSize = true;
            this.lb_specialSubframe.Location = new System.Drawing.Point(5, 88);
            this.lb_specialSubframe.Name = "lb_specialSubframe";
            this.lb_specialSubframe.Size = new System.Drawing.Size(119, 16);
            this.lb_specialSubframe.TabIndex = 7;
            this.lb_specialSubframe.Text = "Special Subframe";
            // 
            // lb_ULDLConfig
            // 
            this.lb_ULDLConfig.AutoSize = true;
            this.lb_ULDLConfig.Location = new System.Drawing.Point(5, 58);
            this.lb_ULDLConfig.Name = "lb_ULDLConfig";
            this.lb_ULDLConfig.Size = new System.Drawing.Size(135, 16);
            this.lb_ULDLConfig.TabIndex = 7;
            this.lb_ULDLConfig.Text = "UL/DL Configuration";
            // 
            // lb_duplexMode
            // 
            this.lb_duplexMode.AutoSize = true;
            this.lb_duplexMode.Location = new System.Drawing.Point(5, 28);
            this.lb_duplexMode.Name = "lb_duplexMode";
            this.lb_duplexMode.Size = new System.Drawing.Size(90, 16);
            this.lb_duplexMode.TabIndex = 7;
            this.lb_duplexMode.Text = "Duplex Mode";
            // 
            // gb_bandwidthConfiguration
            // 
            this.gb_bandwidthConfiguration.Controls.Add(this.lb_mhz_narrowestBW);
            this.gb_bandwidthConfiguration.Controls.Add(this.cob_narrowestBW);
            this.gb_bandwidthConfiguration.Controls.Add(this.lb_narrowestBW);
            this.gb_bandwidthConfiguration.Controls.Add(this.cb_fillCarriers);
            this.gb_bandwidthConfiguration.Controls.Add(this.cb_carrierAggregation);
            this.gb_bandwidthConfiguration.Controls.Add(this.cob_ETC);
            this.gb_bandwidthConfiguration.Controls.Add(this.cob_bandwidth);
            this.gb_bandwidthConfiguration.Controls.Add(this.lb_mhz_multiCarrierBandwidth);
            this.gb_bandwidthConfiguration.Controls.Add(this.lb_mhz_bandwidth);
            this.gb_bandwidthConfiguration.Controls.Add(this.tb_multiCarrierBandwidth);
            this.gb_bandwidthConfiguration.Controls.Add(this.cb_support5MHzCarrier);
            this.gb_bandwidthConfiguration.Controls.Add(this.lb_multiCarrierBandwidth);
            this.gb_bandwidthConfiguration.Controls.Add(this.lb_bandwidth);
            this.gb_bandwidthConfiguration.Controls.Add(this.cb_multiCarrier);
            this.gb_bandwidthConfiguration.Location = new System.Drawing.Point(8, 83);
            this.gb_bandwidthConfiguration.Name = "gb_bandwidthConfiguration";
            this.gb_bandwidthConfiguration.Size = new System.Drawing.Size(300, 227);
            this.gb_bandwidthConfiguration.TabIndex = 6;
            this.gb_bandwidthConfiguration.TabStop = false;
            this.gb_bandwidthConfiguration.Text = "Bandwidth Configuration";
            // 
            // lb_mhz_narrowestBW
            // 
            this.lb_mhz_narrowestBW.AutoSize = true;
            this.lb_mhz_narrowestBW.Location = new System.Drawing.Point(258, 140);
            this.lb_mhz_narrowestBW.Name = "lb_mhz_narrowestBW";
            this.lb_mhz_narrowestBW.Size = new System.Drawing.Size(34, 16);
            this.lb_mhz_narrowestBW.TabIndex = 14;
            this.lb_mhz_narrowestBW.Text = "MHz";
            // 
            // cob_narrowestBW
            // 
            this.cob_narrowestBW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NarrowestBandwidth", true));
            this.cob_narrowestBW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_narrowestBW.FormattingEnabled = true;
            this.cob_narrowestBW.Items.AddRange(new object[] {
            "1.4",
            "3",
            "5",
            "10",
            "15",
            "20"});
            this.cob_narrowestBW.Location = new System.Drawing.Point(167, 137);
            this.cob_narrowestBW.Name = "cob_narrowestBW";
            this.cob_narrowestBW.Size = new System.Drawing.Size(85, 24);
            this.cob_narrowestBW.TabIndex = 13;
            this.cob_narrowestBW.SelectedIndexChanged += new System.EventHandler(this.cob_narrowestBW_SelectedIndexChanged);
            // 
            // lb_narrowestBW
            // 
            this.lb_narrowestBW.AutoSize = true;
            this.lb_narrowestBW.Location = new System.Drawing.Point(5, 141);
            this.lb_narrowestBW.Name = "lb_narrowestBW";
            this.lb_narrowestBW.Size = new System.Drawing.Size(140, 16);
            this.lb_narrowestBW.TabIndex = 12;
            this.lb_narrowestBW.Text = "Narrowest Bandwidth";
            // 
            // cb_fillCarriers
            // 
            this.cb_fillCarriers.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_fillCarriers.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "fillCarriers", true));
            this.cb_fillCarriers.Location = new System.Drawing.Point(5, 78);
            this.cb_fillCarriers.Name = "cb_fillCarriers";
            this.cb_fillCarriers.Size = new System.Drawing.Size(178, 23);
            this.cb_fillCarriers.TabIndex = 11;
            this.cb_fillCarriers.Text = "Fill up with Carriers";
            this.cb_fillCarriers.UseVisualStyleBackColor = true;
            this.cb_fillCarriers.CheckedChanged += new System.EventHandler(this.cb_fillCarriers_CheckedChanged);
            // 
            // cb_carrierAggregation
            // 
            this.cb_carrierAggregation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_carrierAggregation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "CarrierAggregation", true));
            this.cb_carrierAggregation.Location = new System.Drawing.Point(5, 49);
            this.cb_carrierAggregation.Name = "cb_carrierAggregation";
            this.cb_carrierAggregation.Size = new System.Drawing.Size(178, 23);
            this.cb_carrierAggregation.TabIndex = 10;
            this.cb_carrierAggregation.Text = "Adjacent CA Spacing";
            this.cb_carrierAggregation.UseVisualStyleBackColor = true;
            this.cb_carrierAggregation.CheckedChanged += new System.EventHandler(this.cb_carrierAggregation_CheckedChanged);
            // 
            // cob_ETC
            // 
            this.cob_ETC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "ETC", true));
            this.cob_ETC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_ETC.FormattingEnabled = true;
            this.cob_ETC.Items.AddRange(new object[] {
            "ETC1",
            "ETC3"});
            this.cob_ETC.Location = new System.Drawing.Point(189, 22);
            this.cob_ETC.Name = "cob_ETC";
            this.cob_ETC.Size = new System.Drawing.Size(63, 24);
            this.cob_ETC.TabIndex = 9;
            this.cob_ETC.Tag = "";
            this.cob_ETC.SelectedIndexChanged += new System.EventHandler(this.cob_ETC_SelectedIndexChanged);
            // 
            // cob_bandwidth
            // 
            this.cob_bandwidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Bandwidth", true));
            this.cob_bandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_bandwidth.FormattingEnabled = true;
            this.cob_bandwidth.Items.AddRange(new object[] {
            "0.2",
            "1.4",
            "3",
            "5",
            "10",
            "15",
            "20"});
            this.cob_bandwidth.Location = new System.Drawing.Point(167, 107);
            this.cob_bandwidth.Name = "cob_bandwidth";
            this.cob_bandwidth.Size = new System.Drawing.Size(85, 24);
            this.cob_bandwidth.TabIndex = 8;
            this.cob_bandwidth.SelectedIndexChanged += new System.EventHandler(this.cob_bandwidth_SelectedIndexChanged);
            // 
            // lb_mhz_multiCarrierBandwidth
            // 
            this.lb_mhz_multiCarrierBandwidth.AutoSize = true;
            this.lb_mhz_multiCarrierBandwidth.Location = new System.Drawing.Point(259, 197);
            this.lb_mhz_multiCarrierBandwidth.Name = "lb_mhz_multiCarrierBandwidth";
            this.lb_mhz_multiCarrierBandwidth.Size = new System.Drawing.Size(34, 16);
            this.lb_mhz_multiCarrierBandwidth.TabIndex = 6;
            this.lb_mhz_multiCarrierBandwidth.Text = "MHz";
            // 
            // lb_mhz_bandwidth
            // 
            this.lb_mhz_bandwidth.AutoSize = true;
            this.lb_mhz_bandwidth.Location = new System.Drawing.Point(258, 110);
            this.lb_mhz_bandwidth.Name = "lb_mhz_bandwidth";
            this.lb_mhz_bandwidth.Size = new System.Drawing.Size(34, 16);
            this.lb_mhz_bandwidth.TabIndex = 6;
            this.lb_mhz_bandwidth.Text = "MHz";
            // 
            // tb_multiCarrierBandwidth
            // 
            this.tb_multiCarrierBandwidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "MCBandwidth", true));
            this.tb_multiCarrierBandwidth.Enabled = false;
            this.tb_multiCarrierBandwidth.Location = new System.Drawing.Point(168, 194);
            this.tb_multiCarrierBandwidth.Name = "tb_multiCarrierBandwidth";
            this.tb_multiCarrierBandwidth.Size = new System.Drawing.Size(85, 23);
            this.tb_multiCarrierBandwidth.TabIndex = 6;
            this.tb_multiCarrierBandwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_multiCarrierBandwidth.TextChanged += new System.EventHandler(this.tb_multiCarrierBandwidth_TextChanged);
            // 
            // cb_support5MHzCarrier
            // 
            this.cb_support5MHzCarrier.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_support5MHzCarrier.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "Support5MHzCarrier", true));
            this.cb_support5MHzCarrier.Enabled = false;
            this.cb_support5MHzCarrier.Location = new System.Drawing.Point(6, 167);
            this.cb_support5MHzCarrier.Name = "cb_support5MHzCarrier";
            this.cb_support5MHzCarrier.Size = new System.Drawing.Size(178, 23);
            this.cb_support5MHzCarrier.TabIndex = 6;
            this.cb_support5MHzCarrier.Text = "Support 5 MHz Carrier";
            this.cb_support5MHzCarrier.UseVisualStyleBackColor = true;
            this.cb_support5MHzCarrier.CheckedChanged += new System.EventHandler(this.cb_support5MHzCarrier_CheckedChanged);
            // 
            // lb_multiCarrierBandwidth
            // 
            this.lb_multiCarrierBandwidth.AutoSize = true;
            this.lb_multiCarrierBandwidth.Location = new System.Drawing.Point(6, 198);
            this.lb_multiCarrierBandwidth.Name = "lb_multiCarrierBandwidth";
            this.lb_multiCarrierBandwidth.Size = new System.Drawing.Size(155, 16);
            this.lb_multiCarrierBandwidth.TabIndex = 6;
            this.lb_multiCarrierBandwidth.Text = "Multi-Carrier Bandwidth";
            // 
            // lb_bandwidth
            // 
            this.lb_bandwidth.AutoSize = true;
            this.lb_bandwidth.Location = new System.Drawing.Point(5, 110);
            this.lb_bandwidth.Name = "lb_bandwidth";
            this.lb_bandwidth.Size = new System.Drawing.Size(73, 16);
            this.lb_bandwidth.TabIndex = 6;
            this.lb_bandwidth.Text = "Bandwidth";
            // 
            // cb_multiCarrier
            // 
            this.cb_multiCarrier.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_multiCarrier.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "MultiCarrier", true));
            this.cb_multiCarrier.Location = new System.Drawing.Point(5, 25);
            this.cb_multiCarrier.Name = "cb_multiCarrier";
            this.cb_multiCarrier.Size = new System.Drawing.Size(178, 23);
            this.cb_multiCarrier.TabIndex = 6;
            this.cb_multiCarrier.Text = "Multi-Carrier";
            this.cb_multiCarrier.UseVisualStyleBackColor = true;
            this.cb_multiCarrier.CheckedChanged += new System.EventHandler(this.cb_multiCarrier_CheckedChanged);
            // 
            // tb_meanPower
            // 
            this.tb_meanPower.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "MeanPower", true));
            this.tb_meanPower.Location = new System.Drawing.Point(175, 54);
            this.tb_meanPower.Name = "tb_meanPower";
            this.tb_meanPower.Size = new System.Drawing.Size(85, 23);
            this.tb_meanPower.TabIndex = 5;
            this.tb_meanPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_centerFrequency
            // 
            this.tb_centerFrequency.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "CenterFrequency", true));
            this.tb_centerFrequency.Location = new System.Drawing.Point(175, 25);
            this.tb_centerFrequency.Name = "tb_centerFrequency";
            this.tb_centerFrequency.Size = new System.Drawing.Size(85, 23);
            this.tb_centerFrequency.TabIndex = 5;
            this.tb_centerFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_dBm_meanPower
            // 
            this.lb_dBm_meanPower.AutoSize = true;
            this.lb_dBm_meanPower.Location = new System.Drawing.Point(267, 57);
            this.lb_dBm_meanPower.Name = "lb_dBm_meanPower";
            this.lb_dBm_meanPower.Size = new System.Drawing.Size(36, 16);
            this.lb_dBm_meanPower.TabIndex = 5;
            this.lb_dBm_meanPower.Text = "dBm";
            // 
            // lb_meanPower
            // 
            this.lb_meanPower.AutoSize = true;
            this.lb_meanPower.Location = new System.Drawing.Point(6, 57);
            this.lb_meanPower.Name = "lb_meanPower";
            this.lb_meanPower.Size = new System.Drawing.Size(86, 16);
            this.lb_meanPower.TabIndex = 5;
            this.lb_meanPower.Text = "Mean Power";
            // 
            // lb_mhz_centerFrequency
            // 
            this.lb_mhz_centerFrequency.AutoSize = true;
            this.lb_mhz_centerFrequency.Location = new System.Drawing.Point(266, 28);
            this.lb_mhz_centerFrequency.Name = "lb_mhz_centerFrequency";
            this.lb_mhz_centerFrequency.Size = new System.Drawing.Size(34, 16);
            this.lb_mhz_centerFrequency.TabIndex = 5;
            this.lb_mhz_centerFrequency.Text = "MHz";
            // 
            // lb_centerFrequency
            // 
            this.lb_centerFrequency.AutoSize = true;
            this.lb_centerFrequency.Location = new System.Drawing.Point(6, 28);
            this.lb_centerFrequency.Name = "lb_centerFrequency";
            this.lb_centerFrequency.Size = new System.Drawing.Size(123, 16);
            this.lb_centerFrequency.TabIndex = 5;
            this.lb_centerFrequency.Text = "Center Frequency";
            // 
            // cb_transmitPUCCH
            // 
            this.cb_transmitPUCCH.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_transmitPUCCH.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "TransmitPUCCH", true));
            this.cb_transmitPUCCH.Location = new System.Drawing.Point(5, 49);
            this.cb_transmitPUCCH.Name = "cb_transmitPUCCH";
            this.cb_transmitPUCCH.Size = new System.Drawing.Size(215, 23);
            this.cb_transmitPUCCH.TabIndex = 8;
            this.cb_transmitPUCCH.Text = "Transmit PUCCH";
            this.cb_transmitPUCCH.UseVisualStyleBackColor = true;
            this.cb_transmitPUCCH.CheckedChanged += new System.EventHandler(this.cb_transmitPUCCH_CheckedChanged);
            // 
            // lb_PUCCHFormat
            // 
            this.lb_PUCCHFormat.AutoSize = true;
            this.lb_PUCCHFormat.Enabled = false;
            this.lb_PUCCHFormat.Location = new System.Drawing.Point(7, 82);
            this.lb_PUCCHFormat.Name = "lb_PUCCHFormat";
            this.lb_PUCCHFormat.Size = new System.Drawing.Size(104, 16);
            this.lb_PUCCHFormat.TabIndex = 8;
            this.lb_PUCCHFormat.Text = "PUCCH Format";
            // 
            // lb_dreiGPPStandard
            // 
            this.lb_dreiGPPStandard.AutoSize = true;
            this.lb_dreiGPPStandard.Location = new System.Drawing.Point(6, 22);
            this.lb_dreiGPPStandard.Name = "lb_dreiGPPStandard";
            this.lb_dreiGPPStandard.Size = new System.Drawing.Size(107, 16);
            this.lb_dreiGPPStandard.TabIndex = 8;
            this.lb_dreiGPPStandard.Text = "3GPP Standard";
            // 
            // cob_PUCCHFormat
            // 
            this.cob_PUCCHFormat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "PUCCHFormat", true));
            this.cob_PUCCHFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_PUCCHFormat.Enabled = false;
            this.cob_PUCCHFormat.FormattingEnabled = true;
            this.cob_PUCCHFormat.Items.AddRange(new object[] {
            "1",
            "1A",
            "1B",
            "2",
            "2A",
            "2B",
            "3"});
            this.cob_PUCCHFormat.Location = new System.Drawing.Point(168, 79);
            this.cob_PUCCHFormat.Name = "cob_PUCCHFormat";
            this.cob_PUCCHFormat.Size = new System.Drawing.Size(85, 24);
            this.cob_PUCCHFormat.TabIndex = 8;
            // 
            // cob_dreiGPPStandard
            // 
            this.cob_dreiGPPStandard.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "DreiGPPStandard", true));
            this.cob_dreiGPPStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_dreiGPPStandard.FormattingEnabled = true;
            this.cob_dreiGPPStandard.Items.AddRange(new object[] {
            "Rel. 8/9",
            "Rel. 10"});
            this.cob_dreiGPPStandard.Location = new System.Drawing.Point(168, 19);
            this.cob_dreiGPPStandard.Name = "cob_dreiGPPStandard";
            this.cob_dreiGPPStandard.Size = new System.Drawing.Size(85, 24);
            this.cob_dreiGPPStandard.TabIndex = 8;
            this.cob_dreiGPPStandard.SelectedIndexChanged += new System.EventHandler(this.cob_dreiGPPStandard_SelectedIndexChanged);
            // 
            // lb_filterOptimization
            // 
            this.lb_filterOptimization.AutoSize = true;
            this.lb_filterOptimization.Location = new System.Drawing.Point(6, 19);
            this.lb_filterOptimization.Name = "lb_filterOptimization";
            this.lb_filterOptimization.Size = new System.Drawing.Size(121, 16);
            this.lb_filterOptimization.TabIndex = 15;
            this.lb_filterOptimization.Text = "Filter Optimization";
            // 
            // lb_dB_attPath6
            // 
            this.lb_dB_attPath6.AutoSize = true;
            this.lb_dB_attPath6.Location = new System.Drawing.Point(260, 167);
            this.lb_dB_attPath6.Name = "lb_dB_attPath6";
            this.lb_dB_attPath6.Size = new System.Drawing.Size(25, 16);
            this.lb_dB_attPath6.TabIndex = 15;
            this.lb_dB_attPath6.Text = "dB";
            // 
            // tb_attPath6
            // 
            this.tb_attPath6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttCW2", true));
            this.tb_attPath6.Enabled = false;
            this.tb_attPath6.Location = new System.Drawing.Point(172, 164);
            this.tb_attPath6.Name = "tb_attPath6";
            this.tb_attPath6.Size = new System.Drawing.Size(85, 23);
            this.tb_attPath6.TabIndex = 14;
            this.tb_attPath6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_attPath6
            // 
            this.lb_attPath6.AutoSize = true;
            this.lb_attPath6.Location = new System.Drawing.Point(3, 167);
            this.lb_attPath6.Name = "lb_attPath6";
            this.lb_attPath6.Size = new System.Drawing.Size(154, 16);
            this.lb_attPath6.TabIndex = 13;
            this.lb_attPath6.Text = "CW Interfering Signal 2";
            // 
            // lb_dB_attPath4
            // 
            this.lb_dB_attPath4.AutoSize = true;
            this.lb_dB_attPath4.Location = new System.Drawing.Point(260, 107);
            this.lb_dB_attPath4.Name = "lb_dB_attPath4";
            this.lb_dB_attPath4.Size = new System.Drawing.Size(25, 16);
            this.lb_dB_attPath4.TabIndex = 12;
            this.lb_dB_attPath4.Text = "dB";
            // 
            // tb_attPath4
            // 
            this.tb_attPath4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttInt2", true));
            this.tb_attPath4.Enabled = false;
            this.tb_attPath4.Location = new System.Drawing.Point(172, 104);
            this.tb_attPath4.Name = "tb_attPath4";
            this.tb_attPath4.Size = new System.Drawing.Size(85, 23);
            this.tb_attPath4.TabIndex = 11;
            this.tb_attPath4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_attPath4
            // 
            this.lb_attPath4.AutoSize = true;
            this.lb_attPath4.Location = new System.Drawing.Point(3, 107);
            this.lb_attPath4.Name = "lb_attPath4";
            this.lb_attPath4.Size = new System.Drawing.Size(156, 16);
            this.lb_attPath4.TabIndex = 10;
            this.lb_attPath4.Text = "LTE Interfering Signal 2";
            // 
            // lb_attPath2
            // 
            this.lb_attPath2.AutoSize = true;
            this.lb_attPath2.Location = new System.Drawing.Point(3, 49);
            this.lb_attPath2.Name = "lb_attPath2";
            this.lb_attPath2.Size = new System.Drawing.Size(154, 16);
            this.lb_attPath2.TabIndex = 9;
            this.lb_attPath2.Text = "Wanted Signal (Path 2)";
            // 
            // tb_attPath2
            // 
            this.tb_attPath2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttWant2", true));
            this.tb_attPath2.Enabled = false;
            this.tb_attPath2.Location = new System.Drawing.Point(172, 46);
            this.tb_attPath2.Name = "tb_attPath2";
            this.tb_attPath2.Size = new System.Drawing.Size(85, 23);
            this.tb_attPath2.TabIndex = 9;
            this.tb_attPath2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_dB_attPath2
            // 
            this.lb_dB_attPath2.AutoSize = true;
            this.lb_dB_attPath2.Location = new System.Drawing.Point(260, 49);
            this.lb_dB_attPath2.Name = "lb_dB_attPath2";
            this.lb_dB_attPath2.Size = new System.Drawing.Size(25, 16);
            this.lb_dB_attPath2.TabIndex = 9;
            this.lb_dB_attPath2.Text = "dB";
            // 
            // lb_dB_attPath1
            // 
            this.lb_dB_attPath1.AutoSize = true;
            this.lb_dB_attPath1.Location = new System.Drawing.Point(260, 19);
            this.lb_dB_attPath1.Name = "lb_dB_attPath1";
            this.lb_dB_attPath1.Size = new System.Drawing.Size(25, 16);
            this.lb_dB_attPath1.TabIndex = 9;
            this.lb_dB_attPath1.Text = "dB";
            // 
            // lb_dB_attPath3
            // 
            this.lb_dB_attPath3.AutoSize = true;
            this.lb_dB_attPath3.Location = new System.Drawing.Point(260, 79);
            this.lb_dB_attPath3.Name = "lb_dB_attPath3";
            this.lb_dB_attPath3.Size = new System.Drawing.Size(25, 16);
            this.lb_dB_attPath3.TabIndex = 9;
            this.lb_dB_attPath3.Text = "dB";
            // 
            // lb_dB_attPath5
            // 
            this.lb_dB_attPath5.AutoSize = true;
            this.lb_dB_attPath5.Location = new System.Drawing.Point(260, 137);
            this.lb_dB_attPath5.Name = "lb_dB_attPath5";
            this.lb_dB_attPath5.Size = new System.Drawing.Size(25, 16);
            this.lb_dB_attPath5.TabIndex = 9;
            this.lb_dB_attPath5.Text = "dB";
            // 
            // tb_attPath5
            // 
            this.tb_attPath5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttCW", true));
            this.tb_attPath5.Enabled = false;
            this.tb_attPath5.Location = new System.Drawing.Point(172, 134);
            this.tb_attPath5.Name = "tb_attPath5";
            this.tb_attPath5.Size = new System.Drawing.Size(85, 23);
            this.tb_attPath5.TabIndex = 9;
            this.tb_attPath5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_attPath3
            // 
            this.tb_attPath3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttInt", true));
            this.tb_attPath3.Enabled = false;
            this.tb_attPath3.Location = new System.Drawing.Point(172, 76);
            this.tb_attPath3.Name = "tb_attPath3";
            this.tb_attPath3.Size = new System.Drawing.Size(85, 23);
            this.tb_attPath3.TabIndex = 9;
            this.tb_attPath3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tb_attPath1
            // 
            this.tb_attPath1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttWant1", true));
            this.tb_attPath1.Location = new System.Drawing.Point(172, 16);
            this.tb_attPath1.Name = "tb_attPath1";
            this.tb_attPath1.Size = new System.Drawing.Size(85, 23);
            this.tb_attPath1.TabIndex = 9;
            this.tb_attPath1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_attPath5
            // 
            this.lb_attPath5.AutoSize = true;
            this.lb_attPath5.Location = new System.Drawing.Point(3, 137);
            this.lb_attPath5.Name = "lb_attPath5";
            this.lb_attPath5.Size = new System.Drawing.Size(154, 16);
            this.lb_attPath5.TabIndex = 9;
            this.lb_attPath5.Text = "CW Interfering Signal 1";
            // 
            // lb_attPath3
            // 
            this.lb_attPath3.AutoSize = true;
            this.lb_attPath3.Location = new System.Drawing.Point(3, 79);
            this.lb_attPath3.Name = "lb_attPath3";
            this.lb_attPath3.Size = new System.Drawing.Size(156, 16);
            this.lb_attPath3.TabIndex = 9;
            this.lb_attPath3.Text = "LTE Interfering Signal 1";
            // 
            // lb_attPath1
            // 
            this.lb_attPath1.AutoSize = true;
            this.lb_attPath1.Location = new System.Drawing.Point(3, 19);
            this.lb_attPath1.Name = "lb_attPath1";
            this.lb_attPath1.Size = new System.Drawing.Size(154, 16);
            this.lb_attPath1.TabIndex = 9;
            this.lb_attPath1.Text = "Wanted Signal (Path 1)";
            // 
            // gb_testSpecificParameters
            // 
            this.gb_testSpecificParameters.Controls.Add(this.cb_interfererGap);
            this.gb_testSpecificParameters.Controls.Add(this.cb_secondInterferer);
            this.gb_testSpecificParameters.Controls.Add(this.gb_receiverIntermodulation);
            this.gb_testSpecificParameters.Controls.Add(this.tb_interfererLevel);
            this.gb_testSpecificParameters.Controls.Add(this.gb_blocking);
            this.gb_testSpecificParameters.Controls.Add(this.gb_narrowbandBlocking);
            this.gb_testSpecificParameters.Controls.Add(this.cob_frequencyAllocation);
            this.gb_testSpecificParameters.Controls.Add(this.lb_frequencyAllocation);
            this.gb_testSpecificParameters.Controls.Add(this.lb_dBm_interfererLevel);
            this.gb_testSpecificParameters.Controls.Add(this.lb_interfererLevel);
            this.gb_testSpecificParameters.Enabled = false;
            this.gb_testSpecificParameters.Location = new System.Drawing.Point(335, 126);
            this.gb_testSpecificParameters.Name = "gb_testSpecificParameters";
            this.gb_testSpecificParameters.Size = new System.Drawing.Size(317, 415);
            this.gb_testSpecificParameters.TabIndex = 10;
            this.gb_testSpecificParameters.TabStop = false;
            this.gb_testSpecificParameters.Text = "Test Specific Parameters";
            // 
            // cb_interfererGap
            // 
            this.cb_interfererGap.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_interfererGap.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "InterfererGap", true));
            this.cb_interfererGap.Location = new System.Drawing.Point(6, 108);
            this.cb_interfererGap.Name = "cb_interfererGap";
            this.cb_interfererGap.Size = new System.Drawing.Size(252, 23);
            this.cb_interfererGap.TabIndex = 12;
            this.cb_interfererGap.Text = "Interferer in Gap";
            this.cb_interfererGap.UseVisualStyleBackColor = true;
            this.cb_interfererGap.CheckedChanged += new System.EventHandler(this.cb_interfererGap_CheckedChanged);
            // 
            // cb_secondInterferer
            // 
            this.cb_secondInterferer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_secondInterferer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "secondInterferer", true));
            this.cb_secondInterferer.Location = new System.Drawing.Point(6, 130);
            this.cb_secondInterferer.Name = "cb_secondInterferer";
            this.cb_secondInterferer.Size = new System.Drawing.Size(252, 23);
            this.cb_secondInterferer.TabIndex = 12;
            this.cb_secondInterferer.Text = "Add 2nd Interferer for Multi-Carrier";
            this.cb_secondInterferer.UseVisualStyleBackColor = true;
            this.cb_secondInterferer.CheckedChanged += new System.EventHandler(this.cb_secondInterferer_CheckedChanged);
            // 
            // gb_receiverIntermodulation
            // 
            this.gb_receiverIntermodulation.Controls.Add(this.cb_narrowband);
            this.gb_receiverIntermodulation.Location = new System.Drawing.Point(6, 344);
            this.gb_receiverIntermodulation.Name = "gb_receiverIntermodulation";
            this.gb_receiverIntermodulation.Size = new System.Drawing.Size(305, 63);
            this.gb_receiverIntermodulation.TabIndex = 13;
            this.gb_receiverIntermodulation.TabStop = false;
            this.gb_receiverIntermodulation.Text = "Receiver Intermodulation";
            // 
            // cb_narrowband
            // 
            this.cb_narrowband.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_narrowband.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "Narrowband", true));
            this.cb_narrowband.Location = new System.Drawing.Point(6, 28);
            this.cb_narrowband.Name = "cb_narrowband";
            this.cb_narrowband.Size = new System.Drawing.Size(252, 23);
            this.cb_narrowband.TabIndex = 13;
            this.cb_narrowband.Text = "Narrowband";
            this.cb_narrowband.UseVisualStyleBackColor = true;
            this.cb_narrowband.CheckedChanged += new System.EventHandler(this.cb_narrowband_CheckedChanged);
            // 
            // tb_interfererLevel
            // 
            this.tb_interfererLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "InterfererLevel", true));
            this.tb_interfererLevel.Location = new System.Drawing.Point(175, 25);
            this.tb_interfererLevel.Name = "tb_interfererLevel";
            this.tb_interfererLevel.Size = new System.Drawing.Size(85, 23);
            this.tb_interfererLevel.TabIndex = 10;
            this.tb_interfererLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_interfererLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // gb_blocking
            // 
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
            this.gb_blocking.Location = new System.Drawing.Point(6, 224);
            this.gb_blocking.Name = "gb_blocking";
            this.gb_blocking.Size = new System.Drawing.Size(305, 115);
            this.gb_blocking.TabIndex = 12;
            this.gb_blocking.TabStop = false;
            this.gb_blocking.Text = "Blocking";
            // 
            // lb_interfererStart
            // 
            this.lb_interfererStart.AutoSize = true;
            this.lb_interfererStart.Location = new System.Drawing.Point(123, 29);
            this.lb_interfererStart.Name = "lb_interfererStart";
            this.lb_interfererStart.Size = new System.Drawing.Size(38, 16);
            this.lb_interfererStart.TabIndex = 12;
            this.lb_interfererStart.Text = "Start";
            // 
            // lb_interfererStop
            // 
            this.lb_interfererStop.AutoSize = true;
            this.lb_interfererStop.Location = new System.Drawing.Point(123, 58);
            this.lb_interfererStop.Name = "lb_interfererStop";
            this.lb_interfererStop.Size = new System.Drawing.Size(37, 16);
            this.lb_interfererStop.TabIndex = 12;
            this.lb_interfererStop.Text = "Stop";
            // 
            // lb_mhz_interfererStop
            // 
            this.lb_mhz_interfererStop.AutoSize = true;
            this.lb_mhz_interfererStop.Location = new System.Drawing.Point(258, 58);
            this.lb_mhz_interfererStop.Name = "lb_mhz_interfererStop";
            this.lb_mhz_interfererStop.Size = new System.Drawing.Size(34, 16);
            this.lb_mhz_interfererStop.TabIndex = 12;
            this.lb_mhz_interfererStop.Text = "MHz";
            // 
            // lb_mhz_interfererStart
            // 
            this.lb_mhz_interfererStart.AutoSize = true;
            this.lb_mhz_interfererStart.Location = new System.Drawing.Point(258, 29);
            this.lb_mhz_interfererStart.Name = "lb_mhz_interfererStart";
            this.lb_mhz_interfererStart.Size = new System.Drawing.Size(34, 16);
            this.lb_mhz_interfererStart.TabIndex = 12;
            this.lb_mhz_interfererStart.Text = "MHz";
            // 
            // lb_ms_waitTime
            // 
            this.lb_ms_waitTime.AutoSize = true;
            this.lb_ms_waitTime.Location = new System.Drawing.Point(260, 87);
            this.lb_ms_waitTime.Name = "lb_ms_waitTime";
            this.lb_ms_waitTime.Size = new System.Drawing.Size(26, 16);
            this.lb_ms_waitTime.TabIndex = 12;
            this.lb_ms_waitTime.Text = "ms";
            // 
            // tb_waitTime
            // 
            this.tb_waitTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WaitTime", true));
            this.tb_waitTime.Location = new System.Drawing.Point(167, 84);
            this.tb_waitTime.Name = "tb_waitTime";
            this.tb_waitTime.Size = new System.Drawing.Size(85, 23);
            this.tb_waitTime.TabIndex = 12;
            this.tb_waitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_waitTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // tb_interfererStop
            // 
            this.tb_interfererStop.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "InterfererStop", true));
            this.tb_interfererStop.Location = new System.Drawing.Point(167, 55);
            this.tb_interfererStop.Name = "tb_interfererStop";
            this.tb_interfererStop.Size = new System.Drawing.Size(85, 23);
            this.tb_interfererStop.TabIndex = 12;
            this.tb_interfererStop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_interfererStop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // tb_interfererStart
            // 
            this.tb_interfererStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "InterfererStart", true));
            this.tb_interfererStart.Location = new System.Drawing.Point(167, 25);
            this.tb_interfererStart.Name = "tb_interfererStart";
            this.tb_interfererStart.Size = new System.Drawing.Size(85, 23);
            this.tb_interfererStart.TabIndex = 12;
            this.tb_interfererStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_interfererStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lb_waitTime
            // 
            this.lb_waitTime.AutoSize = true;
            this.lb_waitTime.Location = new System.Drawing.Point(6, 87);
            this.lb_waitTime.Name = "lb_waitTime";
            this.lb_waitTime.Size = new System.Drawing.Size(69, 16);
            this.lb_waitTime.TabIndex = 12;
            this.lb_waitTime.Text = "Wait Time";
            // 
            // lb_interfererFrequency
            // 
            this.lb_interfererFrequency.Location = new System.Drawing.Point(6, 25);
            this.lb_interfererFrequency.Name = "lb_interfererFrequency";
            this.lb_interfererFrequency.Size = new System.Drawing.Size(85, 53);
            this.lb_interfererFrequency.TabIndex = 12;
            this.lb_interfererFrequency.Text = "Interferer Frequency";
            this.lb_interfererFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_narrowbandBlocking
            // 
            this.gb_narrowbandBlocking.Controls.Add(this.tb_offsetM);
            this.gb_narrowbandBlocking.Controls.Add(this.lb_offsetM);
            this.gb_narrowbandBlocking.Location = new System.Drawing.Point(6, 159);
            this.gb_narrowbandBlocking.Name = "gb_narrowbandBlocking";
            this.gb_narrowbandBlocking.Size = new System.Drawing.Size(305, 60);
            this.gb_narrowbandBlocking.TabIndex = 11;
            this.gb_narrowbandBlocking.TabStop = false;
            this.gb_narrowbandBlocking.Text = "Narrow-Band Blocking";
            // 
            // tb_offsetM
            // 
            this.tb_offsetM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "OffsetM", true));
            this.tb_offsetM.Location = new System.Drawing.Point(169, 21);
            this.tb_offsetM.Name = "tb_offsetM";
            this.tb_offsetM.Size = new System.Drawing.Size(85, 23);
            this.tb_offsetM.TabIndex = 11;
            this.tb_offsetM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_offsetM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lb_offsetM
            // 
            this.lb_offsetM.AutoSize = true;
            this.lb_offsetM.Location = new System.Drawing.Point(6, 28);
            this.lb_offsetM.Name = "lb_offsetM";
            this.lb_offsetM.Size = new System.Drawing.Size(61, 16);
            this.lb_offsetM.TabIndex = 11;
            this.lb_offsetM.Text = "Offset m";
            // 
            // cob_frequencyAllocation
            // 
            this.cob_frequencyAllocation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "FrequencyAllocation", true));
            this.cob_frequencyAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_frequencyAllocation.FormattingEnabled = true;
            this.cob_frequencyAllocation.Items.AddRange(new object[] {
            "Higher Frequencies (Resource Blocks)",
            "Lower Frequencies (Resource Blocks)"});
            this.cob_frequencyAllocation.Location = new System.Drawing.Point(6, 77);
            this.cob_frequencyAllocation.Name = "cob_frequencyAllocation";
            this.cob_frequencyAllocation.Size = new System.Drawing.Size(305, 24);
            this.cob_frequencyAllocation.TabIndex = 10;
            this.cob_frequencyAllocation.SelectedIndexChanged += new System.EventHandler(this.cob_frequencyAllocation_SelectedIndexChanged);
            // 
            // lb_frequencyAllocation
            // 
            this.lb_frequencyAllocation.AutoSize = true;
            this.lb_frequencyAllocation.Location = new System.Drawing.Point(6, 58);
            this.lb_frequencyAllocation.Name = "lb_frequencyAllocation";
            this.lb_frequencyAllocation.Size = new System.Drawing.Size(135, 16);
            this.lb_frequencyAllocation.TabIndex = 10;
            this.lb_frequencyAllocation.Text = "Interfering Signal at:";
            // 
            // lb_dBm_interfererLevel
            // 
            this.lb_dBm_interfererLevel.AutoSize = true;
            this.lb_dBm_interfererLevel.Location = new System.Drawing.Point(266, 28);
            this.lb_dBm_interfererLevel.Name = "lb_dBm_interfererLevel";
            this.lb_dBm_interfererLevel.Size = new System.Drawing.Size(36, 16);
            this.lb_dBm_interfererLevel.TabIndex = 10;
            this.lb_dBm_interfererLevel.Text = "dBm";
            // 
            // lb_interfererLevel
            // 
            this.lb_interfererLevel.AutoSize = true;
            this.lb_interfererLevel.Location = new System.Drawing.Point(6, 28);
            this.lb_interfererLevel.Name = "lb_interfererLevel";
            this.lb_interfererLevel.Size = new System.Drawing.Size(104, 16);
            this.lb_interfererLevel.TabIndex = 10;
            this.lb_interfererLevel.Text = "Interferer Level";
            // 
            // cob_filterOptimization
            // 
            this.cob_filterOptimization.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "FilterOptimization", true));
            this.cob_filterOptimization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_filterOptimization.FormattingEnabled = true;
            this.cob_filterOptimization.Items.AddRange(new object[] {
            "EVM",
            "ACP",
            "ACP (Narrow)",
            "EVM (No Upsampl.)"});
            this.cob_filterOptimization.Location = new System.Drawing.Point(155, 16);
            this.cob_filterOptimization.Name = "cob_filterOptimization";
            this.cob_filterOptimization.Size = new System.Drawing.Size(150, 24);
            this.cob_filterOptimization.TabIndex = 16;
            // 
            // cob_triggerMode
            // 
            this.cob_triggerMode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "TriggerMode", true));
            this.cob_triggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_triggerMode.FormattingEnabled = true;
            this.cob_triggerMode.Items.AddRange(new object[] {
            "Auto",
            "Armed Auto (Ext.)"});
            this.cob_triggerMode.Location = new System.Drawing.Point(155, 46);
            this.cob_triggerMode.Name = "cob_triggerMode";
            this.cob_triggerMode.Size = new System.Drawing.Size(150, 24);
            this.cob_triggerMode.TabIndex = 18;
            // 
            // lb_triggerMode
            // 
            this.lb_triggerMode.AutoSize = true;
            this.lb_triggerMode.Location = new System.Drawing.Point(6, 49);
            this.lb_triggerMode.Name = "lb_triggerMode";
            this.lb_triggerMode.Size = new System.Drawing.Size(92, 16);
            this.lb_triggerMode.TabIndex = 17;
            this.lb_triggerMode.Text = "Trigger Mode";
            // 
            // lb_UEID
            // 
            this.lb_UEID.AutoSize = true;
            this.lb_UEID.Location = new System.Drawing.Point(6, 70);
            this.lb_UEID.Name = "lb_UEID";
            this.lb_UEID.Size = new System.Drawing.Size(102, 16);
            this.lb_UEID.TabIndex = 14;
            this.lb_UEID.Text = "UE ID / n_RNTI";
            // 
            // tb_VRBHigh_I
            // 
            this.tb_VRBHigh_I.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "VRBHigh_I", true));
            this.tb_VRBHigh_I.Enabled = false;
            this.tb_VRBHigh_I.Location = new System.Drawing.Point(238, 138);
            this.tb_VRBHigh_I.Name = "tb_VRBHigh_I";
            this.tb_VRBHigh_I.Size = new System.Drawing.Size(40, 23);
            this.tb_VRBHigh_I.TabIndex = 14;
            this.tb_VRBHigh_I.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lb_cellID
            // 
            this.lb_cellID.AutoSize = true;
            this.lb_cellID.Location = new System.Drawing.Point(6, 41);
            this.lb_cellID.Name = "lb_cellID";
            this.lb_cellID.Size = new System.Drawing.Size(49, 16);
            this.lb_cellID.TabIndex = 14;
            this.lb_cellID.Text = "Cell ID";
            // 
            // lb_VRBHigh
            // 
            this.lb_VRBHigh.Location = new System.Drawing.Point(6, 141);
            this.lb_VRBHigh.Name = "lb_VRBHigh";
            this.lb_VRBHigh.Size = new System.Drawing.Size(165, 35);
            this.lb_VRBHigh.TabIndex = 14;
            this.lb_VRBHigh.Text = "VRB\r\n(Carrier at higher Edge)";
            // 
            // tb_VRBHigh_W
            // 
            this.tb_VRBHigh_W.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "VRBHigh_W", true));
            this.tb_VRBHigh_W.Enabled = false;
            this.tb_VRBHigh_W.Location = new System.Drawing.Point(181, 138);
            this.tb_VRBHigh_W.Name = "tb_VRBHigh_W";
            this.tb_VRBHigh_W.Size = new System.Drawing.Size(40, 23);
            this.tb_VRBHigh_W.TabIndex = 14;
            this.tb_VRBHigh_W.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // tb_cellID_W
            // 
            this.tb_cellID_W.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "CellID_W", true));
            this.tb_cellID_W.Location = new System.Drawing.Point(181, 34);
            this.tb_cellID_W.Name = "tb_cellID_W";
            this.tb_cellID_W.Size = new System.Drawing.Size(40, 23);
            this.tb_cellID_W.TabIndex = 14;
            this.tb_cellID_W.TextChanged += new System.EventHandler(this.tb_cellID_W_TextChanged);
            this.tb_cellID_W.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lb_VRB
            // 
            this.lb_VRB.Location = new System.Drawing.Point(6, 96);
            this.lb_VRB.Name = "lb_VRB";
            this.lb_VRB.Size = new System.Drawing.Size(163, 35);
            this.lb_VRB.TabIndex = 14;
            this.lb_VRB.Text = "VRB\r\n(Carrier at lower Edge)";
            // 
            // tb_cellID_I
            // 
            this.tb_cellID_I.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "CellID_I", true));
            this.tb_cellID_I.Enabled = false;
            this.tb_cellID_I.Location = new System.Drawing.Point(238, 34);
            this.tb_cellID_I.Name = "tb_cellID_I";
            this.tb_cellID_I.Size = new System.Drawing.Size(40, 23);
            this.tb_cellID_I.TabIndex = 14;
            this.tb_cellID_I.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // tb_UEID_W
            // 
            this.tb_UEID_W.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "UEID_W", true));
            this.tb_UEID_W.Location = new System.Drawing.Point(181, 63);
            this.tb_UEID_W.Name = "tb_UEID_W";
            this.tb_UEID_W.Size = new System.Drawing.Size(40, 23);
            this.tb_UEID_W.TabIndex = 14;
            this.tb_UEID_W.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lb_interferer
            // 
            this.lb_interferer.AutoSize = true;
            this.lb_interferer.Location = new System.Drawing.Point(227, 9);
            this.lb_interferer.Name = "lb_interferer";
            this.lb_interferer.Size = new System.Drawing.Size(66, 16);
            this.lb_interferer.TabIndex = 14;
            this.lb_interferer.Text = "Interferer";
            // 
            // tb_VRB_W
            // 
            this.tb_VRB_W.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "VRB_W", true));
            this.tb_VRB_W.Location = new System.Drawing.Point(181, 93);
            this.tb_VRB_W.Name = "tb_VRB_W";
            this.tb_VRB_W.Size = new System.Drawing.Size(40, 23);
            this.tb_VRB_W.TabIndex = 14;
            this.tb_VRB_W.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // tb_UEID_I
            // 
            this.tb_UEID_I.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "UEID_I", true));
            this.tb_UEID_I.Enabled = false;
            this.tb_UEID_I.Location = new System.Drawing.Point(238, 63);
            this.tb_UEID_I.Name = "tb_UEID_I";
            this.tb_UEID_I.Size = new System.Drawing.Size(40, 23);
            this.tb_UEID_I.TabIndex = 14;
            this.tb_UEID_I.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // lb_wanted
            // 
            this.lb_wanted.AutoSize = true;
            this.lb_wanted.Location = new System.Drawing.Point(171, 9);
            this.lb_wanted.Name = "lb_wanted";
            this.lb_wanted.Size = new System.Drawing.Size(56, 16);
            this.lb_wanted.TabIndex = 14;
            this.lb_wanted.Text = "Wanted";
            // 
            // tb_VRB_I
            // 
            this.tb_VRB_I.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "VRB_I", true));
            this.tb_VRB_I.Enabled = false;
            this.tb_VRB_I.Location = new System.Drawing.Point(238, 93);
            this.tb_VRB_I.Name = "tb_VRB_I";
            this.tb_VRB_I.Size = new System.Drawing.Size(40, 23);
            this.tb_VRB_I.TabIndex = 14;
            this.tb_VRB_I.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
            // 
            // gb_generalSettings
            // 
            this.gb_generalSettings.Controls.Add(this.cb_extReference);
            this.gb_generalSettings.Controls.Add(this.cb_defaultValues);
            this.gb_generalSettings.Controls.Add(this.cb_resetDevices);
            this.gb_generalSettings.Location = new System.Drawing.Point(658, 126);
            this.gb_generalSettings.Name = "gb_generalSettings";
            this.gb_generalSettings.Size = new System.Drawing.Size(330, 86);
            this.gb_generalSettings.TabIndex = 15;
            this.gb_generalSettings.TabStop = false;
            // 
            // cb_extReference
            // 
            this.cb_extReference.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_extReference.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "ExtReference", true));
            this.cb_extReference.Location = new System.Drawing.Point(180, 25);
            this.cb_extReference.Name = "cb_extReference";
            this.cb_extReference.Size = new System.Drawing.Size(125, 23);
            this.cb_extReference.TabIndex = 16;
            this.cb_extReference.Text = "Ext. Reference";
            this.cb_extReference.UseVisualStyleBackColor = true;
            // 
            // cb_defaultValues
            // 
            this.cb_defaultValues.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_defaultValues.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "DefaultValues", true));
            this.cb_defaultValues.Location = new System.Drawing.Point(6, 48);
            this.cb_defaultValues.Name = "cb_defaultValues";
            this.cb_defaultValues.Size = new System.Drawing.Size(125, 24);
            this.cb_defaultValues.TabIndex = 18;
            this.cb_defaultValues.Text = "Default Values";
            this.cb_defaultValues.UseVisualStyleBackColor = true;
            this.cb_defaultValues.CheckedChanged += new System.EventHandler(this.cb_defaultValues_CheckedChanged);
            // 
            // cb_resetDevices
            // 
            this.cb_resetDevices.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_resetDevices.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "ResetDevice", true));
            this.cb_resetDevices.Location = new System.Drawing.Point(6, 25);
            this.cb_resetDevices.Name = "cb_resetDevices";
            this.cb_resetDevices.Size = new System.Drawing.Size(125, 23);
            this.cb_resetDevices.TabIndex = 15;
            this.cb_resetDevices.Text = "Reset Devices";
            this.cb_resetDevices.UseVisualStyleBackColor = true;
            // 
            // lb_comments
            // 
            this.lb_comments.AutoSize = true;
            this.lb_comments.Location = new System.Drawing.Point(658, 215);
            this.lb_comments.Name = "lb_comments";
            this.lb_comments.Size = new System.Drawing.Size(79, 16);
            this.lb_comments.TabIndex = 16;
            this.lb_comments.Text = "Comments:";
            // 
            // tb_comments
            // 
            this.tb_comments.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tb_comments.Location = new System.Drawing.Point(658, 234);
            this.tb_comments.Multiline = true;
            this.tb_comments.Name = "tb_comments";
            this.tb_comments.ReadOnly = true;
            this.tb_comments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_comments.Size = new System.Drawing.Size(330, 307);
            this.tb_comments.TabIndex = 16;
            // 
            // lb_generalTestSetup
            // 
            this.lb_generalTestSetup.AutoSize = true;
            this.lb_generalTestSetup.Location = new System.Drawing.Point(661, 547);
            this.lb_generalTestSetup.Name = "lb_generalTestSetup";
            this.lb_generalTestSetup.Size = new System.Drawing.Size(134, 16);
            this.lb_generalTestSetup.TabIndex = 17;
            this.lb_generalTestSetup.Text = "General Test Setup:";
            // 
            // pb_generalTestSetup
            // 
            this.pb_generalTestSetup.Image = ((System.Drawing.Image)(resources.GetObject("pb_generalTestSetup.Image")));
            this.pb_generalTestSetup.Location = new System.Drawing.Point(658, 566);
            this.pb_generalTestSetup.Name = "pb_generalTestSetup";
            this.pb_generalTestSetup.Size = new System.Drawing.Size(330, 159);
            this.pb_generalTestSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_generalTestSetup.TabIndex = 16;
            this.pb_generalTestSetup.TabStop = false;
            // 
            // ll_help
            // 
            this.ll_help.ActiveLinkColor = System.Drawing.Color.White;
            this.ll_help.AutoSize = true;
            this.ll_help.BackColor = System.Drawing.Color.FromArgb(1, 68, 120);
            this.ll_help.DisabledLinkColor = System.Drawing.Color.White;
            this.ll_help.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ll_help.LinkColor = System.Drawing.Color.White;
            this.ll_help.Location = new System.Drawing.Point(952, 9);
            this.ll_help.Name = "ll_help";
            this.ll_help.Size = new System.Drawing.Size(36, 16);
            this.ll_help.TabIndex = 19;
            this.ll_help.TabStop = true;
            this.ll_help.Text = "Help";
            this.ll_help.VisitedLinkColor = System.Drawing.Color.Transparent;
            this.ll_help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ll_help_LinkClicked);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_3GPP);
            this.tabControl.Controls.Add(this.tabPage_GeneratorAttenuation);
            this.tabControl.Controls.Add(this.tabPage_AdditionalSettings);
            this.tabControl.Controls.Add(this.tabPage_CellIDUEIDVRB);
            this.tabControl.Location = new System.Drawing.Point(335, 547);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(317, 250);
            this.tabControl.TabIndex = 9;
            // 
            // tabPage_3GPP
            // 
            this.tabPage_3GPP.BackColor = System.Drawing.Color.Silver;
            this.tabPage_3GPP.Controls.Add(this.cb_transmitPUCCH);
            this.tabPage_3GPP.Controls.Add(this.cob_dreiGPPStandard);
            this.tabPage_3GPP.Controls.Add(this.lb_PUCCHFormat);
            this.tabPage_3GPP.Controls.Add(this.cob_PUCCHFormat);
            this.tabPage_3GPP.Controls.Add(this.lb_dreiGPPStandard);
            this.tabPage_3GPP.Location = new System.Drawing.Point(4, 46);
            this.tabPage_3GPP.Name = "tabPage_3GPP";
            this.tabPage_3GPP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_3GPP.Size = new System.Drawing.Size(309, 200);
            this.tabPage_3GPP.TabIndex = 0;
            this.tabPage_3GPP.Text = "3GPP Standard";
            // 
            // tabPage_GeneratorAttenuation
            // 
            this.tabPage_GeneratorAttenuation.BackColor = System.Drawing.Color.Silver;
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_dB_attPath6);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_attPath1);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.tb_attPath6);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_attPath3);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_attPath6);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_attPath5);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_dB_attPath4);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.tb_attPath1);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.tb_attPath4);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.tb_attPath3);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_attPath4);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.tb_attPath5);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_attPath2);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_dB_attPath5);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.tb_attPath2);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_dB_attPath3);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_dB_attPath2);
            this.tabPage_GeneratorAttenuation.Controls.Add(this.lb_dB_attPath1);
            this.tabPage_GeneratorAttenuation.Location = new System.Drawing.Point(4, 46);
            this.tabPage_GeneratorAttenuation.Name = "tabPage_GeneratorAttenuation";
            this.tabPage_GeneratorAttenuation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_GeneratorAttenuation.Size = new System.Drawing.Size(309, 200);
            this.tabPage_GeneratorAttenuation.TabIndex = 1;
            this.tabPage_GeneratorAttenuation.Text = "Generator Attenuation";
            // 
            // tabPage_AdditionalSettings
            // 
            this.tabPage_AdditionalSettings.BackColor = System.Drawing.Color.Silver;
            this.tabPage_AdditionalSettings.Controls.Add(this.cob_filterOptimization);
            this.tabPage_AdditionalSettings.Controls.Add(this.lb_filterOptimization);
            this.tabPage_AdditionalSettings.Controls.Add(this.cob_triggerMode);
            this.tabPage_AdditionalSettings.Controls.Add(this.lb_triggerMode);
            this.tabPage_AdditionalSettings.Location = new System.Drawing.Point(4, 46);
            this.tabPage_AdditionalSettings.Name = "tabPage_AdditionalSettings";
            this.tabPage_AdditionalSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AdditionalSettings.Size = new System.Drawing.Size(309, 200);
            this.tabPage_AdditionalSettings.TabIndex = 2;
            this.tabPage_AdditionalSettings.Text = "Additional Settings";
            // 
            // tabPage_CellIDUEIDVRB
            // 
            this.tabPage_CellIDUEIDVRB.BackColor = System.Drawing.Color.Silver;
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.lb_UEID);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.lb_cellID);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.tb_VRBHigh_I);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.tb_VRB_I);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.lb_wanted);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.lb_VRBHigh);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.tb_UEID_I);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.tb_VRBHigh_W);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.tb_VRB_W);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.tb_cellID_W);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.lb_interferer);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.lb_VRB);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.tb_UEID_W);
            this.tabPage_CellIDUEIDVRB.Controls.Add(this.tb_cellID_I);
            this.tabPage_CellIDUEIDVRB.Location = new System.Drawing.Point(4, 46);
            this.tabPage_CellIDUEIDVRB.Name = "tabPage_CellIDUEIDVRB";
            this.tabPage_CellIDUEIDVRB.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CellIDUEIDVRB.Size = new System.Drawing.Size(309, 200);
            this.tabPage_CellIDUEIDVRB.TabIndex = 3;
            this.tabPage_CellIDUEIDVRB.Text = "Cell ID / UE ID / VRB";
            // 
            // RxWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1000, 806);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ll_help);
            this.Controls.Add(this.pb_generalTestSetup);
            this.Controls.Add(this.lb_generalTestSetup);
            this.Controls.Add(this.lb_comments);
            this.Controls.Add(this.gb_generalSettings);
            this.Controls.Add(this.gb_testSpecificParameters);
            this.Controls.Add(this.gb_generalParameters);
            this.Controls.Add(this.tb_comments);
            this.Controls.Add(this.cob_receiverTest);
            this.Controls.Add(this.lb_receiverTest);
            this.Controls.Add(this.pb_banner);
            this.Font = new System.Drawing.Font("Arial", 10.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "RxWindow";
            this.ShowInTaskbar = false;
            this.Text = "LTE BS Reciever Tests";
            this.Load += new System.EventHandler(this.RxWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_banner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.gb_generalParameters.ResumeLayout(false);
            this.gb_generalParameters.PerformLayout();
            this.gb_NB_IoT.ResumeLayout(false);
            this.gb_NB_IoT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuD_RB_index)).EndInit();
            this.gb_duplexingMode.ResumeLayout(false);
            this.gb_duplexingMode.PerformLayout();
            this.gb_bandwidthConfiguration.ResumeLayout(false);
            this.gb_bandwidthConfiguration.PerformLayout();
            this.gb_testSpecificParameters.ResumeLayout(false);
            this.gb_testSpecificParameters.PerformLayout();
            this.gb_receiverIntermodulation.ResumeLayout(false);
            this.gb_blocking.ResumeLayout(false);
            this.gb_blocking.PerformLayout();
            this.gb_narrowbandBlocking.ResumeLayout(false);
            this.gb_narrowbandBlocking.PerformLayout();
            this.gb_generalSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_generalTestSetup)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage_3GPP.ResumeLayout(false);
            this.tabPage_3GPP.PerformLayout();
            this.tabPage_GeneratorAttenuation.ResumeLayout(false);
            this.tabPage_GeneratorAttenuation.PerformLayout();
            this.tabPage_AdditionalSettings.ResumeLayout(false);
            this.tabPage_AdditionalSettings.PerformLayout();
            this.tabPage_CellIDUEIDVRB.ResumeLayout(false);
            this.tabPage_CellIDUEIDVRB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
