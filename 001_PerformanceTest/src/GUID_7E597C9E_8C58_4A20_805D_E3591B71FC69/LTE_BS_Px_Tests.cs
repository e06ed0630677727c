/*
 * Holds the settings for a family of uplink performance tests (PUSCH, PUCCH, PRACH, NPUSCH and
 * NPRACH cases, as named in its selection strings) and runs the chosen one against signal
 * generators driven over SCPI. Each setting is a property that the property form edits. Most text
 * setters turn the text into an index or enum value, and text they do not recognise leaves the
 * earlier value in place. The Measurement test case builds the device list through CreateDevices,
 * picks a test class from PerformanceTestNumber, constructs it with this instance and calls
 * RunTest. ResetAll uses the same device list to send a reset to each instrument. The derived
 * numbers, the enum properties and the Attenuation array stay current only when values go through
 * the matching setters.
 */
namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{
    using VelreFen.TestCenter;
    using VelreFen.TestCenter.Attributes;
    using VelreFen.TestCenter.Exceptions;
    using VelreFen.TestCenter.Interfaces;
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using PerformanceTest;
    using VelreFen.Devices;

    /// <summary>
    /// The UseTool attributes name the Reporting, Report and SCPI tool objects this class calls.
    /// The Resource entry pairs SCPI with "SMx", the same device name that CreateDevices passes to
    /// the SMW200A constructor.
    /// </summary>
    [Test]
    [System.Runtime.InteropServices.Guid("7E597C9E-8C58-4A20-805D-E3591B71FC69")]
    [UseTool("Reporting")]
    [UseTool("Report")]
    [UseTool("SCPI")]
    [UseTool("TimeProvider")]
    [Resource("SCPI",  "SMx")]

    public class LTE_BS_Px_Tests : CTestBase
    {
        #region Private members
        /// <summary>
        /// Holds only the most recently created property window, because the PropertyForm getter
        /// replaces it with a new PxWindow on every read.
        /// </summary>
        private PxWindow m_propertyForm;

        // === PerfTest ===
        public enum E_FilterOPT: int
        {
            /// <summary>
            /// The members take the values 0 to 3 in declaration order. FilterOptimization maps its
            /// display text to them, so "ACP (Narrow)" becomes ACP_Narrow (2) and "EVM (No
            /// Upsampl.)" becomes EVM_NoUpsampling (3).
            /// </summary>
            EVM,
            ACP,
            ACP_Narrow,
            EVM_NoUpsampling
        }
        /// <summary>
        /// Auto is 0 and ArmedAuto is 1. Until the TriggerMode setter runs, eTriggerMode holds the
        /// default Auto, even though the attribute text for TriggerMode is "Armed Auto (Ext.)".
        /// </summary>
        public enum E_TriggerMode: int
        {
            Auto,
            ArmedAuto
        }
        // ---------------------------
        // Static Config Params for Export:
        private string m_PerformanceTest;
        
        private bool m_Reset;
        private bool m_Reference;
        private double m_Frequency;

        /// <summary>
        /// The text is what the form edits. The Bandwidth setter derives BandwidthNumber and BW
        /// from it, and neither is recomputed anywhere else in this class.
        /// </summary>
        private string m_Bandwidth;

        private string m_FilterOptimization;

        /// <summary>
        /// FDD is 0 and TDD is 1, so eDuplexMode reads FDD until the DuplexMode setter has matched
        /// "TDD".
        /// </summary>
        public enum E_DuplexMode :int
        {
            FDD,
            TDD
        }
        private string m_DuplexMode;
        /// <summary>
        /// The TDD configuration and special subframe values are kept only as text. No setter here
        /// checks or converts them, so any string is stored unchanged.
        /// </summary>
        private string _TDDConfiguration;
        private string _SpecialSubframe;

        private string m_TriggerMode;

        /// <summary>
        /// Each of these eight values is also copied into the Attenuation array by its property
        /// setter. SMx1 goes to index 0 and SMx8 goes to index 7.
        /// </summary>
        private double m_AttenuationSMx1;
        private double m_AttenuationSMx2;
        private double m_AttenuationSMx3;
        private double m_AttenuationSMx4;
        private double m_AttenuationSMx5;
        private double m_AttenuationSMx6;
        private double m_AttenuationSMx7;
        private double m_AttenuationSMx8;

        /// <summary>
        /// OFF is 0, so eFeedbackMode reads OFF before the FeedbackMode setter runs, even though
        /// the attribute text for FeedbackMode is "Binary ACK/NACK", which maps to 1.
        /// </summary>
        public enum E_FeedbackMode : int
        {
            OFF,
            Binary_ACKNACK,
            Serial,
            Serial_3x8
        }
        private string m_FeedbackMode;
        private string m_FeedbackConnector;
        private double m_AddUserDelay;

        /// <summary>
        /// Normal is 0 and Extended is 1. They are set by matching the exact words "Normal" and
        /// "Extended" in the CyclicPrefix setter.
        /// </summary>
        public enum E_CyclicPrefix : int
        {
            Normal,
            Extended
        }
        private string m_CyclicPrefix;
        private string m_PropagationCondition;
        private string m_PropagationFrequency;
        /// <summary>
        /// Low, Medium and High are 0, 1 and 2, chosen by the FadingProfile setter from text with
        /// the same spelling.
        /// </summary>
        public enum E_FadingProfile :int
        {
            Low,
            Medium,
            High
        }
        private string m_FadingProfile;

        /// <summary>
        /// Each test section follows the same pattern: a text field the form edits, an int field
        /// holding that text's position in the setter's case list, and bool options. The number
        /// changes only when the text matches a case exactly.
        /// </summary>
        private string m_T821_Test;
        private int m_T821_TestNumber;
        private bool m_T821_4RX;
        private bool m_T821_8RX;
        private bool m_T821_2CC;
        private string m_T821_2CC_Bandwidth;
        private double m_T821_2CC_Offset;

        private string m_T821A_Test;
        private int m_T821A_TestNumber;
        private bool m_T821A_4RX;
        private bool m_T821A_8RX;
        private bool m_T821A_1CW;

        private string m_T822_Test;
        private int m_T822_TestNumber;
        private bool m_T822_SRS;

        private string m_T823_Test;
        private int m_T823_TestNumber;

        private string m_T824_Test;
        private int m_T824_TestNumber;
        private bool m_T824_PUCCH;

        private string m_T827_Test;
        private int m_T827_TestNumber;

        private string m_T831_Test;
        private int m_T831_TestNumber;
        private bool m_T831_4RX;
        private bool m_T831_8RX;

        private string m_T832_Test;
        private int m_T832_TestNumber;

        private string m_T83456_Test;
        private int m_T83456_TestNumber;
        private bool m_T83456_4RX;
        private bool m_T83456_8RX;
        private bool m_T835_16Bit;

        private string m_T837_Test;
        private int m_T837_TestNumber;
        private bool m_T837_4RX;
        private bool m_T837_8RX;

        private string m_T839_Test;
        private int m_T839_TestNumber;
        private bool m_T839_2TX;

        private string m_T8310_Repetitions;
        private int m_T8310_RepetitionNumber;

        private string m_T8311_Repetitions;
        private int m_T8311_RepetitionNumber;

        private string m_T8312_Test;
        private int m_T8312_TestNumber;
        private bool m_T8312_4RX;
        private bool m_T8312_8RX;
        private bool m_T8312_2PRB;

        private string m_T8313_Test;
        private int m_T8313_TestNumber;

        private bool m_T8313_4RX;
        private bool m_T8313_8RX;

        private string m_T841_Test;
        private int m_T841_TestNumber;
        private string m_T841_BurstFormat;
        /// <summary>
        /// The T841_BurstFormat setter writes this field directly instead of going through
        /// T841_BurstFormatNumber. Because that property is a plain wrapper around this field, the
        /// result is the same.
        /// </summary>
        private int m_T841_BurstFormatNumber;
        private bool m_T841_4RX;
        private bool m_T841_8RX;

        /// <summary>
        /// The CE settings for the PRACH test form their own group: a flag plus text and number
        /// pairs for the test, level, repetitions and burst format. Each number is the position in
        /// its own case list, not the value shown in the text.
        /// </summary>
        private bool m_T841_CE;
        private string m_T841_CE_Test;
        private int m_T841_CE_TestNumber;
        private string m_T841_CE_Level;
        private int m_T841_CE_LevelNumber;    
        private string m_T841_CE_Repetitions;
        private int m_T841_CE_RepetitionNumber;
        private string m_T841_CE_BurstFormat;
        private int m_T841_CE_BurstFormatNumber;
        private bool m_T841_CE_Hopping;
        private bool m_T841_FalseDetection;

        private string m_T851_Test;
        private int m_T851_TestNumber;

        private string m_T851_Subcarrier;
        private int m_T851_SubcarrierNumber;

        private string m_T851_Repetitions;
        private int m_T851_RepetitionNumber;

        private string m_T852_Test;
        private int m_T852_TestNumber;

        private string m_T852_Repetitions;
        private int m_T852_RepetitionNumber;

        private string m_T853_Test;
        private int m_T853_TestNumber;

        private string m_T853_PreambleFormat;
        private int m_T853_PreambleFormatNumber;

        // ===========================================

        private global::PerformanceTest.PerformanceTest TestInstance;
        /// <summary>
        /// Grows by one SMW200A on each CreateDevices call, and entries are removed only when
        /// DeviceExists reports a shared session handle. Being public, it can also be changed from
        /// outside.
        /// </summary>
        public List<Device> TestDevices = new List<Device>();
        /// <summary>
        /// Replaced by a new SMW200A on every CreateDevices call, so it always refers to the last
        /// instance created, even if that instance was then removed from TestDevices.
        /// </summary>
        public VelreFen.Devices.SMW200A SMW;
        /// <summary>
        /// CreateDevices appends each SMW200A that survives the duplicate check and whose name
        /// contains "SM". The list is never cleared in this class.
        /// </summary>
        public List<SMW200A> SMWList = new List<SMW200A>();
        
        /// <summary>
        /// Eight slots that mirror AttenuationSMx1 to AttenuationSMx8 (index = number − 1). Writing
        /// a slot directly does not change what the matching property getter returns, because the
        /// getter reads its own field.
        /// </summary>
        public double[] Attenuation = new double[8];

        #endregion

        /// <summary>
        /// Does nothing itself. The lists and the Attenuation array come from field initializers,
        /// and every string field stays null until its setter runs, so the derived numbers start at
        /// 0 and the enums at their first member.
        /// </summary>
        public LTE_BS_Px_Tests()
        {
        }

        #region Initialization and cleanup methods

        /// <summary>
        /// initializes the test
        /// </summary>
        [InitTest()]
        public void InitTestMethod()
        {
            // set to DemoModeTranslation to SCPI module
            SCPI.DemoModeTranslator = this;

            // Logs the start first and then opens the report under the same name that Description
            // returns.
            Reporting.Message("Test \"LTE_BS_Px_Tests\" started!");
            Report.Test("LTE_BS_Px_Tests");
        }

        /// <summary>
        /// Initializes the testcase
        /// </summary>
        [InitTestcase()]
        public void InitTC()
        {
            Reporting.Message("Initializing testcase!");
        }

        /// <summary>
        /// Finishes testcase
        /// </summary>
        [FinishTestcase()]
        public void FTC()
        {
            Reporting.Message("Testcase finished!");
        }

        /// <summary>
        /// finishes the test
        /// </summary>
        [FinishTest()]
        public void FinishT()
        {
            Reporting.Message("\"LTE_BS_Px_Tests\" finished, cleaning up!");
        }

        /// <summary>
        /// Builds a new PxWindow on every read and binds it to this instance through EditData. Any
        /// earlier window is replaced in m_propertyForm, and this getter does not close or dispose
        /// it.
        /// </summary>
        private PxWindow PropertyForm
        {
            get
            {
                m_propertyForm = new PxWindow();
                m_propertyForm.EditData = this;
                return m_propertyForm;
            }
        }

        /// <summary>
        /// Returns the form that should be displayed within the test sequence editor.
        /// </summary>
        public override Form GetPropertyPage()
        {
            // Because it goes through PropertyForm, each call returns a freshly created window
            // bound to this object, not one reused from an earlier call.
            return PropertyForm;
        }

        /// <summary>
        /// Called after the constructor is called to indicate that the new instance 
        /// should be loaded.
        /// </summary>
        public override short LoadProperties(IPrivateStorage ParentNode)
        {
            // return zero if loading the properties succeeded
            return base.LoadProperties(ParentNode);
        }

        /// <summary>
        /// (Re-)Saves the tool data using the provided IPrivateStorage object.
        /// </summary>
        public override bool SaveProperties(IPrivateStorage Node)
        {
            // return true if saving the properties succeeded
            return base.SaveProperties(Node);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Description to display in TestCenter
        /// /summary>
		[Description]
        static public string Description
        {
            get
            {
                // Returns the same name that InitTestMethod passes to Report.Test.
                return "LTE_BS_Px_Tests";
            }
        }
        #endregion

        #region Parameter

        // =========================================================    
        // PerfTest - Parameterlist
        // ---------------------------------------------------
        [Property("8.2.1 PUSCH in Multipath Fading Conditions (Single Antenna Port)")]
        public string PerformanceTests
        {
            get
            {
                return m_PerformanceTest;
            }
            set
            {
                m_PerformanceTest = value;
                // Turns the chosen test title into PerformanceTestNumber, which Measurement uses
                // to pick the test class. The order here and the case order in Measurement must
                // stay the same: for example, "8.3.1 ACK missed Detection ..." gives 9, and case 9
                // there constructs Test_8_3_1. Matching is exact and case-sensitive. A null title
                // or unknown text matches no case and leaves the previous number unchanged.
                switch (m_PerformanceTest)
                {
                    // The attribute text above is identical to this first case, so the default
                    // title maps to number 0, which is also the value PerformanceTestNumber holds
                    // before any setter runs.
                    case "8.2.1 PUSCH in Multipath Fading Conditions (Single Antenna Port)":
                        PerformanceTestNumber = 0;
                        break;
                    case "8.2.1A PUSCH in Multipath Fading Conditions (Two Antenna Ports)":
                        PerformanceTestNumber = 1;
                        break;
                    case "8.2.2 UL Timing Adjustment":
                        PerformanceTestNumber = 2;
                        break;
                    case "8.2.3 HARQ-ACK multiplexed on PUSCH":
                        PerformanceTestNumber = 3;
                        break;
                    case "8.2.4 High Speed Train Conditions":
                        PerformanceTestNumber = 4;
                        break;
                    // The "(Not implemented!)" suffix is part of the key, so the text must include
                    // it to reach numbers 5, 6 and 7. Measurement still constructs Test_8_2_5,
                    // Test_8_2_6 and Test_8_2_6_A for those numbers.
                    case "8.2.5 PUSCH with TTI Bundling and enahnced HARQ Pattern (Not implemented!)":
                        PerformanceTestNumber = 5;
                        break;
                    case "8.2.6 PUSCH in Multipath Fading Conditions with Synchronous Interference (Not implemented!)":
                        PerformanceTestNumber = 6;
                        break;
                    case "8.2.6A PUSCH in Multipath Fading Conditions with Asynchronous Interference (Not implemented!)":
                        PerformanceTestNumber = 7;
                        break;
                    case "8.2.7 PUSCH in Multipath Fading Conditions for Coverage Enhancement (Single Antenna Port)":
                        PerformanceTestNumber = 8;
                        break;
                    case "8.3.1 ACK missed Detection for Single User PUCCH Format 1A (Single Antenna Port)":
                        PerformanceTestNumber = 9;
                        break;
                    case "8.3.2 CQI for PUCCH Format 2 (Single Antenna Port)":
                        PerformanceTestNumber = 10;
                        break;
                    case "8.3.3 ACK missed Detection for Mulit User PUCCH Format 1A":
                        PerformanceTestNumber = 11;
                        break;
                    case "8.3.4 ACK missed Detection for PUCCH Format 1B with Channel Selection":
                        PerformanceTestNumber = 12;
                        break;
                    case "8.3.5 ACK missed Detection for PUCCH Format 3":
                        PerformanceTestNumber = 13;
                        break;
                    case "8.3.6 NAK to ACK Detection for PUCCH Format 3":
                        PerformanceTestNumber = 14;
                        break;
                    case "8.3.7 ACK missed Detection for PUCCH Format 1A (Two Antenna Ports)":
                        PerformanceTestNumber = 15;
                        break;
                    case "8.3.8 CQI for PUCCH Format 2 (Two Antenna Ports)":
                        PerformanceTestNumber = 16;
                        break;
                    case "8.3.9 CQI for PUCCH Format 2 with DTX Detection":
                        PerformanceTestNumber = 17;
                        break;
                    case "8.3.10 ACK missed Detection for PUCCH Format 1A and Coverage Enhancement (Single Antenna Port)":
                        PerformanceTestNumber = 18;
                        break;
                    case "8.3.11 CQI for PUCCH Format 2 and Coverage Enhancement (Single Antenna Port)":
                        PerformanceTestNumber = 19;
                        break;
                    case "8.3.12 ACK missed Detection for PUCCH Format 4":
                        PerformanceTestNumber = 20;
                        break;
                    case "8.3.13 ACK missed Detection for PUCCH Format 5":
                        PerformanceTestNumber = 21;
                        break;
                    // The PRACH entry is number 22. Its options come from the T841_* properties
                    // further down, including the separate CE group.
                    case "8.4.1 PRACH False Alarm Probability and missed Detection":
                        PerformanceTestNumber = 22;
                        break;
                    case "8.5.1 Performance Requirements for NPUSCH Format 1":
                        PerformanceTestNumber = 23;
                        break;
                    case "8.5.2 ACK missed Detection for NPUSCH Format 2":
                        PerformanceTestNumber = 24;
                        break;
                    // Number 25 is the highest value this setter produces. The Measurement switch
                    // has no case beyond 25.
                    case "8.5.3 Performance Requirements for NPRACH":
                        PerformanceTestNumber = 25;
                        break;
                }
            }
        }
        /// <summary>
        /// PerformanceTests
        /// /summary>
        public int PerformanceTestNumber
        {
            // Has a public setter, so it can be assigned without going through PerformanceTests.
            // The title text and the number then no longer match, and Measurement follows the
            // number.
            get;
            set;
        }

        [Property(true)]
        public bool Reset
        {
            get
            {
                return m_Reset;
            }
            set
            {
                m_Reset = value;
            }
        }

        [Property(true)]
        public bool Reference
        {
            get
            {
                return m_Reference;
            }
            set
            {
                m_Reference = value;
            }
        }

        /// <summary>
        /// Stored as given. No range check or unit conversion is done here.
        /// </summary>
        [Property(1920d)]
        public double Frequency
        {
            get
            {
                return m_Frequency;
            }
            set
            {
                m_Frequency = value;
            }
        }

        [Property("10")]
        public string Bandwidth
        {
            get
            {
                return m_Bandwidth;
            }
            set
            {
                m_Bandwidth = value;
                // Sets two values at once: BandwidthNumber is the list position used elsewhere,
                // and BW is the text as a double. For example, "10" gives BandwidthNumber 3 and BW
                // 10.0. Unknown text changes neither.
                switch (m_Bandwidth)
                {
                    // "0.2" is given number 7, outside the 0–5 run used by the other widths, so
                    // any code that uses BandwidthNumber as an index must allow 7.
                    // T821_2CC_Bandwidth has no "0.2" case.
                    case "0.2":
                        BandwidthNumber = 7;
                        BW = 0.2;
                        break;
                    case "1.4":
                        BandwidthNumber = 0;
                        BW = 1.4;
                        break;
                    case "3":
                        BandwidthNumber = 1;
                        BW = 3;
                        break;
                    case "5":
                        BandwidthNumber = 2;
                        BW = 5;
                        break;
                    case "10":
                        BandwidthNumber = 3;
                        BW = 10;
                        break;
                    case "15":
                        BandwidthNumber = 4;
                        BW = 15;
                        break;
                    case "20":
                        BandwidthNumber = 5;
                        BW = 20;
                        break;
                }
            }
        }
        /// <summary>
        /// Holds the width from the last matched Bandwidth text, for example 1.4 for "1.4". It is
        /// 0.0 until a match happens.
        /// </summary>
        public double BW
        {
            get;
            set;
        }
        /// <summary>
        /// BandwidthNumber
        /// /summary>
        public int BandwidthNumber
        {
            // The value 0 is both the unset default and the number for "1.4", so an unmatched
            // Bandwidth text cannot be told apart from "1.4" by this number alone.
            get;
            set;
        }

        [Property("EVM")]
        public string FilterOptimization
        {
            get
            {
                return m_FilterOptimization;
            }
            set
            {
                m_FilterOptimization = value;
                // Maps the four display texts to E_FilterOPT. The text must match exactly,
                // including the parentheses and abbreviation in "EVM (No Upsampl.)".
                switch (m_FilterOptimization)
                {
                    case "EVM":
                        eFilterOptimization = E_FilterOPT.EVM;
                        break;
                    case "ACP":
                        eFilterOptimization = E_FilterOPT.ACP;
                        break;
                    case "ACP (Narrow)":
                        eFilterOptimization = E_FilterOPT.ACP_Narrow;
                        break;
                    case "EVM (No Upsampl.)":
                        eFilterOptimization = E_FilterOPT.EVM_NoUpsampling;
                        break;
                }
            }
        }

        [Property("FDD")]
        public string DuplexMode
        {
            get
            {
                return m_DuplexMode;
            }
            set
            {
                m_DuplexMode = value;
                // Only "FDD" and "TDD" are recognised. Other text is still stored in m_DuplexMode,
                // but eDuplexMode keeps its previous value.
                switch (m_DuplexMode)
                {
                    case "FDD":
                        eDuplexMode = E_DuplexMode.FDD;
                        break;
                    case "TDD":
                        eDuplexMode = E_DuplexMode.TDD;
                        break;
                }
            }
        }

        /// <summary>
        /// Kept as text, with "0" given in the attribute. This class does no numeric conversion or
        /// range check; any use of the value happens outside this file.
        /// </summary>
        [Property("0")]
        public string TDDConfiguration
        {
            get
            {
                return _TDDConfiguration;
            }
            set
            {
                _TDDConfiguration = value;
            }
        }

        [Property("0")]
        public string SpecialSubframe
        {
            get
            {
                return _SpecialSubframe;
            }
            set
            {
                _SpecialSubframe = value;
            }
        }

        /// <summary>
        /// "Armed Auto (Ext.)" is the attribute text and maps to ArmedAuto. Text such as "Armed
        /// Auto" without the suffix does not match, and eTriggerMode stays unchanged.
        /// </summary>
        [Property("Armed Auto (Ext.)")]
        public string TriggerMode
        {
            get
            {
                return m_TriggerMode;
            }
            set
            {
                m_TriggerMode = value;
                switch(m_TriggerMode)
                {
                    case "Auto":
                        eTriggerMode = E_TriggerMode.Auto;
                        break;
                    case "Armed Auto (Ext.)":
                        eTriggerMode = E_TriggerMode.ArmedAuto;
                        break;
                }
            }
        }

        // =====
        [Property(0d)]
        public double AttenuationSMx1
        {
            get
            {
                return m_AttenuationSMx1;
            }
            set
            {
                // Keeps the field and Attenuation[0] in step, so code that reads the array gets
                // the value set through this property.
                m_AttenuationSMx1 = value;
                // Index 0 belongs to SMx1. The seven setters below follow the same rule, up to
                // SMx8 at index 7.
                Attenuation[0] = value;
            }
        }

        [Property(0d)]
        public double AttenuationSMx2
        {
            get
            {
                return m_AttenuationSMx2;
            }
            set
            {
                m_AttenuationSMx2 = value;
                Attenuation[1] = value;
            }
        }

        [Property(0d)]
        public double AttenuationSMx3
        {
            get
            {
                return m_AttenuationSMx3;
            }
            set
            {
                m_AttenuationSMx3 = value;
                Attenuation[2] = value;
            }
        }

        [Property(0d)]
        public double AttenuationSMx4
        {
            get
            {
                return m_AttenuationSMx4;
            }
            set
            {
                m_AttenuationSMx4 = value;
                Attenuation[3] = value;
            }
        }

        [Property(0d)]
        public double AttenuationSMx5
        {
            get
            {
                return m_AttenuationSMx5;
            }
            set
            {
                m_AttenuationSMx5 = value;
                Attenuation[4] = value;
            }
        }

        [Property(0d)]
        public double AttenuationSMx6
        {
            get
            {
                return m_AttenuationSMx6;
            }
            set
            {
                m_AttenuationSMx6 = value;
                Attenuation[5] = value;
            }
        }

        [Property(0d)]
        public double AttenuationSMx7
        {
            get
            {
                return m_AttenuationSMx7;
            }
            set
            {
                m_AttenuationSMx7 = value;
                Attenuation[6] = value;
            }
        }

        [Property(0d)]
        public double AttenuationSMx8
        {
            get
            {
                return m_AttenuationSMx8;
            }
            set
            {
                m_AttenuationSMx8 = value;
                // The last slot of the eight-element Attenuation array. There is no setter for a
                // ninth generator, so index 7 is the upper bound.
                Attenuation[7] = value;
            }
        }

        // =====
        [Property("Binary ACK/NACK")]
        public string FeedbackMode
        {
            get
            {
                return m_FeedbackMode;
            }
            set
            {
                m_FeedbackMode = value;
                // Four exact texts map to E_FeedbackMode. For example, "Serial 3x8" gives
                // Serial_3x8 (3). Other text leaves eFeedbackMode as it was.
                switch(m_FeedbackMode)
                {
                    case "OFF":
                        eFeedbackMode = E_FeedbackMode.OFF;
                        break;
                    case "Binary ACK/NACK":
                        eFeedbackMode = E_FeedbackMode.Binary_ACKNACK;
                        break;
                    case "Serial":
                        eFeedbackMode = E_FeedbackMode.Serial;
                        break;
                    case "Serial 3x8":
                        eFeedbackMode = E_FeedbackMode.Serial_3x8;
                        break;
                }
            }
        }

        /// <summary>
        /// The connector name is stored as text only. Nothing in this class parses or checks it.
        /// </summary>
        [Property("T/M 3")]
        public string FeedbackConnector
        {
            get
            {
                return m_FeedbackConnector;
            }
            set
            {
                m_FeedbackConnector = value;
            }
        }

        [Property(0)]
        public double AddUserDelay
        {
            get
            {
                return m_AddUserDelay;
            }
            set
            {
                m_AddUserDelay = value;
            }
        }

        [Property("Normal")]
        public string CyclicPrefix
        {
            get
            {
                return m_CyclicPrefix;
            }
            set
            {
                m_CyclicPrefix = value;
                // The same exact-match rule applies: "normal" in lower case would not change
                // eCyclicPrefix.
                switch (m_CyclicPrefix)
                {
                    case "Normal":
                        eCyclicPrefix = E_CyclicPrefix.Normal;
                        break;
                    case "Extended":
                        eCyclicPrefix = E_CyclicPrefix.Extended;
                        break;
                }
            }
        }

        /// <summary>
        /// The propagation condition and its frequency are kept only as text. Defaults are "EPA"
        /// and "5", and no enum or number is derived from them here.
        /// </summary>
        [Property("EPA")]
        public string PropagationCondition
        {
            get
            {
                return m_PropagationCondition;
            }
            set
            {
                m_PropagationCondition = value;
            }
        }
        [Property("5")]
        public string PropagationFrequency
        {
            get
            {
                return m_PropagationFrequency;
            }
            set
            {
                m_PropagationFrequency = value;
            }
        }
        [Property("Low")]
        public string FadingProfile
        {
            get
            {
                return m_FadingProfile;
            }
            set
            {
                m_FadingProfile = value;
                // Sets eFadingProfile from "Low", "Medium" or "High". Any other text leaves the
                // enum at its earlier value, which starts as Low.
                switch (m_FadingProfile)
                {
                    case "Low":
                        eFadingProfile = E_FadingProfile.Low;
                        break;
                    case "Medium":
                        eFadingProfile = E_FadingProfile.Medium;
                        break;
                    case "High":
                        eFadingProfile = E_FadingProfile.High;
                        break;
                }
            }
        }
        // =====
        [Property("EPA5Hz, FRC A3-x, 30%")]
        public string T821_Test
        {
            get
            {
                return m_T821_Test;
            }
            set
            {
                m_T821_Test = value;
                // Maps 24 channel and reference-channel labels to 0–23 in case order, not grouped
                // by model. For example, "ETU300Hz, FRC A3-x, 70%" is 16, and "ETU70Hz, FRC A4-x,
                // 30%" comes after it as 17. Adding a label in the middle would shift every later
                // number that the test class relies on.
                switch (m_T821_Test)
                {
                    case "EPA5Hz, FRC A3-x, 30%":
                        T821_TestNumber = 0;
                        break;
                    case "EPA5Hz, FRC A3-x, 70%":
                        T821_TestNumber = 1;
                        break;
                    case "EPA5Hz, FRC A4-x, 70%":
                        T821_TestNumber = 2;
                        break;
                    case "EPA5Hz, FRC A5-x, 70%":
                        T821_TestNumber = 3;
                        break;
                    case "EVA5Hz, FRC A3-x, 30%":
                        T821_TestNumber = 4;
                        break;
                    case "EVA5Hz, FRC A3-x, 70%":
                        T821_TestNumber = 5;
                        break;
                    case "EVA5Hz, FRC A4-x, 30%":
                        T821_TestNumber = 6;
                        break;
                    case "EVA5Hz, FRC A4-x, 70%":
                        T821_TestNumber = 7;
                        break;
                    case "EVA5Hz, FRC A5-x, 70%":
                        T821_TestNumber = 8;
                        break;
                    case "EVA70Hz, FRC A3-x, 30%":
                        T821_TestNumber = 9;
                        break;
                    case "EVA70Hz, FRC A3-x, 70%":
                        T821_TestNumber = 10;
                        break;
                    case "EVA70Hz, FRC A4-x, 30%":
                        T821_TestNumber = 11;
                        break;
                    case "EVA70Hz, FRC A4-x, 70%":
                        T821_TestNumber = 12;
                        break;
                    case "ETU70Hz, FRC A3-x, 30%":
                        T821_TestNumber = 13;
                        break;
                    case "ETU70Hz, FRC A3-x, 70%":
                        T821_TestNumber = 14;
                        break;
                    case "ETU300Hz, FRC A3-x, 30%":
                        T821_TestNumber = 15;
                        break;
                    case "ETU300Hz, FRC A3-x, 70%":
                        T821_TestNumber = 16;
                        break;
                    case "ETU70Hz, FRC A4-x, 30%":
                        T821_TestNumber = 17;
                        break;
                    case "ETU70Hz, FRC A4-x, 70%":
                        T821_TestNumber = 18;
                        break;
                    // The A17, A18 and A19 entries take 19, 20 and 21, and the ETU600Hz pair takes
                    // 22 and 23, so the two new groups follow the older ETU entries.
                    case "EPA5Hz, FRC A17-x, 70%":
                        T821_TestNumber = 19;
                        break;
                    case "EPA5Hz, FRC A18-x, 70%":
                        T821_TestNumber = 20;
                        break;
                    case "EPA5Hz, FRC A19-x, 70%":
                        T821_TestNumber = 21;
                        break;
                    case "ETU600Hz, FRC A13-x, 30%":
                        T821_TestNumber = 22;
                        break;
                    case "ETU600Hz, FRC A13-x, 70%":
                        T821_TestNumber = 23;
                        break;
                    
                }
            }
        }

        /// <summary>
        /// T821_Test
        /// /summary>
        public int T821_TestNumber
        {
            // Unlike PerformanceTestNumber, this and the other per-test numbers have explicit
            // backing fields. The setter still stores any int without checking it.
            get { return m_T821_TestNumber; }
            set { m_T821_TestNumber = value; }
        }

        [Property(false)]
        public bool T821_4RX
        {
            get
            {
                return m_T821_4RX;
            }
            set
            {
                m_T821_4RX = value;
            }
        }
        [Property(false)]
        public bool T821_8RX
        {
            get
            {
                return m_T821_8RX;
            }
            set
            {
                m_T821_8RX = value;
            }
        }

        /// <summary>
        /// The 2CC flag, its bandwidth text and its offset are separate properties. Setting the
        /// flag does not require or change the other two.
        /// </summary>
        [Property(false)]
        public bool T821_2CC
        {
            get
            {
                return m_T821_2CC;
            }
            set
            {
                m_T821_2CC = value;
            }
        }

        [Property("10")]
        public string T821_2CC_Bandwidth
        {
            get
            {
                return m_T821_2CC_Bandwidth;
            }
            set
            {
                m_T821_2CC_Bandwidth = value;
                // Uses the same width-to-number table as Bandwidth but without the "0.2" entry.
                // For example, "15" gives T821_2CC_BandwidthNumber 4 and T821_2CC_BW 15.0.
                switch (m_T821_2CC_Bandwidth)
                {
                    case "1.4":
                        T821_2CC_BandwidthNumber = 0;
                        T821_2CC_BW = 1.4;
                        break;
                    case "3":
                        T821_2CC_BandwidthNumber = 1;
                        T821_2CC_BW = 3;
                        break;
                    case "5":
                        T821_2CC_BandwidthNumber = 2;
                        T821_2CC_BW = 5;
                        break;
                    case "10":
                        T821_2CC_BandwidthNumber = 3;
                        T821_2CC_BW = 10;
                        break;
                    case "15":
                        T821_2CC_BandwidthNumber = 4;
                        T821_2CC_BW = 15;
                        break;
                    case "20":
                        T821_2CC_BandwidthNumber = 5;
                        T821_2CC_BW = 20;
                        break;
                }
            }
        }

        /// <summary>
        /// Stays 0.0 until T821_2CC_Bandwidth matches one of its six texts.
        /// </summary>
        public double T821_2CC_BW
        {
            get;
            set;
        }
        /// <summary>
        /// T821_2CC_Bandwidth
        /// /summary>
        public int T821_2CC_BandwidthNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as given, with 0 as the attribute value. It is not checked against T821_2CC_BW.
        /// </summary>
        [Property(0d)]
        public double T821_2CC_Offset
        {
            get
            {
                return m_T821_2CC_Offset;
            }
            set
            {
                m_T821_2CC_Offset = value;
            }
        }

        [Property("EPA5Hz, FRC A3-x")]
        public string T821A_Test
        {
            get
            {
                return m_T821A_Test;
            }
            set
            {
                m_T821A_Test = value;
                // Only two labels are known. For example, "EPA5Hz, FRC A4-x" gives 1, and the 70%
                // and 30% variants used by T821_Test do not match here.
                switch (m_T821A_Test)
                {
                    case "EPA5Hz, FRC A3-x":
                        T821A_TestNumber = 0;
                        break;
                    case "EPA5Hz, FRC A4-x":
                        T821A_TestNumber = 1;
                        break;
                } 
            }
        }
        /// <summary>
        /// T821A_Test
        /// /summary>
        public int T821A_TestNumber
        {
            get { return m_T821A_TestNumber; }
            set { m_T821A_TestNumber = value; }
        }

        [Property(false)]
        public bool T821A_4RX
        {
            get
            {
                return m_T821A_4RX;
            }
            set
            {
                m_T821A_4RX = value;
            }
        }
        [Property(false)]
        public bool T821A_8RX
        {
            get
            {
                return m_T821A_8RX;
            }
            set
            {
                m_T821A_8RX = value;
            }
        }

        [Property(false)]
        public bool T821A_1CW
        {
            get
            {
                return m_T821A_1CW;
            }
            set
            {
                m_T821A_1CW = value;
            }
        }

        // ----
        [Property("Scenario 1, FRC A7-x")]
        public string T822_Test
        {
            get
            {
                return m_T822_Test;
            }
            set
            {
                m_T822_Test = value;
                // "Scenario 1, FRC A7-x" gives 0 and "Scenario 2, FRC A8-x" gives 1. The text must
                // name both the scenario and the reference channel exactly.
                switch (m_T822_Test)
                {
                    case "Scenario 1, FRC A7-x":
                        T822_TestNumber = 0;
                        break;
                    case "Scenario 2, FRC A8-x":
                        T822_TestNumber = 1;
                        break;
                }

            }
        }
        /// <summary>
        /// T822_Test
        /// /summary>
        public int T822_TestNumber
        {
            get { return m_T822_TestNumber; }
            set { m_T822_TestNumber = value; }
        }


        [Property(false)]
        public bool T822_SRS
        {
            get
            {
                return m_T822_SRS;
            }
            set
            {
                m_T822_SRS = value;
            }
        }
        // ---
        [Property("EVA5Hz, FRC A3-x")]
        public string T823_Test
        {
            get
            {
                return m_T823_Test;
            }
            set
            {
                m_T823_Test = value;
                // Four labels map to 0–3 in the order EVA A3, EVA A4, ETU A3, ETU A4.
                switch (m_T823_Test)
                {
                    case "EVA5Hz, FRC A3-x":
                        T823_TestNumber = 0;
                        break;
                    case "EVA5Hz, FRC A4-x":
                        T823_TestNumber = 1;
                        break;
                    case "ETU70Hz, FRC A3-x":
                        T823_TestNumber = 2;
                        break;
                    case "ETU70Hz, FRC A4-x":
                        T823_TestNumber = 3;
                        break;
                }
            }
        }
        /// <summary>
        /// T823_Test
        /// /summary>
        public int T823_TestNumber
        {
            get { return m_T823_TestNumber; }
            set { m_T823_TestNumber = value; }
        }

        // ---
        [Property("1 Antenna, HST 3, 30%")]
        public string T824_Test
        {
            get
            {
                return m_T824_Test;
            }
            set
            {
                m_T824_Test = value;
                // The case order sets NumberRXAntennas: the two "1 Antenna" labels must stay at 0
                // and 1 and the "2 Antenna" labels at 2 and 3, because that getter splits on the
                // number, not the text.
                switch (m_T824_Test)
                {
                        case "1 Antenna, HST 3, 30%":
                        T824_TestNumber = 0;
                        break;
                    case "1 Antenna, HST 3, 70%":
                        T824_TestNumber = 1;
                        break;
                    case "2 Antenna, HST 1, 30%":
                        T824_TestNumber = 2;
                        break;
                    case "2 Antenna, HST 1, 70%":
                        T824_TestNumber = 3;
                        break;
                }
            }
        }
        /// <summary>
        /// T824_Test
        /// /summary>
        public int T824_TestNumber
        {
            get { return m_T824_TestNumber; }
            set { m_T824_TestNumber = value; }
        }
        /// <summary>
        /// Receive antennas of the 8.2.4 test, from T824_Test: "1 Antenna, ..." (0 and 1) gives 1,
        /// "2 Antenna, ..." (2 and 3) gives 2.
        /// </summary>
        public int NumberRXAntennas
        {
            // Any number up to 1, including the unset default 0, gives 1. Anything above 1 gives
            // 2. For example, "2 Antenna, HST 1, 70%" gives T824_TestNumber 3 and so 2 antennas.
            get { return T824_TestNumber <= 1 ? 1 : 2; }
        }

        [Property(false)]
        public bool T824_PUCCH
        {
            get
            {
                return m_T824_PUCCH;
            }
            set
            {
                m_T824_PUCCH = value;
            }
        }

        // ---
        [Property("CE Mode A, FRC A3-2")]
        public string T827_Test
        {
            get
            {
                return m_T827_Test;
            }
            set
            {
                m_T827_Test = value;
                // CE Mode A gives 0 and CE Mode B gives 1. The FRC named in each label is part of
                // the match text.
                switch (m_T827_Test)
                {
                    case "CE Mode A, FRC A3-2":
                        T827_TestNumber = 0;
                        break;
                    case "CE Mode B, FRC A3-1":
                        T827_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T827_Test
        /// /summary>
        public int T827_TestNumber
        {
            get { return m_T827_TestNumber; }
            set { m_T827_TestNumber = value; }
        }
        // ---
        [Property("Normal, EPA 5Hz")]
        public string T831_Test
        {
            get
            {
                return m_T831_Test;
            }
            set
            {
                m_T831_Test = value;
                // Five labels give 0–4. The only "Extended" entry is last (4). This text is
                // separate from the CyclicPrefix property and does not update eCyclicPrefix.
                switch (m_T831_Test)
                {
                    case "Normal, EPA 5Hz":
                        T831_TestNumber = 0;
                        break;
                    case "Normal, EVA 5Hz":
                        T831_TestNumber = 1;
                        break;
                    case "Normal, EVA 70Hz":
                        T831_TestNumber = 2;
                        break;
                    case "Normal, ETU 300Hz":
                        T831_TestNumber = 3;
                        break;
                    case "Extended, ETU 70Hz":
                        T831_TestNumber = 4;
                        break;

                }
            }
        }
        /// <summary>
        /// T831_Test
        /// /summary>
        public int T831_TestNumber
        {
            get { return m_T831_TestNumber; }
            set { m_T831_TestNumber = value; }
        }


        [Property(false)]
        public bool T831_4RX
        {
            get
            {
                return m_T831_4RX;
            }
            set
            {
                m_T831_4RX = value;
            }
        }

        [Property(false)]
        public bool T831_8RX
        {
            get
            {
                return m_T831_8RX;
            }
            set
            {
                m_T831_8RX = value;
            }
        }
        // ---

        [Property("Normal, EVA 5Hz")]
        public string T832_Test
        {
            get
            {
                return m_T832_Test;
            }
            set
            {
                m_T832_Test = value;
                // Two labels only: "Normal, EVA 5Hz" is 0 and "Normal, ETU 70Hz" is 1. The EPA
                // text used by the neighbouring tests does not match here.
                switch (m_T832_Test)
                {
                    case "Normal, EVA 5Hz":
                        T832_TestNumber = 0;
                        break;
                    case "Normal, ETU 70Hz":
                        T832_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T832_Test
        /// /summary>
        public int T832_TestNumber
        {
            get { return m_T832_TestNumber; }
            set { m_T832_TestNumber = value; }
        }
        // ---

        [Property("Normal, EPA 5Hz")]
        public string T83456_Test
        {
            get
            {
                return m_T83456_Test;
            }
            set
            {
                m_T83456_Test = value;
                // One selection and one pair of RX flags cover several PUCCH tests. Numbers 0 and
                // 1 mean EPA 5Hz and EVA 70Hz, as in T837, T8312 and T8313.
                switch (m_T83456_Test)
                {
                    case "Normal, EPA 5Hz":
                        T83456_TestNumber = 0;
                        break;
                    case "Normal, EVA 70Hz":
                        T83456_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T83456_Test
        /// /summary>
        public int T83456_TestNumber
        {
            get { return m_T83456_TestNumber; }
            set { m_T83456_TestNumber = value; }
        }
        // ---
        [Property(false)]
        public bool T83456_4RX
        {
            get
            {
                return m_T83456_4RX;
            }
            set
            {
                m_T83456_4RX = value;
            }
        }

        [Property(false)]
        public bool T83456_8RX
        {
            get
            {
                return m_T83456_8RX;
            }
            set
            {
                m_T83456_8RX = value;
            }
        }

        // ---
        [Property(false)]
        public bool T835_16Bit
        {
            // A plain flag stored on its own. Nothing here links it to T83456_Test.
            get
            {
                return m_T835_16Bit;
            }
            set
            {
                m_T835_16Bit = value;
            }
        }

        // ---
        [Property("Normal, EPA 5Hz")]
        public string T837_Test
        {
            get
            {
                return m_T837_Test;
            }
            set
            {
                m_T837_Test = value;
                // Same two labels and numbers as T83456_Test, but kept in separate fields, so
                // changing one does not change the other.
                switch (m_T837_Test)
                {
                    case "Normal, EPA 5Hz":
                        T837_TestNumber = 0;
                        break;
                    case "Normal, EVA 70Hz":
                        T837_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T837_Test
        /// /summary>
        public int T837_TestNumber
        {
            get { return m_T837_TestNumber; }
            set { m_T837_TestNumber = value; }
        }

        [Property(false)]
        public bool T837_4RX
        {
            get
            {
                return m_T837_4RX;
            }
            set
            {
                m_T837_4RX = value;
            }
        }

        [Property(false)]
        public bool T837_8RX
        {
            get
            {
                return m_T837_8RX;
            }
            set
            {
                m_T837_8RX = value;
            }
        }
        // ---

        [Property("EVA 5Hz")]
        public string T839_Test
        {
            get
            {
                return m_T839_Test;
            }
            set
            {
                m_T839_Test = value;
                // The labels here have no "Normal," prefix: "EVA 5Hz" is 0 and "ETU 70Hz" is 1.
                switch (m_T839_Test)
                {
                    case "EVA 5Hz":
                        T839_TestNumber = 0;
                        break;
                    case "ETU 70Hz":
                        T839_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T839_Test
        /// /summary>
        public int T839_TestNumber
        {
            get { return m_T839_TestNumber; }
            set { m_T839_TestNumber = value; }
        }

        [Property(false)]
        public bool T839_2TX
        {
            get
            {
                return m_T839_2TX;
            }
            set
            {
                m_T839_2TX = value;
            }
        }

        // ---

        [Property("4")]
        public string T8310_Repetitions
        {
            get
            {
                return m_T8310_Repetitions;
            }
            set
            {
                m_T8310_Repetitions = value;
                // The number is the position in the list, not the count. For example, "32" gives
                // 2, not 32. Counts other than 4, 8 and 32, such as "16", leave the number
                // unchanged.
                switch (m_T8310_Repetitions)
                {
                    case "4":
                        T8310_RepetitionNumber = 0;
                        break;
                    case "8":
                        T8310_RepetitionNumber = 1;
                        break;
                    case "32":
                        T8310_RepetitionNumber = 2;
                        break;
                }
            }
        }
        /// <summary>
        /// T8310_Repetitions
        /// /summary>
        public int T8310_RepetitionNumber
        {
            get { return m_T8310_RepetitionNumber; }
            set { m_T8310_RepetitionNumber = value; }
        }
        // ---

        [Property("4")]
        public string T8311_Repetitions
        {
            get
            {
                return m_T8311_Repetitions;
            }
            set
            {
                m_T8311_Repetitions = value;
                // Same table as T8310_Repetitions ("4", "8" and "32" give 0, 1 and 2), but stored
                // separately.
                switch (m_T8311_Repetitions)
                {
                    case "4":
                        T8311_RepetitionNumber = 0;
                        break;
                    case "8":
                        T8311_RepetitionNumber = 1;
                        break;
                    case "32":
                        T8311_RepetitionNumber = 2;
                        break;
                }
            }
        }
        /// <summary>
        /// T8311_Repetitions
        /// /summary>
        public int T8311_RepetitionNumber
        {
            get { return m_T8311_RepetitionNumber; }
            set { m_T8311_RepetitionNumber = value; }
        }
        // ---
        [Property("Normal, EPA 5Hz")]
        public string T8312_Test
        {
            get
            {
                return m_T8312_Test;
            }
            set
            {
                m_T8312_Test = value;
                // Same two labels as T83456_Test. The extra 2PRB flag below is independent of the
                // number chosen here.
                switch (m_T8312_Test)
                {
                    case "Normal, EPA 5Hz":
                        T8312_TestNumber = 0;
                        break;
                    case "Normal, EVA 70Hz":
                        T8312_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T8312_Test
        /// /summary>
        public int T8312_TestNumber
        {
            get { return m_T8312_TestNumber; }
            set { m_T8312_TestNumber = value; }
        }

        [Property(false)]
        public bool T8312_4RX
        {
            get
            {
                return m_T8312_4RX;
            }
            set
            {
                m_T8312_4RX = value;
            }
        }

        [Property(false)]
        public bool T8312_8RX
        {
            get
            {
                return m_T8312_8RX;
            }
            set
            {
                m_T8312_8RX = value;
            }
        }

        [Property(false)]
        public bool T8312_2PRB
        {
            get
            {
                return m_T8312_2PRB;
            }
            set
            {
                m_T8312_2PRB = value;
            }
        }

        // ---
        [Property("Normal, EPA 5Hz")]
        public string T8313_Test
        {
            get
            {
                return m_T8313_Test;
            }
            set
            {
                m_T8313_Test = value;
                // Same two-label table again, with its own field and its own RX flags.
                switch (m_T8313_Test)
                {
                    case "Normal, EPA 5Hz":
                        T8313_TestNumber = 0;
                        break;
                    case "Normal, EVA 70Hz":
                        T8313_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T8313_Test
        /// /summary>
        public int T8313_TestNumber
        {
            get { return m_T8313_TestNumber; }
            set { m_T8313_TestNumber = value; }
        }

        [Property(false)]
        public bool T8313_4RX
        {
            get
            {
                return m_T8313_4RX;
            }
            set
            {
                m_T8313_4RX = value;
            }
        }
        [Property(false)]
        public bool T8313_8RX
        {
            get
            {
                return m_T8313_8RX;
            }
            set
            {
                m_T8313_8RX = value;
            }
        }

        // ---
        [Property("Normal, AWGN 0Hz")]
        public string T841_Test
        {
            get
            {
                return m_T841_Test;
            }
            set
            {
                m_T841_Test = value;
                // Ten labels give 0–9: two "Normal" entries first, then four Type A and four Type
                // B high-speed entries. For example, "H.Speed, AWGN 625Hz, Type B" is 8.
                switch (m_T841_Test)
                {
                    case "Normal, AWGN 0Hz":
                        T841_TestNumber = 0;
                        break;
                    case "Normal, ETU70 270Hz":
                        T841_TestNumber = 1;
                        break;
                    case "H.Speed, AWGN 0Hz, Type A":
                        T841_TestNumber = 2;
                        break;
                    case "H.Speed, ETU70 270Hz, Type A":
                        T841_TestNumber = 3;
                        break;
                    case "H.Speed, AWGN 625Hz, Type A":
                        T841_TestNumber = 4;
                        break;
                    case "H.Speed, AWGN 1340Hz, Type A":
                        T841_TestNumber = 5;
                        break;
                    case "H.Speed, AWGN 0Hz, Type B":
                        T841_TestNumber = 6;
                        break;
                    case "H.Speed, ETU70 270Hz, Type B":
                        T841_TestNumber = 7;
                        break;
                    case "H.Speed, AWGN 625Hz, Type B":
                        T841_TestNumber = 8;
                        break;
                    case "H.Speed, AWGN 1875Hz, Type B":
                        T841_TestNumber = 9;
                        break;

                }
            }
        }
        /// <summary>
        /// T841_Test
        /// /summary>
        public int T841_TestNumber
        {
            get { return m_T841_TestNumber; }
            set { m_T841_TestNumber = value; }
        }
        // ---
        [Property("0")]
        public string T841_BurstFormat
        {
            get
            {
                return m_T841_BurstFormat;
            }
            set
            {
                m_T841_BurstFormat = value;
                // Accepts "0" to "4", each giving the same digit as the number. The CE burst
                // format below stops at "3".
                switch (m_T841_BurstFormat)
                {
                    case "0":
                        m_T841_BurstFormatNumber = 0;
                        break;
                    case "1":
                        m_T841_BurstFormatNumber = 1;
                        break;
                    case "2":
                        m_T841_BurstFormatNumber = 2;
                        break;
                    case "3":
                        m_T841_BurstFormatNumber = 3;
                        break;
                    case "4":
                        m_T841_BurstFormatNumber = 4;
                        break;
                }
            }
        }
        /// <summary>
        /// T841_BurstFormat
        /// /summary>
        public int T841_BurstFormatNumber
        {
            get { return m_T841_BurstFormatNumber; }
            set { m_T841_BurstFormatNumber = value; }
        }

        [Property(false)]
        public bool T841_4RX
        {
            get
            {
                return m_T841_4RX;
            }
            set
            {
                m_T841_4RX = value;
            }
        }

        [Property(false)]
        public bool T841_8RX
        {
            get
            {
                return m_T841_8RX;
            }
            set
            {
                m_T841_8RX = value;
            }
        }

        // ---
        [Property(false)]
        public bool T841_CE
        {
            get
            {
                return m_T841_CE;
            }
            set
            {
                m_T841_CE = value;
            }
        }

        [Property("AWGN, 0Hz Offset")]
        public string T841_CE_Test
        {
            get
            {
                return m_T841_CE_Test;
            }
            set
            {
                m_T841_CE_Test = value;
                // Two labels: "AWGN, 0Hz Offset" is 0 and "EPA1Hz, 270Hz Offset" is 1. These are
                // separate from the T841_Test labels and use a different wording.
                switch (m_T841_CE_Test)
                {
                    case "AWGN, 0Hz Offset":
                        T841_CE_TestNumber = 0;
                        break;
                    case "EPA1Hz, 270Hz Offset":
                        T841_CE_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T841_CE_Test
        /// /summary>
        public int T841_CE_TestNumber
        {
            get { return m_T841_CE_TestNumber; }
            set { m_T841_CE_TestNumber = value; }
        }
        

        [Property("0")]
        public string T841_CE_Level
        {
            get
            {
                return m_T841_CE_Level;
            }
            set
            {
                m_T841_CE_Level = value;
                // "0" to "3" give the same digit. Any other text, such as "4", leaves
                // T841_CE_LevelNumber unchanged.
                switch (m_T841_CE_Level)
                {
                    case "0":
                        T841_CE_LevelNumber = 0;
                        break;
                    case "1":
                        T841_CE_LevelNumber = 1;
                        break;
                    case "2":
                        T841_CE_LevelNumber = 2;
                        break;
                    case "3":
                        T841_CE_LevelNumber = 3;
                        break;
                }
            }
        }
        /// <summary>
        /// T841_CE_Level
        /// /summary>
        public int T841_CE_LevelNumber
        {
            get { return m_T841_CE_LevelNumber; }
            set { m_T841_CE_LevelNumber = value; }
        }

        [Property("4")]
        public string T841_CE_Repetitions
        {
            get
            {
                return m_T841_CE_Repetitions;
            }
            set
            {
                m_T841_CE_Repetitions = value;
                // The number is the list position: "4", "8", "16" and "32" give 0–3. The table
                // includes 16, which the T8310 and T8311 tables do not.
                switch (m_T841_CE_Repetitions)
                {
                    case "4":
                        T841_CE_RepetitionNumber = 0;
                        break;
                    case "8":
                        T841_CE_RepetitionNumber = 1;
                        break;
                    case "16":
                        T841_CE_RepetitionNumber = 2;
                        break;
                    case "32":
                        T841_CE_RepetitionNumber = 3;
                        break;
                }
            }
        }
        /// <summary>
        /// T841_CE_Repetitions
        /// /summary>
        public int T841_CE_RepetitionNumber
        {
            get { return m_T841_CE_RepetitionNumber; }
            set { m_T841_CE_RepetitionNumber = value; }
        }

        [Property("0")]
        public string T841_CE_BurstFormat
        {
            get
            {
                return m_T841_CE_BurstFormat;
            }
            set
            {
                m_T841_CE_BurstFormat = value;
                // Digits "0" to "3" give the same number. "4", which T841_BurstFormat accepts, is
                // not matched here.
                switch (m_T841_CE_BurstFormat)
                {
                    case "0":
                        T841_CE_BurstFormatNumber = 0;
                        break;
                    case "1":
                        T841_CE_BurstFormatNumber = 1;
                        break;
                    case "2":
                        T841_CE_BurstFormatNumber = 2;
                        break;
                    case "3":
                        T841_CE_BurstFormatNumber = 3;
                        break;
                }
            }
        }
        /// <summary>
        /// T841_CE_BurstFormat
        /// /summary>
        public int T841_CE_BurstFormatNumber
        {
            get { return m_T841_CE_BurstFormatNumber; }
            set { m_T841_CE_BurstFormatNumber = value; }
        }

        [Property(false)]
        public bool T841_CE_Hopping
        {
            get
            {
                return m_T841_CE_Hopping;
            }
            set
            {
                m_T841_CE_Hopping = value;
            }
        }
        /// <summary>
        /// A plain flag with attribute value false. It is not tied to T841_CE or to any test number
        /// in this class.
        /// </summary>
        [Property(false)]
        public bool T841_FalseDetection
        {
            get
            {
                return m_T841_FalseDetection;
            }
            set
            {
                m_T841_FalseDetection = value;
            }
        }

        // ---
        [Property("3.75 kHz Spacing")]
        public string T851_Test
        {
            get
            {
                return m_T851_Test;
            }
            set
            {
                m_T851_Test = value;
                // "3.75 kHz Spacing" is 0 and "15.0 kHz Spacing" is 1. The text must read "15.0",
                // not "15".
                switch (m_T851_Test)
                {
                    case "3.75 kHz Spacing":
                        T851_TestNumber = 0;
                        break;
                    case "15.0 kHz Spacing":
                        T851_TestNumber = 1;
                        break;
               }
            }
        }
        /// <summary>
        /// T851_Test
        /// /summary>
        public int T851_TestNumber
        {
            get { return m_T851_TestNumber; }
            set { m_T851_TestNumber = value; }
        }

        [Property("1")]
        public string T851_Subcarrier
        {
            get
            {
                return m_T851_Subcarrier;
            }
            set
            {
                m_T851_Subcarrier = value;
                // Subcarrier counts "1", "3", "6" and "12" give list positions 0–3. For example,
                // "12" gives 3.
                switch (m_T851_Subcarrier)
                {
                    case "1":
                        T851_SubcarrierNumber = 0;
                        break;
                    case "3":
                        T851_SubcarrierNumber = 1;
                        break;
                    case "6":
                        T851_SubcarrierNumber = 2;
                        break;
                    case "12":
                        T851_SubcarrierNumber = 3;
                        break;
               }
            }
        }
        /// <summary>
        /// T851_Subcarrier
        /// /summary>
        public int T851_SubcarrierNumber
        {
            get { return m_T851_SubcarrierNumber; }
            set { m_T851_SubcarrierNumber = value; }
        }


        [Property("1")]
        public string T851_Repetitions
        {
            get
            {
                return m_T851_Repetitions;
            }
            set
            {
                m_T851_Repetitions = value;
                // Counts "1", "2", "16" and "64" give 0–3. T852_Repetitions has no "2" entry, so
                // the same text can give different numbers in the two tests: "16" is 2 here but 1
                // there.
                switch (m_T851_Repetitions)
                {
                    case "1":
                        T851_RepetitionNumber = 0;
                        break;
                    case "2":
                        T851_RepetitionNumber = 1;
                        break;
                    case "16":
                        T851_RepetitionNumber = 2;
                        break;
                    case "64":
                        T851_RepetitionNumber = 3;
                        break;
               }
            }
        }
        /// <summary>
        /// T851_Repetitions
        /// /summary>
        public int T851_RepetitionNumber
        {
            get { return m_T851_RepetitionNumber; }
            set { m_T851_RepetitionNumber = value; }
        }
        // ---
        [Property("3.75 kHz Spacing")]
        public string T852_Test
        {
            get
            {
                return m_T852_Test;
            }
            set
            {
                m_T852_Test = value;
                // Uses the same two spacing labels and numbers as T851_Test, stored in a separate
                // field.
                switch (m_T852_Test)
                {
                    case "3.75 kHz Spacing":
                        T852_TestNumber = 0;
                        break;
                    case "15.0 kHz Spacing":
                        T852_TestNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T852_Test
        /// /summary>
        public int T852_TestNumber
        {
            get { return m_T852_TestNumber; }
            set { m_T852_TestNumber = value; }
        }

        [Property("1")]
        public string T852_Repetitions
        {
            get
            {
                return m_T852_Repetitions;
            }
            set
            {
                m_T852_Repetitions = value;
                // "1", "16" and "64" give 0, 1 and 2. For example, "64" gives 2 here but 3 in the
                // T851 table.
                switch (m_T852_Repetitions)
                {
                    case "1":
                        T852_RepetitionNumber = 0;
                        break;
                    case "16":
                        T852_RepetitionNumber = 1;
                        break;
                    case "64":
                        T852_RepetitionNumber = 2;
                        break;
                }
            }
        }
        /// <summary>
        /// T852_Repetitions
        /// /summary>
        public int T852_RepetitionNumber
        {
            get { return m_T852_RepetitionNumber; }
            set { m_T852_RepetitionNumber = value; }
        }
        // ---

        [Property("AWGN, 0Hz, 8 RPTs.")]
        public string T853_Test
        {
            get
            {
                return m_T853_Test;
            }
            set
            {
                m_T853_Test = value;
                // Four labels give 0–3. The order alternates AWGN and EPA first for 8 repetitions
                // and then for 32, so even numbers are AWGN and odd numbers are EPA.
                switch (m_T853_Test)
                {
                    case "AWGN, 0Hz, 8 RPTs.":
                        T853_TestNumber = 0;
                        break;
                    case "EPA, 200Hz, 8 RPTs.":
                        T853_TestNumber = 1;
                        break;
                    case "AWGN, 0Hz, 32 RPTs.":
                        T853_TestNumber = 2;
                        break;
                    case "EPA, 200Hz, 32 RPTs.":
                        T853_TestNumber = 3;
                        break;
                        
                }
            }
        }
        /// <summary>
        /// T853_Test
        /// /summary>
        public int T853_TestNumber
        {
            get { return m_T853_TestNumber; }
            set { m_T853_TestNumber = value; }
        }

        [Property("0")]
        public string T853_PreambleFormat
        {
            get
            {
                return m_T853_PreambleFormat;
            }
            set
            {
                m_T853_PreambleFormat = value;
                // Only "0" and "1" are known, each giving the same digit.
                switch (m_T853_PreambleFormat)
                {
                    case "0":
                        T853_PreambleFormatNumber = 0;
                        break;
                    case "1":
                        T853_PreambleFormatNumber = 1;
                        break;
                }
            }
        }
        /// <summary>
        /// T853_PreambleFormat
        /// /summary>
        public int T853_PreambleFormatNumber
        {
            get { return m_T853_PreambleFormatNumber; }
            set { m_T853_PreambleFormatNumber = value; }
        }

        /// <summary>
        /// These enum properties are written by the text setters above. They have public setters,
        /// so a direct assignment changes the enum without changing the stored text.
        /// </summary>
        public E_DuplexMode eDuplexMode
        {
            get;
            set;
        }

        public E_FilterOPT eFilterOptimization
        {
            get;
            set;
        }

        public E_TriggerMode eTriggerMode
        {
            get;
            set;
        }

        public E_FeedbackMode eFeedbackMode
        {
            get;
            set;
        }

        public E_CyclicPrefix eCyclicPrefix
        {
            get;
            set;
        }

        public E_FadingProfile eFadingProfile
        {
            get;
            set;
        }
        #endregion

        #region Testcases

        /// <summary>
        /// Resets all devices
        /// </summary>
        [Testcase(1)]
        public void ResetAll()
        {
            // Receives the reply to the *OPC? query. Its content is not checked after the call.
            string recvBuff = "";
            // Builds or extends TestDevices first, so the loop below covers the same devices
            // Measurement would use, including any added by earlier calls.
            CreateDevices();
            //Set Devices to known state
            foreach (Device Device in TestDevices)
            {
                // Closes the channel left open by CreateDevices before opening a new one, so each
                // device is reset over a fresh session.
                SCPI.close_VisaChannel(Device.SessionHandle);
                Device.SessionHandle = SCPI.open_VisaChannel(Device.DeviceName, true);
                SCPI.DeviceClear(Device.SessionHandle);
                // Standard IEEE 488.2 commands: *RST resets the instrument, *CLS clears its status
                // registers, and *OPC? asks for a reply once pending operations have finished,
                // which makes this call wait for the reset to complete.
                SCPI.send_QueryAnswer_Demo(Device.SessionHandle, "*RST;*CLS;*OPC?", ref recvBuff, "R&S RUN Demo Mode");
                // Each handle stored on a device after this loop refers to a closed channel, so
                // later SCPI calls must reopen it, as CreateDevices does.
                SCPI.close_VisaChannel(Device.SessionHandle);
            };
        }
        /// <summary>
        /// Runs the selected performance test
        /// </summary>
        [Testcase(2)]
        public void Measurement()
        {
            try
            {
                // Runs before the test object is created, so TestDevices, SMW and SMWList are
                // ready when the test object's constructor receives this instance.
                CreateDevices();

                // Each case matches the title order in the PerformanceTests setter. A number
                // outside 0–25 matches no case and leaves TestInstance as it was; if it is still
                // null, RunTest throws and the catch block below reports it.
                switch (PerformanceTestNumber)
                {
                    case 0:
                        TestInstance = new Test_8_2_1(this);
                        break;
                    case 1:
                        TestInstance = new Test_8_2_1_A(this);
                        break;
                    case 2:
                        TestInstance = new Test_8_2_2(this);
                        break;
                    case 3:
                        TestInstance = new Test_8_2_3(this);
                        break;
                    case 4:
                        TestInstance = new Test_8_2_4(this);
                        break;
                    case 5:
                        TestInstance = new Test_8_2_5(this);
                        break;
                    case 6:
                        TestInstance = new Test_8_2_6(this);
                        break;
                    case 7:
                        TestInstance = new Test_8_2_6_A(this);
                        break;
                    case 8:
                        TestInstance = new Test_8_2_7(this);
                        break;
                    case 9:
                        TestInstance = new Test_8_3_1(this);
                        break;
                    case 10:
                        TestInstance = new Test_8_3_2(this);
                        break;
                    case 11:
                        TestInstance = new Test_8_3_3(this);
                        break;
                    case 12:
                        TestInstance = new Test_8_3_4(this);
                        break;
                    case 13:
                        TestInstance = new Test_8_3_5(this);
                        break;
                    case 14:
                        TestInstance = new Test_8_3_6(this);
                        break;
                    case 15:
                        TestInstance = new Test_8_3_7(this);
                        break;
                    case 16:
                        TestInstance = new Test_8_3_8(this);
                        break;
                    case 17:
                        TestInstance = new Test_8_3_9(this);
                        break;
                    case 18:
                        TestInstance = new Test_8_3_10(this);
                        break;
                    case 19:
                        TestInstance = new Test_8_3_11(this);
                        break;
                    case 20:
                        TestInstance = new Test_8_3_12(this);
                        break;
                    case 21:
                        TestInstance = new Test_8_3_13(this);
                        break;
                    case 22:
                        TestInstance = new Test_8_4_1(this);
                        break;
                    case 23:
                        TestInstance = new Test_8_5_1(this);
                        break;
                    case 24:
                        TestInstance = new Test_8_5_2(this);
                        break;
                    case 25:
                        TestInstance = new Test_8_5_3(this);
                        break;
                }
                // Starts the chosen test. Everything the test does happens inside this call, and
                // any exception it raises lands in the catch block.
                TestInstance.RunTest();
            }
            catch (Exception e)
            {
                // Every exception is written to the report with its message before deciding
                // whether to rethrow it.
                Report.InfoLine("Exception was thrown: " + e.Message);
                // pass on the exception if it was 'TestRunAbortException' since TestCenter needs to respond
                // else don't throw the exception any further, since it might lead to an abort of TestCenter itself
                if (e as TestRunAbortException != null)
                    throw;
            }
        }
        #endregion

        /// <summary>
        /// Creates a new SMW200A for "SMx" on each call and opens a VISA channel for every device
        /// in TestDevices. Entries whose new handle is shared with another entry are closed and
        /// dropped. Survivors get a device clear, and those that are SMW200A instances with "SM" in
        /// the name are added to SMWList.
        /// </summary>
        private void CreateDevices()
        {

            SMW = new VelreFen.Devices.SMW200A("SMx");
            TestDevices.Add(SMW);

            // Loops over a copy of the list because the body may remove the current device from
            // TestDevices, and removing from a list during its own foreach would throw.
            foreach (Device Device in new List<Device>(TestDevices))
            {
                // Each pass reopens the channel for every device in the list, not only the one
                // added by this call, and overwrites the stored handle.
                Device.SessionHandle = SCPI.open_VisaChannel(Device.DeviceName, true);
                // A match here means another entry already holds the same handle. The device just
                // reopened is then closed and removed, and it is neither cleared nor added to
                // SMWList.
                if (DeviceExists(Device))
                {
                    SCPI.close_VisaChannel(Device.SessionHandle);
                    TestDevices.Remove(Device);
                }

                else
                {
                    SCPI.DeviceClear(Device.SessionHandle);
                    // The type check and the name test must both pass. "SMx", the name used above,
                    // contains "SM", so each surviving SMW200A made here is added on every call
                    // that keeps it.
                    if (Device as VelreFen.Devices.SMW200A != null && Device.DeviceName.Contains("SM"))
                    {
                        SMWList.Add(Device as VelreFen.Devices.SMW200A);
                    }
                }
            }
        }
        /// <summary>
        /// Counts entries in TestDevices whose SessionHandle equals the given device's. The device
        /// is itself in the list, so its own entry is the first match. Only a second match returns
        /// true, which means at least one other entry shares the handle.
        /// </summary>
        private bool DeviceExists(Device Device)
        {
            int count = 0;
            foreach (Device ExistingDevice in TestDevices)
            {
                if (ExistingDevice.SessionHandle == Device.SessionHandle)
                {
                    // The first equal handle only raises count to 1. Any later equal handle
                    // returns at once, so the loop never counts past two.
                    if (count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        count += 1;
                    }

                }
            }
            // Reached when at most one entry, normally the device itself, holds this handle. This
            // also covers a device not in the list, which is checked against the others only.
            return false;
        }
    }
}
