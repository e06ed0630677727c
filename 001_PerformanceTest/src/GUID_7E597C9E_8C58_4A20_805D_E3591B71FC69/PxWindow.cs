/*
 * Edits the settings of one LTE_BS_Px_Tests object through a Windows Forms dialog. The dialog's
 * input controls are grouped by test section number and by setting area: general, fading,
 * feedback, generator attenuation per path, and PUSCH, PUCCH, PRACH, NB-IoT and other tabs. The
 * object is handed in and read back through EditData, which keeps it as the DataSource of a
 * BindingSource. UpdateEditData writes one value into both the bound property of that object and
 * the matching property of a control, finding the property name through the control's data binding
 * and reflection. Comments holds one help text per test section, in section order. EditData must
 * be set after construction and before UpdateEditData is called, because that method dereferences
 * it without a check.
 */
using System;
namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{

  public partial class PxWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Standard Windows Forms container for non-control components owned by the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Input controls are internal, so any code in the same assembly can read or preset them,
        /// while captions, pictures and layout containers are private. The part of each name after
        /// Test_ is the test section number with underscores for dots, so 8_3_1 belongs to section
        /// 8.3.1.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBox_General_PerformanceTest;
        internal System.Windows.Forms.CheckBox CheckBox_General_ResetDevices;
        /// <summary>
        /// Antenna options come as separate 4- and 8-antenna check boxes per test; this one pairs
        /// with CheckBox_Test_8_3_1_8Antennas further down.
        /// </summary>
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_1_4Antennas;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_1;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_4_1_4Antennas;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_4_1;
        internal System.Windows.Forms.TextBox TextBox_General_Comments;
        internal System.Windows.Forms.PictureBox PictureBox_General_TestSetup;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_2;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_456;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_456_4Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_4_1_FalseDetection;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_7;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_456_8Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_1_8Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_4_1_8Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_9_2TXAntennas;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_9;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_7_8Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_7_4Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_General_Reference;
        /// <summary>
        /// Carries the edited LTE_BS_Px_Tests object as its DataSource; EditData reads and replaces
        /// it.
        /// </summary>
        private System.Windows.Forms.BindingSource BindingSource;
        /// <summary>
        /// Caption labels are private, so only the form itself can change their text or visibility.
        /// </summary>
        private System.Windows.Forms.Label Label_General_PerformanceTest;
        private System.Windows.Forms.Label Label_Test_8_3_1_ACKmissed1TX;
        private System.Windows.Forms.Label Label_Test_8_4_1_BurstFormat;
        private System.Windows.Forms.Label Label_Test_8_4_1_PRACHTest;
        private System.Windows.Forms.PictureBox PictureBox_General_Banner;
        private System.Windows.Forms.Label Label_General_Comments;
        private System.Windows.Forms.Label Label_Test_8_3_2_CQITest;
        private System.Windows.Forms.Label Label_Test_8_3_456_Test;
        private System.Windows.Forms.Label Label_Test_8_3_7_ACKmissed2TX;
        private System.Windows.Forms.Label Label_Test_8_3_9_CQITestWithDTX;
        /// <summary>
        /// Declared as a LinkLabel despite its Label_ prefix, so it can raise link-click events and
        /// not only show text.
        /// </summary>
        private System.Windows.Forms.LinkLabel Label_General_Help;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_4_1_BurstFormat;
        /// <summary>
        /// Splits the per-test settings across pages by channel type; the PUSCH and Others pages
        /// are declared further down.
        /// </summary>
        private System.Windows.Forms.TabControl General_TabControl;
        private System.Windows.Forms.TabPage TabPage_PUCCH;
        private System.Windows.Forms.TabPage TabPage_PRACH;
        private System.Windows.Forms.TabPage TabPage_NBIoT;
        private System.Windows.Forms.Label Label_8_3_1;
        private System.Windows.Forms.Label Label_8_3_2;
        private System.Windows.Forms.Label Label_8_3_7;
        private System.Windows.Forms.Label Label_8_3_9;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_13;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_12;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_11;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_3_10;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_13_8Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_13_4Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_12_8Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_12_4Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_12_2PRB;
        private System.Windows.Forms.Label Label_Test_8_3_13_PUCCHFormat5;
        private System.Windows.Forms.Label Label_Test_8_3_12_PUCCHFormat4;
        private System.Windows.Forms.Label Label_8_3_13;
        private System.Windows.Forms.Label Label_8_3_12;
        private System.Windows.Forms.Label Label_PUCCH_RPTs_8_3_11;
        private System.Windows.Forms.Label Label_8_3_11;
        private System.Windows.Forms.Label Label_Test_8_3_11_CQITestForCE;
        private System.Windows.Forms.Label Label_PUCCH_RPTs_8_3_10;
        private System.Windows.Forms.Label Label_8_3_10;
        private System.Windows.Forms.Label Label_Test_8_3_10_ACKmissedForCE;
        private System.Windows.Forms.Label Label_8_4_1;
        private System.Windows.Forms.Label Label_General_TestSetup;
        private System.Windows.Forms.Label Label_Test_8_5_1_NPUSCHFormat1;
        private System.Windows.Forms.Label Label_8_5_1;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_5_1;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_5_1_RPTs;
        private System.Windows.Forms.Label Label_NBIoT_RTPs_8_5_1;
        private System.Windows.Forms.Label Label_Test_8_5_2_ACKmissedTest;
        private System.Windows.Forms.Label Label_8_5_2;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_5_2;
        private System.Windows.Forms.Label Label_Test_8_5_3_NPRACHTest;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_5_3;
        private System.Windows.Forms.Label Label_8_5_3;
        private System.Windows.Forms.Label Label_NBIoT_PreambleFormat_8_5_3;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_5_3_PreambleFormat;
        private System.Windows.Forms.TabPage TabPage_PUSCH;
        private System.Windows.Forms.Label Label_8_2_7;
        private System.Windows.Forms.Label Label_8_2_1;
        private System.Windows.Forms.Label Label_8_2_1_A;
        private System.Windows.Forms.Label Label_8_2_2;
        private System.Windows.Forms.Label Label_8_2_3;
        private System.Windows.Forms.Label Label_8_2_4;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_2_7;
        private System.Windows.Forms.Label Label_Test_8_2_7_PUSCHforCE;
        private System.Windows.Forms.Label Label_Test_8_2_1_2ndCC_MHz_Offset;
        private System.Windows.Forms.Label Label_Test_8_2_1_2ndCC_MHz_BW;
        private System.Windows.Forms.Label Label_Test_8_2_1_PUSCH1AP;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_2_1A_8Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_2_2_SRS;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_2_1_8Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_2_1_4Antennas;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_2_1A_1CW;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_2_4;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_2_1A;
        private System.Windows.Forms.Label Label_Test_8_2_2_ULTiming;
        private System.Windows.Forms.Label Label_Test_8_2_1A_PUSCH2AP;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_2_4_PUCCH;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_2_1A_4Antennas;
        private System.Windows.Forms.Label Label_Test_8_2_3_HARQACKMPX;
        /// <summary>
        /// Free-text entry: a string written here through UpdateEditData reaches a non-string bound
        /// property only after Convert.ChangeType parses it into that property's type.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox_Test_8_2_1_2ndCC_Offset;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_2_2;
        private System.Windows.Forms.Label Label_Test_8_2_1_2ndCC_Offset;
        private System.Windows.Forms.Label Label_Test_8_2_4_HighSpeed;
        private System.Windows.Forms.Label Label_Test_8_2_1_2ndCC_BW;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_2_1;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_2_1_2ndCC_BW;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_2_3;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_2_1_2ndCC;
        private System.Windows.Forms.TabPage TabPage_Others;
        private System.Windows.Forms.Label Label_NBIoT_Subcarrier_8_5_1;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_5_1_Subcarrier;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_5_2_RPTs;
        private System.Windows.Forms.Label Label_NBIoT_AdditionalInformation;
        private System.Windows.Forms.Label Label_NBIoT_RPTs_8_5_2;
        private System.Windows.Forms.Label Label_Test_8_4_1_CE_Repetitions;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_4_1_CE_Repetitions;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_4_1_CE;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_4_1_CE_Hopping;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_4_1_CE_BurstFormat;
        private System.Windows.Forms.Label Label_Test_8_4_1_CE_BurstFormat;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_3_5_16Bit;
        /// <summary>
        /// These two group boxes split the PRACH page into general settings and
        /// coverage-enhancement settings for 8.4.1.
        /// </summary>
        private System.Windows.Forms.GroupBox GroupBox_PRACH_General;
        private System.Windows.Forms.Label Label_Test_8_4_1_Conditions;
        private System.Windows.Forms.GroupBox GroupBox_PRACH_CoverageEnhancement;
        private System.Windows.Forms.Label Label_Test_8_4_1_CE_Level;
        private System.Windows.Forms.Label Label_Test_8_4_1_CE_Conditions;
        private System.Windows.Forms.Label Label_Test_8_4_1_FalseDetection;
        internal System.Windows.Forms.CheckBox CheckBox_Test_8_4_1_CE;
        /// <summary>
        /// Generator attenuation section: each path from 1 to 8 has a text box, a caption label and
        /// a dB unit label. They are declared out of order, so match them by the trailing path
        /// number, not by position.
        /// </summary>
        private System.Windows.Forms.Label Label_Additional_GeneratorAttenuation;
        private System.Windows.Forms.Label Label_Additional_AttPath_1;
        internal System.Windows.Forms.TextBox TextBox_Additional_AttPath1;
        private System.Windows.Forms.Label Label_Additional_dB_AttPath_8;
        private System.Windows.Forms.Label Label_Additional_dB_AttPath_1;
        private System.Windows.Forms.Label Label_Additional_dB_AttPath_6;
        private System.Windows.Forms.Label Label_Additional_dB_AttPath_7;
        private System.Windows.Forms.Label Label_Additional_dB_AttPath_4;
        private System.Windows.Forms.Label Label_Additional_AttPath_8;
        private System.Windows.Forms.Label Label_Additional_dB_AttPath_2;
        private System.Windows.Forms.Label Label_Additional_AttPath_3;
        private System.Windows.Forms.Label Label_Additional_AttPath_6;
        internal System.Windows.Forms.TextBox TextBox_Additional_AttPath3;
        internal System.Windows.Forms.TextBox TextBox_Additional_AttPath8;
        private System.Windows.Forms.Label Label_Additional_dB_AttPath_5;
        internal System.Windows.Forms.TextBox TextBox_Additional_AttPath6;
        private System.Windows.Forms.Label Label_Additional_dB_AttPath_3;
        private System.Windows.Forms.Label Label_Additional_AttPath_4;
        private System.Windows.Forms.Label Label_Additional_AttPath_5;
        private System.Windows.Forms.Label Label_Additional_AttPath_7;
        internal System.Windows.Forms.TextBox TextBox_Additional_AttPath4;
        internal System.Windows.Forms.TextBox TextBox_Additional_AttPath5;
        private System.Windows.Forms.Label Label_Additional_AttPath_2;
        internal System.Windows.Forms.TextBox TextBox_Additional_AttPath7;
        internal System.Windows.Forms.TextBox TextBox_Additional_AttPath2;
        internal System.Windows.Forms.ComboBox ComboBox_Test_8_4_1_CE_Level;
        /// <summary>
        /// General signal settings: carrier frequency and bandwidth in MHz, duplex mode, trigger
        /// mode, and the TDD configuration and special subframe further down.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox_General_Frequency;
        internal System.Windows.Forms.ComboBox ComboBox_General_Bandwidth;
        internal System.Windows.Forms.ComboBox ComboBox_General_DuplexMode;
        private System.Windows.Forms.Label Label_General_MHz_Bandwidth;
        private System.Windows.Forms.Label Label_General_MHz_Frequency;
        private System.Windows.Forms.Label Label_General_Bandwidth;
        private System.Windows.Forms.Label Label_General_Frequency;
        private System.Windows.Forms.Label Label_General_DuplexMode;
        /// <summary>
        /// Fading settings: profile, propagation frequency in Hz, propagation conditions and cyclic
        /// prefix.
        /// </summary>
        private System.Windows.Forms.GroupBox GroupBox_Fading;
        private System.Windows.Forms.Label Label_Fading_Hz_Frequency;
        internal System.Windows.Forms.ComboBox ComboBox_Fading_Profile;
        internal System.Windows.Forms.ComboBox ComboBox_Fading_Frequency;
        internal System.Windows.Forms.ComboBox ComboBox_Fading_Conditions;
        internal System.Windows.Forms.ComboBox ComboBox_Fading_CyclicPrefix;
        private System.Windows.Forms.Label Label_Fading_Profile;
        private System.Windows.Forms.Label Label_Fading_PropagationFrequency;
        private System.Windows.Forms.Label Label_Fading_PropagationConditions;
        private System.Windows.Forms.Label Label_Fading_CyclicPrefix;
        private System.Windows.Forms.Label Label_General_TriggerMode;
        /// <summary>
        /// HARQ feedback settings: mode, connector and an additional user delay counted in
        /// subframes.
        /// </summary>
        private System.Windows.Forms.GroupBox GroupBox_Feedback;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so updating this control through UpdateEditData needs
        /// a decimal theValue. The bound property may still have another numeric type, which
        /// Convert.ChangeType converts to.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NumUpDown_Feedback_AddUserDelay;
        private System.Windows.Forms.Label Label_Feedback_Subframes;
        internal System.Windows.Forms.ComboBox ComboBox_Feedback_Connector;
        internal System.Windows.Forms.ComboBox ComboBox_Feedback_Mode;
        private System.Windows.Forms.Label Label_Feedback_AddUserDelay;
        private System.Windows.Forms.Label Label_Feedback_Connector;
        private System.Windows.Forms.Label Label_Feedback_Mode;
        private System.Windows.Forms.Label Label_General_TDDConfiguration;
        internal System.Windows.Forms.ComboBox ComboBox_General_TriggerMode;
        private System.Windows.Forms.Label Label_General_SpecialSubframe;
        internal System.Windows.Forms.ComboBox ComboBox_General_TDDConfiguration;
        internal System.Windows.Forms.ComboBox ComboBox_General_SpecialSubframe;
        private System.Windows.Forms.GroupBox GroupBox_General;

        /// <summary>
        /// Creates and lays out all controls. Every control field above stays null until
        /// InitializeComponent returns, so nothing may touch them earlier.
        /// </summary>
        public PxWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The object edited by the dialog, kept as the BindingSource's DataSource so that bound
        /// controls show and update its properties.
        /// </summary>
        public LTE_BS_Px_Tests EditData
        {
            get
            {
                // The cast throws InvalidCastException if DataSource holds another type; a null
                // DataSource yields null.
                return (LTE_BS_Px_Tests)this.BindingSource.DataSource;
            }
            set
            {
                // Assigning a new object makes the BindingSource reset its list, so controls bound
                // through it switch to the new object's values.
                this.BindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// Help texts, one per test section, in section order from 8.2.1 to 8.5.3 including 8.2.1A
        /// and 8.2.6A. The entries for 8.2.5, 8.2.6 and 8.2.6A only report that the test is not
        /// implemented. Verbatim strings keep their line breaks, so each text shows with the layout
        /// written here. Any lookup by position depends on this order: inserting an entry shifts
        /// every later one.
        /// </summary>
        string[] Comments = {
@"8.2.1 PUSCH in Multipath Fading
(Single Antenna Port):

Generates PUSCH Signals of 1 UE with different FRCs under different Fading Conditions. HARQ-Feedback is necessary.

Note:
For 4 or 8 Antennas use one fully equipped SMW.",

@"8.2.1A PUSCH in Multipath Fading
(Two Antenna Ports):

Generates PUSCH Signals of 1 UE with Two Antenna Ports with different FRCs under Fading Conditions. HARQ-Feedback is necessary. Test is done with two Codewords

Note:
For 4 or 8 Antennas use one fully equipped SMW.",

@"8.2.2 UL Timing Adjustment:

Generates PUSCH Signals of 2 UEs with different FRCs under different Fading Conditions. HARQ-Feedback is necessary.

Note: SRS is optional. ",

@"8.2.3 HARQ-ACK Multiplexed on PUSCH:

Generates PUSCH Signals of 1 UE with different FRCs under different Fading Conditions. One ACK is multiplexed!",

@"8.2.4 High Speed Train Conditions:

Generates PUSCH Signals of 1 UE with different FRCs under different High Speed Fading Conditions. HARQ-Feedback is necessary.

Note: Testcase is optional and applicable for Wide Area BS only.",

@"8.2.5 PUSCH with TTI Bundling and enhanced HARQ Pattern:

Not implemented!",

@"8.2.6 PUSCH in Multipath Fading Conditions with Synchronous Interference:

Not implemented!",

@"8.2.6A PUSCH in Multipath Fading Conditions with Asynchronous Interference:

Not implemented!",

@"8.2.7 PUSCH in Multipath Fading Conditions for Coverage Enhancement (Single Antenna Port):

Generates PUSCH Signals for eMTC with 1 UE with different FRCs and Repetitions under different Fading Conditions. HARQ-Feedback is necessary.",

@"8.3.1 ACK missed Detection for Single User PUCCH Format 1A (Single Antenna Port):

Generates PUCCH Signals of 1 UE Format 1a with 1 ACK under different Fading Conditions.

Note:
For 4 or 8 Antennas use one fully equipped SMW.",

@"8.3.2 CQI for PUCCH Format 2
(Single Antenna Port):

Generates PUCCH Signals of 1 UE Format 2 with 4 CQI under different Fading Condition.",

@"8.3.3 ACK missed Detection for Mulit User PUCCH Format 1A:

Generates PUCCH Signals of 4 UEs Format 1A with 1 ACK under different Fading Conditions.",

@"8.3.4 ACK missed Detection for PUCCH Format 1B with Channel Selection:

Generates PUCCH Signals of 1 UE Format 1B with 2 ACK under different Fading Conditions.

Note: Testcase is applicable for Bandwidth 10MHz, 15MHz and 20MHz only. For 4 or 8 Antennas use one fully equipped SMW.",

@"8.3.5 ACK missed Detection for PUCCH Format 3:

Generates PUCCH Signals of 1 UE Format 3 with 4 ACK + 1 SR or 16 ACK + 1 SR (TDD only!) under different Fading Conditions.

Note: Testcase is applicable for Bandwidth 10MHz, 15MHz and 20MHz only. For 4 or 8 Antennas use one fully equipped SMW.",

@"8.3.6 NAK to ACK Detection for PUCCH Format 3:

Generates PUCCH Signals of 1 UE Format 3 with 16 NACK + 1 SR under different Fading Conditions.

Note: Testcase is applicable for BW10 MHz, 15MHz, 20MHz and TDD Mode only. For 4 or 8 Antennas use one fully equipped SMW.",

@"8.3.7 ACK missed Detection for PUCCH Format 1A (Two Antenna Ports):

Generates PUCCH Signals of 1 UE with Two Antenna Ports with Format 1A with 1 ACK under different Fading Conditions.

Note:
For 4 or 8 Antennas use one fully equipped SMW.",

@"8.3.8 CQI for PUCCH Format 2 (Two Antenna Ports):

Generates PUCCH Signals of 1 UE Two Antenna Ports with Format 2 with 4 CQI under different Fading Conditions.",

@"8.3.9 CQI for PUCCH Format 2 with DTX Detection:

Generates PUCCH Signals of 1 UE One Antenna Port or Two Antenna Ports with Format 2 and DTX Detection with 4 CQI under different Fading Conditions.

Note: Testcase is applicable for Base Stations that support DTX Detection.",

@"8.3.10 ACK missed Detection for PUCCH Format 1A and Coverage Enhancement (Single Antenna Port):

Generates PUCCH Signals of 1 UE Format 1a for eMTC  with 1 ACK  and Repetitions under different Fading Conditions.",

@"8.3.11 CQI for PUCCH Format 2 and Coverage Enhancement (Single Antenna Port):

Generates PUCCH Signals of 1 UE for eMTC Format 2 with 4 CQI  and Repetitions under different Fading Condition.",

@"8.3.12 ACK missed Detection for PUCCH Format 4:

Generates PUCCH Signals of 1 UE Format 4 with 24 ACK or 64 ACK under different Fading Conditions.

Note: Testcase is applicable for Bandwidth 10MHz, 15MHz and 20MHz only. For 4 or 8 Antennas use one fully equipped SMW.",

@"8.3.13 ACK missed Detection for PUCCH Format 5:

Generates PUCCH Signals of 1 UE Format 4 with 24 ACK under different Fading Conditions.

Note: Testcase is applicable for Bandwidth 10MHz, 15MHz and 20MHz only. For 4 or 8 Antennas use one fully equipped SMW.",

@"8.4.1 PRACH False Alarm Probability and missed Detection:

Generates PRACH Signals of 1 UE with Timing Offsets under different Fading Conditions.

Note:
For 4 or 8 Antennas use one fully equipped SMW.",

@"8.5.1 Performance Requirements for NPUSCH Format 1:

Generates PUSCH Format 1 Signals for NB-IoT of 1 UE with different FRCs and Repetitions under different Fading Conditions. HARQ-Feedback is necessary.",

@"8.5.2 ACK missed Detection for NPUSCH Format 2:

Generates PUSCH Format 2 Signals for NB-IoT of 1 UE with 1 ACK and Repetitions under different Fading Conditions.",

@"8.5.3 Performance Requirements for NPRACH:

Generates NB-IoT PRACH Signals of 1 UE and Repetitions with Timing Offsets under different Fading Conditions.",
};
        /// <summary>
        /// Sets one setting in two places, the bound property of EditData and the control's own
        /// property, so both agree without waiting for the binding to push the value. For example,
        /// a CheckBox with a binding on "Checked" and theValue true puts true into the bound bool
        /// property and then checks the box. The property name on EditData comes from the binding,
        /// not from the control name.
        /// </summary>
        internal void UpdateEditData(System.Windows.Forms.Control theControl, string theDBProperty, object theValue)
        {
            System.Reflection.PropertyInfo theEditDataProperty;
            // DataBindings[theDBProperty] finds the binding on the control property of that name,
            // such as "Text" or "Checked", and BindingField is the member name on the data side.
            // If the control has no binding for that property, the indexer yields null and this
            // line throws NullReferenceException. GetProperty also returns null when the object
            // has no public property of that name, which makes the next line throw.
            theEditDataProperty = this.EditData.GetType().GetProperty(theControl.DataBindings[theDBProperty].BindingMemberInfo.BindingField);
            // Converts to the data property's type first, so text can land in a numeric property:
            // "2.5" bound to a double becomes 2.5, parsed with the current culture. Null for a
            // value-type property, or text that does not parse, throws here before anything is
            // written.
            object myCorrectValue = System.Convert.ChangeType(theValue, theEditDataProperty.PropertyType);
            // The data object is written before the control, so if this step throws, the control
            // keeps its old value.
            theEditDataProperty.SetValue(this.EditData, myCorrectValue, null);
            // Reuses the variable for the control's own property, looked up by the same name, such
            // as CheckBox.Checked or TextBox.Text.
            theEditDataProperty = theControl.GetType().GetProperty(theDBProperty);
            // The control gets the original, unconverted value, so theValue must already match the
            // control property's type. A string passed for Checked would throw ArgumentException
            // here, after the data object was already updated.
            theEditDataProperty.SetValue(theControl, theValue, null);
        }
    }
}
