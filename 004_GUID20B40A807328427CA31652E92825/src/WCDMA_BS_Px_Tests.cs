/*
 * Sets up a signal generator over SCPI for a WCDMA base-station receiver performance test and
 * writes the chosen settings into a report. The methods marked with the framework's InitTest,
 * InitTestcase, FinishTestcase and FinishTest attributes only post messages and name the report.
 * Testcase 0 resets the instrument. Testcase 1, Measurement, opens the "SMx" channel, runs
 * ConfigureGeneralSettings and then ConfigureTestSpecificSettings, switches the RF outputs on and
 * reports a settings table. The string properties, edited through the pxWindow form, are pasted
 * into SCPI commands and report cells, while TestNR selects the sTestCase entry and the branch of
 * every TestNR switch.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

using VelreFen.CMWrun;
using VelreFen.TestCenter;
using VelreFen.TestCenter.Attributes;
using VelreFen.TestCenter.Exceptions;
using VelreFen.TestCenter.Interfaces;

namespace GUID_20B40A80_7328_427C_A316_52E92825763E
{
    /// <summary>
    /// Marks the class as a test with a fixed GUID, asks for the Reporting, Report, SCPI and
    /// TimeProvider tools, and declares the "SMx" SCPI resource, the same name that ResetAll and
    /// Measurement pass to open_VisaChannel.
    /// </summary>
    [Test]
    [Guid("20B40A80-7328-427C-A316-52E92825763E")]
    [UseTool("Reporting")]
    [UseTool("Report")]
    [UseTool("SCPI")]
    [UseTool("TimeProvider")]
    [Resource("SCPI", "SMx")]

    public class WCDMA_BS_Px_Tests : CTestBase
    {
        /// <summary>
        /// Holds the form most recently built by PropertyForm; each access to that property
        /// replaces it with a new instance.
        /// </summary>
        pxWindow m_propertyForm = null;

        #region private properties

        /// <summary>
        /// Backing fields for the public properties below; most are strings copied unchanged into
        /// SCPI commands or report cells, so their text must match the exact choices that the
        /// switch statements compare against.
        /// </summary>
        String _PerformanceTest;
        /// <summary>
        /// Index from 0 to 11 into sTestCase and the TestNR switches; a value outside that range
        /// makes sTestCase[TestNR] throw IndexOutOfRangeException in ConfigureGeneralSettings.
        /// </summary>
        Int32 _TestNR;
        Boolean _ResetDevice;
        Boolean _ExtReference;
        String _RFFrequency;
        String _PowerLevel;
        String _TriggerMode;
        Boolean _Diversity;
        String _PowerClass;
        String _ScramblingMode;
        String _ScramblingCode;
        String _AttPathA;
        String _AttPathB;
        String _RefMeasureCh;
        String _BlockErrorRate;
        String _TransportBlockSize;
        String _AWGNPowerLevel;
        String _RequiredBLER;
        String _RequiredPd;
        String _EbN0;
        String _Fading;

        /// <summary>
        /// Shared reply buffer passed by ref to every query; the progress loop in
        /// ConfigureTestSpecificSettings overwrites it and parses it as an integer.
        /// </summary>
        String sAnswer;
        /// <summary>
        /// Positions must line up with the mapping in the PerformanceTest setter, e.g. "8.8.1 RACH
        /// Preamble Detection..." sets TestNR to 8, and sTestCase[8] sends "TC881".
        /// </summary>
        String[] sTestCase = new String[12] { "TC821", "TC831", "TC832", "TC833", "TC834", "TC84", "TC85", "TC86", "TC881", "TC882", "TC883", "TC884" };
        
        #endregion

        public WCDMA_BS_Px_Tests()
        {
          
        }

        #region InitTestMethod

        [InitTest]
        public void InitTestMethod()
        {
            // Registers this test object with the SCPI tool as its DemoModeTranslator before any
            // testcase sends a command.
            SCPI.DemoModeTranslator = this;

            Reporting.Message("Test \"" + "WCDMA_BS_Px_Tests" + "\" started!");

            // Names the report after the test before Measurement writes its info lines and tables.
            Report.Test("WCDMA_BS_Px_Tests");
        }
        #endregion

        #region InitTC

        [InitTestcase]
        public void InitTC()
        {
            Reporting.Message("Initializing testcase!");
        }

        #endregion
        #region FinishTC

        [FinishTestcase]
        public void FTC()
        {
            Reporting.Message("Testcase finished!");
        }
        #endregion
        #region FinishTest
        [FinishTest]
        public void FinishT()
        {
            Reporting.Message("\"" + "WCDMA_BS_Px_Tests" + "\" finished, cleaning up!");
        }

        #endregion





        #region Test setup window handling

        /// <summary>
        /// Builds a new pxWindow on every access and binds this instance as EditData, so changes
        /// made in the form act directly on this object's properties.
        /// </summary>
        private pxWindow PropertyForm
        {
            get
            {
                m_propertyForm = new pxWindow();
                m_propertyForm.EditData = this;

                return m_propertyForm;
            }
        }
        /// <summary>
        /// Retrieve the showable form that allows the user to view and edit custom test properties.
        /// </summary>
        /// <returns>the form to be shown with the custom test case properties</returns>
        public override System.Windows.Forms.Form GetPropertyPage()
        {
            // Each call returns a freshly built form instead of reusing an earlier one.
            return PropertyForm;
        }

        /// <summary>
        /// Load node from the code module storage
        /// </summary>
        /// <param name="ParentNode"></param>
        /// <returns></returns>
        public override short LoadProperties(VelreFen.TestCenter.Interfaces.IPrivateStorage ParentNode)
        {
            // Loading is left entirely to the base class; nothing specific to this test is read
            // here.
            return base.LoadProperties(ParentNode);
        }

        /// <summary>
        /// Save node to the code module storage
        /// </summary>
        /// <param name="Node"></param>
        /// <returns></returns>
        public override bool SaveProperties(VelreFen.TestCenter.Interfaces.IPrivateStorage Node)
        {
            // Saving is left entirely to the base class as well, mirroring LoadProperties.
            return base.SaveProperties(Node);
        }
        #endregion

//****************************************************************************************************************//
//********************************			TEST CASE DEFINITION   ************************************************//
//****************************************************************************************************************//

        #region properties

        [Description()]
        public static String Description
        {
            // Fixed display name, the same text used in the start and finish messages.
            get { return "WCDMA_BS_Px_Tests"; }
        }

        /* The following propertys are specific to this test case.
         */

        [Property("8.2.1 Demodulation of DCH in Static Propagation Conditions")]
        public String PerformanceTest
        {
            get { return _PerformanceTest; }
            set
            {
                // Stores the text first, then derives TestNR from it through the exact comparisons
                // below.
                _PerformanceTest = value;
                // Comparisons are exact and case-sensitive. Text that matches none of them leaves
                // _TestNR unchanged, so the previous test number stays in force. At most one
                // branch can match, although every if is evaluated.
                if (value == "8.2.1 Demodulation of DCH in Static Propagation Conditions") _TestNR = 0;
                if (value == "8.3.1 Demodulation of DCH in Multipath Fading Conditions Case 1") _TestNR = 1;
                if (value == "8.3.2 Demodulation of DCH in Multipath Fading Conditions Case 2") _TestNR = 2;
                if (value == "8.3.3 Demodulation of DCH in Multipath Fading Conditions Case 3") _TestNR = 3;
                if (value == "8.3.4 Demodulation of DCH in Multipath Fading Conditions Case 4") _TestNR = 4;
                // These three titles contain extra spaces after the section number, and the
                // comparison requires those spaces.
                if (value == "8.4    Demodulation of DCH in Moving Propagation Conditions") _TestNR = 5;
                if (value == "8.5    Demodulation of DCH in Birth/Death Propagation Conditions") _TestNR = 6;
                if (value == "8.6    Verification of Internal BLER Calculation") _TestNR = 7;
                if (value == "8.8.1 RACH Preamble Detection in Static Propagation Conditions") _TestNR = 8;
                if (value == "8.8.2 RACH Preamble Detection in Multipath Fading Case 3") _TestNR = 9;
                if (value == "8.8.3 Demodulation of RACH Message in Static Propagation Conditions") _TestNR = 10;
                if (value == "8.8.4 Demodulation of RACH Message in Multipath Fading Case 3") _TestNR = 11;
            }
        }

        /// <summary>
        /// Can also be set directly, which bypasses PerformanceTest, so the two can disagree:
        /// commands and table layout follow TestNR, while the report only prints the
        /// PerformanceTest text.
        /// </summary>
        [Property(0)]
        public Int32 TestNR
        {
            get { return _TestNR; }
            set { _TestNR = value; }
        }

        /// <summary>
        /// When true, ConfigureGeneralSettings begins with *RST;*CLS;*OPC?. When false, earlier
        /// instrument state stays in place beneath the settings sent afterwards.
        /// </summary>
        [Property(true)]
        public Boolean ResetDevice
        {
            get { return _ResetDevice; }
            set { _ResetDevice = value; }
        }
        
        /// <summary>
        /// Chooses EXT or INT as the reference oscillator source.
        /// </summary>
        [Property(false)]
        public Boolean ExtReference
        {
            get { return _ExtReference; }
            set { _ExtReference = value; }
        }

        /// <summary>
        /// Frequency text in MHz; the command appends the unit, e.g. "1950.00" becomes
        /// "...FREQuency 1950.00MHz".
        /// </summary>
        [Property("1950.00")]
        public String RFFrequency
        {
            get { return _RFFrequency; }
            set { _RFFrequency = value; }
        }

        [Property("-103.5")]
        public String PowerLevel
        {
            get { return _PowerLevel; }
            set { _PowerLevel = value; }
        }
        
        /// <summary>
        /// Only the exact text "Auto (Internal)" selects AUTO. Any other text, including this
        /// default, selects armed auto with an external trigger source.
        /// </summary>
        [Property("Armed Auto (Ext.)")]
        public String TriggerMode
        {
            get { return _TriggerMode; }
            set { _TriggerMode = value; }
        }
        
        /// <summary>
        /// Turns on output 2, the path B level offset, receiver diversity and the extra report
        /// lines.
        /// </summary>
        [Property(false)]
        public Boolean Diversity
        {
            get { return _Diversity; }
            set { _Diversity = value; }
        }
        
        /// <summary>
        /// Must be "Wide Area", "Medium Range" or "Local Area"; any other text sends no class
        /// command.
        /// </summary>
        [Property("Wide Area")]
        public String PowerClass
        {
            get { return _PowerClass; }
            set { _PowerClass = value; }
        }
        
        /// <summary>
        /// Must be "Off", "Long Scrambling" or "Short Scrambling"; any other text sends no mode
        /// command.
        /// </summary>
        [Property("Long Scrambling")]
        public String ScramblingMode
        {
            get { return _ScramblingMode; }
            set { _ScramblingMode = value; }
        }
        
        /// <summary>
        /// Hex digits without a prefix; they are appended after "#H", e.g. "000000" becomes
        /// "#H000000".
        /// </summary>
        [Property("000000")]
        public String ScramblingCode
        {
            get { return _ScramblingCode; }
            set { _ScramblingCode = value; }
        }
        
        /// <summary>
        /// Level offset in dB for output 1; it is sent unconditionally.
        /// </summary>
        [Property("0.00")]
        public String AttPathA
        {
            get { return _AttPathA; }
            set { _AttPathA = value; }
        }

        /// <summary>
        /// Level offset in dB for output 2; it is sent and reported only when Diversity is on.
        /// </summary>
        [Property("0.00")]
        public String AttPathB
        {
            get { return _AttPathB; }
            set { _AttPathB = value; }
        }
        
        /// <summary>
        /// One of the four "RMC ..." strings; it is used only when TestNR is 0 to 7.
        /// </summary>
        [Property("RMC 12.2")]
        public String RefMeasureCh
        {
            get { return _RefMeasureCh; }
            set { _RefMeasureCh = value; }
        }

        /// <summary>
        /// Sent unchanged as the block error rate, and only when TestNR is 7.
        /// </summary>
        [Property("0.01")]
        public String BlockErrorRate
        {
            get { return _BlockErrorRate; }
            set { _BlockErrorRate = value; }
        }

        /// <summary>
        /// Appended after "TB", e.g. "168" gives "TB168"; it is used only when TestNR is 10 or 11.
        /// </summary>
        [Property("168")]
        public String TransportBlockSize
        {
            get { return _TransportBlockSize; }
            set { _TransportBlockSize = value; }
        }

        [Property("-84.00")]
        public String AWGNPowerLevel
        {
            get { return _AWGNPowerLevel; }
            set { _AWGNPowerLevel = value; }
        }
        
        /// <summary>
        /// For TestNR 0 to 6 the accepted values are "&lt; 0.1", "&lt; 0.01" and "&lt; 0.001". For
        /// 10 and 11 only the first two are accepted; other text sends no rate.
        /// </summary>
        [Property("< 0.01")]
        public String RequiredBLER
        {
            get { return _RequiredBLER; }
            set { _RequiredBLER = value; }
        }

        /// <summary>
        /// Used only when TestNR is 8 or 9; it must be "&gt;= 0.99" or "&gt;= 0.999".
        /// </summary>
        [Property(">= 0.99")]
        public String RequiredPd
        {
            get { return _RequiredPd; }
            set { _RequiredPd = value; }
        }

        [Property("5.50")]
        public String EbN0
        {
            get { return _EbN0; }
            set { _EbN0 = value; }
        }
        
        [Property("Off")]
        public String Fading
        {
            get { return _Fading; }
            set { _Fading = value; }
        }
        #endregion

        // ********************************************************************************** //        

        [Testcase( 0 )]
        public void ResetAll()
        {
            // This step resets all devices and closes visa connections

            int sessionHandle = SCPI.open_VisaChannel("SMx", true);
            // The *OPC? query waits for a reply, so the reset has completed before the channel is
            // closed; the reply lands in sAnswer.
            SCPI.send_QueryAnswer_Demo(sessionHandle, "*RST;*CLS;*OPC?", ref sAnswer, "R&S RUN Demo Mode");
            SCPI.close_VisaChannel(sessionHandle);

        }

        // ********************************************************************************** //

        [Testcase( 1 )]
        public void Measurement()
        {
            // Any exception other than TestRunAbortException is written to the report and
            // swallowed, so this testcase ends without rethrowing.
            try
            {
                int sessionHandle;
                sessionHandle = SCPI.open_VisaChannel("SMx", true);
                // General settings come first. The specific settings end by executing the test
                // case and waiting for progress 100, so the outputs are switched on only after
                // that.
                ConfigureGeneralSettings(sessionHandle);
                ConfigureTestSpecificSettings(sessionHandle);
                SCPI.send_Command(sessionHandle, ":OUTPut1:STATe ON");
                // Output 1 is always enabled; output 2 is enabled only when Diversity is set.
                if (Diversity) SCPI.send_Command(sessionHandle, ":OUTPut2:STATe ON");
                Report.InfoLine(new String[]{ "WCDMA Base Station Performance Test" });
                Report.InfoLine(new String[]{ "" });
                Report.InfoLine(new String[]{ "Test Case: " +  PerformanceTest});
                Report.InfoLine(new String[]{ "" });
                Report.InfoLine(new String[]{ "Generator Settings:" });
                Report.InfoLine(new String[]{ "Trigger Configuration: " + TriggerMode});
				if(Diversity)
                    Report.InfoLine( new String[] { "Diversity: On" });
				else
                    Report.InfoLine( new String[] { "Diversity: Off" });
                Report.InfoLine( new String[] { "Attenuation (Path A): " + AttPathA + " dB" });
                if (Diversity)
                    Report.InfoLine( new String[] { "Attenuation (Path B): " + AttPathB +" dB" });
                Report.InfoLine(new String[]{ "Base Station Configuration:" });
                Report.InfoLine(new String[]{ "Power Class: " + PowerClass});
                Report.InfoLine(new String[]{ "Scrambling Mode: " + ScramblingMode});
                Report.InfoLine(new String[]{ "Scrambling Code: " + ScramblingCode + " HEX"});
                Report.InfoLine(new String[]{ "." });

                // Four layouts are possible: cases 0 to 6, case 7, cases 8 and 9, and cases 10 and
                // 11. A TestNR outside 0 to 11 writes no table, although the compliance line after
                // the switch is still written.
                switch (TestNR)     //static, fading, moving, BD
                {
                    case 0: case 1: case 2: case 3: case 4: case 5: case 6:
                        // Every row carries NOT_EXECUTED, because these rows record configured
                        // values rather than measured results.
                        Report.TableHeader("Settings Item and Configuration", "", "", "", "Value", "Unit", "Status");
                        Report.Table("Wanted Signal", "", "");
                        Report.TableRow("RF Frequency", "", "---", "---", RFFrequency, "MHz", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Power Level", "", "---", "---", PowerLevel, "dBm", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Reference Measurement Channel", "", "---", "---", RefMeasureCh, "kbps", ReportItemVerdict.NOT_EXECUTED);
                        Report.Table("AWGN", "", "");
                        Report.TableRow("Power Level", "within 3.84 MHz BW", "---", "---", AWGNPowerLevel, "dBm", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Required BLER", "", "---", "---", RequiredBLER, "-/-", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Eb/N0", "", "---", "---", EbN0, "dB", ReportItemVerdict.NOT_EXECUTED);
                        Report.Table("Fading", "", "");
                        Report.TableRow("State", "", "---", "---", Fading, "-/-", ReportItemVerdict.NOT_EXECUTED);
                        break;
                    case 7:     //BLER calcalation test
                        Report.TableHeader("Settings Item and Configuration", "", "", "", "Value", "Unit", "Status");
                        Report.Table("Wanted Signal", "", "");
                        Report.TableRow("RF Frequency", "", "---", "---", RFFrequency, "MHz", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Power Level", "", "---", "---", PowerLevel, "dBm", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Reference Measurement Channel", "", "---", "---", RefMeasureCh, "kbps", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Block Error Rate", "", "---", "---", BlockErrorRate, "-/-", ReportItemVerdict.NOT_EXECUTED);
                        break;
                    case 8: case 9:     //Preamble detection
                        Report.TableHeader("Settings Item and Configuration", "", "", "", "Value", "Unit", "Status");
                        Report.Table("Wanted Signal", "", "");
                        Report.TableRow("RF Frequency", "", "---", "---", RFFrequency, "MHz", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Power Level", "", "---", "---", PowerLevel, "dBm", ReportItemVerdict.NOT_EXECUTED);
                        Report.Table("AWGN", "", "");
                        Report.TableRow("Power Level", "within 3.84 MHz BW", "---", "---", AWGNPowerLevel, "dBm", ReportItemVerdict.NOT_EXECUTED);
						Report.TableRow("Required Pd", "", "---", "---", RequiredPd, "-/-", ReportItemVerdict.NOT_EXECUTED);
                        // For preamble cases the row is labelled Ec/N0 but shows the EbN0
                        // property.
                        Report.TableRow("Ec/N0", "", "---", "---", EbN0, "dB", ReportItemVerdict.NOT_EXECUTED);
                        Report.Table("Fading", "", "");
                        Report.TableRow("State", "", "---", "---", Fading, "-/-", ReportItemVerdict.NOT_EXECUTED);
                        break;
                    case 10: case 11:     //Msg detection
                        Report.TableHeader("Settings and Configuration", "", "", "", "Value", "Unit", "Status");
                        Report.Table("Wanted Signal", "", "");
                        Report.TableRow("RF Frequency", "", "---", "---", RFFrequency, "MHz", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Power Level", "", "---", "---", PowerLevel, "dBm", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Transport Block Size", "", "---", "---", TransportBlockSize, "Bits", ReportItemVerdict.NOT_EXECUTED);
                        Report.Table("AWGN", "", "");
                        Report.TableRow("Power Level", "within 3.84 MHz BW", "---", "---", AWGNPowerLevel, "dBm", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Required BLER", "", "---", "---", RequiredBLER, "-/-", ReportItemVerdict.NOT_EXECUTED);
                        Report.TableRow("Eb/N0", "", "---", "---", EbN0, "dB", ReportItemVerdict.NOT_EXECUTED);
                        Report.Table("Fading", "", "");
                        Report.TableRow("State", "", "---", "---", Fading, "-/-", ReportItemVerdict.NOT_EXECUTED);
                        break;
                }
                // Written after the switch whatever TestNR is, including values that produced no
                // table.
                Report.InfoLine( new String[] { "Settings in compliance with TS 25.141!" });
            }
            catch (Exception ex)
            {
                Report.InfoLine( new String[] { "Exception was thrown: " + ex.Message } );
                // Only the run-abort exception propagates, so the framework can stop the run; a
                // bare throw keeps the original stack trace.
                if (ex is TestRunAbortException) throw;
            }
        }

        public void ConfigureGeneralSettings(Int32 iSessionHandle)
        {
            // Same reset and completion query that ResetAll sends, applied only when ResetDevice
            // is set.
            if (ResetDevice) SCPI.send_QueryAnswer_Demo(iSessionHandle, "*RST;*CLS;*OPC?", ref sAnswer, "R&S RUN Demo Mode");
            if (!ExtReference) SCPI.send_Command(iSessionHandle, ":SOURce:ROSCillator:SOURce INT");
            else SCPI.send_Command(iSessionHandle, ":SOURce:ROSCillator:SOURce EXT");
            // Exact string match against the TriggerMode text.
            if (TriggerMode == "Auto (Internal)") SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TRIGger:SEQuence AUTO");
            else
            {
                SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TRIGger:SEQuence AAUT");
                SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TRIGger:SOURce EXT");
            }
		   // Selects the test case by index, e.g. TestNR 5 sends "TC84", ahead of the TS25141
		   // settings that follow.
		   SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:TCASe " + sTestCase[TestNR]);
            // Fixed setup sent for every test case: the standard edit mode and the preset trigger
            // configuration.
            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:EMODe STAN");
            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:TRIGger PRES");
            if (Diversity) SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:RXDiversity ON");
            else SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:RXDiversity OFF");
            // PowerClass text that matches no case sends nothing, leaving the instrument's current
            // class in place.
            switch (PowerClass)      //BSP
            {
                case "Wide Area":
                    SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:BSPClass WIDE"); break;
                case "Medium Range":
                    SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:BSPClass MEDium"); break;
                case "Local Area":
                    SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:BSPClass LOCal"); break;
            }
            // ScramblingMode text that matches no case likewise sends nothing.
            switch (ScramblingMode)      //Long or short scrambling code
            {
                case "Off":
                    SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:SCODe:MODE OFF"); break;
                case "Long Scrambling":
                    SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:SCODe:MODE LONG"); break;
                case "Short Scrambling":
                    SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:SCODe:MODE SHORt"); break;
            }

            // The code is sent even when the scrambling mode is "Off".
            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:SCODe #H" + ScramblingCode );
            SCPI.send_Command(iSessionHandle, ":SOURce1:POWer:LEVel:IMMediate:OFFSet " + AttPathA);
            // Path B's offset goes to source 2 and only when Diversity is on, matching the output
            // 2 switch in Measurement.
            if (Diversity) SCPI.send_Command(iSessionHandle, ":SOURce2:POWer:LEVel:IMMediate:OFFSet " + AttPathB);
            // The frequency is sent last among the general settings.
            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:FREQuency " + RFFrequency + "MHz");
        }

        public void ConfigureTestSpecificSettings(Int32 iSessionHandle)
        {
            //********************************************************************//
            //specific settings
            switch (TestNR)
            {
                // Test numbers 0 to 6 share one configuration: the channel coding type and the
                // required BLER.
                case 0: case 1: case 2: case 3: case 4: case 5:     //performance
                case 6:
                    switch (RefMeasureCh)      //reference measurement channel
                    {
                        case "RMC 12.2":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M12K2"); break;
                        case "RMC 64":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M64K"); break;
                        case "RMC 144":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M144K"); break;
                        case "RMC 384":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M384K"); break;
                    }
                    // Only this group accepts "< 0.001".
                    switch (RequiredBLER)
                    {
                        case "< 0.1":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B01"); break;
                        case "< 0.01":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B001"); break;
                        case "< 0.001":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B0001"); break;
                    }
                    break;
                case 7:     //BLER calculation
                    // The block error rate is sent before the channel coding type, and the
                    // RequiredBLER setting is not used for this case.
                    SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:DERRor:BLOCk:RATE " + BlockErrorRate);
                    switch (RefMeasureCh)      //reference measurement channel
                    {
                        case "RMC 12.2":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M12K2"); break;
                        case "RMC 64":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M64K"); break;
                        case "RMC 144":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M144K"); break;
                        case "RMC 384":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:DPDCh:CCODing:TYPE M384K"); break;
                    }
                    break;
                case 8: case 9:     //Preamble detection
                    switch (RequiredPd)
                    {
                        case ">= 0.99":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:AWGN:RPDetection:RATE PD099"); break;
                        case ">= 0.999":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:AWGN:RPDetection:RATE PD0999"); break;
                    }
                    break;
                case 10: case 11:     //Msg detection
                    // Message demodulation cases select the coding type from the transport block
                    // size and skip RefMeasureCh.
                    SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:WSIGnal:PRACh:CCODing:TYPE TB" + TransportBlockSize);
                    switch (RequiredBLER)
                    {
                        case "< 0.1":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B01"); break;
                        case "< 0.01":
                            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:AWGN:RBLock:RATE B001"); break;
                    }
                    break;
            }
            //********************************************************************//
            //Execute and wait
            SCPI.send_Command(iSessionHandle, ":SOURce:BB:W3GPp:TS25141:TCASe:EXECute");
            // Polls every 100 ms until the progress reply parses to 100 or more. The loop has no
            // iteration limit. A non-numeric reply makes Int32.Parse throw FormatException, which
            // Measurement catches and reports.
            do
            {
                Thread.Sleep(100);
                // Each query overwrites the shared sAnswer that the loop condition parses.
                SCPI.send_QueryAnswer_Demo(iSessionHandle, ":SOURce:BB:PROGress:MCODer?", ref sAnswer, "100");
            }
            while (Int32.Parse(sAnswer) < 100);
        }
    }
}
