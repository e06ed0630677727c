namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{
    public partial class PxWindow : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label_General_PerformanceTest = new System.Windows.Forms.Label();
            this.ComboBox_General_PerformanceTest = new System.Windows.Forms.ComboBox();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CheckBox_General_ResetDevices = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_3_1_4Antennas = new System.Windows.Forms.CheckBox();
            this.ComboBox_Test_8_3_1 = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_3_1_ACKmissed1TX = new System.Windows.Forms.Label();
            this.CheckBox_Test_8_4_1_4Antennas = new System.Windows.Forms.CheckBox();
            this.ComboBox_Test_8_4_1 = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_4_1_BurstFormat = new System.Windows.Forms.Label();
            this.Label_Test_8_4_1_PRACHTest = new System.Windows.Forms.Label();
            this.TextBox_General_Comments = new System.Windows.Forms.TextBox();
            this.Label_General_Comments = new System.Windows.Forms.Label();
            this.CheckBox_Test_8_3_7_8Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_3_7_4Antennas = new System.Windows.Forms.CheckBox();
            this.ComboBox_Test_8_3_9 = new System.Windows.Forms.ComboBox();
            this.CheckBox_Test_8_3_9_2TXAntennas = new System.Windows.Forms.CheckBox();
            this.Label_Test_8_3_9_CQITestWithDTX = new System.Windows.Forms.Label();
            this.CheckBox_Test_8_3_456_8Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_3_1_8Antennas = new System.Windows.Forms.CheckBox();
            this.ComboBox_Test_8_3_7 = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_3_7_ACKmissed2TX = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_3_456 = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_3_456_Test = new System.Windows.Forms.Label();
            this.CheckBox_Test_8_3_456_4Antennas = new System.Windows.Forms.CheckBox();
            this.ComboBox_Test_8_3_2 = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_3_2_CQITest = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_4_1_BurstFormat = new System.Windows.Forms.ComboBox();
            this.CheckBox_Test_8_4_1_8Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_4_1_FalseDetection = new System.Windows.Forms.CheckBox();
            this.Label_General_Help = new System.Windows.Forms.LinkLabel();
            this.CheckBox_General_Reference = new System.Windows.Forms.CheckBox();
            this.General_TabControl = new System.Windows.Forms.TabControl();
            this.TabPage_PUSCH = new System.Windows.Forms.TabPage();
            this.Label_8_2_7 = new System.Windows.Forms.Label();
            this.Label_8_2_1 = new System.Windows.Forms.Label();
            this.Label_8_2_1_A = new System.Windows.Forms.Label();
            this.Label_8_2_2 = new System.Windows.Forms.Label();
            this.Label_8_2_3 = new System.Windows.Forms.Label();
            this.Label_8_2_4 = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_2_7 = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_2_7_PUSCHforCE = new System.Windows.Forms.Label();
            this.Label_Test_8_2_1_2ndCC_MHz_Offset = new System.Windows.Forms.Label();
            this.Label_Test_8_2_1_2ndCC_MHz_BW = new System.Windows.Forms.Label();
            this.Label_Test_8_2_1_PUSCH1AP = new System.Windows.Forms.Label();
            this.CheckBox_Test_8_2_1A_8Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_2_2_SRS = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_2_1_8Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_2_1_4Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_2_1A_1CW = new System.Windows.Forms.CheckBox();
            this.ComboBox_Test_8_2_4 = new System.Windows.Forms.ComboBox();
            this.ComboBox_Test_8_2_1A = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_2_2_ULTiming = new System.Windows.Forms.Label();
            this.Label_Test_8_2_1A_PUSCH2AP = new System.Windows.Forms.Label();
            this.CheckBox_Test_8_2_4_PUCCH = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_2_1A_4Antennas = new System.Windows.Forms.CheckBox();
            this.Label_Test_8_2_3_HARQACKMPX = new System.Windows.Forms.Label();
            this.TextBox_Test_8_2_1_2ndCC_Offset = new System.Windows.Forms.TextBox();
            this.ComboBox_Test_8_2_2 = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_2_1_2ndCC_Offset = new System.Windows.Forms.Label();
            this.Label_Test_8_2_4_HighSpeed = new System.Windows.Forms.Label();
            this.Label_Test_8_2_1_2ndCC_BW = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_2_1 = new System.Windows.Forms.ComboBox();
            this.ComboBox_Test_8_2_1_2ndCC_BW = new System.Windows.Forms.ComboBox();
            this.ComboBox_Test_8_2_3 = new System.Windows.Forms.ComboBox();
            this.CheckBox_Test_8_2_1_2ndCC = new System.Windows.Forms.CheckBox();
            this.TabPage_PUCCH = new System.Windows.Forms.TabPage();
            this.CheckBox_Test_8_3_13_8Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_3_13_4Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_3_12_8Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_3_12_4Antennas = new System.Windows.Forms.CheckBox();
            this.CheckBox_Test_8_3_12_2PRB = new System.Windows.Forms.CheckBox();
            this.Label_Test_8_3_13_PUCCHFormat5 = new System.Windows.Forms.Label();
            this.Label_Test_8_3_12_PUCCHFormat4 = new System.Windows.Forms.Label();
            this.Label_8_3_13 = new System.Windows.Forms.Label();
            this.Label_8_3_12 = new System.Windows.Forms.Label();
            this.Label_PUCCH_RPTs_8_3_11 = new System.Windows.Forms.Label();
            this.Label_8_3_11 = new System.Windows.Forms.Label();
            this.Label_Test_8_3_11_CQITestForCE = new System.Windows.Forms.Label();
            this.Label_PUCCH_RPTs_8_3_10 = new System.Windows.Forms.Label();
            this.Label_8_3_1 = new System.Windows.Forms.Label();
            this.Label_8_3_2 = new System.Windows.Forms.Label();
            this.Label_8_3_7 = new System.Windows.Forms.Label();
            this.Label_8_3_9 = new System.Windows.Forms.Label();
            this.Label_8_3_10 = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_3_13 = new System.Windows.Forms.ComboBox();
            this.ComboBox_Test_8_3_12 = new System.Windows.Forms.ComboBox();
            this.ComboBox_Test_8_3_11 = new System.Windows.Forms.ComboBox();
            this.ComboBox_Test_8_3_10 = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_3_10_ACKmissedForCE = new System.Windows.Forms.Label();
            this.CheckBox_Test_8_3_5_16Bit = new System.Windows.Forms.CheckBox();
            this.TabPage_PRACH = new System.Windows.Forms.TabPage();
            this.GroupBox_PRACH_General = new System.Windows.Forms.GroupBox();
            this.Label_Test_8_4_1_FalseDetection = new System.Windows.Forms.Label();
            this.Label_Test_8_4_1_Conditions = new System.Windows.Forms.Label();
            this.GroupBox_PRACH_CoverageEnhancement = new System.Windows.Forms.GroupBox();
            this.ComboBox_Test_8_4_1_CE_Level = new System.Windows.Forms.ComboBox();
            this.CheckBox_Test_8_4_1_CE = new System.Windows.Forms.CheckBox();
            this.Label_Test_8_4_1_CE_Level = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_4_1_CE_Repetitions = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_4_1_CE_Repetitions = new System.Windows.Forms.Label();
            this.CheckBox_Test_8_4_1_CE_Hopping = new System.Windows.Forms.CheckBox();
            this.Label_Test_8_4_1_CE_Conditions = new System.Windows.Forms.Label();
            this.Label_Test_8_4_1_CE_BurstFormat = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_4_1_CE_BurstFormat = new System.Windows.Forms.ComboBox();
            this.ComboBox_Test_8_4_1_CE = new System.Windows.Forms.ComboBox();
            this.Label_8_4_1 = new System.Windows.Forms.Label();
            this.TabPage_NBIoT = new System.Windows.Forms.TabPage();
            this.Label_NBIoT_AdditionalInformation = new System.Windows.Forms.Label();
            this.Label_NBIoT_RPTs_8_5_2 = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_5_2_RPTs = new System.Windows.Forms.ComboBox();
            this.Label_NBIoT_Subcarrier_8_5_1 = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_5_1_Subcarrier = new System.Windows.Forms.ComboBox();
            this.Label_NBIoT_PreambleFormat_8_5_3 = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_5_3_PreambleFormat = new System.Windows.Forms.ComboBox();
            this.Label_Test_8_5_3_NPRACHTest = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_5_3 = new System.Windows.Forms.ComboBox();
            this.Label_8_5_3 = new System.Windows.Forms.Label();
            this.Label_8_5_2 = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_5_2 = new System.Windows.Forms.ComboBox();
            this.ComboBox_Test_8_5_1_RPTs = new System.Windows.Forms.ComboBox();
            this.Label_NBIoT_RTPs_8_5_1 = new System.Windows.Forms.Label();
            this.Label_Test_8_5_2_ACKmissedTest = new System.Windows.Forms.Label();
            this.Label_Test_8_5_1_NPUSCHFormat1 = new System.Windows.Forms.Label();
            this.Label_8_5_1 = new System.Windows.Forms.Label();
            this.ComboBox_Test_8_5_1 = new System.Windows.Forms.ComboBox();
            this.TabPage_Others = new System.Windows.Forms.TabPage();
            this.Label_Additional_GeneratorAttenuation = new System.Windows.Forms.Label();
            this.Label_Additional_AttPath_1 = new System.Windows.Forms.Label();
            this.TextBox_Additional_AttPath1 = new System.Windows.Forms.TextBox();
            this.Label_Additional_dB_AttPath_8 = new System.Windows.Forms.Label();
            this.Label_Additional_dB_AttPath_1 = new System.Windows.Forms.Label();
            this.Label_Additional_dB_AttPath_6 = new System.Windows.Forms.Label();
            this.Label_Additional_dB_AttPath_7 = new System.Windows.Forms.Label();
            this.Label_Additional_dB_AttPath_4 = new System.Windows.Forms.Label();
            this.Label_Additional_AttPath_8 = new System.Windows.Forms.Label();
            this.Label_Additional_dB_AttPath_2 = new System.Windows.Forms.Label();
            this.Label_Additional_AttPath_3 = new System.Windows.Forms.Label();
            this.Label_Additional_AttPath_6 = new System.Windows.Forms.Label();
            this.TextBox_Additional_AttPath3 = new System.Windows.Forms.TextBox();
            this.TextBox_Additional_AttPath8 = new System.Windows.Forms.TextBox();
            this.Label_Additional_dB_AttPath_5 = new System.Windows.Forms.Label();
            this.TextBox_Additional_AttPath6 = new System.Windows.Forms.TextBox();
            this.Label_Additional_dB_AttPath_3 = new System.Windows.Forms.Label();
            this.Label_Additional_AttPath_4 = new System.Windows.Forms.Label();
            this.Label_Additional_AttPath_5 = new System.Windows.Forms.Label();
            this.Label_Additional_AttPath_7 = new System.Windows.Forms.Label();
            this.TextBox_Additional_AttPath4 = new System.Windows.Forms.TextBox();
            this.TextBox_Additional_AttPath5 = new System.Windows.Forms.TextBox();
            this.Label_Additional_AttPath_2 = new System.Windows.Forms.Label();
            this.TextBox_Additional_AttPath7 = new System.Windows.Forms.TextBox();
            this.TextBox_Additional_AttPath2 = new System.Windows.Forms.TextBox();
            this.Label_General_TestSetup = new System.Windows.Forms.Label();
            this.PictureBox_General_TestSetup = new System.Windows.Forms.PictureBox();
            this.PictureBox_General_Banner = new System.Windows.Forms.PictureBox();
            this.TextBox_General_Frequency = new System.Windows.Forms.TextBox();
            this.ComboBox_General_Bandwidth = new System.Windows.Forms.ComboBox();
            this.ComboBox_General_DuplexMode = new System.Windows.Forms.ComboBox();
            this.Label_General_MHz_Bandwidth = new System.Windows.Forms.Label();
            this.Label_General_MHz_Frequency = new System.Windows.Forms.Label();
            this.Label_General_Bandwidth = new System.Windows.Forms.Label();
            this.Label_General_Frequency = new System.Windows.Forms.Label();
            this.Label_General_DuplexMode = new System.Windows.Forms.Label();
            this.GroupBox_Fading = new System.Windows.Forms.GroupBox();
            this.Label_Fading_Hz_Frequency = new System.Windows.Forms.Label();
            this.ComboBox_Fading_Profile = new System.Windows.Forms.ComboBox();
            this.ComboBox_Fading_Frequency = new System.Windows.Forms.ComboBox();
            this.ComboBox_Fading_Conditions = new System.Windows.Forms.ComboBox();
            this.ComboBox_Fading_CyclicPrefix = new System.Windows.Forms.ComboBox();
            this.Label_Fading_Profile = new System.Windows.Forms.Label();
            this.Label_Fading_PropagationFrequency = new System.Windows.Forms.Label();
            this.Label_Fading_PropagationConditions = new System.Windows.Forms.Label();
            this.Label_Fading_CyclicPrefix = new System.Windows.Forms.Label();
            this.Label_General_TriggerMode = new System.Windows.Forms.Label();
            this.GroupBox_Feedback = new System.Windows.Forms.GroupBox();
            this.NumUpDown_Feedback_AddUserDelay = new System.Windows.Forms.NumericUpDown();
            this.Label_Feedback_Subframes = new System.Windows.Forms.Label();
            this.ComboBox_Feedback_Connector = new System.Windows.Forms.ComboBox();
            this.ComboBox_Feedback_Mode = new System.Windows.Forms.ComboBox();
            this.Label_Feedback_AddUserDelay = new System.Windows.Forms.Label();
            this.Label_Feedback_Connector = new System.Windows.Forms.Label();
            this.Label_Feedback_Mode = new System.Windows.Forms.Label();
            this.Label_General_TDDConfiguration = new System.Windows.Forms.Label();
            this.ComboBox_General_TriggerMode = new System.Windows.Forms.ComboBox();
            this.Label_General_SpecialSubframe = new System.Windows.Forms.Label();
            this.ComboBox_General_TDDConfiguration = new System.Windows.Forms.ComboBox();
            this.ComboBox_General_SpecialSubframe = new System.Windows.Forms.ComboBox();
            this.GroupBox_General = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.General_TabControl.SuspendLayout();
            this.TabPage_PUSCH.SuspendLayout();
            this.TabPage_PUCCH.SuspendLayout();
            this.TabPage_PRACH.SuspendLayout();
            this.GroupBox_PRACH_General.SuspendLayout();
            this.GroupBox_PRACH_CoverageEnhancement.SuspendLayout();
            this.TabPage_NBIoT.SuspendLayout();
            this.TabPage_Others.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_General_TestSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_General_Banner)).BeginInit();
            this.GroupBox_Fading.SuspendLayout();
            this.GroupBox_Feedback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDown_Feedback_AddUserDelay)).BeginInit();
            this.GroupBox_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_General_PerformanceTest
            // 
            this.Label_General_PerformanceTest.AutoSize = true;
            this.Label_General_PerformanceTest.Font = new System.Drawing.Font("Arial", 10.25F);
            this.Label_General_PerformanceTest.Location = new System.Drawing.Point(10, 101);
            this.Label_General_PerformanceTest.Name = "Label_General_PerformanceTest";
            this.Label_General_PerformanceTest.Size = new System.Drawing.Size(123, 16);
            this.Label_General_PerformanceTest.TabIndex = 14;
            this.Label_General_PerformanceTest.Text = "Performance Test:";
            // 
            // ComboBox_General_PerformanceTest
            // 
            this.ComboBox_General_PerformanceTest.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "PerformanceTests", true));
            this.ComboBox_General_PerformanceTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_General_PerformanceTest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox_General_PerformanceTest.Items.AddRange(new object[] {
            "8.2.1 PUSCH in Multipath Fading Conditions (Single Antenna Port)",
            "8.2.1A PUSCH in Multipath Fading Conditions (Two Antenna Ports)",
            "8.2.2 UL Timing Adjustment",
            "8.2.3 HARQ-ACK multiplexed on PUSCH",
            "8.2.4 High Speed Train Conditions",
            "8.2.5 PUSCH with TTI Bundling and enahnced HARQ Pattern (Not implemented!)",
            "8.2.6 PUSCH in Multipath Fading Conditions with Synchronous Interference (Not imple" +
                "mented!)",
            "8.2.6A PUSCH in Multipath Fading Conditions with Asynchronous Interference (Not imp" +
                "lemented!)",
            "8.2.7 PUSCH in Multipath Fading Conditions for Coverage Enhancement (Single Antenna" +
                " Port)",
            "8.3.1 ACK missed Detection for Single User PUCCH Format 1A (Single Antenna Port)",
            "8.3.2 CQI for PUCCH Format 2 (Single Antenna Port)",
            "8.3.3 ACK missed Detection for Mulit User PUCCH Format 1A",
            "8.3.4 ACK missed Detection for PUCCH Format 1B with Channel Selection",
            "8.3.5 ACK missed Detection for PUCCH Format 3",
            "8.3.6 NAK to ACK Detection for PUCCH Format 3",
            "8.3.7 ACK missed Detection for PUCCH Format 1A (Two Antenna Ports)",
            "8.3.8 CQI for PUCCH Format 2 (Two Antenna Ports)",
            "8.3.9 CQI for PUCCH Format 2 with DTX Detection",
            "8.3.10 ACK missed Detection for PUCCH Format 1A and Coverage Enhancement (Single A" +
                "ntenna Port)",
            "8.3.11 CQI for PUCCH Format 2 and Coverage Enhancement (Single Antenna Port)",
            "8.3.12 ACK missed Detection for PUCCH Format 4",
            "8.3.13 ACK missed Detection for PUCCH Format 5",
            "8.4.1 PRACH False Alarm Probability and missed Detection",
            "8.5.1 Performance Requirements for NPUSCH Format 1",
            "8.5.2 ACK missed Detection for NPUSCH Format 2",
            "8.5.3 Performance Requirements for NPRACH"});
            this.ComboBox_General_PerformanceTest.Location = new System.Drawing.Point(139, 97);
            this.ComboBox_General_PerformanceTest.Name = "ComboBox_General_PerformanceTest";
            this.ComboBox_General_PerformanceTest.Size = new System.Drawing.Size(620, 24);
            this.ComboBox_General_PerformanceTest.TabIndex = 2;
            this.ComboBox_General_PerformanceTest.SelectedIndexChanged += new System.EventHandler(this.ComboBox_PerformanceTest_SelectedIndexChanged);
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(LTE_BS_Px_Tests);
            // 
            // CheckBox_General_ResetDevices
            // 
            this.CheckBox_General_ResetDevices.AutoSize = true;
            this.CheckBox_General_ResetDevices.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "Reset", true));
            this.CheckBox_General_ResetDevices.Font = new System.Drawing.Font("Arial", 10.25F);
            this.CheckBox_General_ResetDevices.Location = new System.Drawing.Point(778, 99);
            this.CheckBox_General_ResetDevices.Name = "CheckBox_General_ResetDevices";
            this.CheckBox_General_ResetDevices.Size = new System.Drawing.Size(118, 20);
            this.CheckBox_General_ResetDevices.TabIndex = 3;
            this.CheckBox_General_ResetDevices.Text = "Reset Devices";
            this.CheckBox_General_ResetDevices.UseVisualStyleBackColor = true;
            // 
            // CheckBox_Test_8_3_1_4Antennas
            // 
            this.CheckBox_Test_8_3_1_4Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_1_4Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T831_4RX", true));
            this.CheckBox_Test_8_3_1_4Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_1_4Antennas.Location = new System.Drawing.Point(52, 35);
            this.CheckBox_Test_8_3_1_4Antennas.Name = "CheckBox_Test_8_3_1_4Antennas";
            this.CheckBox_Test_8_3_1_4Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_1_4Antennas.TabIndex = 0;
            this.CheckBox_Test_8_3_1_4Antennas.Text = "4 Antennas";
            this.CheckBox_Test_8_3_1_4Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_1_4Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_1_4Antennas_CheckedChanged);
            // 
            // ComboBox_Test_8_3_1
            // 
            this.ComboBox_Test_8_3_1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T831_Test", true));
            this.ComboBox_Test_8_3_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_1.FormattingEnabled = true;
            this.ComboBox_Test_8_3_1.Items.AddRange(new object[] {
            "Normal, EPA 5Hz",
            "Normal, EVA 5Hz",
            "Normal, EVA 70Hz",
            "Normal, ETU 300Hz",
            "Extended, ETU 70Hz"});
            this.ComboBox_Test_8_3_1.Location = new System.Drawing.Point(179, 5);
            this.ComboBox_Test_8_3_1.Name = "ComboBox_Test_8_3_1";
            this.ComboBox_Test_8_3_1.Size = new System.Drawing.Size(175, 24);
            this.ComboBox_Test_8_3_1.TabIndex = 1;
            this.ComboBox_Test_8_3_1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_3_1_SelectedIndexChanged);
            // 
            // Label_Test_8_3_1_ACKmissed1TX
            // 
            this.Label_Test_8_3_1_ACKmissed1TX.AutoSize = true;
            this.Label_Test_8_3_1_ACKmissed1TX.Location = new System.Drawing.Point(49, 8);
            this.Label_Test_8_3_1_ACKmissed1TX.Name = "Label_Test_8_3_1_ACKmissed1TX";
            this.Label_Test_8_3_1_ACKmissed1TX.Size = new System.Drawing.Size(127, 16);
            this.Label_Test_8_3_1_ACKmissed1TX.TabIndex = 2;
            this.Label_Test_8_3_1_ACKmissed1TX.Text = "ACK missed (1TX):";
            // 
            // CheckBox_Test_8_4_1_4Antennas
            // 
            this.CheckBox_Test_8_4_1_4Antennas.AutoSize = true;
            this.CheckBox_Test_8_4_1_4Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T841_4RX", true));
            this.CheckBox_Test_8_4_1_4Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_4_1_4Antennas.Location = new System.Drawing.Point(155, 91);
            this.CheckBox_Test_8_4_1_4Antennas.Name = "CheckBox_Test_8_4_1_4Antennas";
            this.CheckBox_Test_8_4_1_4Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_4_1_4Antennas.TabIndex = 0;
            this.CheckBox_Test_8_4_1_4Antennas.Text = "4 Antennas";
            this.CheckBox_Test_8_4_1_4Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_4_1_4Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_4_1_4Antennas_CheckedChanged);
            // 
            // ComboBox_Test_8_4_1
            // 
            this.ComboBox_Test_8_4_1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T841_Test", true));
            this.ComboBox_Test_8_4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_4_1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_4_1.FormattingEnabled = true;
            this.ComboBox_Test_8_4_1.Items.AddRange(new object[] {
            "Normal, AWGN 0Hz",
            "Normal, ETU70 270Hz",
            "H.Speed, AWGN 0Hz, Type A",
            "H.Speed, ETU70 270Hz, Type A",
            "H.Speed, AWGN 625Hz, Type A",
            "H.Speed, AWGN 1340Hz, Type A",
            "H.Speed, AWGN 0Hz, Type B",
            "H.Speed, ETU70 270Hz, Type B",
            "H.Speed, AWGN 625Hz, Type B",
            "H.Speed, AWGN 1875Hz, Type B"});
            this.ComboBox_Test_8_4_1.Location = new System.Drawing.Point(128, 31);
            this.ComboBox_Test_8_4_1.Name = "ComboBox_Test_8_4_1";
            this.ComboBox_Test_8_4_1.Size = new System.Drawing.Size(220, 24);
            this.ComboBox_Test_8_4_1.TabIndex = 1;
            this.ComboBox_Test_8_4_1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_4_1_SelectedIndexChanged);
            // 
            // Label_Test_8_4_1_BurstFormat
            // 
            this.Label_Test_8_4_1_BurstFormat.AutoSize = true;
            this.Label_Test_8_4_1_BurstFormat.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_4_1_BurstFormat.Location = new System.Drawing.Point(152, 64);
            this.Label_Test_8_4_1_BurstFormat.Name = "Label_Test_8_4_1_BurstFormat";
            this.Label_Test_8_4_1_BurstFormat.Size = new System.Drawing.Size(88, 16);
            this.Label_Test_8_4_1_BurstFormat.TabIndex = 3;
            this.Label_Test_8_4_1_BurstFormat.Text = "Burst Format:";
            // 
            // Label_Test_8_4_1_PRACHTest
            // 
            this.Label_Test_8_4_1_PRACHTest.AutoSize = true;
            this.Label_Test_8_4_1_PRACHTest.Location = new System.Drawing.Point(49, 8);
            this.Label_Test_8_4_1_PRACHTest.Name = "Label_Test_8_4_1_PRACHTest";
            this.Label_Test_8_4_1_PRACHTest.Size = new System.Drawing.Size(171, 16);
            this.Label_Test_8_4_1_PRACHTest.TabIndex = 5;
            this.Label_Test_8_4_1_PRACHTest.Text = "PRACH Missed Detection:";
            // 
            // TextBox_General_Comments
            // 
            this.TextBox_General_Comments.AcceptsTab = true;
            this.TextBox_General_Comments.BackColor = System.Drawing.Color.Gainsboro;
            this.TextBox_General_Comments.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TextBox_General_Comments.Location = new System.Drawing.Point(778, 175);
            this.TextBox_General_Comments.Multiline = true;
            this.TextBox_General_Comments.Name = "TextBox_General_Comments";
            this.TextBox_General_Comments.Size = new System.Drawing.Size(300, 255);
            this.TextBox_General_Comments.TabIndex = 100;

            // 
            // Label_General_Comments
            // 
            this.Label_General_Comments.AutoSize = true;
            this.Label_General_Comments.Font = new System.Drawing.Font("Arial", 10.25F);
            this.Label_General_Comments.Location = new System.Drawing.Point(775, 154);
            this.Label_General_Comments.Name = "Label_General_Comments";
            this.Label_General_Comments.Size = new System.Drawing.Size(79, 16);
            this.Label_General_Comments.TabIndex = 0;
            this.Label_General_Comments.Text = "Comments:";

            // 
            // CheckBox_Test_8_3_7_8Antennas
            // 
            this.CheckBox_Test_8_3_7_8Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_7_8Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T837_8RX", true));
            this.CheckBox_Test_8_3_7_8Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_7_8Antennas.Location = new System.Drawing.Point(179, 179);
            this.CheckBox_Test_8_3_7_8Antennas.Name = "CheckBox_Test_8_3_7_8Antennas";
            this.CheckBox_Test_8_3_7_8Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_7_8Antennas.TabIndex = 18;
            this.CheckBox_Test_8_3_7_8Antennas.Text = "8 Antennas";
            this.CheckBox_Test_8_3_7_8Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_7_8Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_7_8Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_3_7_4Antennas
            // 
            this.CheckBox_Test_8_3_7_4Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_7_4Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T837_4RX", true));
            this.CheckBox_Test_8_3_7_4Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_7_4Antennas.Location = new System.Drawing.Point(52, 179);
            this.CheckBox_Test_8_3_7_4Antennas.Name = "CheckBox_Test_8_3_7_4Antennas";
            this.CheckBox_Test_8_3_7_4Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_7_4Antennas.TabIndex = 17;
            this.CheckBox_Test_8_3_7_4Antennas.Text = "4 Antennas";
            this.CheckBox_Test_8_3_7_4Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_7_4Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_7_4Antennas_CheckedChanged);
            // 
            // ComboBox_Test_8_3_9
            // 
            this.ComboBox_Test_8_3_9.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T839_Test", true));
            this.ComboBox_Test_8_3_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_9.FormattingEnabled = true;
            this.ComboBox_Test_8_3_9.Items.AddRange(new object[] {
            "EVA 5Hz",
            "ETU 70Hz"});
            this.ComboBox_Test_8_3_9.Location = new System.Drawing.Point(179, 205);
            this.ComboBox_Test_8_3_9.Name = "ComboBox_Test_8_3_9";
            this.ComboBox_Test_8_3_9.Size = new System.Drawing.Size(101, 24);
            this.ComboBox_Test_8_3_9.TabIndex = 16;
            this.ComboBox_Test_8_3_9.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_3_9_SelectedIndexChanged);
            // 
            // CheckBox_Test_8_3_9_2TXAntennas
            // 
            this.CheckBox_Test_8_3_9_2TXAntennas.AutoSize = true;
            this.CheckBox_Test_8_3_9_2TXAntennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T839_2TX", true));
            this.CheckBox_Test_8_3_9_2TXAntennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_9_2TXAntennas.Location = new System.Drawing.Point(286, 207);
            this.CheckBox_Test_8_3_9_2TXAntennas.Name = "CheckBox_Test_8_3_9_2TXAntennas";
            this.CheckBox_Test_8_3_9_2TXAntennas.Size = new System.Drawing.Size(52, 20);
            this.CheckBox_Test_8_3_9_2TXAntennas.TabIndex = 15;
            this.CheckBox_Test_8_3_9_2TXAntennas.Text = "2 TX";
            this.CheckBox_Test_8_3_9_2TXAntennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_9_2TXAntennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_9_2TXAntennas_CheckedChanged);
            // 
            // Label_Test_8_3_9_CQITestWithDTX
            // 
            this.Label_Test_8_3_9_CQITestWithDTX.AutoSize = true;
            this.Label_Test_8_3_9_CQITestWithDTX.Location = new System.Drawing.Point(49, 208);
            this.Label_Test_8_3_9_CQITestWithDTX.Name = "Label_Test_8_3_9_CQITestWithDTX";
            this.Label_Test_8_3_9_CQITestWithDTX.Size = new System.Drawing.Size(125, 16);
            this.Label_Test_8_3_9_CQITestWithDTX.TabIndex = 13;
            this.Label_Test_8_3_9_CQITestWithDTX.Text = "CQI Test with DTX:";
            // 
            // CheckBox_Test_8_3_456_8Antennas
            // 
            this.CheckBox_Test_8_3_456_8Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_456_8Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T83456_8RX", true));
            this.CheckBox_Test_8_3_456_8Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_456_8Antennas.Location = new System.Drawing.Point(179, 120);
            this.CheckBox_Test_8_3_456_8Antennas.Name = "CheckBox_Test_8_3_456_8Antennas";
            this.CheckBox_Test_8_3_456_8Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_456_8Antennas.TabIndex = 12;
            this.CheckBox_Test_8_3_456_8Antennas.Text = "8 Antennas";
            this.CheckBox_Test_8_3_456_8Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_456_8Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_456_8Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_3_1_8Antennas
            // 
            this.CheckBox_Test_8_3_1_8Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_1_8Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T831_8RX", true));
            this.CheckBox_Test_8_3_1_8Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_1_8Antennas.Location = new System.Drawing.Point(179, 35);
            this.CheckBox_Test_8_3_1_8Antennas.Name = "CheckBox_Test_8_3_1_8Antennas";
            this.CheckBox_Test_8_3_1_8Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_1_8Antennas.TabIndex = 11;
            this.CheckBox_Test_8_3_1_8Antennas.Text = "8 Antennas";
            this.CheckBox_Test_8_3_1_8Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_1_8Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_1_8Antennas_CheckedChanged);
            // 
            // ComboBox_Test_8_3_7
            // 
            this.ComboBox_Test_8_3_7.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T837_Test", true));
            this.ComboBox_Test_8_3_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_7.FormattingEnabled = true;
            this.ComboBox_Test_8_3_7.Items.AddRange(new object[] {
            "Normal, EPA 5Hz",
            "Normal, EVA 70Hz"});
            this.ComboBox_Test_8_3_7.Location = new System.Drawing.Point(179, 149);
            this.ComboBox_Test_8_3_7.Name = "ComboBox_Test_8_3_7";
            this.ComboBox_Test_8_3_7.Size = new System.Drawing.Size(175, 24);
            this.ComboBox_Test_8_3_7.TabIndex = 9;
            this.ComboBox_Test_8_3_7.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_3_7_SelectedIndexChanged);
            // 
            // Label_Test_8_3_7_ACKmissed2TX
            // 
            this.Label_Test_8_3_7_ACKmissed2TX.AutoSize = true;
            this.Label_Test_8_3_7_ACKmissed2TX.Location = new System.Drawing.Point(49, 152);
            this.Label_Test_8_3_7_ACKmissed2TX.Name = "Label_Test_8_3_7_ACKmissed2TX";
            this.Label_Test_8_3_7_ACKmissed2TX.Size = new System.Drawing.Size(127, 16);
            this.Label_Test_8_3_7_ACKmissed2TX.TabIndex = 10;
            this.Label_Test_8_3_7_ACKmissed2TX.Text = "ACK missed (2TX):";
            // 
            // ComboBox_Test_8_3_456
            // 
            this.ComboBox_Test_8_3_456.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T83456_Test", true));
            this.ComboBox_Test_8_3_456.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_456.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_456.FormattingEnabled = true;
            this.ComboBox_Test_8_3_456.Items.AddRange(new object[] {
            "Normal, EPA 5Hz",
            "Normal, EVA 70Hz"});
            this.ComboBox_Test_8_3_456.Location = new System.Drawing.Point(179, 90);
            this.ComboBox_Test_8_3_456.Name = "ComboBox_Test_8_3_456";
            this.ComboBox_Test_8_3_456.Size = new System.Drawing.Size(175, 24);
            this.ComboBox_Test_8_3_456.TabIndex = 6;
            this.ComboBox_Test_8_3_456.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_3_456_SelectedIndexChanged);
            // 
            // Label_Test_8_3_456_Test
            // 
            this.Label_Test_8_3_456_Test.AutoSize = true;
            this.Label_Test_8_3_456_Test.Location = new System.Drawing.Point(2, 93);
            this.Label_Test_8_3_456_Test.Name = "Label_Test_8_3_456_Test";
            this.Label_Test_8_3_456_Test.Size = new System.Drawing.Size(170, 16);
            this.Label_Test_8_3_456_Test.TabIndex = 7;
            this.Label_Test_8_3_456_Test.Text = "8.3.4 ‒ 8.3.5 ‒ 8.3.6 Test:";
            // 
            // CheckBox_Test_8_3_456_4Antennas
            // 
            this.CheckBox_Test_8_3_456_4Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_456_4Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T83456_4RX", true));
            this.CheckBox_Test_8_3_456_4Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_456_4Antennas.Location = new System.Drawing.Point(52, 120);
            this.CheckBox_Test_8_3_456_4Antennas.Name = "CheckBox_Test_8_3_456_4Antennas";
            this.CheckBox_Test_8_3_456_4Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_456_4Antennas.TabIndex = 5;
            this.CheckBox_Test_8_3_456_4Antennas.Text = "4 Antennas";
            this.CheckBox_Test_8_3_456_4Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_456_4Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_456_4Antennas_CheckedChanged);
            // 
            // ComboBox_Test_8_3_2
            // 
            this.ComboBox_Test_8_3_2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T832_Test", true));
            this.ComboBox_Test_8_3_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_2.FormattingEnabled = true;
            this.ComboBox_Test_8_3_2.Items.AddRange(new object[] {
            "Normal, EVA 5Hz",
            "Normal, ETU 70Hz"});
            this.ComboBox_Test_8_3_2.Location = new System.Drawing.Point(179, 61);
            this.ComboBox_Test_8_3_2.Name = "ComboBox_Test_8_3_2";
            this.ComboBox_Test_8_3_2.Size = new System.Drawing.Size(175, 24);
            this.ComboBox_Test_8_3_2.TabIndex = 3;
            this.ComboBox_Test_8_3_2.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_3_2_SelectedIndexChanged);
            // 
            // Label_Test_8_3_2_CQITest
            // 
            this.Label_Test_8_3_2_CQITest.AutoSize = true;
            this.Label_Test_8_3_2_CQITest.Location = new System.Drawing.Point(49, 64);
            this.Label_Test_8_3_2_CQITest.Name = "Label_Test_8_3_2_CQITest";
            this.Label_Test_8_3_2_CQITest.Size = new System.Drawing.Size(66, 16);
            this.Label_Test_8_3_2_CQITest.TabIndex = 4;
            this.Label_Test_8_3_2_CQITest.Text = "CQI Test:";
            // 
            // ComboBox_Test_8_4_1_BurstFormat
            // 
            this.ComboBox_Test_8_4_1_BurstFormat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T841_BurstFormat", true));
            this.ComboBox_Test_8_4_1_BurstFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_4_1_BurstFormat.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_4_1_BurstFormat.FormattingEnabled = true;
            this.ComboBox_Test_8_4_1_BurstFormat.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.ComboBox_Test_8_4_1_BurstFormat.Location = new System.Drawing.Point(294, 61);
            this.ComboBox_Test_8_4_1_BurstFormat.Name = "ComboBox_Test_8_4_1_BurstFormat";
            this.ComboBox_Test_8_4_1_BurstFormat.Size = new System.Drawing.Size(52, 24);
            this.ComboBox_Test_8_4_1_BurstFormat.TabIndex = 12;
            this.ComboBox_Test_8_4_1_BurstFormat.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_4_1_BurstFormat_SelectedIndexChanged);
            // 
            // CheckBox_Test_8_4_1_8Antennas
            // 
            this.CheckBox_Test_8_4_1_8Antennas.AutoSize = true;
            this.CheckBox_Test_8_4_1_8Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T841_8RX", true));
            this.CheckBox_Test_8_4_1_8Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_4_1_8Antennas.Location = new System.Drawing.Point(262, 91);
            this.CheckBox_Test_8_4_1_8Antennas.Name = "CheckBox_Test_8_4_1_8Antennas";
            this.CheckBox_Test_8_4_1_8Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_4_1_8Antennas.TabIndex = 11;
            this.CheckBox_Test_8_4_1_8Antennas.Text = "8 Antennas";
            this.CheckBox_Test_8_4_1_8Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_4_1_8Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_4_1_8Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_4_1_FalseDetection
            // 
            this.CheckBox_Test_8_4_1_FalseDetection.AutoSize = true;
            this.CheckBox_Test_8_4_1_FalseDetection.BackColor = System.Drawing.Color.Silver;
            this.CheckBox_Test_8_4_1_FalseDetection.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T841_FalseDetection", true));
            this.CheckBox_Test_8_4_1_FalseDetection.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_4_1_FalseDetection.Location = new System.Drawing.Point(13, 0);
            this.CheckBox_Test_8_4_1_FalseDetection.Name = "CheckBox_Test_8_4_1_FalseDetection";
            this.CheckBox_Test_8_4_1_FalseDetection.Size = new System.Drawing.Size(146, 20);
            this.CheckBox_Test_8_4_1_FalseDetection.TabIndex = 10;
            this.CheckBox_Test_8_4_1_FalseDetection.Text = "False Detection Test";
            this.CheckBox_Test_8_4_1_FalseDetection.UseVisualStyleBackColor = false;
            this.CheckBox_Test_8_4_1_FalseDetection.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_4_1_FalseDetection_CheckedChanged);
            // 
            // Label_General_Help
            // 
            this.Label_General_Help.ActiveLinkColor = System.Drawing.Color.White;
            this.Label_General_Help.AutoSize = true;
            this.Label_General_Help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(120)))));
            this.Label_General_Help.DisabledLinkColor = System.Drawing.Color.White;
            this.Label_General_Help.Font = new System.Drawing.Font("Arial", 10.25F);
            this.Label_General_Help.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Label_General_Help.LinkColor = System.Drawing.Color.White;
            this.Label_General_Help.Location = new System.Drawing.Point(1031, 9);
            this.Label_General_Help.Name = "Label_General_Help";
            this.Label_General_Help.Size = new System.Drawing.Size(36, 16);
            this.Label_General_Help.TabIndex = 107;
            this.Label_General_Help.TabStop = true;
            this.Label_General_Help.Text = "Help";
            this.Label_General_Help.VisitedLinkColor = System.Drawing.Color.Transparent;
            this.Label_General_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Label_Help_LinkClicked);
            // 
            // CheckBox_General_Reference
            // 
            this.CheckBox_General_Reference.AutoSize = true;
            this.CheckBox_General_Reference.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "Reference", true));
            this.CheckBox_General_Reference.Font = new System.Drawing.Font("Arial", 10.25F);
            this.CheckBox_General_Reference.Location = new System.Drawing.Point(935, 99);
            this.CheckBox_General_Reference.Name = "CheckBox_General_Reference";
            this.CheckBox_General_Reference.Size = new System.Drawing.Size(148, 20);
            this.CheckBox_General_Reference.TabIndex = 108;
            this.CheckBox_General_Reference.Text = "External Reference";
            this.CheckBox_General_Reference.UseVisualStyleBackColor = true;
            // 
            // General_TabControl
            // 
            this.General_TabControl.Controls.Add(this.TabPage_PUSCH);
            this.General_TabControl.Controls.Add(this.TabPage_PUCCH);
            this.General_TabControl.Controls.Add(this.TabPage_PRACH);
            this.General_TabControl.Controls.Add(this.TabPage_NBIoT);
            this.General_TabControl.Controls.Add(this.TabPage_Others);
            this.General_TabControl.Font = new System.Drawing.Font("Arial", 10.25F);
            this.General_TabControl.Location = new System.Drawing.Point(392, 129);
            this.General_TabControl.Multiline = true;
            this.General_TabControl.Name = "General_TabControl";
            this.General_TabControl.SelectedIndex = 0;
            this.General_TabControl.Size = new System.Drawing.Size(367, 495);
            this.General_TabControl.TabIndex = 109;
            // 
            // TabPage_PUSCH
            // 
            this.TabPage_PUSCH.BackColor = System.Drawing.Color.Silver;
            this.TabPage_PUSCH.Controls.Add(this.Label_8_2_7);
            this.TabPage_PUSCH.Controls.Add(this.Label_8_2_1);
            this.TabPage_PUSCH.Controls.Add(this.Label_8_2_1_A);
            this.TabPage_PUSCH.Controls.Add(this.Label_8_2_2);
            this.TabPage_PUSCH.Controls.Add(this.Label_8_2_3);
            this.TabPage_PUSCH.Controls.Add(this.Label_8_2_4);
            this.TabPage_PUSCH.Controls.Add(this.ComboBox_Test_8_2_7);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_7_PUSCHforCE);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_1_2ndCC_MHz_Offset);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_1_2ndCC_MHz_BW);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_1_PUSCH1AP);
            this.TabPage_PUSCH.Controls.Add(this.CheckBox_Test_8_2_1A_8Antennas);
            this.TabPage_PUSCH.Controls.Add(this.CheckBox_Test_8_2_2_SRS);
            this.TabPage_PUSCH.Controls.Add(this.CheckBox_Test_8_2_1_8Antennas);
            this.TabPage_PUSCH.Controls.Add(this.CheckBox_Test_8_2_1_4Antennas);
            this.TabPage_PUSCH.Controls.Add(this.CheckBox_Test_8_2_1A_1CW);
            this.TabPage_PUSCH.Controls.Add(this.ComboBox_Test_8_2_4);
            this.TabPage_PUSCH.Controls.Add(this.ComboBox_Test_8_2_1A);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_2_ULTiming);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_1A_PUSCH2AP);
            this.TabPage_PUSCH.Controls.Add(this.CheckBox_Test_8_2_4_PUCCH);
            this.TabPage_PUSCH.Controls.Add(this.CheckBox_Test_8_2_1A_4Antennas);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_3_HARQACKMPX);
            this.TabPage_PUSCH.Controls.Add(this.TextBox_Test_8_2_1_2ndCC_Offset);
            this.TabPage_PUSCH.Controls.Add(this.ComboBox_Test_8_2_2);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_1_2ndCC_Offset);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_4_HighSpeed);
            this.TabPage_PUSCH.Controls.Add(this.Label_Test_8_2_1_2ndCC_BW);
            this.TabPage_PUSCH.Controls.Add(this.ComboBox_Test_8_2_1);
            this.TabPage_PUSCH.Controls.Add(this.ComboBox_Test_8_2_1_2ndCC_BW);
            this.TabPage_PUSCH.Controls.Add(this.ComboBox_Test_8_2_3);
            this.TabPage_PUSCH.Controls.Add(this.CheckBox_Test_8_2_1_2ndCC);
            this.TabPage_PUSCH.Location = new System.Drawing.Point(4, 46);
            this.TabPage_PUSCH.Name = "TabPage_PUSCH";
            this.TabPage_PUSCH.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_PUSCH.Size = new System.Drawing.Size(359, 445);
            this.TabPage_PUSCH.TabIndex = 0;
            this.TabPage_PUSCH.Text = "(8.2) PUSCH";
            // 
            // Label_8_2_7
            // 
            this.Label_8_2_7.AutoSize = true;
            this.Label_8_2_7.Location = new System.Drawing.Point(2, 323);
            this.Label_8_2_7.Name = "Label_8_2_7";
            this.Label_8_2_7.Size = new System.Drawing.Size(40, 16);
            this.Label_8_2_7.TabIndex = 124;
            this.Label_8_2_7.Text = "8.2.7";
            // 
            // Label_8_2_1
            // 
            this.Label_8_2_1.AutoSize = true;
            this.Label_8_2_1.Location = new System.Drawing.Point(2, 8);
            this.Label_8_2_1.Name = "Label_8_2_1";
            this.Label_8_2_1.Size = new System.Drawing.Size(40, 16);
            this.Label_8_2_1.TabIndex = 123;
            this.Label_8_2_1.Text = "8.2.1";
            // 
            // Label_8_2_1_A
            // 
            this.Label_8_2_1_A.AutoSize = true;
            this.Label_8_2_1_A.Location = new System.Drawing.Point(2, 125);
            this.Label_8_2_1_A.Name = "Label_8_2_1_A";
            this.Label_8_2_1_A.Size = new System.Drawing.Size(49, 16);
            this.Label_8_2_1_A.TabIndex = 122;
            this.Label_8_2_1_A.Text = "8.2.1A";
            // 
            // Label_8_2_2
            // 
            this.Label_8_2_2.AutoSize = true;
            this.Label_8_2_2.Location = new System.Drawing.Point(2, 181);
            this.Label_8_2_2.Name = "Label_8_2_2";
            this.Label_8_2_2.Size = new System.Drawing.Size(40, 16);
            this.Label_8_2_2.TabIndex = 121;
            this.Label_8_2_2.Text = "8.2.2";
            // 
            // Label_8_2_3
            // 
            this.Label_8_2_3.AutoSize = true;
            this.Label_8_2_3.Location = new System.Drawing.Point(2, 237);
            this.Label_8_2_3.Name = "Label_8_2_3";
            this.Label_8_2_3.Size = new System.Drawing.Size(40, 16);
            this.Label_8_2_3.TabIndex = 120;
            this.Label_8_2_3.Text = "8.2.3";
            // 
            // Label_8_2_4
            // 
            this.Label_8_2_4.AutoSize = true;
            this.Label_8_2_4.Location = new System.Drawing.Point(2, 267);
            this.Label_8_2_4.Name = "Label_8_2_4";
            this.Label_8_2_4.Size = new System.Drawing.Size(40, 16);
            this.Label_8_2_4.TabIndex = 119;
            this.Label_8_2_4.Text = "8.2.4";
            // 
            // ComboBox_Test_8_2_7
            // 
            this.ComboBox_Test_8_2_7.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T827_Test", true));
            this.ComboBox_Test_8_2_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_2_7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_2_7.FormattingEnabled = true;
            this.ComboBox_Test_8_2_7.Items.AddRange(new object[] {
            "CE Mode A, FRC A3-2",
            "CE Mode B, FRC A3-1"});
            this.ComboBox_Test_8_2_7.Location = new System.Drawing.Point(169, 320);
            this.ComboBox_Test_8_2_7.Name = "ComboBox_Test_8_2_7";
            this.ComboBox_Test_8_2_7.Size = new System.Drawing.Size(185, 24);
            this.ComboBox_Test_8_2_7.TabIndex = 28;
            this.ComboBox_Test_8_2_7.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_2_7_SelectedIndexChanged);
            // 
            // Label_Test_8_2_7_PUSCHforCE
            // 
            this.Label_Test_8_2_7_PUSCHforCE.AutoSize = true;
            this.Label_Test_8_2_7_PUSCHforCE.Location = new System.Drawing.Point(49, 323);
            this.Label_Test_8_2_7_PUSCHforCE.Name = "Label_Test_8_2_7_PUSCHforCE";
            this.Label_Test_8_2_7_PUSCHforCE.Size = new System.Drawing.Size(102, 16);
            this.Label_Test_8_2_7_PUSCHforCE.TabIndex = 27;
            this.Label_Test_8_2_7_PUSCHforCE.Text = "PUSCH for CE:";
            // 
            // Label_Test_8_2_1_2ndCC_MHz_Offset
            // 
            this.Label_Test_8_2_1_2ndCC_MHz_Offset.AutoSize = true;
            this.Label_Test_8_2_1_2ndCC_MHz_Offset.Enabled = false;
            this.Label_Test_8_2_1_2ndCC_MHz_Offset.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_2_1_2ndCC_MHz_Offset.Location = new System.Drawing.Point(323, 94);
            this.Label_Test_8_2_1_2ndCC_MHz_Offset.Name = "Label_Test_8_2_1_2ndCC_MHz_Offset";
            this.Label_Test_8_2_1_2ndCC_MHz_Offset.Size = new System.Drawing.Size(35, 16);
            this.Label_Test_8_2_1_2ndCC_MHz_Offset.TabIndex = 26;
            this.Label_Test_8_2_1_2ndCC_MHz_Offset.Text = "MHz";
            // 
            // Label_Test_8_2_1_2ndCC_MHz_BW
            // 
            this.Label_Test_8_2_1_2ndCC_MHz_BW.AutoSize = true;
            this.Label_Test_8_2_1_2ndCC_MHz_BW.Enabled = false;
            this.Label_Test_8_2_1_2ndCC_MHz_BW.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_2_1_2ndCC_MHz_BW.Location = new System.Drawing.Point(323, 63);
            this.Label_Test_8_2_1_2ndCC_MHz_BW.Name = "Label_Test_8_2_1_2ndCC_MHz_BW";
            this.Label_Test_8_2_1_2ndCC_MHz_BW.Size = new System.Drawing.Size(35, 16);
            this.Label_Test_8_2_1_2ndCC_MHz_BW.TabIndex = 25;
            this.Label_Test_8_2_1_2ndCC_MHz_BW.Text = "MHz";
            // 
            // Label_Test_8_2_1_PUSCH1AP
            // 
            this.Label_Test_8_2_1_PUSCH1AP.AutoSize = true;
            this.Label_Test_8_2_1_PUSCH1AP.Location = new System.Drawing.Point(49, 8);
            this.Label_Test_8_2_1_PUSCH1AP.Name = "Label_Test_8_2_1_PUSCH1AP";
            this.Label_Test_8_2_1_PUSCH1AP.Size = new System.Drawing.Size(101, 16);
            this.Label_Test_8_2_1_PUSCH1AP.TabIndex = 4;
            this.Label_Test_8_2_1_PUSCH1AP.Text = "PUSCH (1 AP):";
            // 
            // CheckBox_Test_8_2_1A_8Antennas
            // 
            this.CheckBox_Test_8_2_1A_8Antennas.AutoSize = true;
            this.CheckBox_Test_8_2_1A_8Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T821A_8RX", true));
            this.CheckBox_Test_8_2_1A_8Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_2_1A_8Antennas.Location = new System.Drawing.Point(169, 152);
            this.CheckBox_Test_8_2_1A_8Antennas.Name = "CheckBox_Test_8_2_1A_8Antennas";
            this.CheckBox_Test_8_2_1A_8Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_2_1A_8Antennas.TabIndex = 24;
            this.CheckBox_Test_8_2_1A_8Antennas.Text = "8 Antennas";
            this.CheckBox_Test_8_2_1A_8Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_2_1A_8Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_2_1A_8Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_2_2_SRS
            // 
            this.CheckBox_Test_8_2_2_SRS.AutoSize = true;
            this.CheckBox_Test_8_2_2_SRS.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T822_SRS", true));
            this.CheckBox_Test_8_2_2_SRS.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_2_2_SRS.Location = new System.Drawing.Point(169, 208);
            this.CheckBox_Test_8_2_2_SRS.Name = "CheckBox_Test_8_2_2_SRS";
            this.CheckBox_Test_8_2_2_SRS.Size = new System.Drawing.Size(54, 20);
            this.CheckBox_Test_8_2_2_SRS.TabIndex = 1;
            this.CheckBox_Test_8_2_2_SRS.Text = "SRS";
            this.CheckBox_Test_8_2_2_SRS.UseVisualStyleBackColor = true;
            // 
            // CheckBox_Test_8_2_1_8Antennas
            // 
            this.CheckBox_Test_8_2_1_8Antennas.AutoSize = true;
            this.CheckBox_Test_8_2_1_8Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T821_8RX", true));
            this.CheckBox_Test_8_2_1_8Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_2_1_8Antennas.Location = new System.Drawing.Point(169, 34);
            this.CheckBox_Test_8_2_1_8Antennas.Name = "CheckBox_Test_8_2_1_8Antennas";
            this.CheckBox_Test_8_2_1_8Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_2_1_8Antennas.TabIndex = 23;
            this.CheckBox_Test_8_2_1_8Antennas.Text = "8 Antennas";
            this.CheckBox_Test_8_2_1_8Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_2_1_8Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_2_1_8Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_2_1_4Antennas
            // 
            this.CheckBox_Test_8_2_1_4Antennas.AutoSize = true;
            this.CheckBox_Test_8_2_1_4Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T821_4RX", true));
            this.CheckBox_Test_8_2_1_4Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_2_1_4Antennas.Location = new System.Drawing.Point(52, 34);
            this.CheckBox_Test_8_2_1_4Antennas.Name = "CheckBox_Test_8_2_1_4Antennas";
            this.CheckBox_Test_8_2_1_4Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_2_1_4Antennas.TabIndex = 3;
            this.CheckBox_Test_8_2_1_4Antennas.Text = "4 Antennas";
            this.CheckBox_Test_8_2_1_4Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_2_1_4Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_2_1_4Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_2_1A_1CW
            // 
            this.CheckBox_Test_8_2_1A_1CW.AutoSize = true;
            this.CheckBox_Test_8_2_1A_1CW.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox_Test_8_2_1A_1CW.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T821A_1CW", true));
            this.CheckBox_Test_8_2_1A_1CW.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_2_1A_1CW.Location = new System.Drawing.Point(301, 152);
            this.CheckBox_Test_8_2_1A_1CW.Name = "CheckBox_Test_8_2_1A_1CW";
            this.CheckBox_Test_8_2_1A_1CW.Size = new System.Drawing.Size(60, 20);
            this.CheckBox_Test_8_2_1A_1CW.TabIndex = 22;
            this.CheckBox_Test_8_2_1A_1CW.Text = "1 CW";
            this.CheckBox_Test_8_2_1A_1CW.UseVisualStyleBackColor = false;
            // 
            // ComboBox_Test_8_2_4
            // 
            this.ComboBox_Test_8_2_4.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T824_Test", true));
            this.ComboBox_Test_8_2_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_2_4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_2_4.FormattingEnabled = true;
            this.ComboBox_Test_8_2_4.Items.AddRange(new object[] {
            "1 Antenna, HST 3, 30%",
            "1 Antenna, HST 3, 70%",
            "2 Antenna, HST 1, 30%",
            "2 Antenna, HST 1, 70%"});
            this.ComboBox_Test_8_2_4.Location = new System.Drawing.Point(169, 264);
            this.ComboBox_Test_8_2_4.Name = "ComboBox_Test_8_2_4";
            this.ComboBox_Test_8_2_4.Size = new System.Drawing.Size(185, 24);
            this.ComboBox_Test_8_2_4.TabIndex = 5;
            // 
            // ComboBox_Test_8_2_1A
            // 
            this.ComboBox_Test_8_2_1A.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T821A_Test", true));
            this.ComboBox_Test_8_2_1A.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_2_1A.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_2_1A.FormattingEnabled = true;
            this.ComboBox_Test_8_2_1A.Items.AddRange(new object[] {
            "EPA5Hz, FRC A3-x",
            "EPA5Hz, FRC A4-x"});
            this.ComboBox_Test_8_2_1A.Location = new System.Drawing.Point(169, 122);
            this.ComboBox_Test_8_2_1A.Name = "ComboBox_Test_8_2_1A";
            this.ComboBox_Test_8_2_1A.Size = new System.Drawing.Size(185, 24);
            this.ComboBox_Test_8_2_1A.TabIndex = 21;
            // 
            // Label_Test_8_2_2_ULTiming
            // 
            this.Label_Test_8_2_2_ULTiming.AutoSize = true;
            this.Label_Test_8_2_2_ULTiming.Location = new System.Drawing.Point(49, 181);
            this.Label_Test_8_2_2_ULTiming.Name = "Label_Test_8_2_2_ULTiming";
            this.Label_Test_8_2_2_ULTiming.Size = new System.Drawing.Size(73, 16);
            this.Label_Test_8_2_2_ULTiming.TabIndex = 6;
            this.Label_Test_8_2_2_ULTiming.Text = "UL Timing:";
            // 
            // Label_Test_8_2_1A_PUSCH2AP
            // 
            this.Label_Test_8_2_1A_PUSCH2AP.AutoSize = true;
            this.Label_Test_8_2_1A_PUSCH2AP.Location = new System.Drawing.Point(49, 125);
            this.Label_Test_8_2_1A_PUSCH2AP.Name = "Label_Test_8_2_1A_PUSCH2AP";
            this.Label_Test_8_2_1A_PUSCH2AP.Size = new System.Drawing.Size(101, 16);
            this.Label_Test_8_2_1A_PUSCH2AP.TabIndex = 20;
            this.Label_Test_8_2_1A_PUSCH2AP.Text = "PUSCH (2 AP):";
            // 
            // CheckBox_Test_8_2_4_PUCCH
            // 
            this.CheckBox_Test_8_2_4_PUCCH.AutoSize = true;
            this.CheckBox_Test_8_2_4_PUCCH.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T824_PUCCH", true));
            this.CheckBox_Test_8_2_4_PUCCH.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_2_4_PUCCH.Location = new System.Drawing.Point(169, 294);
            this.CheckBox_Test_8_2_4_PUCCH.Name = "CheckBox_Test_8_2_4_PUCCH";
            this.CheckBox_Test_8_2_4_PUCCH.Size = new System.Drawing.Size(72, 20);
            this.CheckBox_Test_8_2_4_PUCCH.TabIndex = 0;
            this.CheckBox_Test_8_2_4_PUCCH.Text = "PUCCH";
            this.CheckBox_Test_8_2_4_PUCCH.UseVisualStyleBackColor = true;
            // 
            // CheckBox_Test_8_2_1A_4Antennas
            // 
            this.CheckBox_Test_8_2_1A_4Antennas.AutoSize = true;
            this.CheckBox_Test_8_2_1A_4Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T821A_4RX", true));
            this.CheckBox_Test_8_2_1A_4Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_2_1A_4Antennas.Location = new System.Drawing.Point(52, 152);
            this.CheckBox_Test_8_2_1A_4Antennas.Name = "CheckBox_Test_8_2_1A_4Antennas";
            this.CheckBox_Test_8_2_1A_4Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_2_1A_4Antennas.TabIndex = 19;
            this.CheckBox_Test_8_2_1A_4Antennas.Text = "4 Antennas";
            this.CheckBox_Test_8_2_1A_4Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_2_1A_4Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_2_1A_4Antennas_CheckedChanged);
            // 
            // Label_Test_8_2_3_HARQACKMPX
            // 
            this.Label_Test_8_2_3_HARQACKMPX.AutoSize = true;
            this.Label_Test_8_2_3_HARQACKMPX.Location = new System.Drawing.Point(49, 237);
            this.Label_Test_8_2_3_HARQACKMPX.Name = "Label_Test_8_2_3_HARQACKMPX";
            this.Label_Test_8_2_3_HARQACKMPX.Size = new System.Drawing.Size(116, 16);
            this.Label_Test_8_2_3_HARQACKMPX.TabIndex = 7;
            this.Label_Test_8_2_3_HARQACKMPX.Text = "HARQ-ACK MPX:";
            // 
            // TextBox_Test_8_2_1_2ndCC_Offset
            // 
            this.TextBox_Test_8_2_1_2ndCC_Offset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "T821_2CC_Offset", true));
            this.TextBox_Test_8_2_1_2ndCC_Offset.Enabled = false;
            this.TextBox_Test_8_2_1_2ndCC_Offset.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TextBox_Test_8_2_1_2ndCC_Offset.Location = new System.Drawing.Point(222, 91);
            this.TextBox_Test_8_2_1_2ndCC_Offset.Name = "TextBox_Test_8_2_1_2ndCC_Offset";
            this.TextBox_Test_8_2_1_2ndCC_Offset.Size = new System.Drawing.Size(95, 22);
            this.TextBox_Test_8_2_1_2ndCC_Offset.TabIndex = 18;
            this.TextBox_Test_8_2_1_2ndCC_Offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ComboBox_Test_8_2_2
            // 
            this.ComboBox_Test_8_2_2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T822_Test", true));
            this.ComboBox_Test_8_2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_2_2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_2_2.FormattingEnabled = true;
            this.ComboBox_Test_8_2_2.Items.AddRange(new object[] {
            "Scenario 1, FRC A7-x",
            "Scenario 2, FRC A8-x"});
            this.ComboBox_Test_8_2_2.Location = new System.Drawing.Point(169, 178);
            this.ComboBox_Test_8_2_2.Name = "ComboBox_Test_8_2_2";
            this.ComboBox_Test_8_2_2.Size = new System.Drawing.Size(185, 24);
            this.ComboBox_Test_8_2_2.TabIndex = 8;
            // 
            // Label_Test_8_2_1_2ndCC_Offset
            // 
            this.Label_Test_8_2_1_2ndCC_Offset.AutoSize = true;
            this.Label_Test_8_2_1_2ndCC_Offset.Enabled = false;
            this.Label_Test_8_2_1_2ndCC_Offset.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_2_1_2ndCC_Offset.Location = new System.Drawing.Point(166, 93);
            this.Label_Test_8_2_1_2ndCC_Offset.Name = "Label_Test_8_2_1_2ndCC_Offset";
            this.Label_Test_8_2_1_2ndCC_Offset.Size = new System.Drawing.Size(46, 16);
            this.Label_Test_8_2_1_2ndCC_Offset.TabIndex = 18;
            this.Label_Test_8_2_1_2ndCC_Offset.Text = "Offset:";
            // 
            // Label_Test_8_2_4_HighSpeed
            // 
            this.Label_Test_8_2_4_HighSpeed.AutoSize = true;
            this.Label_Test_8_2_4_HighSpeed.Location = new System.Drawing.Point(49, 267);
            this.Label_Test_8_2_4_HighSpeed.Name = "Label_Test_8_2_4_HighSpeed";
            this.Label_Test_8_2_4_HighSpeed.Size = new System.Drawing.Size(85, 16);
            this.Label_Test_8_2_4_HighSpeed.TabIndex = 9;
            this.Label_Test_8_2_4_HighSpeed.Text = "High Speed:";
            // 
            // Label_Test_8_2_1_2ndCC_BW
            // 
            this.Label_Test_8_2_1_2ndCC_BW.AutoSize = true;
            this.Label_Test_8_2_1_2ndCC_BW.Enabled = false;
            this.Label_Test_8_2_1_2ndCC_BW.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_2_1_2ndCC_BW.Location = new System.Drawing.Point(166, 63);
            this.Label_Test_8_2_1_2ndCC_BW.Name = "Label_Test_8_2_1_2ndCC_BW";
            this.Label_Test_8_2_1_2ndCC_BW.Size = new System.Drawing.Size(34, 16);
            this.Label_Test_8_2_1_2ndCC_BW.TabIndex = 18;
            this.Label_Test_8_2_1_2ndCC_BW.Text = "BW:";
            // 
            // ComboBox_Test_8_2_1
            // 
            this.ComboBox_Test_8_2_1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T821_Test", true));
            this.ComboBox_Test_8_2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_2_1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_2_1.FormattingEnabled = true;
            this.ComboBox_Test_8_2_1.Items.AddRange(new object[] {
            "EPA5Hz, FRC A3-x, 30%",
            "EPA5Hz, FRC A3-x, 70%",
            "EPA5Hz, FRC A4-x, 70%",
            "EPA5Hz, FRC A5-x, 70%",
            "EPA5Hz, FRC A17-x, 70%",
            "EPA5Hz, FRC A18-x, 70%",
            "EPA5Hz, FRC A19-x, 70%",
            "EVA5Hz, FRC A3-x, 30%",
            "EVA5Hz, FRC A3-x, 70%",
            "EVA5Hz, FRC A4-x, 30%",
            "EVA5Hz, FRC A4-x, 70%",
            "EVA5Hz, FRC A5-x, 70%",
            "EVA70Hz, FRC A3-x, 30%",
            "EVA70Hz, FRC A3-x, 70%",
            "EVA70Hz, FRC A4-x, 30%",
            "EVA70Hz, FRC A4-x, 70%",
            "ETU70Hz, FRC A3-x, 30%",
            "ETU70Hz, FRC A3-x, 70%",
            "ETU300Hz, FRC A3-x, 30%",
            "ETU300Hz, FRC A3-x, 70%"});
            this.ComboBox_Test_8_2_1.Location = new System.Drawing.Point(169, 5);
            this.ComboBox_Test_8_2_1.Name = "ComboBox_Test_8_2_1";
            this.ComboBox_Test_8_2_1.Size = new System.Drawing.Size(185, 24);
            this.ComboBox_Test_8_2_1.TabIndex = 10;
            this.ComboBox_Test_8_2_1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_2_1_SelectedIndexChanged);
            // 
            // ComboBox_Test_8_2_1_2ndCC_BW
            // 
            this.ComboBox_Test_8_2_1_2ndCC_BW.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T821_2CC_Bandwidth", true));
            this.ComboBox_Test_8_2_1_2ndCC_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_2_1_2ndCC_BW.Enabled = false;
            this.ComboBox_Test_8_2_1_2ndCC_BW.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_2_1_2ndCC_BW.FormattingEnabled = true;
            this.ComboBox_Test_8_2_1_2ndCC_BW.Items.AddRange(new object[] {
            "1.4",
            "3",
            "5",
            "10",
            "15",
            "20"});
            this.ComboBox_Test_8_2_1_2ndCC_BW.Location = new System.Drawing.Point(222, 60);
            this.ComboBox_Test_8_2_1_2ndCC_BW.Name = "ComboBox_Test_8_2_1_2ndCC_BW";
            this.ComboBox_Test_8_2_1_2ndCC_BW.Size = new System.Drawing.Size(95, 24);
            this.ComboBox_Test_8_2_1_2ndCC_BW.TabIndex = 18;
            // 
            // ComboBox_Test_8_2_3
            // 
            this.ComboBox_Test_8_2_3.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T823_Test", true));
            this.ComboBox_Test_8_2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_2_3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_2_3.FormattingEnabled = true;
            this.ComboBox_Test_8_2_3.Items.AddRange(new object[] {
            "EVA5Hz, FRC A3-x",
            "EVA5Hz, FRC A4-x",
            "ETU70Hz, FRC A3-x",
            "ETU70Hz, FRC A4-x"});
            this.ComboBox_Test_8_2_3.Location = new System.Drawing.Point(169, 234);
            this.ComboBox_Test_8_2_3.Name = "ComboBox_Test_8_2_3";
            this.ComboBox_Test_8_2_3.Size = new System.Drawing.Size(185, 24);
            this.ComboBox_Test_8_2_3.TabIndex = 2;
            this.ComboBox_Test_8_2_3.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_2_3_SelectedIndexChanged);
            // 
            // CheckBox_Test_8_2_1_2ndCC
            // 
            this.CheckBox_Test_8_2_1_2ndCC.AutoSize = true;
            this.CheckBox_Test_8_2_1_2ndCC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T821_2CC", true));
            this.CheckBox_Test_8_2_1_2ndCC.Enabled = false;
            this.CheckBox_Test_8_2_1_2ndCC.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_2_1_2ndCC.Location = new System.Drawing.Point(52, 62);
            this.CheckBox_Test_8_2_1_2ndCC.Name = "CheckBox_Test_8_2_1_2ndCC";
            this.CheckBox_Test_8_2_1_2ndCC.Size = new System.Drawing.Size(74, 20);
            this.CheckBox_Test_8_2_1_2ndCC.TabIndex = 11;
            this.CheckBox_Test_8_2_1_2ndCC.Text = "2nd CC:";
            this.CheckBox_Test_8_2_1_2ndCC.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_2_1_2ndCC.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_2_1_2ndCC_CheckedChanged);
            // 
            // TabPage_PUCCH
            // 
            this.TabPage_PUCCH.BackColor = System.Drawing.Color.Silver;
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_13_8Antennas);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_13_4Antennas);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_12_8Antennas);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_12_4Antennas);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_12_2PRB);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_13_PUCCHFormat5);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_12_PUCCHFormat4);
            this.TabPage_PUCCH.Controls.Add(this.Label_8_3_13);
            this.TabPage_PUCCH.Controls.Add(this.Label_8_3_12);
            this.TabPage_PUCCH.Controls.Add(this.Label_PUCCH_RPTs_8_3_11);
            this.TabPage_PUCCH.Controls.Add(this.Label_8_3_11);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_11_CQITestForCE);
            this.TabPage_PUCCH.Controls.Add(this.Label_PUCCH_RPTs_8_3_10);
            this.TabPage_PUCCH.Controls.Add(this.Label_8_3_1);
            this.TabPage_PUCCH.Controls.Add(this.Label_8_3_2);
            this.TabPage_PUCCH.Controls.Add(this.Label_8_3_7);
            this.TabPage_PUCCH.Controls.Add(this.Label_8_3_9);
            this.TabPage_PUCCH.Controls.Add(this.Label_8_3_10);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_13);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_12);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_11);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_10);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_10_ACKmissedForCE);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_7_8Antennas);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_7_4Antennas);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_1_4Antennas);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_9);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_1_ACKmissed1TX);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_9_2TXAntennas);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_1);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_9_CQITestWithDTX);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_2_CQITest);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_456_8Antennas);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_2);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_1_8Antennas);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_456_4Antennas);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_7);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_456_Test);
            this.TabPage_PUCCH.Controls.Add(this.Label_Test_8_3_7_ACKmissed2TX);
            this.TabPage_PUCCH.Controls.Add(this.ComboBox_Test_8_3_456);
            this.TabPage_PUCCH.Controls.Add(this.CheckBox_Test_8_3_5_16Bit);
            this.TabPage_PUCCH.Location = new System.Drawing.Point(4, 46);
            this.TabPage_PUCCH.Name = "TabPage_PUCCH";
            this.TabPage_PUCCH.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_PUCCH.Size = new System.Drawing.Size(359, 445);
            this.TabPage_PUCCH.TabIndex = 1;
            this.TabPage_PUCCH.Text = "(8.3) PUCCH";
            // 
            // CheckBox_Test_8_3_13_8Antennas
            // 
            this.CheckBox_Test_8_3_13_8Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_13_8Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T8313_8RX", true));
            this.CheckBox_Test_8_3_13_8Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_13_8Antennas.Location = new System.Drawing.Point(179, 381);
            this.CheckBox_Test_8_3_13_8Antennas.Name = "CheckBox_Test_8_3_13_8Antennas";
            this.CheckBox_Test_8_3_13_8Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_13_8Antennas.TabIndex = 111;
            this.CheckBox_Test_8_3_13_8Antennas.Text = "8 Antennas";
            this.CheckBox_Test_8_3_13_8Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_13_8Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_13_8Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_3_13_4Antennas
            // 
            this.CheckBox_Test_8_3_13_4Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_13_4Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T8313_4RX", true));
            this.CheckBox_Test_8_3_13_4Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_13_4Antennas.Location = new System.Drawing.Point(52, 381);
            this.CheckBox_Test_8_3_13_4Antennas.Name = "CheckBox_Test_8_3_13_4Antennas";
            this.CheckBox_Test_8_3_13_4Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_13_4Antennas.TabIndex = 110;
            this.CheckBox_Test_8_3_13_4Antennas.Text = "4 Antennas";
            this.CheckBox_Test_8_3_13_4Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_13_4Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_13_4Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_3_12_8Antennas
            // 
            this.CheckBox_Test_8_3_12_8Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_12_8Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T8312_8RX", true));
            this.CheckBox_Test_8_3_12_8Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_12_8Antennas.Location = new System.Drawing.Point(179, 325);
            this.CheckBox_Test_8_3_12_8Antennas.Name = "CheckBox_Test_8_3_12_8Antennas";
            this.CheckBox_Test_8_3_12_8Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_12_8Antennas.TabIndex = 124;
            this.CheckBox_Test_8_3_12_8Antennas.Text = "8 Antennas";
            this.CheckBox_Test_8_3_12_8Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_12_8Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_12_8Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_3_12_4Antennas
            // 
            this.CheckBox_Test_8_3_12_4Antennas.AutoSize = true;
            this.CheckBox_Test_8_3_12_4Antennas.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T8312_4RX", true));
            this.CheckBox_Test_8_3_12_4Antennas.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_12_4Antennas.Location = new System.Drawing.Point(52, 325);
            this.CheckBox_Test_8_3_12_4Antennas.Name = "CheckBox_Test_8_3_12_4Antennas";
            this.CheckBox_Test_8_3_12_4Antennas.Size = new System.Drawing.Size(92, 20);
            this.CheckBox_Test_8_3_12_4Antennas.TabIndex = 123;
            this.CheckBox_Test_8_3_12_4Antennas.Text = "4 Antennas";
            this.CheckBox_Test_8_3_12_4Antennas.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_3_12_4Antennas.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_3_12_4Antennas_CheckedChanged);
            // 
            // CheckBox_Test_8_3_12_2PRB
            // 
            this.CheckBox_Test_8_3_12_2PRB.AutoSize = true;
            this.CheckBox_Test_8_3_12_2PRB.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox_Test_8_3_12_2PRB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T8312_2PRB", true));
            this.CheckBox_Test_8_3_12_2PRB.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_12_2PRB.Location = new System.Drawing.Point(296, 325);
            this.CheckBox_Test_8_3_12_2PRB.Name = "CheckBox_Test_8_3_12_2PRB";
            this.CheckBox_Test_8_3_12_2PRB.Size = new System.Drawing.Size(65, 20);
            this.CheckBox_Test_8_3_12_2PRB.TabIndex = 122;
            this.CheckBox_Test_8_3_12_2PRB.Text = "2 PRB";
            this.CheckBox_Test_8_3_12_2PRB.UseVisualStyleBackColor = true;
            // 
            // Label_Test_8_3_13_PUCCHFormat5
            // 
            this.Label_Test_8_3_13_PUCCHFormat5.AutoSize = true;
            this.Label_Test_8_3_13_PUCCHFormat5.Location = new System.Drawing.Point(49, 354);
            this.Label_Test_8_3_13_PUCCHFormat5.Name = "Label_Test_8_3_13_PUCCHFormat5";
            this.Label_Test_8_3_13_PUCCHFormat5.Size = new System.Drawing.Size(120, 16);
            this.Label_Test_8_3_13_PUCCHFormat5.TabIndex = 121;
            this.Label_Test_8_3_13_PUCCHFormat5.Text = "PUCCH Format 5:";
            // 
            // Label_Test_8_3_12_PUCCHFormat4
            // 
            this.Label_Test_8_3_12_PUCCHFormat4.AutoSize = true;
            this.Label_Test_8_3_12_PUCCHFormat4.Location = new System.Drawing.Point(49, 298);
            this.Label_Test_8_3_12_PUCCHFormat4.Name = "Label_Test_8_3_12_PUCCHFormat4";
            this.Label_Test_8_3_12_PUCCHFormat4.Size = new System.Drawing.Size(120, 16);
            this.Label_Test_8_3_12_PUCCHFormat4.TabIndex = 120;
            this.Label_Test_8_3_12_PUCCHFormat4.Text = "PUCCH Format 4:";
            // 
            // Label_8_3_13
            // 
            this.Label_8_3_13.AutoSize = true;
            this.Label_8_3_13.Location = new System.Drawing.Point(2, 354);
            this.Label_8_3_13.Name = "Label_8_3_13";
            this.Label_8_3_13.Size = new System.Drawing.Size(48, 16);
            this.Label_8_3_13.TabIndex = 119;
            this.Label_8_3_13.Text = "8.3.13";
            // 
            // Label_8_3_12
            // 
            this.Label_8_3_12.AutoSize = true;
            this.Label_8_3_12.Location = new System.Drawing.Point(2, 298);
            this.Label_8_3_12.Name = "Label_8_3_12";
            this.Label_8_3_12.Size = new System.Drawing.Size(48, 16);
            this.Label_8_3_12.TabIndex = 118;
            this.Label_8_3_12.Text = "8.3.12";
            // 
            // Label_PUCCH_RPTs_8_3_11
            // 
            this.Label_PUCCH_RPTs_8_3_11.AutoSize = true;
            this.Label_PUCCH_RPTs_8_3_11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_PUCCH_RPTs_8_3_11.Location = new System.Drawing.Point(283, 268);
            this.Label_PUCCH_RPTs_8_3_11.Name = "Label_PUCCH_RPTs_8_3_11";
            this.Label_PUCCH_RPTs_8_3_11.Size = new System.Drawing.Size(73, 16);
            this.Label_PUCCH_RPTs_8_3_11.TabIndex = 117;
            this.Label_PUCCH_RPTs_8_3_11.Text = "Repetitions";
            // 
            // Label_8_3_11
            // 
            this.Label_8_3_11.AutoSize = true;
            this.Label_8_3_11.Location = new System.Drawing.Point(2, 268);
            this.Label_8_3_11.Name = "Label_8_3_11";
            this.Label_8_3_11.Size = new System.Drawing.Size(47, 16);
            this.Label_8_3_11.TabIndex = 116;
            this.Label_8_3_11.Text = "8.3.11";
            // 
            // Label_Test_8_3_11_CQITestForCE
            // 
            this.Label_Test_8_3_11_CQITestForCE.AutoSize = true;
            this.Label_Test_8_3_11_CQITestForCE.Location = new System.Drawing.Point(49, 268);
            this.Label_Test_8_3_11_CQITestForCE.Name = "Label_Test_8_3_11_CQITestForCE";
            this.Label_Test_8_3_11_CQITestForCE.Size = new System.Drawing.Size(110, 16);
            this.Label_Test_8_3_11_CQITestForCE.TabIndex = 115;
            this.Label_Test_8_3_11_CQITestForCE.Text = "CQI Test for CE:";
            // 
            // Label_PUCCH_RPTs_8_3_10
            // 
            this.Label_PUCCH_RPTs_8_3_10.AutoSize = true;
            this.Label_PUCCH_RPTs_8_3_10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_PUCCH_RPTs_8_3_10.Location = new System.Drawing.Point(283, 239);
            this.Label_PUCCH_RPTs_8_3_10.Name = "Label_PUCCH_RPTs_8_3_10";
            this.Label_PUCCH_RPTs_8_3_10.Size = new System.Drawing.Size(73, 16);
            this.Label_PUCCH_RPTs_8_3_10.TabIndex = 14;
            this.Label_PUCCH_RPTs_8_3_10.Text = "Repetitions";
            // 
            // Label_8_3_1
            // 
            this.Label_8_3_1.AutoSize = true;
            this.Label_8_3_1.Location = new System.Drawing.Point(2, 8);
            this.Label_8_3_1.Name = "Label_8_3_1";
            this.Label_8_3_1.Size = new System.Drawing.Size(40, 16);
            this.Label_8_3_1.TabIndex = 114;
            this.Label_8_3_1.Text = "8.3.1";
            // 
            // Label_8_3_2
            // 
            this.Label_8_3_2.AutoSize = true;
            this.Label_8_3_2.Location = new System.Drawing.Point(2, 64);
            this.Label_8_3_2.Name = "Label_8_3_2";
            this.Label_8_3_2.Size = new System.Drawing.Size(40, 16);
            this.Label_8_3_2.TabIndex = 113;
            this.Label_8_3_2.Text = "8.3.2";
            // 
            // Label_8_3_7
            // 
            this.Label_8_3_7.AutoSize = true;
            this.Label_8_3_7.Location = new System.Drawing.Point(2, 152);
            this.Label_8_3_7.Name = "Label_8_3_7";
            this.Label_8_3_7.Size = new System.Drawing.Size(40, 16);
            this.Label_8_3_7.TabIndex = 112;
            this.Label_8_3_7.Text = "8.3.7";
            // 
            // Label_8_3_9
            // 
            this.Label_8_3_9.AutoSize = true;
            this.Label_8_3_9.Location = new System.Drawing.Point(2, 208);
            this.Label_8_3_9.Name = "Label_8_3_9";
            this.Label_8_3_9.Size = new System.Drawing.Size(40, 16);
            this.Label_8_3_9.TabIndex = 111;
            this.Label_8_3_9.Text = "8.3.9";
            // 
            // Label_8_3_10
            // 
            this.Label_8_3_10.AutoSize = true;
            this.Label_8_3_10.Location = new System.Drawing.Point(2, 238);
            this.Label_8_3_10.Name = "Label_8_3_10";
            this.Label_8_3_10.Size = new System.Drawing.Size(48, 16);
            this.Label_8_3_10.TabIndex = 110;
            this.Label_8_3_10.Text = "8.3.10";
            // 
            // ComboBox_Test_8_3_13
            // 
            this.ComboBox_Test_8_3_13.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T8313_Test", true));
            this.ComboBox_Test_8_3_13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_13.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_13.FormattingEnabled = true;
            this.ComboBox_Test_8_3_13.Items.AddRange(new object[] {
            "Normal, EPA 5Hz",
            "Normal, EVA 70Hz"});
            this.ComboBox_Test_8_3_13.Location = new System.Drawing.Point(179, 351);
            this.ComboBox_Test_8_3_13.Name = "ComboBox_Test_8_3_13";
            this.ComboBox_Test_8_3_13.Size = new System.Drawing.Size(175, 24);
            this.ComboBox_Test_8_3_13.TabIndex = 23;
            this.ComboBox_Test_8_3_13.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_3_13_SelectedIndexChanged);
            // 
            // ComboBox_Test_8_3_12
            // 
            this.ComboBox_Test_8_3_12.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T8312_Test", true));
            this.ComboBox_Test_8_3_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_12.FormattingEnabled = true;
            this.ComboBox_Test_8_3_12.Items.AddRange(new object[] {
            "Normal, EPA 5Hz",
            "Normal, EVA 70Hz"});
            this.ComboBox_Test_8_3_12.Location = new System.Drawing.Point(179, 295);
            this.ComboBox_Test_8_3_12.Name = "ComboBox_Test_8_3_12";
            this.ComboBox_Test_8_3_12.Size = new System.Drawing.Size(175, 24);
            this.ComboBox_Test_8_3_12.TabIndex = 22;
            this.ComboBox_Test_8_3_12.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_3_12_SelectedIndexChanged);
            // 
            // ComboBox_Test_8_3_11
            // 
            this.ComboBox_Test_8_3_11.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T8311_Repetitions", true));
            this.ComboBox_Test_8_3_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_11.FormattingEnabled = true;
            this.ComboBox_Test_8_3_11.Items.AddRange(new object[] {
            "4",
            "8",
            "32"});
            this.ComboBox_Test_8_3_11.Location = new System.Drawing.Point(179, 265);
            this.ComboBox_Test_8_3_11.Name = "ComboBox_Test_8_3_11";
            this.ComboBox_Test_8_3_11.Size = new System.Drawing.Size(101, 24);
            this.ComboBox_Test_8_3_11.TabIndex = 21;
            // 
            // ComboBox_Test_8_3_10
            // 
            this.ComboBox_Test_8_3_10.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T8310_Repetitions", true));
            this.ComboBox_Test_8_3_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_3_10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_3_10.FormattingEnabled = true;
            this.ComboBox_Test_8_3_10.Items.AddRange(new object[] {
            "4",
            "8",
            "32"});
            this.ComboBox_Test_8_3_10.Location = new System.Drawing.Point(179, 235);
            this.ComboBox_Test_8_3_10.Name = "ComboBox_Test_8_3_10";
            this.ComboBox_Test_8_3_10.Size = new System.Drawing.Size(101, 24);
            this.ComboBox_Test_8_3_10.TabIndex = 20;
            // 
            // Label_Test_8_3_10_ACKmissedForCE
            // 
            this.Label_Test_8_3_10_ACKmissedForCE.AutoSize = true;
            this.Label_Test_8_3_10_ACKmissedForCE.Location = new System.Drawing.Point(49, 238);
            this.Label_Test_8_3_10_ACKmissedForCE.Name = "Label_Test_8_3_10_ACKmissedForCE";
            this.Label_Test_8_3_10_ACKmissedForCE.Size = new System.Drawing.Size(132, 16);
            this.Label_Test_8_3_10_ACKmissedForCE.TabIndex = 19;
            this.Label_Test_8_3_10_ACKmissedForCE.Text = "ACK missed for CE:";
            // 
            // CheckBox_Test_8_3_5_16Bit
            // 
            this.CheckBox_Test_8_3_5_16Bit.AutoSize = true;
            this.CheckBox_Test_8_3_5_16Bit.BackColor = System.Drawing.Color.Transparent;
            this.CheckBox_Test_8_3_5_16Bit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T835_16Bit", true));
            this.CheckBox_Test_8_3_5_16Bit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_3_5_16Bit.Location = new System.Drawing.Point(300, 120);
            this.CheckBox_Test_8_3_5_16Bit.Name = "CheckBox_Test_8_3_5_16Bit";
            this.CheckBox_Test_8_3_5_16Bit.Size = new System.Drawing.Size(61, 20);
            this.CheckBox_Test_8_3_5_16Bit.TabIndex = 8;
            this.CheckBox_Test_8_3_5_16Bit.Text = "16 Bit";
            this.CheckBox_Test_8_3_5_16Bit.UseVisualStyleBackColor = false;
            // 
            // TabPage_PRACH
            // 
            this.TabPage_PRACH.BackColor = System.Drawing.Color.Silver;
            this.TabPage_PRACH.Controls.Add(this.GroupBox_PRACH_General);
            this.TabPage_PRACH.Controls.Add(this.Label_Test_8_4_1_Conditions);
            this.TabPage_PRACH.Controls.Add(this.CheckBox_Test_8_4_1_4Antennas);
            this.TabPage_PRACH.Controls.Add(this.Label_Test_8_4_1_BurstFormat);
            this.TabPage_PRACH.Controls.Add(this.GroupBox_PRACH_CoverageEnhancement);
            this.TabPage_PRACH.Controls.Add(this.CheckBox_Test_8_4_1_8Antennas);
            this.TabPage_PRACH.Controls.Add(this.Label_8_4_1);
            this.TabPage_PRACH.Controls.Add(this.ComboBox_Test_8_4_1_BurstFormat);
            this.TabPage_PRACH.Controls.Add(this.Label_Test_8_4_1_PRACHTest);
            this.TabPage_PRACH.Controls.Add(this.ComboBox_Test_8_4_1);
            this.TabPage_PRACH.Location = new System.Drawing.Point(4, 46);
            this.TabPage_PRACH.Name = "TabPage_PRACH";
            this.TabPage_PRACH.Size = new System.Drawing.Size(359, 445);
            this.TabPage_PRACH.TabIndex = 2;
            this.TabPage_PRACH.Text = "(8.4) PRACH";
            // 
            // GroupBox_PRACH_General
            // 
            this.GroupBox_PRACH_General.Controls.Add(this.Label_Test_8_4_1_FalseDetection);
            this.GroupBox_PRACH_General.Controls.Add(this.CheckBox_Test_8_4_1_FalseDetection);
            this.GroupBox_PRACH_General.Location = new System.Drawing.Point(39, 317);
            this.GroupBox_PRACH_General.Name = "GroupBox_PRACH_General";
            this.GroupBox_PRACH_General.Size = new System.Drawing.Size(315, 54);
            this.GroupBox_PRACH_General.TabIndex = 126;
            this.GroupBox_PRACH_General.TabStop = false;
            // 
            // Label_Test_8_4_1_FalseDetection
            // 
            this.Label_Test_8_4_1_FalseDetection.AutoSize = true;
            this.Label_Test_8_4_1_FalseDetection.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_4_1_FalseDetection.Location = new System.Drawing.Point(11, 25);
            this.Label_Test_8_4_1_FalseDetection.Name = "Label_Test_8_4_1_FalseDetection";
            this.Label_Test_8_4_1_FalseDetection.Size = new System.Drawing.Size(231, 16);
            this.Label_Test_8_4_1_FalseDetection.TabIndex = 11;
            this.Label_Test_8_4_1_FalseDetection.Text = "For this Test only Noise is transmitted!";
            // 
            // Label_Test_8_4_1_Conditions
            // 
            this.Label_Test_8_4_1_Conditions.AutoSize = true;
            this.Label_Test_8_4_1_Conditions.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_4_1_Conditions.Location = new System.Drawing.Point(49, 34);
            this.Label_Test_8_4_1_Conditions.Name = "Label_Test_8_4_1_Conditions";
            this.Label_Test_8_4_1_Conditions.Size = new System.Drawing.Size(73, 16);
            this.Label_Test_8_4_1_Conditions.TabIndex = 142;
            this.Label_Test_8_4_1_Conditions.Text = "Conditions:";
            // 
            // GroupBox_PRACH_CoverageEnhancement
            // 
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.ComboBox_Test_8_4_1_CE_Level);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.CheckBox_Test_8_4_1_CE);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.Label_Test_8_4_1_CE_Level);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.ComboBox_Test_8_4_1_CE_Repetitions);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.Label_Test_8_4_1_CE_Repetitions);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.CheckBox_Test_8_4_1_CE_Hopping);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.Label_Test_8_4_1_CE_Conditions);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.Label_Test_8_4_1_CE_BurstFormat);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.ComboBox_Test_8_4_1_CE_BurstFormat);
            this.GroupBox_PRACH_CoverageEnhancement.Controls.Add(this.ComboBox_Test_8_4_1_CE);
            this.GroupBox_PRACH_CoverageEnhancement.Font = new System.Drawing.Font("Arial", 9.75F);
            this.GroupBox_PRACH_CoverageEnhancement.Location = new System.Drawing.Point(39, 123);
            this.GroupBox_PRACH_CoverageEnhancement.Name = "GroupBox_PRACH_CoverageEnhancement";
            this.GroupBox_PRACH_CoverageEnhancement.Size = new System.Drawing.Size(315, 184);
            this.GroupBox_PRACH_CoverageEnhancement.TabIndex = 124;
            this.GroupBox_PRACH_CoverageEnhancement.TabStop = false;
            // 
            // ComboBox_Test_8_4_1_CE_Level
            // 
            this.ComboBox_Test_8_4_1_CE_Level.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T841_CE_Level", true));
            this.ComboBox_Test_8_4_1_CE_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_4_1_CE_Level.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_4_1_CE_Level.FormattingEnabled = true;
            this.ComboBox_Test_8_4_1_CE_Level.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.ComboBox_Test_8_4_1_CE_Level.Location = new System.Drawing.Point(249, 58);
            this.ComboBox_Test_8_4_1_CE_Level.Name = "ComboBox_Test_8_4_1_CE_Level";
            this.ComboBox_Test_8_4_1_CE_Level.Size = new System.Drawing.Size(60, 24);
            this.ComboBox_Test_8_4_1_CE_Level.TabIndex = 143;
            // 
            // CheckBox_Test_8_4_1_CE
            // 
            this.CheckBox_Test_8_4_1_CE.AutoSize = true;
            this.CheckBox_Test_8_4_1_CE.BackColor = System.Drawing.Color.Silver;
            this.CheckBox_Test_8_4_1_CE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T841_CE", true));
            this.CheckBox_Test_8_4_1_CE.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_4_1_CE.Location = new System.Drawing.Point(13, -3);
            this.CheckBox_Test_8_4_1_CE.Name = "CheckBox_Test_8_4_1_CE";
            this.CheckBox_Test_8_4_1_CE.Size = new System.Drawing.Size(210, 20);
            this.CheckBox_Test_8_4_1_CE.TabIndex = 142;
            this.CheckBox_Test_8_4_1_CE.Text = "Coverage Enhancement / eMTC";
            this.CheckBox_Test_8_4_1_CE.UseVisualStyleBackColor = false;
            this.CheckBox_Test_8_4_1_CE.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_4_1_CoverageEnhancement_CheckedChanged);
            // 
            // Label_Test_8_4_1_CE_Level
            // 
            this.Label_Test_8_4_1_CE_Level.AutoSize = true;
            this.Label_Test_8_4_1_CE_Level.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_4_1_CE_Level.Location = new System.Drawing.Point(107, 61);
            this.Label_Test_8_4_1_CE_Level.Name = "Label_Test_8_4_1_CE_Level";
            this.Label_Test_8_4_1_CE_Level.Size = new System.Drawing.Size(63, 16);
            this.Label_Test_8_4_1_CE_Level.TabIndex = 141;
            this.Label_Test_8_4_1_CE_Level.Text = "CE Level:";
            // 
            // ComboBox_Test_8_4_1_CE_Repetitions
            // 
            this.ComboBox_Test_8_4_1_CE_Repetitions.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T841_CE_Repetitions", true));
            this.ComboBox_Test_8_4_1_CE_Repetitions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_4_1_CE_Repetitions.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_4_1_CE_Repetitions.FormattingEnabled = true;
            this.ComboBox_Test_8_4_1_CE_Repetitions.Items.AddRange(new object[] {
            "4",
            "8",
            "16",
            "32"});
            this.ComboBox_Test_8_4_1_CE_Repetitions.Location = new System.Drawing.Point(249, 120);
            this.ComboBox_Test_8_4_1_CE_Repetitions.Name = "ComboBox_Test_8_4_1_CE_Repetitions";
            this.ComboBox_Test_8_4_1_CE_Repetitions.Size = new System.Drawing.Size(60, 24);
            this.ComboBox_Test_8_4_1_CE_Repetitions.TabIndex = 120;
            // 
            // Label_Test_8_4_1_CE_Repetitions
            // 
            this.Label_Test_8_4_1_CE_Repetitions.AutoSize = true;
            this.Label_Test_8_4_1_CE_Repetitions.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_4_1_CE_Repetitions.Location = new System.Drawing.Point(107, 123);
            this.Label_Test_8_4_1_CE_Repetitions.Name = "Label_Test_8_4_1_CE_Repetitions";
            this.Label_Test_8_4_1_CE_Repetitions.Size = new System.Drawing.Size(77, 16);
            this.Label_Test_8_4_1_CE_Repetitions.TabIndex = 119;
            this.Label_Test_8_4_1_CE_Repetitions.Text = "Repetitions:";
            // 
            // CheckBox_Test_8_4_1_CE_Hopping
            // 
            this.CheckBox_Test_8_4_1_CE_Hopping.AutoSize = true;
            this.CheckBox_Test_8_4_1_CE_Hopping.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckBox_Test_8_4_1_CE_Hopping.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.BindingSource, "T841_CE_Hopping", true));
            this.CheckBox_Test_8_4_1_CE_Hopping.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CheckBox_Test_8_4_1_CE_Hopping.Location = new System.Drawing.Point(106, 151);
            this.CheckBox_Test_8_4_1_CE_Hopping.Name = "CheckBox_Test_8_4_1_CE_Hopping";
            this.CheckBox_Test_8_4_1_CE_Hopping.Size = new System.Drawing.Size(183, 20);
            this.CheckBox_Test_8_4_1_CE_Hopping.TabIndex = 123;
            this.CheckBox_Test_8_4_1_CE_Hopping.Text = "Frequency Hopping:          ";
            this.CheckBox_Test_8_4_1_CE_Hopping.UseVisualStyleBackColor = true;
            this.CheckBox_Test_8_4_1_CE_Hopping.CheckedChanged += new System.EventHandler(this.CheckBox_Test_8_4_1_CE_Hopping_CheckedChanged);
            // 
            // Label_Test_8_4_1_CE_Conditions
            // 
            this.Label_Test_8_4_1_CE_Conditions.AutoSize = true;
            this.Label_Test_8_4_1_CE_Conditions.Location = new System.Drawing.Point(11, 30);
            this.Label_Test_8_4_1_CE_Conditions.Name = "Label_Test_8_4_1_CE_Conditions";
            this.Label_Test_8_4_1_CE_Conditions.Size = new System.Drawing.Size(73, 16);
            this.Label_Test_8_4_1_CE_Conditions.TabIndex = 124;
            this.Label_Test_8_4_1_CE_Conditions.Text = "Conditions:";
            // 
            // Label_Test_8_4_1_CE_BurstFormat
            // 
            this.Label_Test_8_4_1_CE_BurstFormat.AutoSize = true;
            this.Label_Test_8_4_1_CE_BurstFormat.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Test_8_4_1_CE_BurstFormat.Location = new System.Drawing.Point(107, 92);
            this.Label_Test_8_4_1_CE_BurstFormat.Name = "Label_Test_8_4_1_CE_BurstFormat";
            this.Label_Test_8_4_1_CE_BurstFormat.Size = new System.Drawing.Size(88, 16);
            this.Label_Test_8_4_1_CE_BurstFormat.TabIndex = 121;
            this.Label_Test_8_4_1_CE_BurstFormat.Text = "Burst Format:";
            // 
            // ComboBox_Test_8_4_1_CE_BurstFormat
            // 
            this.ComboBox_Test_8_4_1_CE_BurstFormat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T841_CE_BurstFormat", true));
            this.ComboBox_Test_8_4_1_CE_BurstFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_4_1_CE_BurstFormat.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_4_1_CE_BurstFormat.FormattingEnabled = true;
            this.ComboBox_Test_8_4_1_CE_BurstFormat.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.ComboBox_Test_8_4_1_CE_BurstFormat.Location = new System.Drawing.Point(249, 89);
            this.ComboBox_Test_8_4_1_CE_BurstFormat.Name = "ComboBox_Test_8_4_1_CE_BurstFormat";
            this.ComboBox_Test_8_4_1_CE_BurstFormat.Size = new System.Drawing.Size(60, 24);
            this.ComboBox_Test_8_4_1_CE_BurstFormat.TabIndex = 122;
            this.ComboBox_Test_8_4_1_CE_BurstFormat.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_4_1_CE_BurstFormat_SelectedIndexChanged);
            // 
            // ComboBox_Test_8_4_1_CE
            // 
            this.ComboBox_Test_8_4_1_CE.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T841_CE_Test", true));
            this.ComboBox_Test_8_4_1_CE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_4_1_CE.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_4_1_CE.FormattingEnabled = true;
            this.ComboBox_Test_8_4_1_CE.Items.AddRange(new object[] {
            "AWGN, 0Hz Offset",
            "EPA1Hz, 270Hz Offset"});
            this.ComboBox_Test_8_4_1_CE.Location = new System.Drawing.Point(109, 27);
            this.ComboBox_Test_8_4_1_CE.Name = "ComboBox_Test_8_4_1_CE";
            this.ComboBox_Test_8_4_1_CE.Size = new System.Drawing.Size(200, 24);
            this.ComboBox_Test_8_4_1_CE.TabIndex = 118;
            this.ComboBox_Test_8_4_1_CE.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_4_1_CoverageEnhancement_SelectedIndexChanged);
            // 
            // Label_8_4_1
            // 
            this.Label_8_4_1.AutoSize = true;
            this.Label_8_4_1.Location = new System.Drawing.Point(2, 8);
            this.Label_8_4_1.Name = "Label_8_4_1";
            this.Label_8_4_1.Size = new System.Drawing.Size(40, 16);
            this.Label_8_4_1.TabIndex = 116;
            this.Label_8_4_1.Text = "8.4.1";
            // 
            // TabPage_NBIoT
            // 
            this.TabPage_NBIoT.BackColor = System.Drawing.Color.Silver;
            this.TabPage_NBIoT.Controls.Add(this.Label_NBIoT_AdditionalInformation);
            this.TabPage_NBIoT.Controls.Add(this.Label_NBIoT_RPTs_8_5_2);
            this.TabPage_NBIoT.Controls.Add(this.ComboBox_Test_8_5_2_RPTs);
            this.TabPage_NBIoT.Controls.Add(this.Label_NBIoT_Subcarrier_8_5_1);
            this.TabPage_NBIoT.Controls.Add(this.ComboBox_Test_8_5_1_Subcarrier);
            this.TabPage_NBIoT.Controls.Add(this.Label_NBIoT_PreambleFormat_8_5_3);
            this.TabPage_NBIoT.Controls.Add(this.ComboBox_Test_8_5_3_PreambleFormat);
            this.TabPage_NBIoT.Controls.Add(this.Label_Test_8_5_3_NPRACHTest);
            this.TabPage_NBIoT.Controls.Add(this.ComboBox_Test_8_5_3);
            this.TabPage_NBIoT.Controls.Add(this.Label_8_5_3);
            this.TabPage_NBIoT.Controls.Add(this.Label_8_5_2);
            this.TabPage_NBIoT.Controls.Add(this.ComboBox_Test_8_5_2);
            this.TabPage_NBIoT.Controls.Add(this.ComboBox_Test_8_5_1_RPTs);
            this.TabPage_NBIoT.Controls.Add(this.Label_NBIoT_RTPs_8_5_1);
            this.TabPage_NBIoT.Controls.Add(this.Label_Test_8_5_2_ACKmissedTest);
            this.TabPage_NBIoT.Controls.Add(this.Label_Test_8_5_1_NPUSCHFormat1);
            this.TabPage_NBIoT.Controls.Add(this.Label_8_5_1);
            this.TabPage_NBIoT.Controls.Add(this.ComboBox_Test_8_5_1);
            this.TabPage_NBIoT.Location = new System.Drawing.Point(4, 46);
            this.TabPage_NBIoT.Name = "TabPage_NBIoT";
            this.TabPage_NBIoT.Size = new System.Drawing.Size(359, 445);
            this.TabPage_NBIoT.TabIndex = 3;
            this.TabPage_NBIoT.Text = "(8.5) NB-IoT";
            // 
            // Label_NBIoT_AdditionalInformation
            // 
            this.Label_NBIoT_AdditionalInformation.AutoSize = true;
            this.Label_NBIoT_AdditionalInformation.Location = new System.Drawing.Point(176, 424);
            this.Label_NBIoT_AdditionalInformation.Name = "Label_NBIoT_AdditionalInformation";
            this.Label_NBIoT_AdditionalInformation.Size = new System.Drawing.Size(180, 16);
            this.Label_NBIoT_AdditionalInformation.TabIndex = 145;
            this.Label_NBIoT_AdditionalInformation.Text = "RTPs. = Repetition Number";
            // 
            // Label_NBIoT_RPTs_8_5_2
            // 
            this.Label_NBIoT_RPTs_8_5_2.AutoSize = true;
            this.Label_NBIoT_RPTs_8_5_2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_NBIoT_RPTs_8_5_2.Location = new System.Drawing.Point(279, 128);
            this.Label_NBIoT_RPTs_8_5_2.Name = "Label_NBIoT_RPTs_8_5_2";
            this.Label_NBIoT_RPTs_8_5_2.Size = new System.Drawing.Size(43, 16);
            this.Label_NBIoT_RPTs_8_5_2.TabIndex = 144;
            this.Label_NBIoT_RPTs_8_5_2.Text = "RPTs.";
            // 
            // ComboBox_Test_8_5_2_RPTs
            // 
            this.ComboBox_Test_8_5_2_RPTs.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T852_Repetitions", true));
            this.ComboBox_Test_8_5_2_RPTs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_5_2_RPTs.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_5_2_RPTs.FormattingEnabled = true;
            this.ComboBox_Test_8_5_2_RPTs.Items.AddRange(new object[] {
            "1",
            "16",
            "64"});
            this.ComboBox_Test_8_5_2_RPTs.Location = new System.Drawing.Point(179, 125);
            this.ComboBox_Test_8_5_2_RPTs.Name = "ComboBox_Test_8_5_2_RPTs";
            this.ComboBox_Test_8_5_2_RPTs.Size = new System.Drawing.Size(95, 24);
            this.ComboBox_Test_8_5_2_RPTs.TabIndex = 143;
            // 
            // Label_NBIoT_Subcarrier_8_5_1
            // 
            this.Label_NBIoT_Subcarrier_8_5_1.AutoSize = true;
            this.Label_NBIoT_Subcarrier_8_5_1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_NBIoT_Subcarrier_8_5_1.Location = new System.Drawing.Point(279, 39);
            this.Label_NBIoT_Subcarrier_8_5_1.Name = "Label_NBIoT_Subcarrier_8_5_1";
            this.Label_NBIoT_Subcarrier_8_5_1.Size = new System.Drawing.Size(67, 16);
            this.Label_NBIoT_Subcarrier_8_5_1.TabIndex = 141;
            this.Label_NBIoT_Subcarrier_8_5_1.Text = "Subcarrier";
            // 
            // ComboBox_Test_8_5_1_Subcarrier
            // 
            this.ComboBox_Test_8_5_1_Subcarrier.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T851_Subcarrier", true));
            this.ComboBox_Test_8_5_1_Subcarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_5_1_Subcarrier.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_5_1_Subcarrier.FormattingEnabled = true;
            this.ComboBox_Test_8_5_1_Subcarrier.Items.AddRange(new object[] {
            "1",
            "3",
            "6",
            "12"});
            this.ComboBox_Test_8_5_1_Subcarrier.Location = new System.Drawing.Point(179, 35);
            this.ComboBox_Test_8_5_1_Subcarrier.Name = "ComboBox_Test_8_5_1_Subcarrier";
            this.ComboBox_Test_8_5_1_Subcarrier.Size = new System.Drawing.Size(95, 24);
            this.ComboBox_Test_8_5_1_Subcarrier.TabIndex = 140;
            this.ComboBox_Test_8_5_1_Subcarrier.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_5_1_Subcarrier_SelectedIndexChanged);
            // 
            // Label_NBIoT_PreambleFormat_8_5_3
            // 
            this.Label_NBIoT_PreambleFormat_8_5_3.AutoSize = true;
            this.Label_NBIoT_PreambleFormat_8_5_3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_NBIoT_PreambleFormat_8_5_3.Location = new System.Drawing.Point(176, 188);
            this.Label_NBIoT_PreambleFormat_8_5_3.Name = "Label_NBIoT_PreambleFormat_8_5_3";
            this.Label_NBIoT_PreambleFormat_8_5_3.Size = new System.Drawing.Size(112, 16);
            this.Label_NBIoT_PreambleFormat_8_5_3.TabIndex = 139;
            this.Label_NBIoT_PreambleFormat_8_5_3.Text = "Preamble Format:";
            // 
            // ComboBox_Test_8_5_3_PreambleFormat
            // 
            this.ComboBox_Test_8_5_3_PreambleFormat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T853_PreambleFormat", true));
            this.ComboBox_Test_8_5_3_PreambleFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_5_3_PreambleFormat.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_5_3_PreambleFormat.FormattingEnabled = true;
            this.ComboBox_Test_8_5_3_PreambleFormat.Items.AddRange(new object[] {
            "0",
            "1"});
            this.ComboBox_Test_8_5_3_PreambleFormat.Location = new System.Drawing.Point(303, 185);
            this.ComboBox_Test_8_5_3_PreambleFormat.Name = "ComboBox_Test_8_5_3_PreambleFormat";
            this.ComboBox_Test_8_5_3_PreambleFormat.Size = new System.Drawing.Size(50, 24);
            this.ComboBox_Test_8_5_3_PreambleFormat.TabIndex = 138;
            // 
            // Label_Test_8_5_3_NPRACHTest
            // 
            this.Label_Test_8_5_3_NPRACHTest.AutoSize = true;
            this.Label_Test_8_5_3_NPRACHTest.Location = new System.Drawing.Point(49, 158);
            this.Label_Test_8_5_3_NPRACHTest.Name = "Label_Test_8_5_3_NPRACHTest";
            this.Label_Test_8_5_3_NPRACHTest.Size = new System.Drawing.Size(98, 16);
            this.Label_Test_8_5_3_NPRACHTest.TabIndex = 137;
            this.Label_Test_8_5_3_NPRACHTest.Text = "NPRACH Test:";
            // 
            // ComboBox_Test_8_5_3
            // 
            this.ComboBox_Test_8_5_3.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T853_Test", true));
            this.ComboBox_Test_8_5_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_5_3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_5_3.FormattingEnabled = true;
            this.ComboBox_Test_8_5_3.Items.AddRange(new object[] {
            "AWGN, 0Hz, 8 RPTs.",
            "EPA, 200Hz, 8 RPTs.",
            "AWGN, 0Hz, 32 RPTs.",
            "EPA, 200Hz, 32 RPTs."});
            this.ComboBox_Test_8_5_3.Location = new System.Drawing.Point(179, 155);
            this.ComboBox_Test_8_5_3.Name = "ComboBox_Test_8_5_3";
            this.ComboBox_Test_8_5_3.Size = new System.Drawing.Size(175, 24);
            this.ComboBox_Test_8_5_3.TabIndex = 136;
            this.ComboBox_Test_8_5_3.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_5_3_SelectedIndexChanged);
            // 
            // Label_8_5_3
            // 
            this.Label_8_5_3.AutoSize = true;
            this.Label_8_5_3.Location = new System.Drawing.Point(3, 158);
            this.Label_8_5_3.Name = "Label_8_5_3";
            this.Label_8_5_3.Size = new System.Drawing.Size(40, 16);
            this.Label_8_5_3.TabIndex = 135;
            this.Label_8_5_3.Text = "8.5.3";
            // 
            // Label_8_5_2
            // 
            this.Label_8_5_2.AutoSize = true;
            this.Label_8_5_2.Location = new System.Drawing.Point(3, 98);
            this.Label_8_5_2.Name = "Label_8_5_2";
            this.Label_8_5_2.Size = new System.Drawing.Size(40, 16);
            this.Label_8_5_2.TabIndex = 134;
            this.Label_8_5_2.Text = "8.5.2";
            // 
            // ComboBox_Test_8_5_2
            // 
            this.ComboBox_Test_8_5_2.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T852_Test", true));
            this.ComboBox_Test_8_5_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_5_2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_5_2.FormattingEnabled = true;
            this.ComboBox_Test_8_5_2.Items.AddRange(new object[] {
            "3.75 kHz Spacing",
            "15.0 kHz Spacing"});
            this.ComboBox_Test_8_5_2.Location = new System.Drawing.Point(179, 95);
            this.ComboBox_Test_8_5_2.Name = "ComboBox_Test_8_5_2";
            this.ComboBox_Test_8_5_2.Size = new System.Drawing.Size(175, 24);
            this.ComboBox_Test_8_5_2.TabIndex = 133;
            // 
            // ComboBox_Test_8_5_1_RPTs
            // 
            this.ComboBox_Test_8_5_1_RPTs.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T851_Repetitions", true));
            this.ComboBox_Test_8_5_1_RPTs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_5_1_RPTs.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_5_1_RPTs.FormattingEnabled = true;
            this.ComboBox_Test_8_5_1_RPTs.Items.AddRange(new object[] {
            "1",
            "16",
            "64"});
            this.ComboBox_Test_8_5_1_RPTs.Location = new System.Drawing.Point(179, 65);
            this.ComboBox_Test_8_5_1_RPTs.Name = "ComboBox_Test_8_5_1_RPTs";
            this.ComboBox_Test_8_5_1_RPTs.Size = new System.Drawing.Size(95, 24);
            this.ComboBox_Test_8_5_1_RPTs.TabIndex = 130;
            // 
            // Label_NBIoT_RTPs_8_5_1
            // 
            this.Label_NBIoT_RTPs_8_5_1.AutoSize = true;
            this.Label_NBIoT_RTPs_8_5_1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_NBIoT_RTPs_8_5_1.Location = new System.Drawing.Point(279, 69);
            this.Label_NBIoT_RTPs_8_5_1.Name = "Label_NBIoT_RTPs_8_5_1";
            this.Label_NBIoT_RTPs_8_5_1.Size = new System.Drawing.Size(43, 16);
            this.Label_NBIoT_RTPs_8_5_1.TabIndex = 129;
            this.Label_NBIoT_RTPs_8_5_1.Text = "RPTs.";
            // 
            // Label_Test_8_5_2_ACKmissedTest
            // 
            this.Label_Test_8_5_2_ACKmissedTest.AutoSize = true;
            this.Label_Test_8_5_2_ACKmissedTest.Location = new System.Drawing.Point(49, 98);
            this.Label_Test_8_5_2_ACKmissedTest.Name = "Label_Test_8_5_2_ACKmissedTest";
            this.Label_Test_8_5_2_ACKmissedTest.Size = new System.Drawing.Size(118, 16);
            this.Label_Test_8_5_2_ACKmissedTest.TabIndex = 128;
            this.Label_Test_8_5_2_ACKmissedTest.Text = "ACK missed Test:";
            // 
            // Label_Test_8_5_1_NPUSCHFormat1
            // 
            this.Label_Test_8_5_1_NPUSCHFormat1.AutoSize = true;
            this.Label_Test_8_5_1_NPUSCHFormat1.Location = new System.Drawing.Point(49, 8);
            this.Label_Test_8_5_1_NPUSCHFormat1.Name = "Label_Test_8_5_1_NPUSCHFormat1";
            this.Label_Test_8_5_1_NPUSCHFormat1.Size = new System.Drawing.Size(128, 16);
            this.Label_Test_8_5_1_NPUSCHFormat1.TabIndex = 125;
            this.Label_Test_8_5_1_NPUSCHFormat1.Text = "NPUSCH Format 1:";
            // 
            // Label_8_5_1
            // 
            this.Label_8_5_1.AutoSize = true;
            this.Label_8_5_1.Location = new System.Drawing.Point(2, 8);
            this.Label_8_5_1.Name = "Label_8_5_1";
            this.Label_8_5_1.Size = new System.Drawing.Size(40, 16);
            this.Label_8_5_1.TabIndex = 124;
            this.Label_8_5_1.Text = "8.5.1";
            // 
            // ComboBox_Test_8_5_1
            // 
            this.ComboBox_Test_8_5_1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "T851_Test", true));
            this.ComboBox_Test_8_5_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Test_8_5_1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Test_8_5_1.FormattingEnabled = true;
            this.ComboBox_Test_8_5_1.Items.AddRange(new object[] {
            "3.75 kHz Spacing",
            "15.0 kHz Spacing"});
            this.ComboBox_Test_8_5_1.Location = new System.Drawing.Point(179, 5);
            this.ComboBox_Test_8_5_1.Name = "ComboBox_Test_8_5_1";
            this.ComboBox_Test_8_5_1.Size = new System.Drawing.Size(177, 24);
            this.ComboBox_Test_8_5_1.TabIndex = 19;
            this.ComboBox_Test_8_5_1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Test_8_5_1_SelectedIndexChanged);
            // 
            // TabPage_Others
            // 
            this.TabPage_Others.BackColor = System.Drawing.Color.Silver;
            this.TabPage_Others.Controls.Add(this.Label_Additional_GeneratorAttenuation);
            this.TabPage_Others.Controls.Add(this.Label_Additional_AttPath_1);
            this.TabPage_Others.Controls.Add(this.TextBox_Additional_AttPath1);
            this.TabPage_Others.Controls.Add(this.Label_Additional_dB_AttPath_8);
            this.TabPage_Others.Controls.Add(this.Label_Additional_dB_AttPath_1);
            this.TabPage_Others.Controls.Add(this.Label_Additional_dB_AttPath_6);
            this.TabPage_Others.Controls.Add(this.Label_Additional_dB_AttPath_7);
            this.TabPage_Others.Controls.Add(this.Label_Additional_dB_AttPath_4);
            this.TabPage_Others.Controls.Add(this.Label_Additional_AttPath_8);
            this.TabPage_Others.Controls.Add(this.Label_Additional_dB_AttPath_2);
            this.TabPage_Others.Controls.Add(this.Label_Additional_AttPath_3);
            this.TabPage_Others.Controls.Add(this.Label_Additional_AttPath_6);
            this.TabPage_Others.Controls.Add(this.TextBox_Additional_AttPath3);
            this.TabPage_Others.Controls.Add(this.TextBox_Additional_AttPath8);
            this.TabPage_Others.Controls.Add(this.Label_Additional_dB_AttPath_5);
            this.TabPage_Others.Controls.Add(this.TextBox_Additional_AttPath6);
            this.TabPage_Others.Controls.Add(this.Label_Additional_dB_AttPath_3);
            this.TabPage_Others.Controls.Add(this.Label_Additional_AttPath_4);
            this.TabPage_Others.Controls.Add(this.Label_Additional_AttPath_5);
            this.TabPage_Others.Controls.Add(this.Label_Additional_AttPath_7);
            this.TabPage_Others.Controls.Add(this.TextBox_Additional_AttPath4);
            this.TabPage_Others.Controls.Add(this.TextBox_Additional_AttPath5);
            this.TabPage_Others.Controls.Add(this.Label_Additional_AttPath_2);
            this.TabPage_Others.Controls.Add(this.TextBox_Additional_AttPath7);
            this.TabPage_Others.Controls.Add(this.TextBox_Additional_AttPath2);
            this.TabPage_Others.Location = new System.Drawing.Point(4, 46);
            this.TabPage_Others.Name = "TabPage_Others";
            this.TabPage_Others.Size = new System.Drawing.Size(359, 445);
            this.TabPage_Others.TabIndex = 4;
            this.TabPage_Others.Text = "Additional Settings";
            // 
            // Label_Additional_GeneratorAttenuation
            // 
            this.Label_Additional_GeneratorAttenuation.AutoSize = true;
            this.Label_Additional_GeneratorAttenuation.Location = new System.Drawing.Point(6, 8);
            this.Label_Additional_GeneratorAttenuation.Name = "Label_Additional_GeneratorAttenuation";
            this.Label_Additional_GeneratorAttenuation.Size = new System.Drawing.Size(152, 16);
            this.Label_Additional_GeneratorAttenuation.TabIndex = 65;
            this.Label_Additional_GeneratorAttenuation.Text = "Generator Attenuation:";
            // 
            // Label_Additional_AttPath_1
            // 
            this.Label_Additional_AttPath_1.AutoSize = true;
            this.Label_Additional_AttPath_1.Location = new System.Drawing.Point(6, 38);
            this.Label_Additional_AttPath_1.Name = "Label_Additional_AttPath_1";
            this.Label_Additional_AttPath_1.Size = new System.Drawing.Size(53, 16);
            this.Label_Additional_AttPath_1.TabIndex = 42;
            this.Label_Additional_AttPath_1.Text = "Path 1:";
            // 
            // TextBox_Additional_AttPath1
            // 
            this.TextBox_Additional_AttPath1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttenuationSMx1", true));
            this.TextBox_Additional_AttPath1.Location = new System.Drawing.Point(65, 35);
            this.TextBox_Additional_AttPath1.Name = "TextBox_Additional_AttPath1";
            this.TextBox_Additional_AttPath1.Size = new System.Drawing.Size(75, 23);
            this.TextBox_Additional_AttPath1.TabIndex = 41;
            this.TextBox_Additional_AttPath1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label_Additional_dB_AttPath_8
            // 
            this.Label_Additional_dB_AttPath_8.AutoSize = true;
            this.Label_Additional_dB_AttPath_8.Location = new System.Drawing.Point(328, 128);
            this.Label_Additional_dB_AttPath_8.Name = "Label_Additional_dB_AttPath_8";
            this.Label_Additional_dB_AttPath_8.Size = new System.Drawing.Size(25, 16);
            this.Label_Additional_dB_AttPath_8.TabIndex = 64;
            this.Label_Additional_dB_AttPath_8.Text = "dB";
            // 
            // Label_Additional_dB_AttPath_1
            // 
            this.Label_Additional_dB_AttPath_1.AutoSize = true;
            this.Label_Additional_dB_AttPath_1.Location = new System.Drawing.Point(146, 38);
            this.Label_Additional_dB_AttPath_1.Name = "Label_Additional_dB_AttPath_1";
            this.Label_Additional_dB_AttPath_1.Size = new System.Drawing.Size(25, 16);
            this.Label_Additional_dB_AttPath_1.TabIndex = 43;
            this.Label_Additional_dB_AttPath_1.Text = "dB";
            // 
            // Label_Additional_dB_AttPath_6
            // 
            this.Label_Additional_dB_AttPath_6.AutoSize = true;
            this.Label_Additional_dB_AttPath_6.Location = new System.Drawing.Point(328, 98);
            this.Label_Additional_dB_AttPath_6.Name = "Label_Additional_dB_AttPath_6";
            this.Label_Additional_dB_AttPath_6.Size = new System.Drawing.Size(25, 16);
            this.Label_Additional_dB_AttPath_6.TabIndex = 62;
            this.Label_Additional_dB_AttPath_6.Text = "dB";
            // 
            // Label_Additional_dB_AttPath_7
            // 
            this.Label_Additional_dB_AttPath_7.AutoSize = true;
            this.Label_Additional_dB_AttPath_7.Location = new System.Drawing.Point(146, 128);
            this.Label_Additional_dB_AttPath_7.Name = "Label_Additional_dB_AttPath_7";
            this.Label_Additional_dB_AttPath_7.Size = new System.Drawing.Size(25, 16);
            this.Label_Additional_dB_AttPath_7.TabIndex = 63;
            this.Label_Additional_dB_AttPath_7.Text = "dB";
            // 
            // Label_Additional_dB_AttPath_4
            // 
            this.Label_Additional_dB_AttPath_4.AutoSize = true;
            this.Label_Additional_dB_AttPath_4.Location = new System.Drawing.Point(328, 68);
            this.Label_Additional_dB_AttPath_4.Name = "Label_Additional_dB_AttPath_4";
            this.Label_Additional_dB_AttPath_4.Size = new System.Drawing.Size(25, 16);
            this.Label_Additional_dB_AttPath_4.TabIndex = 52;
            this.Label_Additional_dB_AttPath_4.Text = "dB";
            // 
            // Label_Additional_AttPath_8
            // 
            this.Label_Additional_AttPath_8.AutoSize = true;
            this.Label_Additional_AttPath_8.Location = new System.Drawing.Point(188, 128);
            this.Label_Additional_AttPath_8.Name = "Label_Additional_AttPath_8";
            this.Label_Additional_AttPath_8.Size = new System.Drawing.Size(53, 16);
            this.Label_Additional_AttPath_8.TabIndex = 60;
            this.Label_Additional_AttPath_8.Text = "Path 8:";
            // 
            // Label_Additional_dB_AttPath_2
            // 
            this.Label_Additional_dB_AttPath_2.AutoSize = true;
            this.Label_Additional_dB_AttPath_2.Location = new System.Drawing.Point(328, 38);
            this.Label_Additional_dB_AttPath_2.Name = "Label_Additional_dB_AttPath_2";
            this.Label_Additional_dB_AttPath_2.Size = new System.Drawing.Size(25, 16);
            this.Label_Additional_dB_AttPath_2.TabIndex = 46;
            this.Label_Additional_dB_AttPath_2.Text = "dB";
            // 
            // Label_Additional_AttPath_3
            // 
            this.Label_Additional_AttPath_3.AutoSize = true;
            this.Label_Additional_AttPath_3.Location = new System.Drawing.Point(6, 68);
            this.Label_Additional_AttPath_3.Name = "Label_Additional_AttPath_3";
            this.Label_Additional_AttPath_3.Size = new System.Drawing.Size(53, 16);
            this.Label_Additional_AttPath_3.TabIndex = 48;
            this.Label_Additional_AttPath_3.Text = "Path 3:";
            // 
            // Label_Additional_AttPath_6
            // 
            this.Label_Additional_AttPath_6.AutoSize = true;
            this.Label_Additional_AttPath_6.Location = new System.Drawing.Point(188, 98);
            this.Label_Additional_AttPath_6.Name = "Label_Additional_AttPath_6";
            this.Label_Additional_AttPath_6.Size = new System.Drawing.Size(53, 16);
            this.Label_Additional_AttPath_6.TabIndex = 58;
            this.Label_Additional_AttPath_6.Text = "Path 6:";
            // 
            // TextBox_Additional_AttPath3
            // 
            this.TextBox_Additional_AttPath3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttenuationSMx3", true));
            this.TextBox_Additional_AttPath3.Location = new System.Drawing.Point(65, 65);
            this.TextBox_Additional_AttPath3.Name = "TextBox_Additional_AttPath3";
            this.TextBox_Additional_AttPath3.Size = new System.Drawing.Size(75, 23);
            this.TextBox_Additional_AttPath3.TabIndex = 47;
            this.TextBox_Additional_AttPath3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBox_Additional_AttPath8
            // 
            this.TextBox_Additional_AttPath8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttenuationSMx8", true));
            this.TextBox_Additional_AttPath8.Location = new System.Drawing.Point(247, 125);
            this.TextBox_Additional_AttPath8.Name = "TextBox_Additional_AttPath8";
            this.TextBox_Additional_AttPath8.Size = new System.Drawing.Size(75, 23);
            this.TextBox_Additional_AttPath8.TabIndex = 57;
            this.TextBox_Additional_AttPath8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label_Additional_dB_AttPath_5
            // 
            this.Label_Additional_dB_AttPath_5.AutoSize = true;
            this.Label_Additional_dB_AttPath_5.Location = new System.Drawing.Point(146, 99);
            this.Label_Additional_dB_AttPath_5.Name = "Label_Additional_dB_AttPath_5";
            this.Label_Additional_dB_AttPath_5.Size = new System.Drawing.Size(25, 16);
            this.Label_Additional_dB_AttPath_5.TabIndex = 61;
            this.Label_Additional_dB_AttPath_5.Text = "dB";
            // 
            // TextBox_Additional_AttPath6
            // 
            this.TextBox_Additional_AttPath6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttenuationSMx6", true));
            this.TextBox_Additional_AttPath6.Location = new System.Drawing.Point(247, 95);
            this.TextBox_Additional_AttPath6.Name = "TextBox_Additional_AttPath6";
            this.TextBox_Additional_AttPath6.Size = new System.Drawing.Size(75, 23);
            this.TextBox_Additional_AttPath6.TabIndex = 55;
            this.TextBox_Additional_AttPath6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label_Additional_dB_AttPath_3
            // 
            this.Label_Additional_dB_AttPath_3.AutoSize = true;
            this.Label_Additional_dB_AttPath_3.Location = new System.Drawing.Point(146, 68);
            this.Label_Additional_dB_AttPath_3.Name = "Label_Additional_dB_AttPath_3";
            this.Label_Additional_dB_AttPath_3.Size = new System.Drawing.Size(25, 16);
            this.Label_Additional_dB_AttPath_3.TabIndex = 49;
            this.Label_Additional_dB_AttPath_3.Text = "dB";
            // 
            // Label_Additional_AttPath_4
            // 
            this.Label_Additional_AttPath_4.AutoSize = true;
            this.Label_Additional_AttPath_4.Location = new System.Drawing.Point(188, 68);
            this.Label_Additional_AttPath_4.Name = "Label_Additional_AttPath_4";
            this.Label_Additional_AttPath_4.Size = new System.Drawing.Size(53, 16);
            this.Label_Additional_AttPath_4.TabIndex = 51;
            this.Label_Additional_AttPath_4.Text = "Path 4:";
            // 
            // Label_Additional_AttPath_5
            // 
            this.Label_Additional_AttPath_5.AutoSize = true;
            this.Label_Additional_AttPath_5.Location = new System.Drawing.Point(6, 98);
            this.Label_Additional_AttPath_5.Name = "Label_Additional_AttPath_5";
            this.Label_Additional_AttPath_5.Size = new System.Drawing.Size(53, 16);
            this.Label_Additional_AttPath_5.TabIndex = 53;
            this.Label_Additional_AttPath_5.Text = "Path 5:";
            // 
            // Label_Additional_AttPath_7
            // 
            this.Label_Additional_AttPath_7.AutoSize = true;
            this.Label_Additional_AttPath_7.Location = new System.Drawing.Point(6, 128);
            this.Label_Additional_AttPath_7.Name = "Label_Additional_AttPath_7";
            this.Label_Additional_AttPath_7.Size = new System.Drawing.Size(53, 16);
            this.Label_Additional_AttPath_7.TabIndex = 59;
            this.Label_Additional_AttPath_7.Text = "Path 7:";
            // 
            // TextBox_Additional_AttPath4
            // 
            this.TextBox_Additional_AttPath4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttenuationSMx4", true));
            this.TextBox_Additional_AttPath4.Location = new System.Drawing.Point(247, 65);
            this.TextBox_Additional_AttPath4.Name = "TextBox_Additional_AttPath4";
            this.TextBox_Additional_AttPath4.Size = new System.Drawing.Size(75, 23);
            this.TextBox_Additional_AttPath4.TabIndex = 50;
            this.TextBox_Additional_AttPath4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBox_Additional_AttPath5
            // 
            this.TextBox_Additional_AttPath5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttenuationSMx5", true));
            this.TextBox_Additional_AttPath5.Location = new System.Drawing.Point(65, 95);
            this.TextBox_Additional_AttPath5.Name = "TextBox_Additional_AttPath5";
            this.TextBox_Additional_AttPath5.Size = new System.Drawing.Size(75, 23);
            this.TextBox_Additional_AttPath5.TabIndex = 54;
            this.TextBox_Additional_AttPath5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label_Additional_AttPath_2
            // 
            this.Label_Additional_AttPath_2.AutoSize = true;
            this.Label_Additional_AttPath_2.Location = new System.Drawing.Point(188, 38);
            this.Label_Additional_AttPath_2.Name = "Label_Additional_AttPath_2";
            this.Label_Additional_AttPath_2.Size = new System.Drawing.Size(53, 16);
            this.Label_Additional_AttPath_2.TabIndex = 45;
            this.Label_Additional_AttPath_2.Text = "Path 2:";
            // 
            // TextBox_Additional_AttPath7
            // 
            this.TextBox_Additional_AttPath7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttenuationSMx7", true));
            this.TextBox_Additional_AttPath7.Location = new System.Drawing.Point(65, 125);
            this.TextBox_Additional_AttPath7.Name = "TextBox_Additional_AttPath7";
            this.TextBox_Additional_AttPath7.Size = new System.Drawing.Size(75, 23);
            this.TextBox_Additional_AttPath7.TabIndex = 56;
            this.TextBox_Additional_AttPath7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextBox_Additional_AttPath2
            // 
            this.TextBox_Additional_AttPath2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "AttenuationSMx2", true));
            this.TextBox_Additional_AttPath2.Location = new System.Drawing.Point(247, 35);
            this.TextBox_Additional_AttPath2.Name = "TextBox_Additional_AttPath2";
            this.TextBox_Additional_AttPath2.Size = new System.Drawing.Size(75, 23);
            this.TextBox_Additional_AttPath2.TabIndex = 44;
            this.TextBox_Additional_AttPath2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label_General_TestSetup
            // 
            this.Label_General_TestSetup.AutoSize = true;
            this.Label_General_TestSetup.Font = new System.Drawing.Font("Arial", 10.25F);
            this.Label_General_TestSetup.Location = new System.Drawing.Point(775, 442);
            this.Label_General_TestSetup.Name = "Label_General_TestSetup";
            this.Label_General_TestSetup.Size = new System.Drawing.Size(134, 16);
            this.Label_General_TestSetup.TabIndex = 105;
            this.Label_General_TestSetup.Text = "General Test Setup:";
            // 
            // PictureBox_General_TestSetup
            // 
            this.PictureBox_General_TestSetup.Image = global::GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.Properties.Resources.Test_8_2_1;
            this.PictureBox_General_TestSetup.Location = new System.Drawing.Point(778, 464);
            this.PictureBox_General_TestSetup.Name = "PictureBox_General_TestSetup";
            this.PictureBox_General_TestSetup.Size = new System.Drawing.Size(300, 160);
            this.PictureBox_General_TestSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox_General_TestSetup.TabIndex = 104;
            this.PictureBox_General_TestSetup.TabStop = false;
            // 
            // PictureBox_General_Banner
            // 
            this.PictureBox_General_Banner.Image = global::GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.Properties.Resources.Banner;
            this.PictureBox_General_Banner.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_General_Banner.Name = "PictureBox_General_Banner";
            this.PictureBox_General_Banner.Size = new System.Drawing.Size(1092, 90);
            this.PictureBox_General_Banner.TabIndex = 2;
            this.PictureBox_General_Banner.TabStop = false;
            // 
            // TextBox_General_Frequency
            // 
            this.TextBox_General_Frequency.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Frequency", true));
            this.TextBox_General_Frequency.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TextBox_General_Frequency.Location = new System.Drawing.Point(166, 22);
            this.TextBox_General_Frequency.Name = "TextBox_General_Frequency";
            this.TextBox_General_Frequency.Size = new System.Drawing.Size(135, 22);
            this.TextBox_General_Frequency.TabIndex = 5;
            this.TextBox_General_Frequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ComboBox_General_Bandwidth
            // 
            this.ComboBox_General_Bandwidth.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "Bandwidth", true));
            this.ComboBox_General_Bandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_General_Bandwidth.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_General_Bandwidth.FormattingEnabled = true;
            this.ComboBox_General_Bandwidth.Items.AddRange(new object[] {
            "1.4",
            "3",
            "5",
            "10",
            "15",
            "20"});
            this.ComboBox_General_Bandwidth.Location = new System.Drawing.Point(165, 51);
            this.ComboBox_General_Bandwidth.Name = "ComboBox_General_Bandwidth";
            this.ComboBox_General_Bandwidth.Size = new System.Drawing.Size(136, 24);
            this.ComboBox_General_Bandwidth.TabIndex = 6;
            // 
            // ComboBox_General_DuplexMode
            // 
            this.ComboBox_General_DuplexMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "DuplexMode", true));
            this.ComboBox_General_DuplexMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_General_DuplexMode.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_General_DuplexMode.FormattingEnabled = true;
            this.ComboBox_General_DuplexMode.Items.AddRange(new object[] {
            "FDD",
            "TDD"});
            this.ComboBox_General_DuplexMode.Location = new System.Drawing.Point(165, 81);
            this.ComboBox_General_DuplexMode.Name = "ComboBox_General_DuplexMode";
            this.ComboBox_General_DuplexMode.Size = new System.Drawing.Size(136, 24);
            this.ComboBox_General_DuplexMode.TabIndex = 4;
            this.ComboBox_General_DuplexMode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_General_DuplexMode_SelectedIndexChanged);
            // 
            // Label_General_MHz_Bandwidth
            // 
            this.Label_General_MHz_Bandwidth.AutoSize = true;
            this.Label_General_MHz_Bandwidth.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_General_MHz_Bandwidth.Location = new System.Drawing.Point(307, 54);
            this.Label_General_MHz_Bandwidth.Name = "Label_General_MHz_Bandwidth";
            this.Label_General_MHz_Bandwidth.Size = new System.Drawing.Size(35, 16);
            this.Label_General_MHz_Bandwidth.TabIndex = 12;
            this.Label_General_MHz_Bandwidth.Text = "MHz";
            // 
            // Label_General_MHz_Frequency
            // 
            this.Label_General_MHz_Frequency.AutoSize = true;
            this.Label_General_MHz_Frequency.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_General_MHz_Frequency.Location = new System.Drawing.Point(307, 25);
            this.Label_General_MHz_Frequency.Name = "Label_General_MHz_Frequency";
            this.Label_General_MHz_Frequency.Size = new System.Drawing.Size(35, 16);
            this.Label_General_MHz_Frequency.TabIndex = 13;
            this.Label_General_MHz_Frequency.Text = "MHz";
            // 
            // Label_General_Bandwidth
            // 
            this.Label_General_Bandwidth.AutoSize = true;
            this.Label_General_Bandwidth.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_General_Bandwidth.Location = new System.Drawing.Point(7, 54);
            this.Label_General_Bandwidth.Name = "Label_General_Bandwidth";
            this.Label_General_Bandwidth.Size = new System.Drawing.Size(72, 16);
            this.Label_General_Bandwidth.TabIndex = 14;
            this.Label_General_Bandwidth.Text = "Bandwidth:";
            // 
            // Label_General_Frequency
            // 
            this.Label_General_Frequency.AutoSize = true;
            this.Label_General_Frequency.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_General_Frequency.Location = new System.Drawing.Point(7, 25);
            this.Label_General_Frequency.Name = "Label_General_Frequency";
            this.Label_General_Frequency.Size = new System.Drawing.Size(73, 16);
            this.Label_General_Frequency.TabIndex = 15;
            this.Label_General_Frequency.Text = "Frequency:";
            // 
            // Label_General_DuplexMode
            // 
            this.Label_General_DuplexMode.AutoSize = true;
            this.Label_General_DuplexMode.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_General_DuplexMode.Location = new System.Drawing.Point(6, 84);
            this.Label_General_DuplexMode.Name = "Label_General_DuplexMode";
            this.Label_General_DuplexMode.Size = new System.Drawing.Size(88, 16);
            this.Label_General_DuplexMode.TabIndex = 16;
            this.Label_General_DuplexMode.Text = "Duplex Mode:";
            // 
            // GroupBox_Fading
            // 
            this.GroupBox_Fading.Controls.Add(this.Label_Fading_Hz_Frequency);
            this.GroupBox_Fading.Controls.Add(this.ComboBox_Fading_Profile);
            this.GroupBox_Fading.Controls.Add(this.ComboBox_Fading_Frequency);
            this.GroupBox_Fading.Controls.Add(this.ComboBox_Fading_Conditions);
            this.GroupBox_Fading.Controls.Add(this.ComboBox_Fading_CyclicPrefix);
            this.GroupBox_Fading.Controls.Add(this.Label_Fading_Profile);
            this.GroupBox_Fading.Controls.Add(this.Label_Fading_PropagationFrequency);
            this.GroupBox_Fading.Controls.Add(this.Label_Fading_PropagationConditions);
            this.GroupBox_Fading.Controls.Add(this.Label_Fading_CyclicPrefix);
            this.GroupBox_Fading.Font = new System.Drawing.Font("Arial", 10.25F);
            this.GroupBox_Fading.Location = new System.Drawing.Point(7, 342);
            this.GroupBox_Fading.Name = "GroupBox_Fading";
            this.GroupBox_Fading.Size = new System.Drawing.Size(348, 144);
            this.GroupBox_Fading.TabIndex = 12;
            this.GroupBox_Fading.TabStop = false;
            this.GroupBox_Fading.Text = "Fading";
            // 
            // Label_Fading_Hz_Frequency
            // 
            this.Label_Fading_Hz_Frequency.AutoSize = true;
            this.Label_Fading_Hz_Frequency.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Fading_Hz_Frequency.Location = new System.Drawing.Point(301, 84);
            this.Label_Fading_Hz_Frequency.Name = "Label_Fading_Hz_Frequency";
            this.Label_Fading_Hz_Frequency.Size = new System.Drawing.Size(24, 16);
            this.Label_Fading_Hz_Frequency.TabIndex = 17;
            this.Label_Fading_Hz_Frequency.Text = "Hz";
            // 
            // ComboBox_Fading_Profile
            // 
            this.ComboBox_Fading_Profile.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "FadingProfile", true));
            this.ComboBox_Fading_Profile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Fading_Profile.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Fading_Profile.FormattingEnabled = true;
            this.ComboBox_Fading_Profile.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High"});
            this.ComboBox_Fading_Profile.Location = new System.Drawing.Point(173, 111);
            this.ComboBox_Fading_Profile.Name = "ComboBox_Fading_Profile";
            this.ComboBox_Fading_Profile.Size = new System.Drawing.Size(122, 24);
            this.ComboBox_Fading_Profile.TabIndex = 16;
            // 
            // ComboBox_Fading_Frequency
            // 
            this.ComboBox_Fading_Frequency.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "PropagationFrequency", true));
            this.ComboBox_Fading_Frequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Fading_Frequency.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Fading_Frequency.FormattingEnabled = true;
            this.ComboBox_Fading_Frequency.Items.AddRange(new object[] {
            "1",
            "5",
            "70",
            "300",
            "N/A"});
            this.ComboBox_Fading_Frequency.Location = new System.Drawing.Point(173, 81);
            this.ComboBox_Fading_Frequency.Name = "ComboBox_Fading_Frequency";
            this.ComboBox_Fading_Frequency.Size = new System.Drawing.Size(122, 24);
            this.ComboBox_Fading_Frequency.TabIndex = 15;
            // 
            // ComboBox_Fading_Conditions
            // 
            this.ComboBox_Fading_Conditions.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "PropagationCondition", true));
            this.ComboBox_Fading_Conditions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Fading_Conditions.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Fading_Conditions.FormattingEnabled = true;
            this.ComboBox_Fading_Conditions.Items.AddRange(new object[] {
            "EPA",
            "EVA",
            "ETU",
            "AWGN",
            "N/A"});
            this.ComboBox_Fading_Conditions.Location = new System.Drawing.Point(173, 51);
            this.ComboBox_Fading_Conditions.Name = "ComboBox_Fading_Conditions";
            this.ComboBox_Fading_Conditions.Size = new System.Drawing.Size(122, 24);
            this.ComboBox_Fading_Conditions.TabIndex = 14;
            // 
            // ComboBox_Fading_CyclicPrefix
            // 
            this.ComboBox_Fading_CyclicPrefix.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "CyclicPrefix", true));
            this.ComboBox_Fading_CyclicPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Fading_CyclicPrefix.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Fading_CyclicPrefix.FormattingEnabled = true;
            this.ComboBox_Fading_CyclicPrefix.Items.AddRange(new object[] {
            "Normal",
            "Extended",
            "N/A"});
            this.ComboBox_Fading_CyclicPrefix.Location = new System.Drawing.Point(173, 21);
            this.ComboBox_Fading_CyclicPrefix.Name = "ComboBox_Fading_CyclicPrefix";
            this.ComboBox_Fading_CyclicPrefix.Size = new System.Drawing.Size(122, 24);
            this.ComboBox_Fading_CyclicPrefix.TabIndex = 13;
            this.ComboBox_Fading_CyclicPrefix.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Fading_CyclicPrefix_SelectedIndexChanged);
            // 
            // Label_Fading_Profile
            // 
            this.Label_Fading_Profile.AutoSize = true;
            this.Label_Fading_Profile.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Fading_Profile.Location = new System.Drawing.Point(6, 114);
            this.Label_Fading_Profile.Name = "Label_Fading_Profile";
            this.Label_Fading_Profile.Size = new System.Drawing.Size(91, 16);
            this.Label_Fading_Profile.TabIndex = 15;
            this.Label_Fading_Profile.Text = "Fading Profile:";
            // 
            // Label_Fading_PropagationFrequency
            // 
            this.Label_Fading_PropagationFrequency.AutoSize = true;
            this.Label_Fading_PropagationFrequency.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Fading_PropagationFrequency.Location = new System.Drawing.Point(6, 84);
            this.Label_Fading_PropagationFrequency.Name = "Label_Fading_PropagationFrequency";
            this.Label_Fading_PropagationFrequency.Size = new System.Drawing.Size(146, 16);
            this.Label_Fading_PropagationFrequency.TabIndex = 16;
            this.Label_Fading_PropagationFrequency.Text = "Propagation Frequency:";
            // 
            // Label_Fading_PropagationConditions
            // 
            this.Label_Fading_PropagationConditions.AutoSize = true;
            this.Label_Fading_PropagationConditions.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Fading_PropagationConditions.Location = new System.Drawing.Point(6, 54);
            this.Label_Fading_PropagationConditions.Name = "Label_Fading_PropagationConditions";
            this.Label_Fading_PropagationConditions.Size = new System.Drawing.Size(146, 16);
            this.Label_Fading_PropagationConditions.TabIndex = 17;
            this.Label_Fading_PropagationConditions.Text = "Propagation Conditions:";
            // 
            // Label_Fading_CyclicPrefix
            // 
            this.Label_Fading_CyclicPrefix.AutoSize = true;
            this.Label_Fading_CyclicPrefix.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Fading_CyclicPrefix.Location = new System.Drawing.Point(6, 24);
            this.Label_Fading_CyclicPrefix.Name = "Label_Fading_CyclicPrefix";
            this.Label_Fading_CyclicPrefix.Size = new System.Drawing.Size(85, 16);
            this.Label_Fading_CyclicPrefix.TabIndex = 18;
            this.Label_Fading_CyclicPrefix.Text = "Cyclic Prefix:";
            // 
            // Label_General_TriggerMode
            // 
            this.Label_General_TriggerMode.AutoSize = true;
            this.Label_General_TriggerMode.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_General_TriggerMode.Location = new System.Drawing.Point(7, 174);
            this.Label_General_TriggerMode.Name = "Label_General_TriggerMode";
            this.Label_General_TriggerMode.Size = new System.Drawing.Size(87, 16);
            this.Label_General_TriggerMode.TabIndex = 8;
            this.Label_General_TriggerMode.Text = "Trigger Mode:";
            // 
            // GroupBox_Feedback
            // 
            this.GroupBox_Feedback.Controls.Add(this.NumUpDown_Feedback_AddUserDelay);
            this.GroupBox_Feedback.Controls.Add(this.Label_Feedback_Subframes);
            this.GroupBox_Feedback.Controls.Add(this.ComboBox_Feedback_Connector);
            this.GroupBox_Feedback.Controls.Add(this.ComboBox_Feedback_Mode);
            this.GroupBox_Feedback.Controls.Add(this.Label_Feedback_AddUserDelay);
            this.GroupBox_Feedback.Controls.Add(this.Label_Feedback_Connector);
            this.GroupBox_Feedback.Controls.Add(this.Label_Feedback_Mode);
            this.GroupBox_Feedback.Font = new System.Drawing.Font("Arial", 10.25F);
            this.GroupBox_Feedback.Location = new System.Drawing.Point(7, 213);
            this.GroupBox_Feedback.Name = "GroupBox_Feedback";
            this.GroupBox_Feedback.Size = new System.Drawing.Size(348, 116);
            this.GroupBox_Feedback.TabIndex = 13;
            this.GroupBox_Feedback.TabStop = false;
            this.GroupBox_Feedback.Text = "Real-Time Feedback";
            // 
            // NumUpDown_Feedback_AddUserDelay
            // 
            this.NumUpDown_Feedback_AddUserDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.BindingSource, "AddUserDelay", true));
            this.NumUpDown_Feedback_AddUserDelay.DecimalPlaces = 2;
            this.NumUpDown_Feedback_AddUserDelay.Font = new System.Drawing.Font("Arial", 9.75F);
            this.NumUpDown_Feedback_AddUserDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.NumUpDown_Feedback_AddUserDelay.Location = new System.Drawing.Point(159, 83);
            this.NumUpDown_Feedback_AddUserDelay.Name = "NumUpDown_Feedback_AddUserDelay";
            this.NumUpDown_Feedback_AddUserDelay.ReadOnly = true;
            this.NumUpDown_Feedback_AddUserDelay.Size = new System.Drawing.Size(136, 22);
            this.NumUpDown_Feedback_AddUserDelay.TabIndex = 11;
            this.NumUpDown_Feedback_AddUserDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label_Feedback_Subframes
            // 
            this.Label_Feedback_Subframes.AutoSize = true;
            this.Label_Feedback_Subframes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Feedback_Subframes.Location = new System.Drawing.Point(300, 85);
            this.Label_Feedback_Subframes.Name = "Label_Feedback_Subframes";
            this.Label_Feedback_Subframes.Size = new System.Drawing.Size(41, 16);
            this.Label_Feedback_Subframes.TabIndex = 0;
            this.Label_Feedback_Subframes.Text = "Subfr.";
            // 
            // ComboBox_Feedback_Connector
            // 
            this.ComboBox_Feedback_Connector.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "FeedbackConnector", true));
            this.ComboBox_Feedback_Connector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Feedback_Connector.Enabled = false;
            this.ComboBox_Feedback_Connector.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Feedback_Connector.Items.AddRange(new object[] {
            "T/M 3"});
            this.ComboBox_Feedback_Connector.Location = new System.Drawing.Point(159, 52);
            this.ComboBox_Feedback_Connector.Name = "ComboBox_Feedback_Connector";
            this.ComboBox_Feedback_Connector.Size = new System.Drawing.Size(136, 24);
            this.ComboBox_Feedback_Connector.TabIndex = 11;
            // 
            // ComboBox_Feedback_Mode
            // 
            this.ComboBox_Feedback_Mode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "FeedbackMode", true));
            this.ComboBox_Feedback_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Feedback_Mode.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_Feedback_Mode.FormattingEnabled = true;
            this.ComboBox_Feedback_Mode.Items.AddRange(new object[] {
            "Binary ACK/NACK",
            "Serial",
            "Serial 3x8",
            "OFF"});
            this.ComboBox_Feedback_Mode.Location = new System.Drawing.Point(159, 22);
            this.ComboBox_Feedback_Mode.Name = "ComboBox_Feedback_Mode";
            this.ComboBox_Feedback_Mode.Size = new System.Drawing.Size(136, 24);
            this.ComboBox_Feedback_Mode.TabIndex = 10;
            this.ComboBox_Feedback_Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Feedback_Mode_SelectedIndexChanged);
            // 
            // Label_Feedback_AddUserDelay
            // 
            this.Label_Feedback_AddUserDelay.AutoSize = true;
            this.Label_Feedback_AddUserDelay.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Feedback_AddUserDelay.Location = new System.Drawing.Point(6, 85);
            this.Label_Feedback_AddUserDelay.Name = "Label_Feedback_AddUserDelay";
            this.Label_Feedback_AddUserDelay.Size = new System.Drawing.Size(137, 16);
            this.Label_Feedback_AddUserDelay.TabIndex = 11;
            this.Label_Feedback_AddUserDelay.Text = "Additional User Delay:";
            // 
            // Label_Feedback_Connector
            // 
            this.Label_Feedback_Connector.AutoSize = true;
            this.Label_Feedback_Connector.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Feedback_Connector.Location = new System.Drawing.Point(6, 55);
            this.Label_Feedback_Connector.Name = "Label_Feedback_Connector";
            this.Label_Feedback_Connector.Size = new System.Drawing.Size(132, 16);
            this.Label_Feedback_Connector.TabIndex = 12;
            this.Label_Feedback_Connector.Text = "Feedback Connector:";
            // 
            // Label_Feedback_Mode
            // 
            this.Label_Feedback_Mode.AutoSize = true;
            this.Label_Feedback_Mode.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_Feedback_Mode.Location = new System.Drawing.Point(6, 25);
            this.Label_Feedback_Mode.Name = "Label_Feedback_Mode";
            this.Label_Feedback_Mode.Size = new System.Drawing.Size(105, 16);
            this.Label_Feedback_Mode.TabIndex = 13;
            this.Label_Feedback_Mode.Text = "Feedback Mode:";
            // 
            // Label_General_TDDConfiguration
            // 
            this.Label_General_TDDConfiguration.AutoSize = true;
            this.Label_General_TDDConfiguration.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_General_TDDConfiguration.Location = new System.Drawing.Point(6, 114);
            this.Label_General_TDDConfiguration.Name = "Label_General_TDDConfiguration";
            this.Label_General_TDDConfiguration.Size = new System.Drawing.Size(127, 16);
            this.Label_General_TDDConfiguration.TabIndex = 7;
            this.Label_General_TDDConfiguration.Text = "UL/DL Configuration:";
            // 
            // ComboBox_General_TriggerMode
            // 
            this.ComboBox_General_TriggerMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "TriggerMode", true));
            this.ComboBox_General_TriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_General_TriggerMode.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_General_TriggerMode.FormattingEnabled = true;
            this.ComboBox_General_TriggerMode.Items.AddRange(new object[] {
            "Auto",
            "Armed Auto (Ext.)"});
            this.ComboBox_General_TriggerMode.Location = new System.Drawing.Point(165, 171);
            this.ComboBox_General_TriggerMode.Name = "ComboBox_General_TriggerMode";
            this.ComboBox_General_TriggerMode.Size = new System.Drawing.Size(136, 24);
            this.ComboBox_General_TriggerMode.TabIndex = 9;
            // 
            // Label_General_SpecialSubframe
            // 
            this.Label_General_SpecialSubframe.AutoSize = true;
            this.Label_General_SpecialSubframe.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label_General_SpecialSubframe.Location = new System.Drawing.Point(7, 144);
            this.Label_General_SpecialSubframe.Name = "Label_General_SpecialSubframe";
            this.Label_General_SpecialSubframe.Size = new System.Drawing.Size(114, 16);
            this.Label_General_SpecialSubframe.TabIndex = 8;
            this.Label_General_SpecialSubframe.Text = "Special Subframe:";
            // 
            // ComboBox_General_TDDConfiguration
            // 
            this.ComboBox_General_TDDConfiguration.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "TDDConfiguration", true));
            this.ComboBox_General_TDDConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_General_TDDConfiguration.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_General_TDDConfiguration.FormattingEnabled = true;
            this.ComboBox_General_TDDConfiguration.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.ComboBox_General_TDDConfiguration.Location = new System.Drawing.Point(165, 111);
            this.ComboBox_General_TDDConfiguration.Name = "ComboBox_General_TDDConfiguration";
            this.ComboBox_General_TDDConfiguration.Size = new System.Drawing.Size(136, 24);
            this.ComboBox_General_TDDConfiguration.TabIndex = 18;
            // 
            // ComboBox_General_SpecialSubframe
            // 
            this.ComboBox_General_SpecialSubframe.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.BindingSource, "SpecialSubframe", true));
            this.ComboBox_General_SpecialSubframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_General_SpecialSubframe.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ComboBox_General_SpecialSubframe.FormattingEnabled = true;
            this.ComboBox_General_SpecialSubframe.Items.AddRange(new object[] {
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
            this.ComboBox_General_SpecialSubframe.Location = new System.Drawing.Point(165, 141);
            this.ComboBox_General_SpecialSubframe.Name = "ComboBox_General_SpecialSubframe";
            this.ComboBox_General_SpecialSubframe.Size = new System.Drawing.Size(136, 24);
            this.ComboBox_General_SpecialSubframe.TabIndex = 19;
            this.ComboBox_General_SpecialSubframe.SelectedIndexChanged += new System.EventHandler(this.ComboBox_General_SpecialSubframe_SelectedIndexChanged);
            // 
            // GroupBox_General
            // 
            this.GroupBox_General.Controls.Add(this.ComboBox_General_SpecialSubframe);
            this.GroupBox_General.Controls.Add(this.ComboBox_General_TDDConfiguration);
            this.GroupBox_General.Controls.Add(this.Label_General_SpecialSubframe);
            this.GroupBox_General.Controls.Add(this.ComboBox_General_TriggerMode);
            this.GroupBox_General.Controls.Add(this.Label_General_TDDConfiguration);
            this.GroupBox_General.Controls.Add(this.GroupBox_Feedback);
            this.GroupBox_General.Controls.Add(this.Label_General_TriggerMode);
            this.GroupBox_General.Controls.Add(this.GroupBox_Fading);
            this.GroupBox_General.Controls.Add(this.Label_General_DuplexMode);
            this.GroupBox_General.Controls.Add(this.Label_General_Frequency);
            this.GroupBox_General.Controls.Add(this.Label_General_Bandwidth);
            this.GroupBox_General.Controls.Add(this.Label_General_MHz_Frequency);
            this.GroupBox_General.Controls.Add(this.Label_General_MHz_Bandwidth);
            this.GroupBox_General.Controls.Add(this.ComboBox_General_DuplexMode);
            this.GroupBox_General.Controls.Add(this.ComboBox_General_Bandwidth);
            this.GroupBox_General.Controls.Add(this.TextBox_General_Frequency);
            this.GroupBox_General.Font = new System.Drawing.Font("Arial", 10.25F);
            this.GroupBox_General.Location = new System.Drawing.Point(13, 129);
            this.GroupBox_General.Name = "GroupBox_General";
            this.GroupBox_General.Size = new System.Drawing.Size(363, 495);
            this.GroupBox_General.TabIndex = 11;
            this.GroupBox_General.TabStop = false;
            this.GroupBox_General.Text = "General";
            // 
            // PxWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1092, 635);
            this.Controls.Add(this.General_TabControl);
            this.Controls.Add(this.CheckBox_General_Reference);
            this.Controls.Add(this.Label_General_Help);
            this.Controls.Add(this.Label_General_TestSetup);
            this.Controls.Add(this.PictureBox_General_TestSetup);
            this.Controls.Add(this.Label_General_Comments);
            this.Controls.Add(this.TextBox_General_Comments);
            this.Controls.Add(this.GroupBox_General);
            this.Controls.Add(this.PictureBox_General_Banner);
            this.Controls.Add(this.CheckBox_General_ResetDevices);
            this.Controls.Add(this.ComboBox_General_PerformanceTest);
            this.Controls.Add(this.Label_General_PerformanceTest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PxWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LTE BS Performance Tests";
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.General_TabControl.ResumeLayout(false);
            this.TabPage_PUSCH.ResumeLayout(false);
            this.TabPage_PUSCH.PerformLayout();
            this.TabPage_PUCCH.ResumeLayout(false);
            this.TabPage_PUCCH.PerformLayout();
            this.TabPage_PRACH.ResumeLayout(false);
            this.TabPage_PRACH.PerformLayout();
            this.GroupBox_PRACH_General.ResumeLayout(false);
            this.GroupBox_PRACH_General.PerformLayout();
            this.GroupBox_PRACH_CoverageEnhancement.ResumeLayout(false);
            this.GroupBox_PRACH_CoverageEnhancement.PerformLayout();
            this.TabPage_NBIoT.ResumeLayout(false);
            this.TabPage_NBIoT.PerformLayout();
            this.TabPage_Others.ResumeLayout(false);
            this.TabPage_Others.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_General_TestSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_General_Banner)).EndInit();
            this.GroupBox_Fading.ResumeLayout(false);
            this.GroupBox_Fading.PerformLayout();
            this.GroupBox_Feedback.ResumeLayout(false);
            this.GroupBox_Feedback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUpDown_Feedback_AddUserDelay)).EndInit();
            this.GroupBox_General.ResumeLayout(false);
            this.GroupBox_General.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
