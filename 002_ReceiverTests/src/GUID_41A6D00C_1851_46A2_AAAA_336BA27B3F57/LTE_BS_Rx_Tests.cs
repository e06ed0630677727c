/*
 * Holds the settings of a receiver test run and executes one of nine receiver test classes against
 * a set of SCPI instruments. String-valued properties are turned by their setters into numeric
 * indices and enum values. The selected test object reads these back through the reference to this
 * class that it receives on construction. Measurement builds that test object from ReceiverTestNR,
 * calls CreateDevices to open a VISA session per instrument and sort it into per-type lists, and
 * then calls RunTest. ResetAll uses the same device discovery to send a reset and status clear to
 * each kept instrument.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VelreFen.TestCenter;
using VelreFen.TestCenter.Attributes;
using System.Windows.Forms;
using VelreFen.TestCenter.Exceptions;
using ReceiverTests;
using VelreFen.Devices;
using VelreFen.CMWrun.Report;

namespace GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57
{
    // The four Resource entries name the SCPI resources SMx, CWx1, CWx2 and FSx. CreateDevices
    // builds its device objects with exactly these names, so renaming one here needs the same
    // change there.
    [GuidAttribute("41A6D00C-1851-46A2-AAAA-336BA27B3F57")]

    [UseTool("Reporting")]
    [UseTool("Report")]
    [UseTool("SCPI")]
    [UseTool("TimeProvider")]
    #region Ressources for Instrument Finder


    #region Ressources
    [Test()]
    [Resource("SCPI", "SMx")]
    [Resource("SCPI", "CWx1")]
    [Resource("SCPI", "CWx2")]
    [Resource("SCPI", "FSx")]
    #endregion
    #endregion

    public class LTE_BS_Rx_Tests : CTestBase
    {
        #region Attributes
        /// <summary>
        /// Backing field for PropertyForm. The getter overwrites it with a new window on every
        /// read, so it never keeps a form from one call to the next.
        /// </summary>
        RxWindow m_propertyForm = null;
        private
       string[] _Bandwidth = new string[] { "0.2", "1.4", "3", "5", "10", "15", "20" };
        private string _ReceiverTest;
        private string _NBIoT_Depl;
        private string _SubSpacing;
        private string _ETC;
        private string _DuplexMode;
        /// <summary>
        /// Each two-element attenuation array uses index 0 for the first property of its pair and
        /// index 1 for the second, as in AttWant1 and AttWant2 below.
        /// </summary>
        private double[] _AttWant = new double[2];
        private double[] _AttInterferer = new double[2];
        private double[] _AttCWInterferer = new double[2];
        private double[] _CellID = new double[2];
        /// <summary>
        /// Starts at 1 and 2, the same values given in the Property attributes on UEID_W and
        /// UEID_I.
        /// </summary>
        private double[] _UEID = new double[] { 1, 2 };
        private double[] _VRB = new double[2];
        private double[] _VRBHigh = new double[2];
        private string _FrequencyAllocation;
        /// <summary>
        /// Test object chosen by the ReceiverTest setter or by Measurement. It is constructed with
        /// this instance and reads its settings from it.
        /// </summary>
        private ReceiverTests.ReceiverTests TestInstance;

        /// <summary>
        /// Filled by CreateDevices. After that call it holds only the devices not dropped as
        /// duplicates, each with the session handle opened for it.
        /// </summary>
        public List<VelreFen.Devices.Devices> TestDevices = new List<VelreFen.Devices.Devices>();
        public List<SMW200A> SMWList = new List<SMW200A>();
        public List<CW> CWList = new List<CW>();
        public List<FSW> FSWList = new List<FSW>();

        /// <summary>
        /// Set to new objects on every CreateDevices call, so references kept from an earlier run
        /// point to objects that are no longer in the lists.
        /// </summary>
        public SMW200A smw1;
        public SMW200A smw2;
        public CW cw1;
        public CW cw2;
        public FSW fsw;


        #endregion

        #region General

        /// <summary>
        /// This Method is called before the first testcase. This happens only once.
        /// </summary>
        [InitTest]
        public void InitTestMethod()
        {
            // Registers this object as the demo-mode translator of the SCPI tool before any
            // testcase sends commands.
            SCPI.DemoModeTranslator = this;
            Reporting.Message("Test \"LTE_BS_Rx_Tests\" started!");
            // Passes the test name to the Report tool once, before the first testcase.
            Report.Test("LTE_BS_Rx_Tests");
        }

        /// <summary>
        /// This Method is called before every testcase.
        /// </summary>
        [InitTestcase]
        public void InitTC()
        {
            Reporting.Message("Initializing testcase!");
        }

        /// <summary>
        /// This Method is called after every testcase.
        /// </summary>
        [FinishTestcase]
        public void FTC()
        {
            Reporting.Message("Testcase finished!");
        }

        /// <summary>
        /// This Method is called after the last testcase.
        /// </summary>
        [FinishTest]
        public void FinishT()
        {
            Reporting.Message("\"LTE_BS_Rx_Tests\" finished, cleaning up!");
        }

        #endregion

        #region UserInterface
        private RxWindow PropertyForm
        {
            get
            {

                // A new window is built on every read and bound to this object through EditData.
                // Each call to GetPropertyPage therefore returns a separate form that edits the
                // same settings.
                this.m_propertyForm = new RxWindow();
                this.m_propertyForm.EditData = this;
                return m_propertyForm;
            }
            set { PropertyForm = value; }
        }
        public override System.Windows.Forms.Form GetPropertyPage()
        {
            return PropertyForm;
        }
        public override short LoadProperties(VelreFen.TestCenter.Interfaces.IPrivateStorage ParentNode)
        {
            // Loading and saving are left entirely to the base class.
            return base.LoadProperties(ParentNode);
        }
        public override bool SaveProperties(VelreFen.TestCenter.Interfaces.IPrivateStorage Node)
        {
            return base.SaveProperties(Node);
        }
        #endregion

        #region Description

        /// <summary>
        /// Static, read-only name of the test, marked with the Description attribute; it needs no
        /// instance.
        /// </summary>
        [Description()]
        static public string Description
        {
            get
            {
                return "LTE_BS_Rx_Tests";
            }
        }
        #endregion


        ///////////////////////////////////////
        /// Important Fields
        /////////////////////////////////////////

        #region Test_Select

        [Property("7.2 Reference Sensitivity Level")]
        public string ReceiverTest
        {
            get { return _ReceiverTest; }
            set
            {
                _ReceiverTest = value;
                // The case labels must match the incoming strings exactly. A value that matches
                // none of them still replaces the backing field, but ReceiverTestNR and
                // TestInstance keep their previous values.
                switch (value)
                {
                    case "7.2 Reference Sensitivity Level":
                        // ReceiverTestNR is the index Measurement switches on, so each number here
                        // must pair with the same class there. For example, "7.5b Narrow-Band
                        // Blocking" gives 4, and case 4 in Measurement builds NarrowbandBlocking.
                        this.ReceiverTestNR = 0;
                        TestInstance = new ReceiverTests.ReferenceSensitivity(this);
                        break;
                    case "7.3 Dynamic Range":
                        this.ReceiverTestNR = 1;
                        TestInstance = new ReceiverTests.DynamicRange(this);
                        break;
                    case "7.4 In-Channel Selectivity":
                        this.ReceiverTestNR = 2;
                        TestInstance = new ReceiverTests.InChannelSelectivity(this);
                        break;
                    case "7.5a Adjacent Channel Selectivity":
                        this.ReceiverTestNR = 3;
                        TestInstance = new ReceiverTests.AdjacentChannelSelectivity(this);
                        break;
                    case "7.5b Narrow-Band Blocking":
                        this.ReceiverTestNR = 4;
                        TestInstance = new ReceiverTests.NarrowbandBlocking(this);
                        break;
                    case "7.6a In-Band Blocking":
                        this.ReceiverTestNR = 5;
                        TestInstance = new ReceiverTests.InBandBlocking(this);
                        break;
                    case "7.6b Out-of-Band Blocking":
                        this.ReceiverTestNR = 6;
                        TestInstance = new ReceiverTests.OutOfBandBlocking(this);
                        break;
                    case "7.7 Receiver Spurious Emissions":
                        this.ReceiverTestNR = 7;
                        TestInstance = new ReceiverTests.ReceiverSpuriousEmissions(this);
                        break;
                    case "7.8 Receiver Intermodulation":
                        this.ReceiverTestNR = 8;
                        TestInstance = new ReceiverTests.ReceiverIntermodulation(this);
                        break;
                }
            }
        }
        /// <summary>
        /// Index from 0 to 8, written by the ReceiverTest setter. Measurement reads it to decide
        /// which test class to construct.
        /// </summary>
        public int ReceiverTestNR { get; set; }

        #endregion

        #region Device_Configs

        [Property(true)]
        public bool ResetDevice { get; set; }
        [Property(false)]
        public bool ExtReference { get; set; }
        [Property(true)]
        public bool DefaultValues { get; set; }
        #endregion

        #region FrequSteps
        [Property(1920.0)]
        public double CenterFrequency { get; set; }

        #endregion

        #region Powers
        [Property(-100.8)]
        public double MeanPower { get; set; }
        #endregion

        #region NB_IoT Parameters

        [Property(false)]
        public bool NB_IoT { get; set; }
        [Property("Standalone")]
        public string NBIoT_Depl
        {
            get { return _NBIoT_Depl; }
            set
            {
                _NBIoT_Depl = value;
                // Strings other than the three listed leave NBIoT_Deployment unchanged. If it was
                // never set, it holds Standalone, the enum's zero member.
                if (value == "Standalone")
                    NBIoT_Deployment = Deployment.Standalone;
                else if (value == "In-band")
                    NBIoT_Deployment = Deployment.In_Band;
                else if (value == "Guard Band")
                    NBIoT_Deployment = Deployment.Guard_Band;
            }
        }
        public Deployment NBIoT_Deployment { get; set; }
        [Property("15")]
        public string SubSpacing
        {
            get { return _SubSpacing; }
            set
            {
                _SubSpacing = value;
                // Only "3.75" and "15" are mapped. Any other string keeps the earlier
                // SubcarrierSpacing, whose zero value is Spacing_3_75.
                if (value == "3.75")
                    SubcarrierSpacing = Spacing.Spacing_3_75;
                else if (value == "15")
                    SubcarrierSpacing = Spacing.Spacing_15;
            }
        }
        public Spacing SubcarrierSpacing { get; set; }

        [Property(-126.6)]
        public double NB_IoT_Power { get; set; }

        [Property(1)]
        public double RB_Index { get; set; }


        [Property(true)]
        public bool secondNBIoT { get; set; }


        #endregion
        #region Carrier Aggregation
        [Property(false)]
        public bool MultiCarrier { get; set; }
        [Property(false)]
        public bool CarrierAggregation { get; set; }

        #endregion


        #region Bandwidths
        [Property("10")]
        public string Bandwidth
        {
            // Reads the string through BandwidthNR instead of a stored copy. Until a listed value
            // is set, the index is still zero and the getter returns "0.2".
            get { return _Bandwidth[this.BandwidthNR]; }
            set
            {
                // Each branch keeps BandwidthNR and BW in step with _Bandwidth. For example, "15"
                // sets index 5, where _Bandwidth[5] is "15", and sets BW to 15.0. An unlisted
                // string changes neither.
                if (value == "0.2")
                {
                    this.BandwidthNR = 0;
                    BW = 0.2;
                }
                else if (value == "1.4")
                {
                    this.BandwidthNR = 1;
                    BW = 1.4;
                }
                else if (value == "3")
                {
                    this.BandwidthNR = 2;
                    BW = 3;
                }
                else if (value == "5")
                {
                    this.BandwidthNR = 3;
                    BW = 5;
                }
                else if (value == "10")
                {
                    this.BandwidthNR = 4;
                    BW = 10;
                }
                else if (value == "15")
                {
                    this.BandwidthNR = 5;
                    BW = 15;
                }
                else if (value == "20")
                {
                    this.BandwidthNR = 6;
                    BW = 20;
                }
            }
        }
        /// <summary>
        /// Index into _Bandwidth. BW holds the numeric form of the same choice.
        /// </summary>
        public int BandwidthNR { get; set; }
        public double BW { get; set; }
        [Property("1.4")]
        public string NarrowestBandwidth
        {
            // Uses the same scheme as Bandwidth, but this setter has no branch for "0.2". Index 0
            // is only reached while NarrowestBandwidthNR still holds its initial zero.
            get { return _Bandwidth[this.NarrowestBandwidthNR]; }
            set
            {
                if (value == "1.4")
                {
                    this.NarrowestBandwidthNR = 1;
                    NarrowestBW = 1.4;
                }
                else if (value == "3")
                {
                    this.NarrowestBandwidthNR = 2;
                    NarrowestBW = 3;
                }
                else if (value == "5")
                {
                    this.NarrowestBandwidthNR = 3;
                    NarrowestBW = 5;
                }
                else if (value == "10")
                {
                    this.NarrowestBandwidthNR = 4;
                    NarrowestBW = 10;
                }
                else if (value == "15")
                {
                    this.NarrowestBandwidthNR = 5;
                    NarrowestBW = 15;
                }
                else if (value == "20")
                {
                    this.NarrowestBandwidthNR = 6;
                    NarrowestBW = 20;
                }
            }
        }
        public int NarrowestBandwidthNR { get; set; }
        public double NarrowestBW { get; set; }

        [Property(false)]
        public bool Support5MHzCarrier { get; set; }

        [Property(20.0)]
        public double MCBandwidth { get; set; }
        #endregion

        #region Test Configurations

        [Property("ETC1")]
        public string ETC
        {
            get { return _ETC; }
            set
            {
                _ETC = value;
                // Each ETC string maps to the enum member of the same name. An unknown string
                // keeps the earlier Config, which is SingleCarrier (zero) if nothing was ever
                // matched.
                if (value == "ETC1")
                    Config = TestConfigurations.ETC1;
                else if (value == "ETC3")
                    Config = TestConfigurations.ETC3;
                else if (value == "ETC6")
                    Config = TestConfigurations.ETC6;
                else if (value == "ETC7")
                    Config = TestConfigurations.ETC7;
                else if (value == "ETC8")
                    Config = TestConfigurations.ETC8;
                else if (value == "ETC9")
                    Config = TestConfigurations.ETC9;
            }
        }
        public TestConfigurations Config { get; set; }

        /// <summary>
        /// Determine whether or not the rest of the allocation should be filled with RMC1 signals
        /// </summary>
        [Property(false)]
        public bool fillCarriers { get; set; }
        #endregion

        #region Duplexing Type
        [Property("FDD")]
        public string DuplexMode
        {
            get { return _DuplexMode; }
            set
            {
                _DuplexMode = value;
                // Reads back through the getter, which already returns the string just stored, so
                // the comparison sees the new value. Only "FDD" and "TDD" are mapped; other
                // strings leave DplxMode unchanged.
                if (DuplexMode == "FDD")
                    DplxMode = Duplexing.FDD;
                else if (DuplexMode == "TDD")
                    DplxMode = Duplexing.TDD;
            }
        }
        public Duplexing DplxMode { get; set; }
        #endregion

        #region TDD Configuration
        [Property("0")]
        public string ULDLConfig { get; set; }
        [Property("0")]
        public string SpecialSubframe { get; set; }
        #endregion
        #region 3GPP Specifications
        [Property("Rel. 10")]
        public string DreiGPPStandard { get; set; }
        #endregion

        #region Transmit PUCCH
        [Property(false)]
        public bool TransmitPUCCH { get; set; }
        #endregion
        #region PUCCH-Format
        [Property("1")]
        public string PUCCHFormat { get; set; }
        #endregion

        #region Attenuation

        /// <summary>
        /// Index 0 returns AttWant1 and index 1 returns AttWant2. Any other index falls outside the
        /// two-element array and throws IndexOutOfRangeException.
        /// </summary>
        public double AttWant(int iIndex)
        {
            return _AttWant[iIndex];
        }

        [Property(0.0)]
        public double AttWant1
        {
            get { return _AttWant[0]; }
            set { _AttWant[0] = value; }
        }

        [Property(0.0)]
        public double AttWant2
        {
            get { return _AttWant[1]; }
            set { _AttWant[1] = value; }
        }

        /// <summary>
        /// Same indexing as AttWant: 0 returns AttInt and 1 returns AttInt2.
        /// </summary>
        public double AttInterferer(int iIndex)
        {
            return _AttInterferer[iIndex];
        }
        [Property(0.0)]
        public double AttInt
        {
            get { return _AttInterferer[0]; }
            set { _AttInterferer[0] = value; }
        }
        [Property(0.0)]
        public double AttInt2
        {
            get { return _AttInterferer[1]; }
            set { _AttInterferer[1] = value; }
        }
        /// <summary>
        /// Same indexing: 0 returns AttCW and 1 returns AttCW2.
        /// </summary>
        public double AttCWInterferer(int iIndex)
        {
            return _AttCWInterferer[iIndex];
        }
        [Property(0.0)]
        public double AttCW
        {
            get { return _AttCWInterferer[0]; }
            set { _AttCWInterferer[0] = value; }
        }
        [Property(0.0)]
        public double AttCW2
        {
            get { return _AttCWInterferer[1]; }
            set { _AttCWInterferer[1] = value; }
        }
        #endregion
        #region InterfererAWGN

        [Property(0.0)]
        public double InterfererLevel { get; set; }

        #endregion
        #region secondInterferer

        [Property(false)]
        public bool secondInterferer { get; set; }
        [Property(false)]
        public bool InterfererGap { get; set; }

        #endregion

        #region CellConfiguration

        [Property("Higher Frequencies (Resource Blocks)")]
        public string FrequencyAllocation
        {
            get { return _FrequencyAllocation; }
            set
            {
                _FrequencyAllocation = value;
                // Only the two listed strings change Alloc. Others keep the previous value, which
                // is HigherFreq (zero) if Alloc was never set.
                switch (_FrequencyAllocation)
                {
                    case "Higher Frequencies (Resource Blocks)":
                        Alloc = FreqAllocation.HigherFreq;
                        break;
                    case "Lower Frequencies (Resource Blocks)":
                        Alloc = FreqAllocation.LowerFreq;
                        break;
                }

            }
        }

        public FreqAllocation Alloc { get; set; }


        [Property(0.0)]
        public double OffsetM { get; set; }

        #endregion

        #region SweepSetting

        [Property(2110)]
        public double InterfererStart { get; set; }
        [Property(2120)]
        public double InterfererStop { get; set; }
        [Property(100)]
        public int WaitTime { get; set; }


        #endregion
        #region Narrowband

        [Property(false)]
        public bool Narrowband { get; set; }

        #endregion
        #region TriggerMode
        [Property("Auto")]
        public string TriggerMode { get; set; }
        #endregion
        #region FilterOptimization
        [Property("EVM")]
        public string FilterOptimization { get; set; }
        #endregion

        #region UL_Parameter
        /// <summary>
        /// Each _W property stores index 0 and each _I property stores index 1 of its array. This
        /// is the same two-slot layout as the attenuation arrays.
        /// </summary>
        [Property(0)]
        public double CellID_W
        {
            get { return _CellID[0]; }
            set { _CellID[0] = value; }
        }
        [Property(0)]
        public double CellID_I
        {
            get { return _CellID[1]; }
            set { _CellID[1] = value; }
        }

        [Property(1)]
        public double UEID_W
        {
            get { return _UEID[0]; }
            set { _UEID[0] = value; }
        }
        [Property(2)]
        public double UEID_I
        {
            get { return _UEID[1]; }
            set { _UEID[1] = value; }
        }

        [Property(0)]
        public double VRB_W
        {
            get { return _VRB[0]; }
            set { _VRB[0] = value; }
        }
        [Property(0)]
        public double VRB_I
        {
            get { return _VRB[1]; }
            set { _VRB[1] = value; }
        }
        [Property(0)]
        public double VRBHigh_W
        {
            get { return _VRBHigh[0]; }
            set { _VRBHigh[0] = value; }
        }
        [Property(0)]
        public double VRBHigh_I
        {
            get { return _VRBHigh[1]; }
            set { _VRBHigh[1] = value; }
        }
        #endregion

        #region Enums
        public enum Deployment
        {
            Standalone,
            In_Band,
            Guard_Band
        }

        public enum Spacing
        {
            Spacing_3_75,
            Spacing_15
        }

        public enum Duplexing
        {
            FDD,
            /// <summary>
            /// TDD is explicitly 2, so this enum's numeric values are 0 and 2, with no 1. Code that
            /// casts it to an int sees those numbers.
            /// </summary>
            TDD = 2
        }

        public enum FreqAllocation
        {
            HigherFreq,
            LowerFreq,
        }

        /// <summary>
        /// SingleCarrier is 0 and each ETC member equals its own number, so casting Config to int
        /// gives 7 for ETC7.
        /// </summary>
        public enum TestConfigurations
        {
            SingleCarrier,
            ETC1 = 1,
            ETC3 = 3,
            ETC6 = 6,
            ETC7 = 7,
            ETC8 = 8,
            ETC9 = 9
        }
        #endregion

        #region Functions

        #region Testcases
        /// <summary>
        /// Resetting all Devices to known state.
        /// </summary>
        [Testcase(TestcaseType.Optional)]
        public void ResetAll()
        {
            // Receives the reply to each query; the reply is not checked.
            string answer = "";
            // CreateDevices rebuilds the device list and drops duplicates, so each remaining
            // instrument is reset once.
            CreateDevices();
            foreach (VelreFen.Devices.Devices device in TestDevices)
            {
                // Opens a new session for this step, overwriting the handle CreateDevices stored,
                // and closes it again after the reset.
                device.SessionHandle = SCPI.open_VisaChannel(device.DeviceName, true);
                SCPI.DeviceClear(device.SessionHandle);
                // *RST resets the instrument and *CLS clears its status registers. The *OPC? query
                // answers only after the preceding commands finish, so the loop moves on only once
                // this instrument has completed its reset.
                SCPI.send_QueryAnswer_Demo(device.SessionHandle, "*RST;*CLS;*OPC?", ref answer, "R&S RUN Demo Mode");
                SCPI.close_VisaChannel(device.SessionHandle);

            }
        }

        /// <summary>
        /// Contains the measurement.
        /// </summary>
        [Testcase(TestcaseType.Default)]
        public void Measurement()
        {

            // Devices are rebuilt before the test object is constructed. The test object therefore
            // sees the current lists and the fields smw1, cw1, cw2 and fsw.
            CreateDevices();

            try
            {
                #region Test Selection
                // The test object is built again here from ReceiverTestNR instead of reusing the
                // one from the ReceiverTest setter. It is constructed after CreateDevices, with
                // the property values present at this moment. If ReceiverTestNR is outside 0 to 8,
                // the object last assigned by the setter is kept.
                switch (this.ReceiverTestNR)
                {
                    case 0:
                        TestInstance = new ReceiverTests.ReferenceSensitivity(this);
                        break;
                    case 1:
                        TestInstance = new ReceiverTests.DynamicRange(this);
                        break;
                    case 2:
                        TestInstance = new ReceiverTests.InChannelSelectivity(this);
                        break;
                    case 3:
                        TestInstance = new ReceiverTests.AdjacentChannelSelectivity(this);
                        break;
                    case 4:
                        TestInstance = new ReceiverTests.NarrowbandBlocking(this);
                        break;
                    case 5:
                        TestInstance = new ReceiverTests.InBandBlocking(this);
                        break;
                    case 6:
                        TestInstance = new ReceiverTests.OutOfBandBlocking(this);
                        break;
                    case 7:
                        TestInstance = new ReceiverTests.ReceiverSpuriousEmissions(this);
                        break;
                    case 8:
                        TestInstance = new ReceiverTests.ReceiverIntermodulation(this);
                        break;

                }
                #endregion
                // Any exception from RunTest, or from constructing the test object above, lands in
                // the catch below.
                TestInstance.RunTest();
            }
            catch (Exception ex)
            {
                // Each exception is reported as an info line, but only a TestRunAbortException is
                // thrown on. An abort therefore still stops the run, while other failures end this
                // testcase without propagating.
                Report.InfoLine("Exception was thrown: " + ex.Message);
                TestRunAbortException tex = ex as TestRunAbortException;
                if (tex != null)
                    throw tex;
            }
        }
        #endregion

        #region Device Setup
        private void CreateDevices()
        {

            // The lists are emptied first because both ResetAll and Measurement call this method.
            // Without this, repeated calls would pile up devices from earlier runs.
            SMWList.Clear();
            CWList.Clear();
            FSWList.Clear();
            TestDevices.Clear();

            // Creates one generator, two CW devices and one analyzer, with the resource names
            // declared on the class attributes.
            smw1 = new SMW200A("SMx", this);
            TestDevices.Add(smw1);
            cw1 = new CW("CWx1", this);
            TestDevices.Add(cw1);
            cw2 = new CW("CWx2", this);
            TestDevices.Add(cw2);
            fsw = new FSW("FSx", this);
            TestDevices.Add(fsw);


            // Iterates over a copy because duplicates are removed from TestDevices inside the
            // loop. Enumerating the list itself while removing from it would throw
            // InvalidOperationException.
            foreach (VelreFen.Devices.Devices device in new List<VelreFen.Devices.Devices>(TestDevices))
            {
                // The session is opened before the duplicate check so a duplicate's handle can be
                // closed at once. Kept devices leave this method with their session still open.
                device.SessionHandle = SCPI.open_VisaChannel(device.DeviceName, true);
                // When DeviceExists reports an equal entry earlier in TestDevices, this device is
                // closed and dropped. The earlier occurrence is the one kept and sorted into a
                // typed list.
                if (DeviceExists(device))
                {
                    SCPI.close_VisaChannel(device.SessionHandle);
                    TestDevices.Remove(device);
                    continue;
                }
                SCPI.DeviceClear(device.SessionHandle);
               // Each kept device goes into the first typed list whose type check it passes,
               // tested in the order SMW200A, CW, FSW. A device matching none of them stays only
               // in TestDevices.
               if (device is SMW200A)
                {
                    SMWList.Add((SMW200A)device);
                }
                else if (device is CW)
                {
                    CWList.Add((CW)device);
                }
                else if (device is FSW)
                {
                    FSWList.Add((FSW)device);
                }
            }
        }
        private bool DeviceExists(VelreFen.Devices.Devices device)
        {
            // Scans backward with == from the position just before the one IndexOf reports for the
            // device, down to index 0. If that position is 0, or IndexOf returns -1, the start
            // index is -1 or -2 and the loop body never runs, so the result is false.
            for (int i = TestDevices.IndexOf(device) - 1 ; i >= 0 ; i--)
            {
                if (device == TestDevices[i])
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #endregion
    }
}
