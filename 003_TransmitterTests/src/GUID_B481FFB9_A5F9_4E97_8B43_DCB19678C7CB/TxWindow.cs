/*
 * Edits the settings of an LTE base station transmitter test in a Windows Forms dialog whose
 * controls are bound, through a BindingSource, to an LTE_BS_Tx_Tests object exposed as EditData. A
 * fixed table of help texts is shown in a comment box by the index of the selected test. The
 * carrier handlers switch between single-carrier and multi-carrier entry and keep up to ten
 * component-carrier rows in a chain, where a row can be switched on only while the row before it
 * is on. Flag changes go through UpdateEditData, which writes each value both to the bound
 * property of EditData and to the control, so the data object and the screen agree.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using VelreFen.TestCenter.Interfaces;


namespace GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB
{
    public partial class TxWindow : Form
    {
        /// <summary>
        /// Holds designer-created components of the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gB_IpPara;
        /// <summary>
        /// Single-carrier centre frequency entry; cB_MC_Click disables it while multi-carrier mode
        /// is on and enables it again when that mode is off.
        /// </summary>
        private System.Windows.Forms.TextBox tB_CF;
        private System.Windows.Forms.Label lb_CF;
        private System.Windows.Forms.Label lb_CF_MHz;
        private System.Windows.Forms.Label lb_BW_MHz;
        private System.Windows.Forms.Label lb_Pow;
        private System.Windows.Forms.GroupBox gB_Att;
        private System.Windows.Forms.Label lb_FSx_Att;
        private System.Windows.Forms.TextBox tB_SMx_Att;
        private System.Windows.Forms.Label lb_FSx_Att_dB;
        private System.Windows.Forms.TextBox tB_FSx_Att;
        private System.Windows.Forms.Label lb_SMx_Att_dB;
        private System.Windows.Forms.Label lb_SMx_Att;
        private System.Windows.Forms.PictureBox pB_Test_Setup;
        private System.Windows.Forms.TextBox tB_Comment_Box;
        private System.Windows.Forms.Label lb_Comments;
        private System.Windows.Forms.Label lb_Test_Setup;
        private System.Windows.Forms.Label lb_BW;
        private System.Windows.Forms.Label lb_selTxTest;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        /// <summary>
        /// Test selector; its SelectedIndex is used directly as an index into Comments, so its item
        /// order must match that array's order.
        /// </summary>
        private System.Windows.Forms.ComboBox coB_Tx_Tests;
        /// <summary>
        /// Multi-carrier switch; its Click handler swaps the single-carrier bandwidth and frequency
        /// fields for the carrier rows in gB_MC_config.
        /// </summary>
        private System.Windows.Forms.CheckBox cB_MC;
        /// <summary>
        /// Single-carrier bandwidth selection; greyed out together with lb_BW and tB_CF in
        /// multi-carrier mode.
        /// </summary>
        private System.Windows.Forms.ComboBox coB_BW;
        private System.Windows.Forms.ComboBox coB_Duplex;
        private System.Windows.Forms.CheckBox cB_Simu;
        private System.Windows.Forms.CheckBox cB_RST;
        private System.Windows.Forms.GroupBox gB_Bandwidth;
        private System.Windows.Forms.Label lb_Duplex;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Binding source whose DataSource is the edited LTE_BS_Tx_Tests object; EditData reads and
        /// writes it, and UpdateEditData finds field names through the bindings built on it.
        /// </summary>
        private System.Windows.Forms.BindingSource lTEBSTxTestsBindingSource;
        private System.Windows.Forms.ComboBox coB_ETM;
        /// <summary>
        /// Container for the ten carrier rows; enabled only while cB_MC is checked.
        /// </summary>
        private System.Windows.Forms.GroupBox gB_MC_config;
        /// <summary>
        /// Per-carrier rows 10 down to 1: each has a bandwidth combo and a centre-frequency box,
        /// enabled only while the row's own cB_MCn checkbox is checked.
        /// </summary>
        private System.Windows.Forms.ComboBox coB_MC10_BW;
        private System.Windows.Forms.TextBox tb_MC10_CF;
        private System.Windows.Forms.ComboBox coB_MC9_BW;
        private System.Windows.Forms.TextBox tb_MC9_CF;
        private System.Windows.Forms.ComboBox coB_MC8_BW;
        private System.Windows.Forms.TextBox tb_MC8_CF;
        private System.Windows.Forms.ComboBox coB_MC7_BW;
        private System.Windows.Forms.TextBox tb_MC7_CF;
        private System.Windows.Forms.ComboBox coB_MC6_BW;
        private System.Windows.Forms.TextBox tb_MC6_CF;
        private System.Windows.Forms.ComboBox coB_MC5_BW;
        private System.Windows.Forms.TextBox tb_MC5_CF;
        private System.Windows.Forms.ComboBox coB_MC4_BW;
        private System.Windows.Forms.TextBox tb_MC4_CF;
        private System.Windows.Forms.ComboBox coB_MC3_BW;
        private System.Windows.Forms.TextBox tb_MC3_CF;
        private System.Windows.Forms.ComboBox coB_MC2_BW;
        private System.Windows.Forms.TextBox tb_MC2_CF;
        private System.Windows.Forms.ComboBox coB_MC1_BW;
        private System.Windows.Forms.TextBox tb_MC1_CF;
        /// <summary>
        /// Row checkboxes; the handlers enable cB_MCn only while cB_MC(n-1) is checked, so carriers
        /// are added in order from carrier 1.
        /// </summary>
        private System.Windows.Forms.CheckBox cB_MC10;
        private System.Windows.Forms.CheckBox cB_MC9;
        private System.Windows.Forms.CheckBox cB_MC8;
        private System.Windows.Forms.CheckBox cB_MC7;
        private System.Windows.Forms.CheckBox cB_MC6;
        private System.Windows.Forms.CheckBox cB_MC5;
        private System.Windows.Forms.CheckBox cB_MC4;
        private System.Windows.Forms.CheckBox cB_MC3;
        private System.Windows.Forms.CheckBox cB_MC2;
        private System.Windows.Forms.CheckBox cB_MC1;
        private System.Windows.Forms.GroupBox gb_HomeBS;
        private System.Windows.Forms.TextBox tb_628_opt2;
        private System.Windows.Forms.CheckBox cB_628_opt2;
        private System.Windows.Forms.TextBox tb_628_DL;
        private System.Windows.Forms.TextBox tb_628_AWGN;
        private System.Windows.Forms.Label lb_628_DL;
        private System.Windows.Forms.Label lb_DL_Level;
        private System.Windows.Forms.TextBox tb_627_DL;
        private System.Windows.Forms.TextBox tb_626_DL;
        private System.Windows.Forms.Label lb_AWGN;
        private System.Windows.Forms.Label lb_626_DL;
        private System.Windows.Forms.TextBox tb_627_AWGN;
        private System.Windows.Forms.TextBox tb_626_AWGN;
        private System.Windows.Forms.Label lb_627_DL;
        private System.Windows.Forms.CheckBox cB_HB_mirror;
        private System.Windows.Forms.GroupBox gb_Category;
        private System.Windows.Forms.Label lb_Category;
        private System.Windows.Forms.ComboBox coB_category;
        private System.Windows.Forms.TextBox tb_HomeBSPower;
        private System.Windows.Forms.Label lb_HomeAggr;
        private System.Windows.Forms.Label lb_HomeAggr_dBm;
        private System.Windows.Forms.Label lb_ACLR_Neigh;
        private System.Windows.Forms.ComboBox coB_ACLR_Neigh;
        private System.Windows.Forms.Label lb_MC_CF;
        private System.Windows.Forms.Label lb_MC_BW;
        private System.Windows.Forms.TextBox tb_RefLevel;
        private System.Windows.Forms.Label lb_RefLevel;
        private System.Windows.Forms.Label lb_RefLevel_dBm;
        private System.Windows.Forms.Label lb_Intermod_offset_MHz;
        private System.Windows.Forms.Label lb_Intermod_offset;
        private System.Windows.Forms.ComboBox coB_Intermod_offset;
        private System.Windows.Forms.GroupBox gb_ACLR;
        private System.Windows.Forms.GroupBox gb_Intermod;
        private System.Windows.Forms.CheckBox cB_RefExt;
        private System.Windows.Forms.GroupBox gb_Other;
        private System.Windows.Forms.GroupBox gB_NoiseCorr;
        private System.Windows.Forms.CheckBox cB_NoiseCorr;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tP_main;
        private System.Windows.Forms.TabPage tP_additional;
        /// <summary>
        /// Single-carrier NB-IoT switch; cleared in EditData and disabled when multi-carrier mode
        /// is switched on.
        /// </summary>
        private System.Windows.Forms.CheckBox cB_NBIoT;
        private System.Windows.Forms.ComboBox coB_NBIoT_depl;
        private System.Windows.Forms.TextBox tB_NBIoT_RB;
        private System.Windows.Forms.Label lb_MC_NBIoT_depl;
        /// <summary>
        /// Per-carrier NB-IoT controls: each row's NB-IoT checkbox enables that row's deployment
        /// combo and RB box, and the checkbox itself can be used only while its carrier is checked.
        /// </summary>
        private System.Windows.Forms.ComboBox coB_MC1_depl;
        private System.Windows.Forms.Label lb_MC_NBIoT;
        private System.Windows.Forms.CheckBox cB_MC1_NBIoT;
        private System.Windows.Forms.TextBox tB_MC1_RB;
        private System.Windows.Forms.Label lb_MC_NBIoT_RB;
        private System.Windows.Forms.TextBox tB_MC10_RB;
        private System.Windows.Forms.ComboBox coB_MC10_depl;
        private System.Windows.Forms.CheckBox cB_MC10_NBIoT;
        private System.Windows.Forms.TextBox tB_MC9_RB;
        private System.Windows.Forms.ComboBox coB_MC9_depl;
        private System.Windows.Forms.CheckBox cB_MC9_NBIoT;
        private System.Windows.Forms.TextBox tB_MC8_RB;
        private System.Windows.Forms.ComboBox coB_MC8_depl;
        private System.Windows.Forms.CheckBox cB_MC8_NBIoT;
        private System.Windows.Forms.TextBox tB_MC7_RB;
        private System.Windows.Forms.ComboBox coB_MC7_depl;
        private System.Windows.Forms.CheckBox cB_MC7_NBIoT;
        private System.Windows.Forms.TextBox tB_MC6_RB;
        private System.Windows.Forms.ComboBox coB_MC6_depl;
        private System.Windows.Forms.CheckBox cB_MC6_NBIoT;
        private System.Windows.Forms.TextBox tB_MC5_RB;
        private System.Windows.Forms.ComboBox coB_MC5_depl;
        private System.Windows.Forms.CheckBox cB_MC5_NBIoT;
        private System.Windows.Forms.TextBox tB_MC4_RB;
        private System.Windows.Forms.ComboBox coB_MC4_depl;
        private System.Windows.Forms.CheckBox cB_MC4_NBIoT;
        private System.Windows.Forms.TextBox tB_MC3_RB;
        private System.Windows.Forms.ComboBox coB_MC3_depl;
        private System.Windows.Forms.CheckBox cB_MC3_NBIoT;
        private System.Windows.Forms.TextBox tB_MC2_RB;
        private System.Windows.Forms.ComboBox coB_MC2_depl;
        private System.Windows.Forms.CheckBox cB_MC2_NBIoT;
        private System.Windows.Forms.Label lb_NBIoT_RB;

        /// <summary>
        /// Help text per test, looked up only by position with coB_Tx_Tests.SelectedIndex; there
        /// are 15 entries, indices 0 to 14, so adding or reordering tests means changing the combo
        /// and this array together.
        /// </summary>
        private string[] Comments =
        {
    "6.2 BS Output Power:\r\n\r\nMeasures the output power by demodulating the signal. E-TM1.1 at maximum power shall be used. "+
    "SC and MC configurations are possible.\r\n\r\n" +"Note: Simulation uses path 1 of SMx.",


    "6.2.6 Home BS Output Power for Adjacent UTRA Channel Protection:\r\n\r\nMeasures the output power by demodulating the signal "+
    "in the presence of an adjacent W-CDMA signal (with TM1) and AWGN. E-TM1.1 at maximum power shall be used. Mirror changes the position of the W-CDMA signal. SC only!"+
    "\r\n\r\nNote: W-CDMA and AWGN signals are provided on path 2 of the SMx. Simulation uses path 1 of SMx.",

    "6.2.7 Home BS Output Power for Adjacent E-UTRA Channel Protection:\r\n\r\nMeasures the output power by demodulating the signal "+
    "in the presence of an adjacent LTE signal (with E-TM1.1) and AWGN. E-TM1.1 at maximum power shall be used. Mirror changes the position of the LTE signal. SC only!"+
    "\r\n\r\nNote: LTE and AWGN signals are provided on path 2 of the SMx. Simulation uses path 1 of SMx.",

    "6.2.8 Home BS Output Power for Co-Channel E-UTRA Channel Protection:\r\n\r\nMeasures the output power by demodulating the signal "+
    "in the presence of a co-channel LTE signal (with E-TM1.1) and AWGN. Option2 enables a co-channel LTE Uplink signal. E-TM1.1 at maximum power shall be used. SC only!" +
    "\r\n\r\nNote: LTE DL and AWGN signals are provided on path 2 of the SMx, option 2 LTE UL uses path 1. Simulation is not supporrted.",
   
 
    "6.3.2 Total Power Dynamic Range:\r\n\r\nMeasures the difference of two OFDM symbol transmit power "+
    "measurements with E-TM3.1 and E-TM2 consecutively. Test is defined for SC only!" +
    "\r\n\r\nNote: Simulation is not supported.",

    "6.3.3 NB-IoT RB Power Dynamic Range:\r\n\r\nMeasures the difference of the NB-IoT signal and the whole signal (NB-IoT + LTE Carrier). "+
    "Different procedures for In-Band and Guard-Band are available.\r\n\r\nNote: Simulation is not supported.",



    "6.4 Transmit ON/OFF Power:\r\n\r\nMeasures the on/off power. This test applies for TDD only. Select Noise cancellation. "+
    "SC and MC with up to 5 component carriers configurations are possible.\r\n\r\nNote: Simulation uses path 1 of SMx.",

    "6.5.1/6.5.2 Frequency Error / EVM:\r\n\r\nMeasures the frequency error and the error vector magnitude by demodulating the signal. Both tests are defined "+
    "only for SC! FSx must be synchronized to the BS under test.\r\n\r\nNote: Simulation uses path 1 of SMx.",

    "6.5.3 Time Alignment Error:"+
    "\r\n\r\nMeasures the time aligment error between two antennas. SC measures MIMO and TX Diversity configurations. MC with 2 Component Carriers can be measured with the FSx or by PC-SW using RTO.\r\n\r\nNote: Simulation for MC uses path 1, for SC both paths of SMx.",

     

    "6.5.4 DL RS Power:"+
    "\r\n\r\nMeasures the resource element power of Downlink Reference Symbol by demodulating the signal. The absolute DL RS power is indicated on the Downlink Shared Channel "+
    "(DL-SCH) in Layer 2. This test is defined only for SC!\r\n\r\nNote: Simulation uses path 1 of SMx.",


    "6.6.1 Occupied Bandwidth:"+
    "\r\n\r\nMeasures the occupied bandwidth (OBW) by a spectrum measurement. Uses general base unit function of the FSx for this test. SC and MC configurations are possible."+
    "\r\n\r\nNote: Simulation uses path 1 of SMx.",

    "6.6.2 ACLR:\r\n\r\nMeasures the ACLR by a spectrum measurement. Select the category, neighbor channel and Noise cancellation. SC and MC with up to 5 component carriers configurations are possible."+
    "\r\n\r\nNote: Simulation uses path 1 of SMx. Not possible with PC-SW.",

    "6.6.3 Operating Band unwanted Emissions (SEM):\r\n\r\nMeasures the SEM by a spectrum measurement. Select the category. SC and MC with up to 3 component carriers configurations are possible."+
    "\r\n\r\nNote: Simulation uses path 1 of SMx. Not possible with PC-SW.",

    "6.6.4 Transmitter Spurious Emissions:\r\n\r\nMeasures the spurious emissions by a spectrum measurement. Suppression of the carrier might be necessary. Uses general base unit function of the FSx for this test. Select the category."+
    "\r\n\r\nNote: Simulation uses path 1 of SMx.",

    "6.7 Transmitter Intermodulation:\r\n\r\nMeasures the ACLR, SEM and spurious emissions on intermodulated products caused by an additional LTE signal. Change the offsets." +
    "\r\n\r\nNote: LTE signal is provided on path 2 of the SMx",
        };

        /// <summary>
        /// Builds the controls only; EditData must be assigned before any handler calls
        /// UpdateEditData, because with no data object the getter returns null and the reflection
        /// lookup throws.
        /// </summary>
        public TxWindow()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// The object under edit, kept only as the binding source's DataSource so every bound
        /// control reads and writes the same instance.
        /// </summary>
        public LTE_BS_Tx_Tests EditData
        {
            get
            {
                // The cast throws InvalidCastException if the DataSource holds an object of any
                // other type.
                return (LTE_BS_Tx_Tests)lTEBSTxTestsBindingSource.DataSource;
            }

            set
            {
                // Assigning a new object makes all controls bound to this source show and edit
                // that object.
                lTEBSTxTestsBindingSource.DataSource = value;
            }
        } // EditData

        /// <summary>
        /// Sets a bound control property and the data property behind it in one step. The control's
        /// binding for theDBProperty gives the field name on EditData; reflection finds that
        /// property, converts theValue to its type and stores it, then sets the same-named property
        /// on the control. Example: UpdateEditData(cB_MC2, "Checked", false) finds the field that
        /// cB_MC2.Checked is bound to, writes false there and unticks the box. The control needs a
        /// binding on that property and EditData a public property of that name, or a lookup yields
        /// null and the call throws.
        /// </summary>
        internal void UpdateEditData(Control theControl, string theDBProperty, object theValue)
        {
            // BindingMemberInfo.BindingField is the member name on the data object, which need not
            // match the control's name.
            System.Reflection.PropertyInfo PropertyInfoEditData =
                EditData.GetType().GetProperty(theControl.DataBindings[theDBProperty].BindingMemberInfo.BindingField);

            // Convert.ChangeType turns the caller's value into the field's declared type; a value
            // it cannot convert throws here, before either side is written.
            object Value = Convert.ChangeType(theValue, PropertyInfoEditData.PropertyType);
            PropertyInfoEditData.SetValue(EditData, Value, null);

            // The same variable is reused for the control's own property, e.g. CheckBox.Checked;
            // theValue is set there without conversion, so it must already have that property's
            // type.
            PropertyInfoEditData = theControl.GetType().GetProperty(theDBProperty);
            PropertyInfoEditData.SetValue(theControl, theValue, null);
        }









        /// <summary>
        /// Runs when the form opens: shows the help text of the test already selected, then calls
        /// CheckIt.
        /// </summary>
        private void TxWindow_Load(object sender, EventArgs e)
        {
            // With no selection SelectedIndex is -1 and this lookup throws, so the combo must have
            // an item selected before the form loads.
            tB_Comment_Box.Text = Comments[coB_Tx_Tests.SelectedIndex];
            CheckIt();
        }

        /// <summary>
        /// Switches between single-carrier and multi-carrier entry. A CheckBox has already toggled
        /// Checked when Click is raised, so cB_MC.Checked here is the new mode. Switching on
        /// preselects carriers 1 and 2 and clears single-carrier NB-IoT; switching off clears every
        /// carrier flag and every per-carrier NB-IoT flag in EditData. The remainder then
        /// recomputes the Enabled state of all ten rows from the resulting checkbox values.
        /// </summary>
        private void cB_MC_Click(object sender, EventArgs e)
        {

            UpdatePicture();

            if (cB_MC.Checked)
            {
                // Multi-carrier rows replace the single-carrier bandwidth and frequency, so those
                // controls are greyed out.
                gB_MC_config.Enabled = true;

                lb_BW.Enabled = false;
                coB_BW.Enabled = false;
                tB_CF.Enabled = false;

                cB_MC1.Enabled = true;
                cB_MC2.Enabled = true;
            
                // Going through UpdateEditData rather than setting Checked puts the two default
                // carriers into EditData as well as on screen.
                UpdateEditData(cB_MC1, "Checked", true);
                UpdateEditData(cB_MC2, "Checked", true);
                UpdateEditData(cB_NBIoT, "Checked", false);



                // Single-carrier NB-IoT is not offered while multi-carrier mode is on; only the
                // per-carrier NB-IoT boxes can be used.
                cB_NBIoT.Enabled = false;

                // These Enabled values are set again by the chain below, where cB_MC4 follows
                // cB_MC3.Checked and so on, so the chain's result is what stays in effect.
                cB_MC4.Enabled = false;
                cB_MC5.Enabled = false;
                cB_MC6.Enabled = false;
                cB_MC7.Enabled = false;
                cB_MC8.Enabled = false;
                cB_MC9.Enabled = false;
                cB_MC10.Enabled = false;
                

            }
            else
            {
                // Back to single carrier: the carrier rows are locked and the single-carrier
                // fields, including NB-IoT, become editable again.
                gB_MC_config.Enabled = false;

                lb_BW.Enabled = true;
                coB_BW.Enabled = true;
                tB_CF.Enabled = true;
                cB_NBIoT.Enabled = true;

                // All ten carrier flags are cleared, including any the user added, so turning
                // multi-carrier on again starts from exactly carriers 1 and 2.
                UpdateEditData(cB_MC1, "Checked", false);
                UpdateEditData(cB_MC2, "Checked", false);
                UpdateEditData(cB_MC3, "Checked", false);
                UpdateEditData(cB_MC4, "Checked", false);
                UpdateEditData(cB_MC5, "Checked", false);
                UpdateEditData(cB_MC6, "Checked", false);
                UpdateEditData(cB_MC7, "Checked", false);
                UpdateEditData(cB_MC8, "Checked", false);
                UpdateEditData(cB_MC9, "Checked", false);
                UpdateEditData(cB_MC10, "Checked", false);
                
                // Per-carrier NB-IoT flags are cleared as well, so no NB-IoT setting remains on a
                // carrier that is no longer selected.
                UpdateEditData(cB_MC1_NBIoT, "Checked", false);
                UpdateEditData(cB_MC2_NBIoT, "Checked", false);
                UpdateEditData(cB_MC3_NBIoT, "Checked", false);
                UpdateEditData(cB_MC4_NBIoT, "Checked", false);
                UpdateEditData(cB_MC5_NBIoT, "Checked", false);
                UpdateEditData(cB_MC6_NBIoT, "Checked", false);
                UpdateEditData(cB_MC7_NBIoT, "Checked", false);
                UpdateEditData(cB_MC8_NBIoT, "Checked", false);
                UpdateEditData(cB_MC9_NBIoT, "Checked", false);
                UpdateEditData(cB_MC10_NBIoT, "Checked", false);
                
            }

            // Chain: each row's fields follow its own checkbox, and each checkbox after the first
            // is enabled only when the previous one is checked. Example after switching on:
            // carriers 1 and 2 are checked, so cB_MC2 and cB_MC3 are enabled and cB_MC4 only if
            // carrier 3 is checked; after switching off, cB_MC1 is disabled and every later row
            // follows.
            cB_MC1.Enabled = cB_MC.Checked;

            coB_MC1_BW.Enabled = cB_MC1.Checked;
            tb_MC1_CF.Enabled = cB_MC1.Checked;

            cB_MC1_NBIoT.Enabled = cB_MC1.Checked;
            // The deployment combo and RB box follow the NB-IoT checkbox's Checked value, not its
            // Enabled state.
            coB_MC1_depl.Enabled = cB_MC1_NBIoT.Checked;
            tB_MC1_RB.Enabled = cB_MC1_NBIoT.Checked;

            cB_MC2.Enabled = cB_MC1.Checked;   

            coB_MC2_BW.Enabled = cB_MC2.Checked;
            tb_MC2_CF.Enabled = cB_MC2.Checked;

            cB_MC2_NBIoT.Enabled = cB_MC2.Checked;
            coB_MC2_depl.Enabled = cB_MC2_NBIoT.Checked;
            tB_MC2_RB.Enabled = cB_MC2_NBIoT.Checked;

            cB_MC3.Enabled = cB_MC2.Checked;

            coB_MC3_BW.Enabled = cB_MC3.Checked;
            tb_MC3_CF.Enabled = cB_MC3.Checked;

            cB_MC3_NBIoT.Enabled = cB_MC3.Checked;
            coB_MC3_depl.Enabled = cB_MC3_NBIoT.Checked;
            tB_MC3_RB.Enabled = cB_MC3_NBIoT.Checked;

            cB_MC4.Enabled = cB_MC3.Checked;

            coB_MC4_BW.Enabled = cB_MC4.Checked;
            tb_MC4_CF.Enabled = cB_MC4.Checked;

            cB_MC4_NBIoT.Enabled = cB_MC4.Checked;
            coB_MC4_depl.Enabled = cB_MC4_NBIoT.Checked;
            tB_MC4_RB.Enabled = cB_MC4_NBIoT.Checked;

            cB_MC5.Enabled = cB_MC4.Checked;

            coB_MC5_BW.Enabled = cB_MC5.Checked;
            tb_MC5_CF.Enabled = cB_MC5.Checked;

            cB_MC5_NBIoT.Enabled = cB_MC5.Checked;
            coB_MC5_depl.Enabled = cB_MC5_NBIoT.Checked;
            tB_MC5_RB.Enabled = cB_MC5_NBIoT.Checked;

            cB_MC6.Enabled = cB_MC5.Checked;

            coB_MC6_BW.Enabled = cB_MC6.Checked;
            tb_MC6_CF.Enabled = cB_MC6.Checked;

            cB_MC6_NBIoT.Enabled = cB_MC6.Checked;
            coB_MC6_depl.Enabled = cB_MC6_NBIoT.Checked;
            tB_MC6_RB.Enabled = cB_MC6_NBIoT.Checked;

            cB_MC7.Enabled = cB_MC6.Checked;

            coB_MC7_BW.Enabled = cB_MC7.Checked;
            tb_MC7_CF.Enabled = cB_MC7.Checked;

            cB_MC7_NBIoT.Enabled = cB_MC7.Checked;
            coB_MC7_depl.Enabled = cB_MC7_NBIoT.Checked;
            tB_MC7_RB.Enabled = cB_MC7_NBIoT.Checked;

            cB_MC8.Enabled = cB_MC7.Checked;

            coB_MC8_BW.Enabled = cB_MC8.Checked;
            tb_MC8_CF.Enabled = cB_MC8.Checked;

            cB_MC8_NBIoT.Enabled = cB_MC8.Checked;
            coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
            tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;

            cB_MC9.Enabled = cB_MC8.Checked;

            coB_MC9_BW.Enabled = cB_MC9.Checked;
            tb_MC9_CF.Enabled = cB_MC9.Checked;

            cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
            coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
            tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;

            // Carrier 10 ends the chain; no further row depends on it.
            cB_MC10.Enabled = cB_MC9.Checked;

            coB_MC10_BW.Enabled = cB_MC10.Checked;           
            tb_MC10_CF.Enabled = cB_MC10.Checked;

            cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
            coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
            tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;



            // These lines override the NB-IoT Enabled values set in the chain: a carrier offers
            // NB-IoT only when it is checked and its bandwidth combo index is above 1. Example:
            // index 0 or 1 leaves the box disabled; index 2 enables it if the carrier is on. The
            // deployment and RB controls keep the state set above.
            cB_MC1_NBIoT.Enabled = coB_MC1_BW.SelectedIndex > 1 && cB_MC1.Checked;
            cB_MC2_NBIoT.Enabled = coB_MC2_BW.SelectedIndex > 1 && cB_MC2.Checked;
            cB_MC3_NBIoT.Enabled = coB_MC3_BW.SelectedIndex > 1 && cB_MC3.Checked;
            cB_MC4_NBIoT.Enabled = coB_MC4_BW.SelectedIndex > 1 && cB_MC4.Checked;
            cB_MC5_NBIoT.Enabled = coB_MC5_BW.SelectedIndex > 1 && cB_MC5.Checked;
            cB_MC6_NBIoT.Enabled = coB_MC6_BW.SelectedIndex > 1 && cB_MC6.Checked;
            cB_MC7_NBIoT.Enabled = coB_MC7_BW.SelectedIndex > 1 && cB_MC7.Checked;
            cB_MC8_NBIoT.Enabled = coB_MC8_BW.SelectedIndex > 1 && cB_MC8.Checked;
            cB_MC9_NBIoT.Enabled = coB_MC9_BW.SelectedIndex > 1 && cB_MC9.Checked;
            cB_MC10_NBIoT.Enabled = coB_MC10_BW.SelectedIndex > 1 && cB_MC10.Checked;
        }



        /// <summary>
        /// Handles ticking or unticking carrier 1, the head of the chain. Unticking clears carriers
        /// 2 to 10 and all per-carrier NB-IoT flags through UpdateEditData, so no later carrier
        /// stays selected without carrier 1; the method then recomputes Enabled for every row in
        /// the same chain order as cB_MC_Click.
        /// </summary>
        private void cB_MC1_Click(object sender, EventArgs e)
        {
            if (cB_MC1.Checked)
            {
                coB_MC1_BW.Enabled = true;
                tb_MC1_CF.Enabled = true;

                
            }
            else
            {
                coB_MC1_BW.Enabled = false;
                tb_MC1_CF.Enabled = false;

                // Clearing every later carrier keeps the rule that only an unbroken run of
                // carriers starting at carrier 1 can be selected.
                UpdateEditData(cB_MC2, "Checked", false);
                UpdateEditData(cB_MC3, "Checked", false);
                UpdateEditData(cB_MC4, "Checked", false);
                UpdateEditData(cB_MC5, "Checked", false);
                UpdateEditData(cB_MC6, "Checked", false);
                UpdateEditData(cB_MC7, "Checked", false);
                UpdateEditData(cB_MC8, "Checked", false);
                UpdateEditData(cB_MC9, "Checked", false);
                UpdateEditData(cB_MC10, "Checked", false);
               

                // Carrier 1's own NB-IoT flag is cleared too, since its row is now off.
                UpdateEditData(cB_MC1_NBIoT, "Checked", false);
                UpdateEditData(cB_MC2_NBIoT, "Checked", false);
                UpdateEditData(cB_MC3_NBIoT, "Checked", false);
                UpdateEditData(cB_MC4_NBIoT, "Checked", false);
                UpdateEditData(cB_MC5_NBIoT, "Checked", false);
                UpdateEditData(cB_MC6_NBIoT, "Checked", false);
                UpdateEditData(cB_MC7_NBIoT, "Checked", false);
                UpdateEditData(cB_MC8_NBIoT, "Checked", false);
                UpdateEditData(cB_MC9_NBIoT, "Checked", false);
                UpdateEditData(cB_MC10_NBIoT, "Checked", false);
            }

            // Read after the clears above, so carrier 1's deployment and RB controls follow the
            // updated NB-IoT flag.
            coB_MC1_depl.Enabled = cB_MC1_NBIoT.Checked;
            tB_MC1_RB.Enabled = cB_MC1_NBIoT.Checked;

            // Carrier 1's NB-IoT box needs a bandwidth index above 1, as in cB_MC_Click; for
            // carriers 2 to 10 this method enables the NB-IoT box on the carrier check alone, so
            // their bandwidth condition is applied only in cB_MC_Click.
            cB_MC1_NBIoT.Enabled = coB_MC1_BW.SelectedIndex > 1 && cB_MC1.Checked;
            // From carrier 2 on, the same chain as cB_MC_Click: each checkbox follows the previous
            // row's Checked, and each row's fields follow its own checkbox.
            cB_MC2.Enabled = cB_MC1.Checked;
            coB_MC2_BW.Enabled = cB_MC2.Checked;
            tb_MC2_CF.Enabled = cB_MC2.Checked;

            cB_MC2_NBIoT.Enabled = cB_MC2.Checked;
            coB_MC2_depl.Enabled = cB_MC2_NBIoT.Checked;
            tB_MC2_RB.Enabled = cB_MC2_NBIoT.Checked;

            cB_MC3.Enabled = cB_MC2.Checked;
            coB_MC3_BW.Enabled = cB_MC3.Checked;
            tb_MC3_CF.Enabled = cB_MC3.Checked;

            cB_MC3_NBIoT.Enabled = cB_MC3.Checked;
            coB_MC3_depl.Enabled = cB_MC3_NBIoT.Checked;
            tB_MC3_RB.Enabled = cB_MC3_NBIoT.Checked;

            cB_MC4.Enabled = cB_MC3.Checked;
            coB_MC4_BW.Enabled = cB_MC4.Checked;
            tb_MC4_CF.Enabled = cB_MC4.Checked;

            cB_MC4_NBIoT.Enabled = cB_MC4.Checked;
            coB_MC4_depl.Enabled = cB_MC4_NBIoT.Checked;
            tB_MC4_RB.Enabled = cB_MC4_NBIoT.Checked;

            cB_MC5.Enabled = cB_MC4.Checked;
            coB_MC5_BW.Enabled = cB_MC5.Checked;
            tb_MC5_CF.Enabled = cB_MC5.Checked;

            cB_MC5_NBIoT.Enabled = cB_MC5.Checked;
            coB_MC5_depl.Enabled = cB_MC5_NBIoT.Checked;
            tB_MC5_RB.Enabled = cB_MC5_NBIoT.Checked;

            cB_MC6.Enabled = cB_MC5.Checked;
            coB_MC6_BW.Enabled = cB_MC6.Checked;
            tb_MC6_CF.Enabled = cB_MC6.Checked;

            cB_MC6_NBIoT.Enabled = cB_MC6.Checked;
            coB_MC6_depl.Enabled = cB_MC6_NBIoT.Checked;
            tB_MC6_RB.Enabled = cB_MC6_NBIoT.Checked;

            cB_MC7.Enabled = cB_MC6.Checked;
            coB_MC7_BW.Enabled = cB_MC7.Checked;
            tb_MC7_CF.Enabled = cB_MC7.Checked;

            cB_MC7_NBIoT.Enabled = cB_MC7.Checked;
            coB_MC7_depl.Enabled = cB_MC7_NBIoT.Checked;
            tB_MC7_RB.Enabled = cB_MC7_NBIoT.Checked;

            cB_MC8.Enabled = cB_MC7.Checked;
            coB_MC8_BW.Enabled = cB_MC8.Checked;
            tb_MC8_CF.Enabled = cB_MC8.Checked;

            cB_MC8_NBIoT.Enabled = cB_MC8.Checked;
            coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
            tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;

            cB_MC9.Enabled = cB_MC8.Checked;
            coB_MC9_BW.Enabled = cB_MC9.Checked;
            tb_MC9_CF.Enabled = cB_MC9.Checked;

            cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
            coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
            tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;

            cB_MC10.Enabled = cB_MC9.Checked;
            coB_MC10_BW.Enabled = cB_MC10.Checked;
            tb_MC10_CF.Enabled = cB_MC10.Checked;

            // Last row: its NB-IoT box follows the carrier check, and its deployment and RB
            // controls follow that box.
            cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
            coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
            tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;

        }



    }

}
