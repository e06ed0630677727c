namespace GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB
{
	public partial class TxWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Controls bind to LTE_BS_Tx_Tests by property-name strings, so renaming either side
		/// breaks binding.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TxWindow));
			this.gB_IpPara = new System.Windows.Forms.GroupBox();
			this.tb_RefLevel = new System.Windows.Forms.TextBox();
			this.lb_RefLevel = new System.Windows.Forms.Label();
			this.lb_Duplex = new System.Windows.Forms.Label();
			this.coB_Duplex = new System.Windows.Forms.ComboBox();
			this.lb_RefLevel_dBm = new System.Windows.Forms.Label();
			this.coB_ETM = new System.Windows.Forms.ComboBox();
			this.gB_Bandwidth = new System.Windows.Forms.GroupBox();
			this.cB_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_NBIoT_RB = new System.Windows.Forms.TextBox();
			this.coB_NBIoT_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC = new System.Windows.Forms.CheckBox();
			this.coB_BW = new System.Windows.Forms.ComboBox();
			this.lb_BW = new System.Windows.Forms.Label();
			this.lb_BW_MHz = new System.Windows.Forms.Label();
			this.tB_CF = new System.Windows.Forms.TextBox();
			this.lb_CF = new System.Windows.Forms.Label();
			this.lb_CF_MHz = new System.Windows.Forms.Label();
			this.lb_Pow = new System.Windows.Forms.Label();
			this.gB_MC_config = new System.Windows.Forms.GroupBox();
			this.tB_MC10_RB = new System.Windows.Forms.TextBox();
			this.coB_MC10_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC10_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC9_RB = new System.Windows.Forms.TextBox();
			this.coB_MC9_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC9_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC8_RB = new System.Windows.Forms.TextBox();
			this.coB_MC8_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC8_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC7_RB = new System.Windows.Forms.TextBox();
			this.coB_MC7_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC7_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC6_RB = new System.Windows.Forms.TextBox();
			this.coB_MC6_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC6_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC5_RB = new System.Windows.Forms.TextBox();
			this.coB_MC5_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC5_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC4_RB = new System.Windows.Forms.TextBox();
			this.coB_MC4_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC4_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC3_RB = new System.Windows.Forms.TextBox();
			this.coB_MC3_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC3_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC2_RB = new System.Windows.Forms.TextBox();
			this.coB_MC2_depl = new System.Windows.Forms.ComboBox();
			this.cB_MC2_NBIoT = new System.Windows.Forms.CheckBox();
			this.tB_MC1_RB = new System.Windows.Forms.TextBox();
			this.lb_MC_NBIoT_RB = new System.Windows.Forms.Label();
			this.lb_MC_NBIoT_depl = new System.Windows.Forms.Label();
			this.coB_MC1_depl = new System.Windows.Forms.ComboBox();
			this.lb_MC_NBIoT = new System.Windows.Forms.Label();
			this.cB_MC1_NBIoT = new System.Windows.Forms.CheckBox();
			this.lb_MC_CF = new System.Windows.Forms.Label();
			this.lb_MC_BW = new System.Windows.Forms.Label();
			this.cB_MC10 = new System.Windows.Forms.CheckBox();
			this.cB_MC9 = new System.Windows.Forms.CheckBox();
			this.cB_MC8 = new System.Windows.Forms.CheckBox();
			this.cB_MC7 = new System.Windows.Forms.CheckBox();
			this.cB_MC6 = new System.Windows.Forms.CheckBox();
			this.cB_MC5 = new System.Windows.Forms.CheckBox();
			this.cB_MC4 = new System.Windows.Forms.CheckBox();
			this.cB_MC3 = new System.Windows.Forms.CheckBox();
			this.cB_MC2 = new System.Windows.Forms.CheckBox();
			this.cB_MC1 = new System.Windows.Forms.CheckBox();
			this.coB_MC10_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC10_CF = new System.Windows.Forms.TextBox();
			this.coB_MC9_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC9_CF = new System.Windows.Forms.TextBox();
			this.coB_MC8_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC8_CF = new System.Windows.Forms.TextBox();
			this.coB_MC7_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC7_CF = new System.Windows.Forms.TextBox();
			this.coB_MC6_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC6_CF = new System.Windows.Forms.TextBox();
			this.coB_MC5_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC5_CF = new System.Windows.Forms.TextBox();
			this.coB_MC4_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC4_CF = new System.Windows.Forms.TextBox();
			this.coB_MC3_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC3_CF = new System.Windows.Forms.TextBox();
			this.coB_MC2_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC2_CF = new System.Windows.Forms.TextBox();
			this.coB_MC1_BW = new System.Windows.Forms.ComboBox();
			this.tb_MC1_CF = new System.Windows.Forms.TextBox();
			this.lb_Intermod_offset_MHz = new System.Windows.Forms.Label();
			this.lb_Intermod_offset = new System.Windows.Forms.Label();
			this.coB_Intermod_offset = new System.Windows.Forms.ComboBox();
			this.lb_ACLR_Neigh = new System.Windows.Forms.Label();
			this.coB_ACLR_Neigh = new System.Windows.Forms.ComboBox();
			this.gb_Category = new System.Windows.Forms.GroupBox();
			this.tb_HomeBSPower = new System.Windows.Forms.TextBox();
			this.lb_HomeAggr = new System.Windows.Forms.Label();
			this.lb_Category = new System.Windows.Forms.Label();
			this.lb_HomeAggr_dBm = new System.Windows.Forms.Label();
			this.coB_category = new System.Windows.Forms.ComboBox();
			this.gB_Att = new System.Windows.Forms.GroupBox();
			this.lb_FSx_Att = new System.Windows.Forms.Label();
			this.tB_SMx_Att = new System.Windows.Forms.TextBox();
			this.lb_FSx_Att_dB = new System.Windows.Forms.Label();
			this.tB_FSx_Att = new System.Windows.Forms.TextBox();
			this.lb_SMx_Att_dB = new System.Windows.Forms.Label();
			this.lb_SMx_Att = new System.Windows.Forms.Label();
			this.pB_Test_Setup = new System.Windows.Forms.PictureBox();
			this.tB_Comment_Box = new System.Windows.Forms.TextBox();
			this.lb_Comments = new System.Windows.Forms.Label();
			this.lb_Test_Setup = new System.Windows.Forms.Label();
			this.lb_selTxTest = new System.Windows.Forms.Label();
			this.cB_Simu = new System.Windows.Forms.CheckBox();
			this.cB_RST = new System.Windows.Forms.CheckBox();
			this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.coB_Tx_Tests = new System.Windows.Forms.ComboBox();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.gb_HomeBS = new System.Windows.Forms.GroupBox();
			this.cB_HB_mirror = new System.Windows.Forms.CheckBox();
			this.tb_628_opt2 = new System.Windows.Forms.TextBox();
			this.cB_628_opt2 = new System.Windows.Forms.CheckBox();
			this.tb_628_DL = new System.Windows.Forms.TextBox();
			this.tb_628_AWGN = new System.Windows.Forms.TextBox();
			this.lb_628_DL = new System.Windows.Forms.Label();
			this.lb_DL_Level = new System.Windows.Forms.Label();
			this.tb_627_DL = new System.Windows.Forms.TextBox();
			this.tb_626_DL = new System.Windows.Forms.TextBox();
			this.lb_AWGN = new System.Windows.Forms.Label();
			this.lb_626_DL = new System.Windows.Forms.Label();
			this.tb_627_AWGN = new System.Windows.Forms.TextBox();
			this.tb_626_AWGN = new System.Windows.Forms.TextBox();
			this.lb_627_DL = new System.Windows.Forms.Label();
			this.gb_ACLR = new System.Windows.Forms.GroupBox();
			this.gb_Intermod = new System.Windows.Forms.GroupBox();
			this.cB_RefExt = new System.Windows.Forms.CheckBox();
			this.gb_Other = new System.Windows.Forms.GroupBox();
			this.gB_NoiseCorr = new System.Windows.Forms.GroupBox();
			this.cB_NoiseCorr = new System.Windows.Forms.CheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tP_main = new System.Windows.Forms.TabPage();
			this.tP_additional = new System.Windows.Forms.TabPage();
			this.lb_NBIoT_RB = new System.Windows.Forms.Label();
			this.lTEBSTxTestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gB_IpPara.SuspendLayout();
			this.gB_Bandwidth.SuspendLayout();
			this.gB_MC_config.SuspendLayout();
			this.gb_Category.SuspendLayout();
			this.gB_Att.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pB_Test_Setup)).BeginInit();
			this.gb_HomeBS.SuspendLayout();
			this.gb_ACLR.SuspendLayout();
			this.gb_Intermod.SuspendLayout();
			this.gb_Other.SuspendLayout();
			this.gB_NoiseCorr.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tP_main.SuspendLayout();
			this.tP_additional.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lTEBSTxTestsBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// gB_IpPara
			// 
			this.gB_IpPara.Controls.Add(this.tb_RefLevel);
			this.gB_IpPara.Controls.Add(this.lb_RefLevel);
			this.gB_IpPara.Controls.Add(this.lb_Duplex);
			this.gB_IpPara.Controls.Add(this.coB_Duplex);
			this.gB_IpPara.Controls.Add(this.lb_RefLevel_dBm);
			this.gB_IpPara.Controls.Add(this.coB_ETM);
			this.gB_IpPara.Controls.Add(this.gB_Bandwidth);
			this.gB_IpPara.Controls.Add(this.tB_CF);
			this.gB_IpPara.Controls.Add(this.lb_CF);
			this.gB_IpPara.Controls.Add(this.lb_CF_MHz);
			this.gB_IpPara.Controls.Add(this.lb_Pow);
			this.gB_IpPara.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gB_IpPara.Location = new System.Drawing.Point(6, 6);
			this.gB_IpPara.Name = "gB_IpPara";
			this.gB_IpPara.Size = new System.Drawing.Size(312, 285);
			this.gB_IpPara.TabIndex = 5;
			this.gB_IpPara.TabStop = false;
			this.gB_IpPara.Text = "Measured Signal Parameters";
			// 
			// tb_RefLevel
			// 
			this.tb_RefLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "LevelWanted", true));
			this.tb_RefLevel.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_RefLevel.Location = new System.Drawing.Point(161, 106);
			this.tb_RefLevel.Name = "tb_RefLevel";
			this.tb_RefLevel.Size = new System.Drawing.Size(100, 22);
			this.tb_RefLevel.TabIndex = 35;
			this.tb_RefLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_RefLevel
			// 
			this.lb_RefLevel.AutoSize = true;
			this.lb_RefLevel.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_RefLevel.Location = new System.Drawing.Point(15, 109);
			this.lb_RefLevel.Name = "lb_RefLevel";
			this.lb_RefLevel.Size = new System.Drawing.Size(68, 16);
			this.lb_RefLevel.TabIndex = 34;
			this.lb_RefLevel.Text = "Ref. Level ";
			this.lb_RefLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_Duplex
			// 
			this.lb_Duplex.AccessibleName = "";
			this.lb_Duplex.AutoSize = true;
			this.lb_Duplex.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_Duplex.Location = new System.Drawing.Point(10, 80);
			this.lb_Duplex.Name = "lb_Duplex";
			this.lb_Duplex.Size = new System.Drawing.Size(105, 16);
			this.lb_Duplex.TabIndex = 22;
			this.lb_Duplex.Text = " Duplexing Mode";
			this.lb_Duplex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// coB_Duplex
			// 
			this.coB_Duplex.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "DuplexMode", true));
			this.coB_Duplex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_Duplex.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_Duplex.FormattingEnabled = true;
			this.coB_Duplex.Items.AddRange(new object[] {
									"FDD",
									"TDD"});
			this.coB_Duplex.Location = new System.Drawing.Point(161, 77);
			this.coB_Duplex.Name = "coB_Duplex";
			this.coB_Duplex.Size = new System.Drawing.Size(100, 24);
			this.coB_Duplex.TabIndex = 23;
			// 
			// lb_RefLevel_dBm
			// 
			this.lb_RefLevel_dBm.AutoSize = true;
			this.lb_RefLevel_dBm.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_RefLevel_dBm.Location = new System.Drawing.Point(265, 109);
			this.lb_RefLevel_dBm.Name = "lb_RefLevel_dBm";
			this.lb_RefLevel_dBm.Size = new System.Drawing.Size(35, 16);
			this.lb_RefLevel_dBm.TabIndex = 36;
			this.lb_RefLevel_dBm.Text = "dBm";
			this.lb_RefLevel_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// coB_ETM
			// 
			this.coB_ETM.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "nETM", true));
			this.coB_ETM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_ETM.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_ETM.FormattingEnabled = true;
			this.coB_ETM.Items.AddRange(new object[] {
									"1.1",
									"1.2",
									"2",
									"3.1",
									"3.2",
									"3.3"});
			this.coB_ETM.Location = new System.Drawing.Point(161, 49);
			this.coB_ETM.Name = "coB_ETM";
			this.coB_ETM.Size = new System.Drawing.Size(100, 24);
			this.coB_ETM.TabIndex = 21;
			// 
			// gB_Bandwidth
			// 
			this.gB_Bandwidth.Controls.Add(this.cB_NBIoT);
			this.gB_Bandwidth.Controls.Add(this.tB_NBIoT_RB);
			this.gB_Bandwidth.Controls.Add(this.lb_NBIoT_RB);
			this.gB_Bandwidth.Controls.Add(this.coB_NBIoT_depl);
			this.gB_Bandwidth.Controls.Add(this.cB_MC);
			this.gB_Bandwidth.Controls.Add(this.coB_BW);
			this.gB_Bandwidth.Controls.Add(this.lb_BW);
			this.gB_Bandwidth.Controls.Add(this.lb_BW_MHz);
			this.gB_Bandwidth.Font = new System.Drawing.Font("Arial", 9.75F);
			this.gB_Bandwidth.Location = new System.Drawing.Point(9, 138);
			this.gB_Bandwidth.Name = "gB_Bandwidth";
			this.gB_Bandwidth.Size = new System.Drawing.Size(294, 136);
			this.gB_Bandwidth.TabIndex = 12;
			this.gB_Bandwidth.TabStop = false;
			this.gB_Bandwidth.Text = "Bandwidth Configuration";
			// 
			// cB_NBIoT
			// 
			this.cB_NBIoT.AutoSize = true;
			this.cB_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "NB_IoT", true));
			this.cB_NBIoT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_NBIoT.Location = new System.Drawing.Point(9, 78);
			this.cB_NBIoT.Name = "cB_NBIoT";
			this.cB_NBIoT.Size = new System.Drawing.Size(66, 20);
			this.cB_NBIoT.TabIndex = 93;
			this.cB_NBIoT.Text = "NB-IoT";
			this.cB_NBIoT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cB_NBIoT.UseVisualStyleBackColor = true;
			this.cB_NBIoT.CheckedChanged += new System.EventHandler(this.cB_NBIoT_CheckedChanged);
			// 
			// tB_NBIoT_RB
			// 
			this.tB_NBIoT_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "NBIoT_RB", true));
			this.tB_NBIoT_RB.Location = new System.Drawing.Point(152, 106);
			this.tB_NBIoT_RB.Name = "tB_NBIoT_RB";
			this.tB_NBIoT_RB.Size = new System.Drawing.Size(100, 22);
			this.tB_NBIoT_RB.TabIndex = 37;
			this.tB_NBIoT_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_NBIoT_depl
			// 
			this.coB_NBIoT_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "NB_IoT_deploy", true));
			this.coB_NBIoT_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_NBIoT_depl.FormattingEnabled = true;
			this.coB_NBIoT_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_NBIoT_depl.Location = new System.Drawing.Point(152, 77);
			this.coB_NBIoT_depl.Name = "coB_NBIoT_depl";
			this.coB_NBIoT_depl.Size = new System.Drawing.Size(100, 24);
			this.coB_NBIoT_depl.TabIndex = 18;
			// 
			// cB_MC
			// 
			this.cB_MC.AutoSize = true;
			this.cB_MC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MultiCarrier", true));
			this.cB_MC.Font = new System.Drawing.Font("Arial", 9.75F);
			this.cB_MC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cB_MC.Location = new System.Drawing.Point(9, 23);
			this.cB_MC.Name = "cB_MC";
			this.cB_MC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cB_MC.Size = new System.Drawing.Size(97, 20);
			this.cB_MC.TabIndex = 13;
			this.cB_MC.Text = "Multi-Carrier";
			this.cB_MC.UseVisualStyleBackColor = true;
			this.cB_MC.Click += new System.EventHandler(this.cB_MC_Click);
			// 
			// coB_BW
			// 
			this.coB_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "nBandwidth", true));
			this.coB_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_BW.FormattingEnabled = true;
			this.coB_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_BW.Location = new System.Drawing.Point(152, 47);
			this.coB_BW.Name = "coB_BW";
			this.coB_BW.Size = new System.Drawing.Size(100, 24);
			this.coB_BW.TabIndex = 15;
			this.coB_BW.SelectedIndexChanged += new System.EventHandler(this.coB_BW_SelectedIndexChanged);
			// 
			// lb_BW
			// 
			this.lb_BW.AccessibleName = "";
			this.lb_BW.AutoSize = true;
			this.lb_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_BW.Location = new System.Drawing.Point(6, 51);
			this.lb_BW.Name = "lb_BW";
			this.lb_BW.Size = new System.Drawing.Size(102, 16);
			this.lb_BW.TabIndex = 14;
			this.lb_BW.Text = "Bandwidth (BW)";
			this.lb_BW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_BW_MHz
			// 
			this.lb_BW_MHz.AutoSize = true;
			this.lb_BW_MHz.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_BW_MHz.Location = new System.Drawing.Point(256, 51);
			this.lb_BW_MHz.Name = "lb_BW_MHz";
			this.lb_BW_MHz.Size = new System.Drawing.Size(35, 16);
			this.lb_BW_MHz.TabIndex = 16;
			this.lb_BW_MHz.Text = "MHz";
			this.lb_BW_MHz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tB_CF
			// 
			this.tB_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "CF", true));
			this.tB_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_CF.Location = new System.Drawing.Point(160, 22);
			this.tB_CF.Name = "tB_CF";
			this.tB_CF.Size = new System.Drawing.Size(101, 22);
			this.tB_CF.TabIndex = 7;
			this.tB_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_CF
			// 
			this.lb_CF.AutoSize = true;
			this.lb_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_CF.Location = new System.Drawing.Point(10, 25);
			this.lb_CF.Name = "lb_CF";
			this.lb_CF.Size = new System.Drawing.Size(144, 16);
			this.lb_CF.TabIndex = 6;
			this.lb_CF.Text = " Center Frequency (CF)";
			this.lb_CF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_CF_MHz
			// 
			this.lb_CF_MHz.AutoSize = true;
			this.lb_CF_MHz.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_CF_MHz.Location = new System.Drawing.Point(265, 25);
			this.lb_CF_MHz.Name = "lb_CF_MHz";
			this.lb_CF_MHz.Size = new System.Drawing.Size(35, 16);
			this.lb_CF_MHz.TabIndex = 8;
			this.lb_CF_MHz.Text = "MHz";
			this.lb_CF_MHz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_Pow
			// 
			this.lb_Pow.AutoSize = true;
			this.lb_Pow.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_Pow.Location = new System.Drawing.Point(10, 52);
			this.lb_Pow.Name = "lb_Pow";
			this.lb_Pow.Size = new System.Drawing.Size(43, 16);
			this.lb_Pow.TabIndex = 9;
			this.lb_Pow.Text = " E-TM";
			this.lb_Pow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gB_MC_config
			// 
			this.gB_MC_config.Controls.Add(this.tB_MC10_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC10_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC10_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC9_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC9_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC9_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC8_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC8_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC8_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC7_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC7_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC7_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC6_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC6_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC6_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC5_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC5_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC5_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC4_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC4_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC4_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC3_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC3_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC3_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC2_RB);
			this.gB_MC_config.Controls.Add(this.coB_MC2_depl);
			this.gB_MC_config.Controls.Add(this.cB_MC2_NBIoT);
			this.gB_MC_config.Controls.Add(this.tB_MC1_RB);
			this.gB_MC_config.Controls.Add(this.lb_MC_NBIoT_RB);
			this.gB_MC_config.Controls.Add(this.lb_MC_NBIoT_depl);
			this.gB_MC_config.Controls.Add(this.coB_MC1_depl);
			this.gB_MC_config.Controls.Add(this.lb_MC_NBIoT);
			this.gB_MC_config.Controls.Add(this.cB_MC1_NBIoT);
			this.gB_MC_config.Controls.Add(this.lb_MC_CF);
			this.gB_MC_config.Controls.Add(this.lb_MC_BW);
			this.gB_MC_config.Controls.Add(this.cB_MC10);
			this.gB_MC_config.Controls.Add(this.cB_MC9);
			this.gB_MC_config.Controls.Add(this.cB_MC8);
			this.gB_MC_config.Controls.Add(this.cB_MC7);
			this.gB_MC_config.Controls.Add(this.cB_MC6);
			this.gB_MC_config.Controls.Add(this.cB_MC5);
			this.gB_MC_config.Controls.Add(this.cB_MC4);
			this.gB_MC_config.Controls.Add(this.cB_MC3);
			this.gB_MC_config.Controls.Add(this.cB_MC2);
			this.gB_MC_config.Controls.Add(this.cB_MC1);
			this.gB_MC_config.Controls.Add(this.coB_MC10_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC10_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC9_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC9_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC8_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC8_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC7_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC7_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC6_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC6_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC5_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC5_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC4_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC4_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC3_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC3_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC2_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC2_CF);
			this.gB_MC_config.Controls.Add(this.coB_MC1_BW);
			this.gB_MC_config.Controls.Add(this.tb_MC1_CF);
			this.gB_MC_config.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gB_MC_config.Location = new System.Drawing.Point(324, 6);
			this.gB_MC_config.Name = "gB_MC_config";
			this.gB_MC_config.Size = new System.Drawing.Size(467, 367);
			this.gB_MC_config.TabIndex = 22;
			this.gB_MC_config.TabStop = false;
			this.gB_MC_config.Text = "Multi-Carrier Configuration";
			// 
			// tB_MC10_RB
			// 
			this.tB_MC10_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC10_NBIoT_RB", true));
			this.tB_MC10_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC10_RB.Location = new System.Drawing.Point(404, 330);
			this.tB_MC10_RB.Name = "tB_MC10_RB";
			this.tB_MC10_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC10_RB.TabIndex = 123;
			this.tB_MC10_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC10_depl
			// 
			this.coB_MC10_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC10_NB_IoT_deploy", true));
			this.coB_MC10_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC10_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC10_depl.FormattingEnabled = true;
			this.coB_MC10_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC10_depl.Location = new System.Drawing.Point(294, 330);
			this.coB_MC10_depl.Name = "coB_MC10_depl";
			this.coB_MC10_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC10_depl.TabIndex = 122;
			// 
			// cB_MC10_NBIoT
			// 
			this.cB_MC10_NBIoT.AutoSize = true;
			this.cB_MC10_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC10_NB_IoT", true));
			this.cB_MC10_NBIoT.Location = new System.Drawing.Point(263, 335);
			this.cB_MC10_NBIoT.Name = "cB_MC10_NBIoT";
			this.cB_MC10_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC10_NBIoT.TabIndex = 121;
			this.cB_MC10_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC10_NBIoT.Click += new System.EventHandler(this.cB_MC10_NBIoT_Click);
			// 
			// tB_MC9_RB
			// 
			this.tB_MC9_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC9_NBIoT_RB", true));
			this.tB_MC9_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC9_RB.Location = new System.Drawing.Point(404, 298);
			this.tB_MC9_RB.Name = "tB_MC9_RB";
			this.tB_MC9_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC9_RB.TabIndex = 120;
			this.tB_MC9_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC9_depl
			// 
			this.coB_MC9_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC9_NB_IoT_deploy", true));
			this.coB_MC9_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC9_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC9_depl.FormattingEnabled = true;
			this.coB_MC9_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC9_depl.Location = new System.Drawing.Point(294, 298);
			this.coB_MC9_depl.Name = "coB_MC9_depl";
			this.coB_MC9_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC9_depl.TabIndex = 119;
			// 
			// cB_MC9_NBIoT
			// 
			this.cB_MC9_NBIoT.AutoSize = true;
			this.cB_MC9_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC9_NB_IoT", true));
			this.cB_MC9_NBIoT.Location = new System.Drawing.Point(263, 303);
			this.cB_MC9_NBIoT.Name = "cB_MC9_NBIoT";
			this.cB_MC9_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC9_NBIoT.TabIndex = 118;
			this.cB_MC9_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC9_NBIoT.Click += new System.EventHandler(this.cB_MC9_NBIoT_Click);
			// 
			// tB_MC8_RB
			// 
			this.tB_MC8_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC8_NBIoT_RB", true));
			this.tB_MC8_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC8_RB.Location = new System.Drawing.Point(404, 268);
			this.tB_MC8_RB.Name = "tB_MC8_RB";
			this.tB_MC8_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC8_RB.TabIndex = 117;
			this.tB_MC8_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC8_depl
			// 
			this.coB_MC8_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC8_NB_IoT_deploy", true));
			this.coB_MC8_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC8_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC8_depl.FormattingEnabled = true;
			this.coB_MC8_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC8_depl.Location = new System.Drawing.Point(294, 268);
			this.coB_MC8_depl.Name = "coB_MC8_depl";
			this.coB_MC8_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC8_depl.TabIndex = 116;
			// 
			// cB_MC8_NBIoT
			// 
			this.cB_MC8_NBIoT.AutoSize = true;
			this.cB_MC8_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC8_NB_IoT", true));
			this.cB_MC8_NBIoT.Location = new System.Drawing.Point(263, 272);
			this.cB_MC8_NBIoT.Name = "cB_MC8_NBIoT";
			this.cB_MC8_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC8_NBIoT.TabIndex = 115;
			this.cB_MC8_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC8_NBIoT.Click += new System.EventHandler(this.cB_MC8_NBIoT_Click);
			// 
			// tB_MC7_RB
			// 
			this.tB_MC7_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC7_NBIoT_RB", true));
			this.tB_MC7_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC7_RB.Location = new System.Drawing.Point(404, 236);
			this.tB_MC7_RB.Name = "tB_MC7_RB";
			this.tB_MC7_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC7_RB.TabIndex = 114;
			this.tB_MC7_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC7_depl
			// 
			this.coB_MC7_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC7_NB_IoT_deploy", true));
			this.coB_MC7_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC7_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC7_depl.FormattingEnabled = true;
			this.coB_MC7_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC7_depl.Location = new System.Drawing.Point(294, 236);
			this.coB_MC7_depl.Name = "coB_MC7_depl";
			this.coB_MC7_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC7_depl.TabIndex = 113;
			// 
			// cB_MC7_NBIoT
			// 
			this.cB_MC7_NBIoT.AutoSize = true;
			this.cB_MC7_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC7_NB_IoT", true));
			this.cB_MC7_NBIoT.Location = new System.Drawing.Point(263, 241);
			this.cB_MC7_NBIoT.Name = "cB_MC7_NBIoT";
			this.cB_MC7_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC7_NBIoT.TabIndex = 112;
			this.cB_MC7_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC7_NBIoT.Click += new System.EventHandler(this.cB_MC7_NBIoT_Click);
			// 
			// tB_MC6_RB
			// 
			this.tB_MC6_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC6_NBIoT_RB", true));
			this.tB_MC6_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC6_RB.Location = new System.Drawing.Point(404, 205);
			this.tB_MC6_RB.Name = "tB_MC6_RB";
			this.tB_MC6_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC6_RB.TabIndex = 111;
			this.tB_MC6_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC6_depl
			// 
			this.coB_MC6_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC6_NB_IoT_deploy", true));
			this.coB_MC6_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC6_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC6_depl.FormattingEnabled = true;
			this.coB_MC6_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC6_depl.Location = new System.Drawing.Point(294, 205);
			this.coB_MC6_depl.Name = "coB_MC6_depl";
			this.coB_MC6_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC6_depl.TabIndex = 110;
			// 
			// cB_MC6_NBIoT
			// 
			this.cB_MC6_NBIoT.AutoSize = true;
			this.cB_MC6_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC6_NB_IoT", true));
			this.cB_MC6_NBIoT.Location = new System.Drawing.Point(263, 212);
			this.cB_MC6_NBIoT.Name = "cB_MC6_NBIoT";
			this.cB_MC6_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC6_NBIoT.TabIndex = 109;
			this.cB_MC6_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC6_NBIoT.Click += new System.EventHandler(this.cB_MC6_NBIoT_Click);
			// 
			// tB_MC5_RB
			// 
			this.tB_MC5_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC5_NBIoT_RB", true));
			this.tB_MC5_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC5_RB.Location = new System.Drawing.Point(404, 173);
			this.tB_MC5_RB.Name = "tB_MC5_RB";
			this.tB_MC5_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC5_RB.TabIndex = 108;
			this.tB_MC5_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC5_depl
			// 
			this.coB_MC5_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC5_NB_IoT_deploy", true));
			this.coB_MC5_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC5_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC5_depl.FormattingEnabled = true;
			this.coB_MC5_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC5_depl.Location = new System.Drawing.Point(294, 173);
			this.coB_MC5_depl.Name = "coB_MC5_depl";
			this.coB_MC5_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC5_depl.TabIndex = 107;
			// 
			// cB_MC5_NBIoT
			// 
			this.cB_MC5_NBIoT.AutoSize = true;
			this.cB_MC5_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC5_NB_IoT", true));
			this.cB_MC5_NBIoT.Location = new System.Drawing.Point(263, 180);
			this.cB_MC5_NBIoT.Name = "cB_MC5_NBIoT";
			this.cB_MC5_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC5_NBIoT.TabIndex = 106;
			this.cB_MC5_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC5_NBIoT.Click += new System.EventHandler(this.cB_MC5_NBIoT_Click);
			// 
			// tB_MC4_RB
			// 
			this.tB_MC4_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC4_NBIoT_RB", true));
			this.tB_MC4_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC4_RB.Location = new System.Drawing.Point(404, 143);
			this.tB_MC4_RB.Name = "tB_MC4_RB";
			this.tB_MC4_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC4_RB.TabIndex = 105;
			this.tB_MC4_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC4_depl
			// 
			this.coB_MC4_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC4_NB_IoT_deploy", true));
			this.coB_MC4_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC4_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC4_depl.FormattingEnabled = true;
			this.coB_MC4_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC4_depl.Location = new System.Drawing.Point(294, 143);
			this.coB_MC4_depl.Name = "coB_MC4_depl";
			this.coB_MC4_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC4_depl.TabIndex = 104;
			// 
			// cB_MC4_NBIoT
			// 
			this.cB_MC4_NBIoT.AutoSize = true;
			this.cB_MC4_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC4_NB_IoT", true));
			this.cB_MC4_NBIoT.Location = new System.Drawing.Point(263, 149);
			this.cB_MC4_NBIoT.Name = "cB_MC4_NBIoT";
			this.cB_MC4_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC4_NBIoT.TabIndex = 103;
			this.cB_MC4_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC4_NBIoT.Click += new System.EventHandler(this.cB_MC4_NBIoT_Click);
			// 
			// tB_MC3_RB
			// 
			this.tB_MC3_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC3_NBIoT_RB", true));
			this.tB_MC3_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC3_RB.Location = new System.Drawing.Point(404, 112);
			this.tB_MC3_RB.Name = "tB_MC3_RB";
			this.tB_MC3_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC3_RB.TabIndex = 102;
			this.tB_MC3_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC3_depl
			// 
			this.coB_MC3_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC3_NB_IoT_deploy", true));
			this.coB_MC3_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC3_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC3_depl.FormattingEnabled = true;
			this.coB_MC3_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC3_depl.Location = new System.Drawing.Point(294, 113);
			this.coB_MC3_depl.Name = "coB_MC3_depl";
			this.coB_MC3_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC3_depl.TabIndex = 101;
			// 
			// cB_MC3_NBIoT
			// 
			this.cB_MC3_NBIoT.AutoSize = true;
			this.cB_MC3_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC3_NB_IoT", true));
			this.cB_MC3_NBIoT.Location = new System.Drawing.Point(263, 119);
			this.cB_MC3_NBIoT.Name = "cB_MC3_NBIoT";
			this.cB_MC3_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC3_NBIoT.TabIndex = 100;
			this.cB_MC3_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC3_NBIoT.Click += new System.EventHandler(this.cB_MC3_NBIoT_Click);
			// 
			// tB_MC2_RB
			// 
			this.tB_MC2_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC2_NBIoT_RB", true));
			this.tB_MC2_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC2_RB.Location = new System.Drawing.Point(404, 81);
			this.tB_MC2_RB.Name = "tB_MC2_RB";
			this.tB_MC2_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC2_RB.TabIndex = 99;
			this.tB_MC2_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC2_depl
			// 
			this.coB_MC2_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC2_NB_IoT_deploy", true));
			this.coB_MC2_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC2_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC2_depl.FormattingEnabled = true;
			this.coB_MC2_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC2_depl.Location = new System.Drawing.Point(294, 81);
			this.coB_MC2_depl.Name = "coB_MC2_depl";
			this.coB_MC2_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC2_depl.TabIndex = 98;
			// 
			// cB_MC2_NBIoT
			// 
			this.cB_MC2_NBIoT.AutoSize = true;
			this.cB_MC2_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC2_NB_IoT", true));
			this.cB_MC2_NBIoT.Location = new System.Drawing.Point(263, 88);
			this.cB_MC2_NBIoT.Name = "cB_MC2_NBIoT";
			this.cB_MC2_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC2_NBIoT.TabIndex = 97;
			this.cB_MC2_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC2_NBIoT.Click += new System.EventHandler(this.cB_MC2_NBIoT_Click);
			// 
			// tB_MC1_RB
			// 
			this.tB_MC1_RB.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC1_NBIoT_RB", true));
			this.tB_MC1_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_MC1_RB.Location = new System.Drawing.Point(404, 50);
			this.tB_MC1_RB.Name = "tB_MC1_RB";
			this.tB_MC1_RB.Size = new System.Drawing.Size(54, 22);
			this.tB_MC1_RB.TabIndex = 94;
			this.tB_MC1_RB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_MC_NBIoT_RB
			// 
			this.lb_MC_NBIoT_RB.AccessibleName = "";
			this.lb_MC_NBIoT_RB.AutoSize = true;
			this.lb_MC_NBIoT_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_MC_NBIoT_RB.Location = new System.Drawing.Point(418, 26);
			this.lb_MC_NBIoT_RB.Name = "lb_MC_NBIoT_RB";
			this.lb_MC_NBIoT_RB.Size = new System.Drawing.Size(26, 16);
			this.lb_MC_NBIoT_RB.TabIndex = 96;
			this.lb_MC_NBIoT_RB.Text = "RB";
			this.lb_MC_NBIoT_RB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_MC_NBIoT_depl
			// 
			this.lb_MC_NBIoT_depl.AccessibleName = "";
			this.lb_MC_NBIoT_depl.AutoSize = true;
			this.lb_MC_NBIoT_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_MC_NBIoT_depl.Location = new System.Drawing.Point(309, 26);
			this.lb_MC_NBIoT_depl.Name = "lb_MC_NBIoT_depl";
			this.lb_MC_NBIoT_depl.Size = new System.Drawing.Size(77, 16);
			this.lb_MC_NBIoT_depl.TabIndex = 95;
			this.lb_MC_NBIoT_depl.Text = "Deployment";
			this.lb_MC_NBIoT_depl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// coB_MC1_depl
			// 
			this.coB_MC1_depl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC1_NB_IoT_deploy", true));
			this.coB_MC1_depl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC1_depl.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC1_depl.FormattingEnabled = true;
			this.coB_MC1_depl.Items.AddRange(new object[] {
									"In-Band",
									"Guard Band"});
			this.coB_MC1_depl.Location = new System.Drawing.Point(294, 50);
			this.coB_MC1_depl.Name = "coB_MC1_depl";
			this.coB_MC1_depl.Size = new System.Drawing.Size(106, 24);
			this.coB_MC1_depl.TabIndex = 94;
			this.coB_MC1_depl.SelectedIndexChanged += new System.EventHandler(this.coB_MC1_depl_SelectedIndexChanged);
			// 
			// lb_MC_NBIoT
			// 
			this.lb_MC_NBIoT.AccessibleName = "";
			this.lb_MC_NBIoT.AutoSize = true;
			this.lb_MC_NBIoT.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_MC_NBIoT.Location = new System.Drawing.Point(249, 26);
			this.lb_MC_NBIoT.Name = "lb_MC_NBIoT";
			this.lb_MC_NBIoT.Size = new System.Drawing.Size(47, 16);
			this.lb_MC_NBIoT.TabIndex = 94;
			this.lb_MC_NBIoT.Text = "NB-IoT";
			this.lb_MC_NBIoT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cB_MC1_NBIoT
			// 
			this.cB_MC1_NBIoT.AutoSize = true;
			this.cB_MC1_NBIoT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC1_NB_IoT", true));
			this.cB_MC1_NBIoT.Location = new System.Drawing.Point(263, 57);
			this.cB_MC1_NBIoT.Name = "cB_MC1_NBIoT";
			this.cB_MC1_NBIoT.Size = new System.Drawing.Size(15, 14);
			this.cB_MC1_NBIoT.TabIndex = 93;
			this.cB_MC1_NBIoT.UseVisualStyleBackColor = true;
			this.cB_MC1_NBIoT.Click += new System.EventHandler(this.cB_MC1_NBIoT_Click);
			// 
			// lb_MC_CF
			// 
			this.lb_MC_CF.AccessibleName = "";
			this.lb_MC_CF.AutoSize = true;
			this.lb_MC_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_MC_CF.Location = new System.Drawing.Point(171, 26);
			this.lb_MC_CF.Name = "lb_MC_CF";
			this.lb_MC_CF.Size = new System.Drawing.Size(64, 16);
			this.lb_MC_CF.TabIndex = 92;
			this.lb_MC_CF.Text = "CF [MHz]";
			this.lb_MC_CF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_MC_BW
			// 
			this.lb_MC_BW.AccessibleName = "";
			this.lb_MC_BW.AutoSize = true;
			this.lb_MC_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_MC_BW.Location = new System.Drawing.Point(80, 25);
			this.lb_MC_BW.Name = "lb_MC_BW";
			this.lb_MC_BW.Size = new System.Drawing.Size(69, 16);
			this.lb_MC_BW.TabIndex = 17;
			this.lb_MC_BW.Text = "BW [MHz]";
			this.lb_MC_BW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cB_MC10
			// 
			this.cB_MC10.AutoSize = true;
			this.cB_MC10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC10", true));
			this.cB_MC10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC10.Location = new System.Drawing.Point(10, 332);
			this.cB_MC10.Name = "cB_MC10";
			this.cB_MC10.Size = new System.Drawing.Size(59, 20);
			this.cB_MC10.TabIndex = 91;
			this.cB_MC10.Text = "Tx 10";
			this.cB_MC10.UseVisualStyleBackColor = true;
			this.cB_MC10.Click += new System.EventHandler(this.cB_MC10_Click);
			// 
			// cB_MC9
			// 
			this.cB_MC9.AutoSize = true;
			this.cB_MC9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC9", true));
			this.cB_MC9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC9.Location = new System.Drawing.Point(10, 301);
			this.cB_MC9.Name = "cB_MC9";
			this.cB_MC9.Size = new System.Drawing.Size(52, 20);
			this.cB_MC9.TabIndex = 90;
			this.cB_MC9.Text = "Tx 9";
			this.cB_MC9.UseVisualStyleBackColor = true;
			this.cB_MC9.Click += new System.EventHandler(this.cB_MC9_Click);
			// 
			// cB_MC8
			// 
			this.cB_MC8.AutoSize = true;
			this.cB_MC8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC8", true));
			this.cB_MC8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC8.Location = new System.Drawing.Point(10, 270);
			this.cB_MC8.Name = "cB_MC8";
			this.cB_MC8.Size = new System.Drawing.Size(52, 20);
			this.cB_MC8.TabIndex = 89;
			this.cB_MC8.Text = "Tx 8";
			this.cB_MC8.UseVisualStyleBackColor = true;
			this.cB_MC8.Click += new System.EventHandler(this.cB_MC8_Click);
			// 
			// cB_MC7
			// 
			this.cB_MC7.AutoSize = true;
			this.cB_MC7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC7", true));
			this.cB_MC7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC7.Location = new System.Drawing.Point(10, 239);
			this.cB_MC7.Name = "cB_MC7";
			this.cB_MC7.Size = new System.Drawing.Size(52, 20);
			this.cB_MC7.TabIndex = 88;
			this.cB_MC7.Text = "Tx 7";
			this.cB_MC7.UseVisualStyleBackColor = true;
			this.cB_MC7.Click += new System.EventHandler(this.cB_MC7_Click);
			// 
			// cB_MC6
			// 
			this.cB_MC6.AutoSize = true;
			this.cB_MC6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC6", true));
			this.cB_MC6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC6.Location = new System.Drawing.Point(10, 208);
			this.cB_MC6.Name = "cB_MC6";
			this.cB_MC6.Size = new System.Drawing.Size(52, 20);
			this.cB_MC6.TabIndex = 87;
			this.cB_MC6.Text = "Tx 6";
			this.cB_MC6.UseVisualStyleBackColor = true;
			this.cB_MC6.Click += new System.EventHandler(this.cB_MC6_Click);
			// 
			// cB_MC5
			// 
			this.cB_MC5.AutoSize = true;
			this.cB_MC5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC5", true));
			this.cB_MC5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC5.Location = new System.Drawing.Point(10, 177);
			this.cB_MC5.Name = "cB_MC5";
			this.cB_MC5.Size = new System.Drawing.Size(52, 20);
			this.cB_MC5.TabIndex = 86;
			this.cB_MC5.Text = "Tx 5";
			this.cB_MC5.UseVisualStyleBackColor = true;
			this.cB_MC5.Click += new System.EventHandler(this.cB_MC5_Click);
			// 
			// cB_MC4
			// 
			this.cB_MC4.AutoSize = true;
			this.cB_MC4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC4", true));
			this.cB_MC4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC4.Location = new System.Drawing.Point(10, 145);
			this.cB_MC4.Name = "cB_MC4";
			this.cB_MC4.Size = new System.Drawing.Size(52, 20);
			this.cB_MC4.TabIndex = 85;
			this.cB_MC4.Text = "Tx 4";
			this.cB_MC4.UseVisualStyleBackColor = true;
			this.cB_MC4.Click += new System.EventHandler(this.cB_MC4_Click);
			// 
			// cB_MC3
			// 
			this.cB_MC3.AutoSize = true;
			this.cB_MC3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC3", true));
			this.cB_MC3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC3.Location = new System.Drawing.Point(10, 115);
			this.cB_MC3.Name = "cB_MC3";
			this.cB_MC3.Size = new System.Drawing.Size(52, 20);
			this.cB_MC3.TabIndex = 84;
			this.cB_MC3.Text = "Tx 3";
			this.cB_MC3.UseVisualStyleBackColor = true;
			this.cB_MC3.Click += new System.EventHandler(this.cB_MC3_Click);
			// 
			// cB_MC2
			// 
			this.cB_MC2.AutoSize = true;
			this.cB_MC2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC2", true));
			this.cB_MC2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC2.Location = new System.Drawing.Point(10, 84);
			this.cB_MC2.Name = "cB_MC2";
			this.cB_MC2.Size = new System.Drawing.Size(52, 20);
			this.cB_MC2.TabIndex = 83;
			this.cB_MC2.Text = "Tx 2";
			this.cB_MC2.UseVisualStyleBackColor = true;
			this.cB_MC2.Click += new System.EventHandler(this.cB_MC2_Click);
			// 
			// cB_MC1
			// 
			this.cB_MC1.AutoSize = true;
			this.cB_MC1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "MC1", true));
			this.cB_MC1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_MC1.Location = new System.Drawing.Point(10, 53);
			this.cB_MC1.Name = "cB_MC1";
			this.cB_MC1.Size = new System.Drawing.Size(52, 20);
			this.cB_MC1.TabIndex = 82;
			this.cB_MC1.Text = "Tx 1";
			this.cB_MC1.UseVisualStyleBackColor = true;
			this.cB_MC1.Click += new System.EventHandler(this.cB_MC1_Click);
			// 
			// coB_MC10_BW
			// 
			this.coB_MC10_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC10BW", true));
			this.coB_MC10_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC10_BW.Enabled = false;
			this.coB_MC10_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC10_BW.FormattingEnabled = true;
			this.coB_MC10_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC10_BW.Location = new System.Drawing.Point(73, 330);
			this.coB_MC10_BW.Name = "coB_MC10_BW";
			this.coB_MC10_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC10_BW.TabIndex = 57;
			this.coB_MC10_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC10_BW_SelectedIndexChanged);
			// 
			// tb_MC10_CF
			// 
			this.tb_MC10_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC10CF", true));
			this.tb_MC10_CF.Enabled = false;
			this.tb_MC10_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC10_CF.Location = new System.Drawing.Point(162, 330);
			this.tb_MC10_CF.Name = "tb_MC10_CF";
			this.tb_MC10_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC10_CF.TabIndex = 56;
			this.tb_MC10_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC9_BW
			// 
			this.coB_MC9_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC9BW", true));
			this.coB_MC9_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC9_BW.Enabled = false;
			this.coB_MC9_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC9_BW.FormattingEnabled = true;
			this.coB_MC9_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC9_BW.Location = new System.Drawing.Point(73, 299);
			this.coB_MC9_BW.Name = "coB_MC9_BW";
			this.coB_MC9_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC9_BW.TabIndex = 53;
			this.coB_MC9_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC9_BW_SelectedIndexChanged);
			// 
			// tb_MC9_CF
			// 
			this.tb_MC9_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC9CF", true));
			this.tb_MC9_CF.Enabled = false;
			this.tb_MC9_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC9_CF.Location = new System.Drawing.Point(162, 298);
			this.tb_MC9_CF.Name = "tb_MC9_CF";
			this.tb_MC9_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC9_CF.TabIndex = 52;
			this.tb_MC9_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC8_BW
			// 
			this.coB_MC8_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC8BW", true));
			this.coB_MC8_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC8_BW.Enabled = false;
			this.coB_MC8_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC8_BW.FormattingEnabled = true;
			this.coB_MC8_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC8_BW.Location = new System.Drawing.Point(73, 268);
			this.coB_MC8_BW.Name = "coB_MC8_BW";
			this.coB_MC8_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC8_BW.TabIndex = 49;
			this.coB_MC8_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC8_BW_SelectedIndexChanged);
			// 
			// tb_MC8_CF
			// 
			this.tb_MC8_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC8CF", true));
			this.tb_MC8_CF.Enabled = false;
			this.tb_MC8_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC8_CF.Location = new System.Drawing.Point(162, 267);
			this.tb_MC8_CF.Name = "tb_MC8_CF";
			this.tb_MC8_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC8_CF.TabIndex = 48;
			this.tb_MC8_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC7_BW
			// 
			this.coB_MC7_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC7BW", true));
			this.coB_MC7_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC7_BW.Enabled = false;
			this.coB_MC7_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC7_BW.FormattingEnabled = true;
			this.coB_MC7_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC7_BW.Location = new System.Drawing.Point(73, 237);
			this.coB_MC7_BW.Name = "coB_MC7_BW";
			this.coB_MC7_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC7_BW.TabIndex = 45;
			this.coB_MC7_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC7_BW_SelectedIndexChanged);
			// 
			// tb_MC7_CF
			// 
			this.tb_MC7_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC7CF", true));
			this.tb_MC7_CF.Enabled = false;
			this.tb_MC7_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC7_CF.Location = new System.Drawing.Point(162, 236);
			this.tb_MC7_CF.Name = "tb_MC7_CF";
			this.tb_MC7_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC7_CF.TabIndex = 44;
			this.tb_MC7_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC6_BW
			// 
			this.coB_MC6_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC6BW", true));
			this.coB_MC6_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC6_BW.Enabled = false;
			this.coB_MC6_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC6_BW.FormattingEnabled = true;
			this.coB_MC6_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC6_BW.Location = new System.Drawing.Point(73, 206);
			this.coB_MC6_BW.Name = "coB_MC6_BW";
			this.coB_MC6_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC6_BW.TabIndex = 41;
			this.coB_MC6_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC6_BW_SelectedIndexChanged);
			// 
			// tb_MC6_CF
			// 
			this.tb_MC6_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC6CF", true));
			this.tb_MC6_CF.Enabled = false;
			this.tb_MC6_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC6_CF.Location = new System.Drawing.Point(162, 206);
			this.tb_MC6_CF.Name = "tb_MC6_CF";
			this.tb_MC6_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC6_CF.TabIndex = 40;
			this.tb_MC6_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC5_BW
			// 
			this.coB_MC5_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC5BW", true));
			this.coB_MC5_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC5_BW.Enabled = false;
			this.coB_MC5_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC5_BW.FormattingEnabled = true;
			this.coB_MC5_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC5_BW.Location = new System.Drawing.Point(73, 175);
			this.coB_MC5_BW.Name = "coB_MC5_BW";
			this.coB_MC5_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC5_BW.TabIndex = 37;
			this.coB_MC5_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC5_BW_SelectedIndexChanged);
			// 
			// tb_MC5_CF
			// 
			this.tb_MC5_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC5CF", true));
			this.tb_MC5_CF.Enabled = false;
			this.tb_MC5_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC5_CF.Location = new System.Drawing.Point(162, 175);
			this.tb_MC5_CF.Name = "tb_MC5_CF";
			this.tb_MC5_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC5_CF.TabIndex = 36;
			this.tb_MC5_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC4_BW
			// 
			this.coB_MC4_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC4BW", true));
			this.coB_MC4_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC4_BW.Enabled = false;
			this.coB_MC4_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC4_BW.FormattingEnabled = true;
			this.coB_MC4_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC4_BW.Location = new System.Drawing.Point(73, 144);
			this.coB_MC4_BW.Name = "coB_MC4_BW";
			this.coB_MC4_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC4_BW.TabIndex = 33;
			this.coB_MC4_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC4_BW_SelectedIndexChanged);
			// 
			// tb_MC4_CF
			// 
			this.tb_MC4_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC4CF", true));
			this.tb_MC4_CF.Enabled = false;
			this.tb_MC4_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC4_CF.Location = new System.Drawing.Point(162, 144);
			this.tb_MC4_CF.Name = "tb_MC4_CF";
			this.tb_MC4_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC4_CF.TabIndex = 32;
			this.tb_MC4_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC3_BW
			// 
			this.coB_MC3_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC3BW", true));
			this.coB_MC3_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC3_BW.Enabled = false;
			this.coB_MC3_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC3_BW.FormattingEnabled = true;
			this.coB_MC3_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC3_BW.Location = new System.Drawing.Point(73, 113);
			this.coB_MC3_BW.Name = "coB_MC3_BW";
			this.coB_MC3_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC3_BW.TabIndex = 29;
			this.coB_MC3_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC3_BW_SelectedIndexChanged);
			// 
			// tb_MC3_CF
			// 
			this.tb_MC3_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC3CF", true));
			this.tb_MC3_CF.Enabled = false;
			this.tb_MC3_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC3_CF.Location = new System.Drawing.Point(162, 113);
			this.tb_MC3_CF.Name = "tb_MC3_CF";
			this.tb_MC3_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC3_CF.TabIndex = 28;
			this.tb_MC3_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC2_BW
			// 
			this.coB_MC2_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC2BW", true));
			this.coB_MC2_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC2_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC2_BW.FormattingEnabled = true;
			this.coB_MC2_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC2_BW.Location = new System.Drawing.Point(73, 82);
			this.coB_MC2_BW.Name = "coB_MC2_BW";
			this.coB_MC2_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC2_BW.TabIndex = 25;
			this.coB_MC2_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC2_BW_SelectedIndexChanged);
			// 
			// tb_MC2_CF
			// 
			this.tb_MC2_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC2CF", true));
			this.tb_MC2_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC2_CF.Location = new System.Drawing.Point(162, 82);
			this.tb_MC2_CF.Name = "tb_MC2_CF";
			this.tb_MC2_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC2_CF.TabIndex = 24;
			this.tb_MC2_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coB_MC1_BW
			// 
			this.coB_MC1_BW.BackColor = System.Drawing.SystemColors.Window;
			this.coB_MC1_BW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC1BW", true));
			this.coB_MC1_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_MC1_BW.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_MC1_BW.FormattingEnabled = true;
			this.coB_MC1_BW.Items.AddRange(new object[] {
									"0.2",
									"1.4",
									"3",
									"5",
									"10",
									"15",
									"20"});
			this.coB_MC1_BW.Location = new System.Drawing.Point(73, 51);
			this.coB_MC1_BW.Name = "coB_MC1_BW";
			this.coB_MC1_BW.Size = new System.Drawing.Size(83, 24);
			this.coB_MC1_BW.TabIndex = 21;
			this.coB_MC1_BW.SelectedIndexChanged += new System.EventHandler(this.coB_MC1_BW_SelectedIndexChanged);
			// 
			// tb_MC1_CF
			// 
			this.tb_MC1_CF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "MC1CF", true));
			this.tb_MC1_CF.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_MC1_CF.Location = new System.Drawing.Point(162, 51);
			this.tb_MC1_CF.Name = "tb_MC1_CF";
			this.tb_MC1_CF.Size = new System.Drawing.Size(83, 22);
			this.tb_MC1_CF.TabIndex = 7;
			this.tb_MC1_CF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_Intermod_offset_MHz
			// 
			this.lb_Intermod_offset_MHz.AutoSize = true;
			this.lb_Intermod_offset_MHz.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_Intermod_offset_MHz.Location = new System.Drawing.Point(259, 25);
			this.lb_Intermod_offset_MHz.Name = "lb_Intermod_offset_MHz";
			this.lb_Intermod_offset_MHz.Size = new System.Drawing.Size(35, 16);
			this.lb_Intermod_offset_MHz.TabIndex = 17;
			this.lb_Intermod_offset_MHz.Text = "MHz";
			this.lb_Intermod_offset_MHz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_Intermod_offset
			// 
			this.lb_Intermod_offset.AccessibleName = "";
			this.lb_Intermod_offset.AutoSize = true;
			this.lb_Intermod_offset.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_Intermod_offset.Location = new System.Drawing.Point(8, 25);
			this.lb_Intermod_offset.Name = "lb_Intermod_offset";
			this.lb_Intermod_offset.Size = new System.Drawing.Size(134, 16);
			this.lb_Intermod_offset.TabIndex = 32;
			this.lb_Intermod_offset.Text = "Intermodulation Offset";
			this.lb_Intermod_offset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// coB_Intermod_offset
			// 
			this.coB_Intermod_offset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "IntermodOff", true));
			this.coB_Intermod_offset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_Intermod_offset.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_Intermod_offset.FormattingEnabled = true;
			this.coB_Intermod_offset.Items.AddRange(new object[] {
									" - 2.5",
									"+ 2.5",
									" - 7.5",
									"+ 7.5",
									" - 12.5",
									"+ 12.5"});
			this.coB_Intermod_offset.Location = new System.Drawing.Point(166, 21);
			this.coB_Intermod_offset.Name = "coB_Intermod_offset";
			this.coB_Intermod_offset.Size = new System.Drawing.Size(87, 24);
			this.coB_Intermod_offset.TabIndex = 33;
			// 
			// lb_ACLR_Neigh
			// 
			this.lb_ACLR_Neigh.AccessibleName = "";
			this.lb_ACLR_Neigh.AutoSize = true;
			this.lb_ACLR_Neigh.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_ACLR_Neigh.Location = new System.Drawing.Point(5, 27);
			this.lb_ACLR_Neigh.Name = "lb_ACLR_Neigh";
			this.lb_ACLR_Neigh.Size = new System.Drawing.Size(117, 16);
			this.lb_ACLR_Neigh.TabIndex = 30;
			this.lb_ACLR_Neigh.Text = "Neighbour Channel";
			this.lb_ACLR_Neigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// coB_ACLR_Neigh
			// 
			this.coB_ACLR_Neigh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "sACLRNeigh", true));
			this.coB_ACLR_Neigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_ACLR_Neigh.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_ACLR_Neigh.FormattingEnabled = true;
			this.coB_ACLR_Neigh.Items.AddRange(new object[] {
									"E-UTRA",
									"UTRA 3.84 Mcps"});
			this.coB_ACLR_Neigh.Location = new System.Drawing.Point(166, 22);
			this.coB_ACLR_Neigh.Name = "coB_ACLR_Neigh";
			this.coB_ACLR_Neigh.Size = new System.Drawing.Size(128, 24);
			this.coB_ACLR_Neigh.TabIndex = 31;
			// 
			// gb_Category
			// 
			this.gb_Category.Controls.Add(this.tb_HomeBSPower);
			this.gb_Category.Controls.Add(this.lb_HomeAggr);
			this.gb_Category.Controls.Add(this.lb_Category);
			this.gb_Category.Controls.Add(this.lb_HomeAggr_dBm);
			this.gb_Category.Controls.Add(this.coB_category);
			this.gb_Category.Font = new System.Drawing.Font("Arial", 10.25F);
			this.gb_Category.Location = new System.Drawing.Point(5, 191);
			this.gb_Category.Name = "gb_Category";
			this.gb_Category.Size = new System.Drawing.Size(321, 90);
			this.gb_Category.TabIndex = 17;
			this.gb_Category.TabStop = false;
			this.gb_Category.Text = "Category";
			// 
			// tb_HomeBSPower
			// 
			this.tb_HomeBSPower.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "HomePower", true));
			this.tb_HomeBSPower.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_HomeBSPower.Location = new System.Drawing.Point(140, 54);
			this.tb_HomeBSPower.Name = "tb_HomeBSPower";
			this.tb_HomeBSPower.Size = new System.Drawing.Size(83, 22);
			this.tb_HomeBSPower.TabIndex = 23;
			this.tb_HomeBSPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_HomeAggr
			// 
			this.lb_HomeAggr.AutoSize = true;
			this.lb_HomeAggr.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_HomeAggr.Location = new System.Drawing.Point(6, 57);
			this.lb_HomeAggr.Name = "lb_HomeAggr";
			this.lb_HomeAggr.Size = new System.Drawing.Size(126, 16);
			this.lb_HomeAggr.TabIndex = 22;
			this.lb_HomeAggr.Text = "Home BS Aggr. Pow";
			this.lb_HomeAggr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_Category
			// 
			this.lb_Category.AccessibleName = "";
			this.lb_Category.AutoSize = true;
			this.lb_Category.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_Category.Location = new System.Drawing.Point(6, 26);
			this.lb_Category.Name = "lb_Category";
			this.lb_Category.Size = new System.Drawing.Size(60, 16);
			this.lb_Category.TabIndex = 28;
			this.lb_Category.Text = "Category";
			this.lb_Category.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_HomeAggr_dBm
			// 
			this.lb_HomeAggr_dBm.AutoSize = true;
			this.lb_HomeAggr_dBm.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_HomeAggr_dBm.Location = new System.Drawing.Point(229, 57);
			this.lb_HomeAggr_dBm.Name = "lb_HomeAggr_dBm";
			this.lb_HomeAggr_dBm.Size = new System.Drawing.Size(35, 16);
			this.lb_HomeAggr_dBm.TabIndex = 24;
			this.lb_HomeAggr_dBm.Text = "dBm";
			this.lb_HomeAggr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// coB_category
			// 
			this.coB_category.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "Category", true));
			this.coB_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_category.Font = new System.Drawing.Font("Arial", 9.75F);
			this.coB_category.FormattingEnabled = true;
			this.coB_category.Items.AddRange(new object[] {
									"A",
									"B Opt 1",
									"B Opt 2",
									"Home",
									"Local"});
			this.coB_category.Location = new System.Drawing.Point(140, 23);
			this.coB_category.Name = "coB_category";
			this.coB_category.Size = new System.Drawing.Size(83, 24);
			this.coB_category.TabIndex = 29;
			this.coB_category.SelectedIndexChanged += new System.EventHandler(this.cB_category_SelectedIndexChanged);
			// 
			// gB_Att
			// 
			this.gB_Att.Controls.Add(this.lb_FSx_Att);
			this.gB_Att.Controls.Add(this.tB_SMx_Att);
			this.gB_Att.Controls.Add(this.lb_FSx_Att_dB);
			this.gB_Att.Controls.Add(this.tB_FSx_Att);
			this.gB_Att.Controls.Add(this.lb_SMx_Att_dB);
			this.gB_Att.Controls.Add(this.lb_SMx_Att);
			this.gB_Att.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gB_Att.Location = new System.Drawing.Point(6, 297);
			this.gB_Att.Name = "gB_Att";
			this.gB_Att.Size = new System.Drawing.Size(312, 76);
			this.gB_Att.TabIndex = 34;
			this.gB_Att.TabStop = false;
			this.gB_Att.Text = "Attenuation";
			// 
			// lb_FSx_Att
			// 
			this.lb_FSx_Att.AutoSize = true;
			this.lb_FSx_Att.BackColor = System.Drawing.Color.Transparent;
			this.lb_FSx_Att.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_FSx_Att.Location = new System.Drawing.Point(10, 23);
			this.lb_FSx_Att.Name = "lb_FSx_Att";
			this.lb_FSx_Att.Size = new System.Drawing.Size(105, 16);
			this.lb_FSx_Att.TabIndex = 35;
			this.lb_FSx_Att.Text = " FSx Attenuation";
			this.lb_FSx_Att.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tB_SMx_Att
			// 
			this.tB_SMx_Att.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "interferAtt", true));
			this.tB_SMx_Att.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_SMx_Att.Location = new System.Drawing.Point(160, 47);
			this.tB_SMx_Att.Name = "tB_SMx_Att";
			this.tB_SMx_Att.Size = new System.Drawing.Size(100, 22);
			this.tB_SMx_Att.TabIndex = 39;
			this.tB_SMx_Att.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_FSx_Att_dB
			// 
			this.lb_FSx_Att_dB.AutoSize = true;
			this.lb_FSx_Att_dB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_FSx_Att_dB.Location = new System.Drawing.Point(265, 23);
			this.lb_FSx_Att_dB.Name = "lb_FSx_Att_dB";
			this.lb_FSx_Att_dB.Size = new System.Drawing.Size(24, 16);
			this.lb_FSx_Att_dB.TabIndex = 37;
			this.lb_FSx_Att_dB.Text = "dB";
			this.lb_FSx_Att_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tB_FSx_Att
			// 
			this.tB_FSx_Att.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "wantedAtt", true));
			this.tB_FSx_Att.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_FSx_Att.Location = new System.Drawing.Point(161, 20);
			this.tB_FSx_Att.Name = "tB_FSx_Att";
			this.tB_FSx_Att.Size = new System.Drawing.Size(100, 22);
			this.tB_FSx_Att.TabIndex = 36;
			this.tB_FSx_Att.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_SMx_Att_dB
			// 
			this.lb_SMx_Att_dB.AutoSize = true;
			this.lb_SMx_Att_dB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_SMx_Att_dB.Location = new System.Drawing.Point(264, 50);
			this.lb_SMx_Att_dB.Name = "lb_SMx_Att_dB";
			this.lb_SMx_Att_dB.Size = new System.Drawing.Size(24, 16);
			this.lb_SMx_Att_dB.TabIndex = 40;
			this.lb_SMx_Att_dB.Text = "dB";
			this.lb_SMx_Att_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_SMx_Att
			// 
			this.lb_SMx_Att.AutoSize = true;
			this.lb_SMx_Att.BackColor = System.Drawing.Color.Transparent;
			this.lb_SMx_Att.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_SMx_Att.Location = new System.Drawing.Point(10, 50);
			this.lb_SMx_Att.Name = "lb_SMx_Att";
			this.lb_SMx_Att.Size = new System.Drawing.Size(108, 16);
			this.lb_SMx_Att.TabIndex = 38;
			this.lb_SMx_Att.Text = " SMx Attenuation";
			this.lb_SMx_Att.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pB_Test_Setup
			// 
			this.pB_Test_Setup.Image = ((System.Drawing.Image)(resources.GetObject("pB_Test_Setup.Image")));
			this.pB_Test_Setup.Location = new System.Drawing.Point(491, 565);
			this.pB_Test_Setup.Name = "pB_Test_Setup";
			this.pB_Test_Setup.Size = new System.Drawing.Size(330, 185);
			this.pB_Test_Setup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pB_Test_Setup.TabIndex = 3;
			this.pB_Test_Setup.TabStop = false;
			// 
			// tB_Comment_Box
			// 
			this.tB_Comment_Box.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tB_Comment_Box.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tB_Comment_Box.Location = new System.Drawing.Point(17, 565);
			this.tB_Comment_Box.Multiline = true;
			this.tB_Comment_Box.Name = "tB_Comment_Box";
			this.tB_Comment_Box.ReadOnly = true;
			this.tB_Comment_Box.Size = new System.Drawing.Size(400, 185);
			this.tB_Comment_Box.TabIndex = 79;
			// 
			// lb_Comments
			// 
			this.lb_Comments.AutoSize = true;
			this.lb_Comments.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_Comments.Location = new System.Drawing.Point(14, 546);
			this.lb_Comments.Name = "lb_Comments";
			this.lb_Comments.Size = new System.Drawing.Size(83, 16);
			this.lb_Comments.TabIndex = 78;
			this.lb_Comments.Text = "Comments :";
			this.lb_Comments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_Test_Setup
			// 
			this.lb_Test_Setup.AutoSize = true;
			this.lb_Test_Setup.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_Test_Setup.Location = new System.Drawing.Point(488, 546);
			this.lb_Test_Setup.Name = "lb_Test_Setup";
			this.lb_Test_Setup.Size = new System.Drawing.Size(79, 16);
			this.lb_Test_Setup.TabIndex = 80;
			this.lb_Test_Setup.Text = "Test Setup:";
			this.lb_Test_Setup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_selTxTest
			// 
			this.lb_selTxTest.AccessibleName = "";
			this.lb_selTxTest.AutoSize = true;
			this.lb_selTxTest.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lb_selTxTest.Location = new System.Drawing.Point(13, 103);
			this.lb_selTxTest.Name = "lb_selTxTest";
			this.lb_selTxTest.Size = new System.Drawing.Size(113, 16);
			this.lb_selTxTest.TabIndex = 0;
			this.lb_selTxTest.Text = "Transmitter Test:";
			this.lb_selTxTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cB_Simu
			// 
			this.cB_Simu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cB_Simu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "simulation", true));
			this.cB_Simu.Font = new System.Drawing.Font("Arial", 9.75F);
			this.cB_Simu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cB_Simu.Location = new System.Drawing.Point(7, 57);
			this.cB_Simu.Name = "cB_Simu";
			this.cB_Simu.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cB_Simu.Size = new System.Drawing.Size(118, 20);
			this.cB_Simu.TabIndex = 4;
			this.cB_Simu.Text = "Simulation";
			this.cB_Simu.UseVisualStyleBackColor = true;
			// 
			// cB_RST
			// 
			this.cB_RST.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cB_RST.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "reset", true));
			this.cB_RST.Font = new System.Drawing.Font("Arial", 9.25F);
			this.cB_RST.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cB_RST.Location = new System.Drawing.Point(7, 26);
			this.cB_RST.Name = "cB_RST";
			this.cB_RST.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cB_RST.Size = new System.Drawing.Size(118, 20);
			this.cB_RST.TabIndex = 3;
			this.cB_RST.Text = "Reset Devices";
			this.cB_RST.UseVisualStyleBackColor = true;
			// 
			// helpMenu
			// 
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.Size = new System.Drawing.Size(44, 20);
			this.helpMenu.Text = "Help";
			// 
			// coB_Tx_Tests
			// 
			this.coB_Tx_Tests.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "txtestList", true));
			this.coB_Tx_Tests.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.lTEBSTxTestsBindingSource, "txtestList", true));
			this.coB_Tx_Tests.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.coB_Tx_Tests.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.coB_Tx_Tests.Items.AddRange(new object[] {
									"6.2    BS Output Power",
									"6.2.6 Home BS Output Power for Adjacent UTRA Channel Protection",
									"6.2.7 Home BS Output Power for Adjacent E-UTRA Channel Protection",
									"6.2.8 Home BS Output Power for Co-Channel E-UTRA Channel Protection",
									"6.3.2 Total Power Dynamic Range",
									"6.3.3 NB-IoT RB Power Dynamic Range",
									"6.4    Transmit ON/OFF Power",
									"6.5.1 / 6.5.2 Frequency Error / EVM",
									"6.5.3 Time Alignment Error",
									"6.5.4 DL RS Power",
									"6.6.1 Occupied Bandwidth",
									"6.6.2 ACLR",
									"6.6.3 Operating Band Unwanted Emissions (SEM)",
									"6.6.4 Transmitter Spurious Emissions",
									"6.7    Transmitter Intermodulation"});
			this.coB_Tx_Tests.Location = new System.Drawing.Point(132, 100);
			this.coB_Tx_Tests.Name = "coB_Tx_Tests";
			this.coB_Tx_Tests.Size = new System.Drawing.Size(690, 24);
			this.coB_Tx_Tests.TabIndex = 1;
			this.coB_Tx_Tests.SelectedIndexChanged += new System.EventHandler(this.coB_Tx_Tests_SelectedIndexChanged);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
			this.toolStripMenuItem1.Text = "Help";
			// 
			// gb_HomeBS
			// 
			this.gb_HomeBS.Controls.Add(this.cB_HB_mirror);
			this.gb_HomeBS.Controls.Add(this.tb_628_opt2);
			this.gb_HomeBS.Controls.Add(this.cB_628_opt2);
			this.gb_HomeBS.Controls.Add(this.tb_628_DL);
			this.gb_HomeBS.Controls.Add(this.tb_628_AWGN);
			this.gb_HomeBS.Controls.Add(this.lb_628_DL);
			this.gb_HomeBS.Controls.Add(this.lb_DL_Level);
			this.gb_HomeBS.Controls.Add(this.tb_627_DL);
			this.gb_HomeBS.Controls.Add(this.tb_626_DL);
			this.gb_HomeBS.Controls.Add(this.lb_AWGN);
			this.gb_HomeBS.Controls.Add(this.lb_626_DL);
			this.gb_HomeBS.Controls.Add(this.tb_627_AWGN);
			this.gb_HomeBS.Controls.Add(this.tb_626_AWGN);
			this.gb_HomeBS.Controls.Add(this.lb_627_DL);
			this.gb_HomeBS.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gb_HomeBS.Location = new System.Drawing.Point(5, 6);
			this.gb_HomeBS.Name = "gb_HomeBS";
			this.gb_HomeBS.Size = new System.Drawing.Size(321, 179);
			this.gb_HomeBS.TabIndex = 41;
			this.gb_HomeBS.TabStop = false;
			this.gb_HomeBS.Text = "Home BS Parameter";
			// 
			// cB_HB_mirror
			// 
			this.cB_HB_mirror.AutoSize = true;
			this.cB_HB_mirror.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "H_mirror", true));
			this.cB_HB_mirror.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_HB_mirror.Location = new System.Drawing.Point(9, 25);
			this.cB_HB_mirror.Name = "cB_HB_mirror";
			this.cB_HB_mirror.Size = new System.Drawing.Size(60, 20);
			this.cB_HB_mirror.TabIndex = 94;
			this.cB_HB_mirror.Text = "Mirror";
			this.cB_HB_mirror.UseVisualStyleBackColor = true;
			// 
			// tb_628_opt2
			// 
			this.tb_628_opt2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "H628_UL", true));
			this.tb_628_opt2.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_628_opt2.Location = new System.Drawing.Point(140, 146);
			this.tb_628_opt2.Name = "tb_628_opt2";
			this.tb_628_opt2.Size = new System.Drawing.Size(83, 22);
			this.tb_628_opt2.TabIndex = 93;
			this.tb_628_opt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cB_628_opt2
			// 
			this.cB_628_opt2.AutoSize = true;
			this.cB_628_opt2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "H628_opt2", true));
			this.cB_628_opt2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cB_628_opt2.Location = new System.Drawing.Point(9, 148);
			this.cB_628_opt2.Name = "cB_628_opt2";
			this.cB_628_opt2.Size = new System.Drawing.Size(95, 20);
			this.cB_628_opt2.TabIndex = 92;
			this.cB_628_opt2.Text = "Opt. 2 (UL):";
			this.cB_628_opt2.UseVisualStyleBackColor = true;
			this.cB_628_opt2.CheckedChanged += new System.EventHandler(this.cB_628_opt2_CheckedChanged);
			// 
			// tb_628_DL
			// 
			this.tb_628_DL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "H628_DL", true));
			this.tb_628_DL.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_628_DL.Location = new System.Drawing.Point(140, 117);
			this.tb_628_DL.Name = "tb_628_DL";
			this.tb_628_DL.Size = new System.Drawing.Size(83, 22);
			this.tb_628_DL.TabIndex = 46;
			this.tb_628_DL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_628_AWGN
			// 
			this.tb_628_AWGN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "H628_AWGN", true));
			this.tb_628_AWGN.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_628_AWGN.Location = new System.Drawing.Point(229, 117);
			this.tb_628_AWGN.Name = "tb_628_AWGN";
			this.tb_628_AWGN.Size = new System.Drawing.Size(83, 22);
			this.tb_628_AWGN.TabIndex = 45;
			this.tb_628_AWGN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_628_DL
			// 
			this.lb_628_DL.AutoSize = true;
			this.lb_628_DL.Enabled = false;
			this.lb_628_DL.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_628_DL.Location = new System.Drawing.Point(6, 120);
			this.lb_628_DL.Name = "lb_628_DL";
			this.lb_628_DL.Size = new System.Drawing.Size(93, 16);
			this.lb_628_DL.TabIndex = 44;
			this.lb_628_DL.Text = "6.2.8 LTE (co.)";
			this.lb_628_DL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb_DL_Level
			// 
			this.lb_DL_Level.AutoSize = true;
			this.lb_DL_Level.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_DL_Level.Location = new System.Drawing.Point(152, 17);
			this.lb_DL_Level.Name = "lb_DL_Level";
			this.lb_DL_Level.Size = new System.Drawing.Size(57, 32);
			this.lb_DL_Level.TabIndex = 43;
			this.lb_DL_Level.Text = "DL Level\r\n(dBm)";
			this.lb_DL_Level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tb_627_DL
			// 
			this.tb_627_DL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "H627_DL", true));
			this.tb_627_DL.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_627_DL.Location = new System.Drawing.Point(140, 88);
			this.tb_627_DL.Name = "tb_627_DL";
			this.tb_627_DL.Size = new System.Drawing.Size(83, 22);
			this.tb_627_DL.TabIndex = 42;
			this.tb_627_DL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_626_DL
			// 
			this.tb_626_DL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "H626_DL", true));
			this.tb_626_DL.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_626_DL.Location = new System.Drawing.Point(140, 58);
			this.tb_626_DL.Name = "tb_626_DL";
			this.tb_626_DL.Size = new System.Drawing.Size(83, 22);
			this.tb_626_DL.TabIndex = 41;
			this.tb_626_DL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_AWGN
			// 
			this.lb_AWGN.AutoSize = true;
			this.lb_AWGN.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_AWGN.Location = new System.Drawing.Point(244, 17);
			this.lb_AWGN.Name = "lb_AWGN";
			this.lb_AWGN.Size = new System.Drawing.Size(49, 32);
			this.lb_AWGN.TabIndex = 40;
			this.lb_AWGN.Text = "AWGN\r\n(dBm)";
			this.lb_AWGN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lb_626_DL
			// 
			this.lb_626_DL.AutoSize = true;
			this.lb_626_DL.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_626_DL.Location = new System.Drawing.Point(6, 61);
			this.lb_626_DL.Name = "lb_626_DL";
			this.lb_626_DL.Size = new System.Drawing.Size(128, 16);
			this.lb_626_DL.TabIndex = 35;
			this.lb_626_DL.Text = "6.2.6 W-CDMA (adj.)";
			this.lb_626_DL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tb_627_AWGN
			// 
			this.tb_627_AWGN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "H627_AWGN", true));
			this.tb_627_AWGN.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_627_AWGN.Location = new System.Drawing.Point(229, 88);
			this.tb_627_AWGN.Name = "tb_627_AWGN";
			this.tb_627_AWGN.Size = new System.Drawing.Size(83, 22);
			this.tb_627_AWGN.TabIndex = 39;
			this.tb_627_AWGN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tb_626_AWGN
			// 
			this.tb_626_AWGN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lTEBSTxTestsBindingSource, "H626_AWGN", true));
			this.tb_626_AWGN.Font = new System.Drawing.Font("Arial", 9.75F);
			this.tb_626_AWGN.Location = new System.Drawing.Point(229, 59);
			this.tb_626_AWGN.Name = "tb_626_AWGN";
			this.tb_626_AWGN.Size = new System.Drawing.Size(83, 22);
			this.tb_626_AWGN.TabIndex = 36;
			this.tb_626_AWGN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lb_627_DL
			// 
			this.lb_627_DL.AutoSize = true;
			this.lb_627_DL.Enabled = false;
			this.lb_627_DL.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_627_DL.Location = new System.Drawing.Point(6, 91);
			this.lb_627_DL.Name = "lb_627_DL";
			this.lb_627_DL.Size = new System.Drawing.Size(96, 16);
			this.lb_627_DL.TabIndex = 38;
			this.lb_627_DL.Text = "6.2.7 LTE (adj.)";
			this.lb_627_DL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb_ACLR
			// 
			this.gb_ACLR.Controls.Add(this.coB_ACLR_Neigh);
			this.gb_ACLR.Controls.Add(this.lb_ACLR_Neigh);
			this.gb_ACLR.Font = new System.Drawing.Font("Arial", 10.25F);
			this.gb_ACLR.Location = new System.Drawing.Point(332, 6);
			this.gb_ACLR.Name = "gb_ACLR";
			this.gb_ACLR.Size = new System.Drawing.Size(321, 57);
			this.gb_ACLR.TabIndex = 82;
			this.gb_ACLR.TabStop = false;
			this.gb_ACLR.Text = "ACLR";
			// 
			// gb_Intermod
			// 
			this.gb_Intermod.Controls.Add(this.lb_Intermod_offset);
			this.gb_Intermod.Controls.Add(this.coB_Intermod_offset);
			this.gb_Intermod.Controls.Add(this.lb_Intermod_offset_MHz);
			this.gb_Intermod.Font = new System.Drawing.Font("Arial", 10.25F);
			this.gb_Intermod.Location = new System.Drawing.Point(332, 128);
			this.gb_Intermod.Name = "gb_Intermod";
			this.gb_Intermod.Size = new System.Drawing.Size(321, 57);
			this.gb_Intermod.TabIndex = 83;
			this.gb_Intermod.TabStop = false;
			this.gb_Intermod.Text = "Intermodulation";
			// 
			// cB_RefExt
			// 
			this.cB_RefExt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cB_RefExt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "extRef", true));
			this.cB_RefExt.Font = new System.Drawing.Font("Arial", 9.75F);
			this.cB_RefExt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cB_RefExt.Location = new System.Drawing.Point(7, 87);
			this.cB_RefExt.Name = "cB_RefExt";
			this.cB_RefExt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cB_RefExt.Size = new System.Drawing.Size(118, 20);
			this.cB_RefExt.TabIndex = 84;
			this.cB_RefExt.Text = "Ext. Ref.";
			this.cB_RefExt.UseVisualStyleBackColor = true;
			// 
			// gb_Other
			// 
			this.gb_Other.Controls.Add(this.cB_RST);
			this.gb_Other.Controls.Add(this.cB_RefExt);
			this.gb_Other.Controls.Add(this.cB_Simu);
			this.gb_Other.Location = new System.Drawing.Point(659, 6);
			this.gb_Other.Name = "gb_Other";
			this.gb_Other.Size = new System.Drawing.Size(134, 118);
			this.gb_Other.TabIndex = 86;
			this.gb_Other.TabStop = false;
			this.gb_Other.Text = "Others";
			// 
			// gB_NoiseCorr
			// 
			this.gB_NoiseCorr.Controls.Add(this.cB_NoiseCorr);
			this.gB_NoiseCorr.Font = new System.Drawing.Font("Arial", 10.25F);
			this.gB_NoiseCorr.Location = new System.Drawing.Point(332, 67);
			this.gB_NoiseCorr.Name = "gB_NoiseCorr";
			this.gB_NoiseCorr.Size = new System.Drawing.Size(321, 57);
			this.gB_NoiseCorr.TabIndex = 84;
			this.gB_NoiseCorr.TabStop = false;
			this.gB_NoiseCorr.Text = "ACLR + Tx On/Off";
			// 
			// cB_NoiseCorr
			// 
			this.cB_NoiseCorr.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cB_NoiseCorr.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.lTEBSTxTestsBindingSource, "NoiseCorr", true));
			this.cB_NoiseCorr.Font = new System.Drawing.Font("Arial", 9.75F);
			this.cB_NoiseCorr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cB_NoiseCorr.Location = new System.Drawing.Point(6, 22);
			this.cB_NoiseCorr.Name = "cB_NoiseCorr";
			this.cB_NoiseCorr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cB_NoiseCorr.Size = new System.Drawing.Size(175, 29);
			this.cB_NoiseCorr.TabIndex = 17;
			this.cB_NoiseCorr.Text = "Noise Cancellation";
			this.cB_NoiseCorr.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tP_main);
			this.tabControl1.Controls.Add(this.tP_additional);
			this.tabControl1.Font = new System.Drawing.Font("Arial", 10.25F);
			this.tabControl1.Location = new System.Drawing.Point(17, 130);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(805, 408);
			this.tabControl1.TabIndex = 87;
			// 
			// tP_main
			// 
			this.tP_main.BackColor = System.Drawing.Color.Silver;
			this.tP_main.Controls.Add(this.gB_MC_config);
			this.tP_main.Controls.Add(this.gB_Att);
			this.tP_main.Controls.Add(this.gB_IpPara);
			this.tP_main.Location = new System.Drawing.Point(4, 25);
			this.tP_main.Name = "tP_main";
			this.tP_main.Padding = new System.Windows.Forms.Padding(3);
			this.tP_main.Size = new System.Drawing.Size(797, 379);
			this.tP_main.TabIndex = 0;
			this.tP_main.Text = "Main";
			// 
			// tP_additional
			// 
			this.tP_additional.BackColor = System.Drawing.Color.Silver;
			this.tP_additional.Controls.Add(this.gb_HomeBS);
			this.tP_additional.Controls.Add(this.gb_Other);
			this.tP_additional.Controls.Add(this.gB_NoiseCorr);
			this.tP_additional.Controls.Add(this.gb_Category);
			this.tP_additional.Controls.Add(this.gb_ACLR);
			this.tP_additional.Controls.Add(this.gb_Intermod);
			this.tP_additional.Location = new System.Drawing.Point(4, 25);
			this.tP_additional.Name = "tP_additional";
			this.tP_additional.Padding = new System.Windows.Forms.Padding(3);
			this.tP_additional.Size = new System.Drawing.Size(797, 379);
			this.tP_additional.TabIndex = 1;
			this.tP_additional.Text = "Additional";
			// 
			// lb_NBIoT_RB
			// 
			this.lb_NBIoT_RB.AutoSize = true;
			this.lb_NBIoT_RB.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lb_NBIoT_RB.Location = new System.Drawing.Point(256, 108);
			this.lb_NBIoT_RB.Name = "lb_NBIoT_RB";
			this.lb_NBIoT_RB.Size = new System.Drawing.Size(26, 16);
			this.lb_NBIoT_RB.TabIndex = 19;
			this.lb_NBIoT_RB.Text = "RB";
			this.lb_NBIoT_RB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lTEBSTxTestsBindingSource
			// 
			this.lTEBSTxTestsBindingSource.DataSource = typeof(LTE_BS_Tx_Tests);
			// 
			// TxWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Silver;
			this.BackgroundImage = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources.Banner;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(840, 765);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.coB_Tx_Tests);
			this.Controls.Add(this.lb_selTxTest);
			this.Controls.Add(this.tB_Comment_Box);
			this.Controls.Add(this.pB_Test_Setup);
			this.Controls.Add(this.lb_Test_Setup);
			this.Controls.Add(this.lb_Comments);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TxWindow";
			this.Opacity = 0.9;
			this.Text = "LTE BS Tx Tests";
			this.Load += new System.EventHandler(this.TxWindow_Load);
			this.gB_IpPara.ResumeLayout(false);
			this.gB_IpPara.PerformLayout();
			this.gB_Bandwidth.ResumeLayout(false);
			this.gB_Bandwidth.PerformLayout();
			this.gB_MC_config.ResumeLayout(false);
			this.gB_MC_config.PerformLayout();
			this.gb_Category.ResumeLayout(false);
			this.gb_Category.PerformLayout();
			this.gB_Att.ResumeLayout(false);
			this.gB_Att.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pB_Test_Setup)).EndInit();
			this.gb_HomeBS.ResumeLayout(false);
			this.gb_HomeBS.PerformLayout();
			this.gb_ACLR.ResumeLayout(false);
			this.gb_ACLR.PerformLayout();
			this.gb_Intermod.ResumeLayout(false);
			this.gb_Intermod.PerformLayout();
			this.gb_Other.ResumeLayout(false);
			this.gB_NoiseCorr.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tP_main.ResumeLayout(false);
			this.tP_additional.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lTEBSTxTestsBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
