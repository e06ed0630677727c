/*
 * Sets up WCDMA base-station receiver test cases from 3GPP TS 25.141 on remote instruments through
 * the SCPI tool, then writes the chosen settings into a report. User-edited properties hold the
 * settings as strings, and each selection property also keeps an integer code that the test
 * methods branch on. Test case 1, ResetAll, resets the SMx, CWx and FSx resources; test case 2,
 * Measurement, runs one of seven test methods chosen by ReceiverTestNR. Each test method opens a
 * VISA channel, calls PreconfigureDevice, configures the instrument, polls until it is done,
 * checks status or limits, adds report rows and closes the channel. The methods share the reply
 * buffer sAnswer and the fields STB, CNR, OFFset, MOD_offset and dPower, which keep their values
 * between calls.
 */
using System;
using VelreFen.TestCenter.Attributes;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VelreFen.TestCenter.Interfaces;
using VelreFen.TestCenter;
using VelreFen.CMWrun.Report;


namespace GUID_49078B1A_4433_4BBC_8D3D_55DB4FEC6C0B
{	
	/// <summary>
	/// The attributes tie the class into the test framework: the GUID identifies it,
	/// UseToolAttribute names the Reporting, Report, SCPI and TimeProvider tools that the methods
	/// below call, and ResourceAttribute lists the three SCPI resources SMx, CWx and FSx, the same
	/// names later passed to SCPI.open_VisaChannel.
	/// </summary>
	[TestAttribute()]
    [Guid("49078B1A-4433-4BBC-8D3D-55DB4FEC6C0B")]
    [UseToolAttribute("Reporting")]
    [UseToolAttribute("Report")]
    [UseToolAttribute("SCPI")]
    [UseToolAttribute("TimeProvider")]
    [ResourceAttribute("SCPI","SMx")]
    [ResourceAttribute("SCPI","CWx")]
    [ResourceAttribute("SCPI","FSx")]
    public class WCDMA_BS_Rx_Tests : CTestBase
    {

        //********************** DECLARATION ***************
        private WCDMA_RxWindow m_propertyForm;
        public WCDMA_BS_Rx_Tests()
            : base()
        {
        }

        ///<summary>
        ///Sets the demo mode translator and reports the start of the test
        ///</summary>
        [InitTest()]
        public void InitTestMethod()
        {
            // The send_QueryAnswer_Demo calls below each pass an extra string, and
            // SpuriousEmissions treats a reply equal to its extra string "R&S RUN Demo Mode" as a
            // demo reply. So in demo mode that string can take the place of a real instrument
            // reply.
            SCPI.DemoModeTranslator = this;

            Reporting.Message("Test \"WCDMA_BS_Rx_Tests\" started!");
            // Reporting.Message posts short status text, while Report builds the test report that
            // each measurement method below fills with InfoLine, Table, TableHeader and TableRow
            // calls.
            Report.Test("WCDMA_BS_Rx_Tests");

        }

        ///<summary>
        ///Initialization during test start.
        ///</summary>
        [InitTestcaseAttribute()]
        public void InitTC()
        {
            // Only logs. No per-testcase state is cleared, so fields such as sAnswer, STB, CNR,
            // OFFset and dPower still hold what the previous test case left in them.
            Reporting.Message("Initializing testcase!");
        }

        ///<summary>
        ///Reports the end of a testcase
        ///</summary>
        [FinishTestcaseAttribute()]
        public void FTC()
        {
            Reporting.Message("Testcase finished!");
        }

        /// <summary>
        /// Only logs the end of the test. No instrument handle is kept at class level: each test
        /// method opens and closes its own VISA channels.
        /// </summary>
        [FinishTestAttribute()]
        public void FinishT()
        {
            Reporting.Message("\"WCDMA_BS_Rx_Tests\" finished, cleaning up!");
        }


        /// <summary>
        /// Reading this property twice gives two separate forms. m_propertyForm keeps only the
        /// newest one.
        /// </summary>
        private WCDMA_RxWindow PropertyForm
        {
            get
            {
                m_propertyForm = new WCDMA_RxWindow();	//create a new form for editing properties
                m_propertyForm.EditData = this;			//	make this object accessible from the form
                return m_propertyForm;					//	return the form, RunTime takes
                // responsible for disposing
            }
        }

        /// <summary>
        /// displays the the my GUI input form for editing my local properties
        /// </summary>
        /// <returns>Form</returns>
        public override Form GetPropertyPage()
        {
            // Each call builds a fresh form through PropertyForm rather than reusing an earlier
            // one.
            return PropertyForm;
        }

        /// <summary>
        /// Loads the data of this object
        /// </summary>
        public override short LoadProperties(IPrivateStorage ParentNode)
        {
            // Hands the storage node straight to the base class and returns its result. The
            // override itself loads nothing for the properties declared here.
            return base.LoadProperties(ParentNode);
        }

        // Save data
        public override bool SaveProperties(IPrivateStorage Node)
        {
            // Like LoadProperties, delegates entirely to the base class and returns its success
            // flag unchanged.
            return base.SaveProperties(Node);
        }

        /// <summary>
        /// Marked with DescriptionAttribute and returns a fixed name, the same text used in the
        /// start and finish messages.
        /// </summary>
        [DescriptionAttribute()]
        public static string Description
        {
            get { return "WCDMA_BS_Rx_Tests"; }
        }


        /// <summary>
        /// Backing fields for the properties below. A string selection and its NR partner stay in
        /// step only when the string setter is used. Setting an NR property directly leaves the
        /// string as it was, and the test methods branch on the NR value while the report prints
        /// the string, so the two can then disagree.
        /// </summary>
        private string _ReceiverTest;
        private int _ReceiverTestNR;
        private bool _ResetDevice;
        private bool _DefaultValues;
        private bool _ExtRef;
        private string _Trigger;
        private int _TriggerNR;
        private string _Att_Path1;
        private string _Att_Path2;
        private string _Frequency;
        private string _BSClass;
        private int _BSClassNR;
        private string _Power;
        private string _InterfererLevel;
        private string _CWPower;
        private string _ScrCode;
        private string _ScrMode;
        private int _ScrModeNR;
        private string _RMC;
        private int _RMCNR;
        private bool _CWgenerator;
        private string _FrqOffset;
        private int _FrqOffsetNR;
        private string _InterfererStart;
        private string _InterfererStop;
        private int _WaitTime;
        private string _Modulation;
        private int _ModulationNR;
        private bool _Narrowband;
        private double _BER;

        /// <summary>
        /// The setter maps each of the seven exact strings to a code from 0 to 6. For example, "7.5
        /// Blocking Characteristics" gives 3, and Measurement then calls BlockingCharacteristics. A
        /// string that matches none of them is still stored, but the code keeps its previous value,
        /// which is 0 for a new object. The attribute value matches case 0.
        /// </summary>
        [PropertyAttribute("7.2 Reference Sensitivity Level")]
        public string ReceiverTest
        {
            get { return _ReceiverTest; }
            set
            {
                _ReceiverTest = value;
                if (value == "7.2 Reference Sensitivity Level") _ReceiverTestNR = 0;
                if (value == "7.3 Dynamic Range") _ReceiverTestNR = 1;
                if (value == "7.4 Adjacent Channel Selectivity") _ReceiverTestNR = 2;
                if (value == "7.5 Blocking Characteristics") _ReceiverTestNR = 3;
                if (value == "7.6 Intermodulation Characteristics") _ReceiverTestNR = 4;
                if (value == "7.7 Spurious Emissions") _ReceiverTestNR = 5;
                if (value == "7.8 Verification of the internal BER calculation") _ReceiverTestNR = 6;

            }
        }

        /// <summary>
        /// Read only by Measurement's switch. Values outside 0 to 6 make Measurement do nothing.
        /// </summary>
        public int ReceiverTestNR
        {
            set { _ReceiverTestNR = value; }
            get { return this._ReceiverTestNR; }
        }
        /// <summary>
        /// When true, PreconfigureDevice sends *RST;*CLS;*OPC? to each instrument before the other
        /// settings are sent. When false, the instrument keeps whatever state it had.
        /// </summary>
        [PropertyAttribute(true)]
        public bool ResetDevice
        {
            get { return _ResetDevice; }
            set { _ResetDevice = value; }
        }
        /// <summary>
        /// Has no effect on the instruments. When false, each generator and BER report only adds a
        /// note that the defaults were changed.
        /// </summary>
        [PropertyAttribute(true)]
        public bool DefaultValues
        {
            get { return _DefaultValues; }
            set { _DefaultValues = value; }
        }
        /// <summary>
        /// Read by PreconfigureDevice to choose an external or an internal reference oscillator
        /// source.
        /// </summary>
        [PropertyAttribute(false)]
        public bool ExtRef
        {
            get { return _ExtRef; }

            set
            {
                _ExtRef = value;
            }

        }
        /// <summary>
        /// "Auto (Ext. Trigger 1)" gives 0, which sends TRIG AUTO and sets the external trigger
        /// source EGT1. "Auto (Internal)" gives 1, which sends TRIG PRES. Any other string leaves
        /// TriggerNR unchanged.
        /// </summary>
        [PropertyAttribute("Auto (Ext. Trigger 1)")]
        public string Trigger
        {
            get { return _Trigger; }

            set
            {
                _Trigger = value;
                if (Trigger == "Auto (Ext. Trigger 1)")
                    _TriggerNR = 0;
                if (Trigger == "Auto (Internal)")
                    _TriggerNR = 1;

            }

        }

        /// <summary>
        /// The test methods send a trigger command only for 0 or 1. Any other value skips trigger
        /// setup, so the generator keeps its earlier trigger setting.
        /// </summary>
        public int TriggerNR
        {
            get { return _TriggerNR; }

            set
            {

                _TriggerNR = value;
            }

        }
        /// <summary>
        /// Path A attenuation in dB, sent as typed in the level-offset commands and, in
        /// SpuriousEmissions, as the analyzer's reference level offset. It is never parsed, so its
        /// number format reaches the instrument unchanged.
        /// </summary>
        [PropertyAttribute("0.00")]
        public string Att_Path1
        {
            get { return _Att_Path1; }
            set { _Att_Path1 = value; }
        }
        /// <summary>
        /// Path B attenuation in dB. It is applied to the second source of the SMx, or to the CWx
        /// when the blocking test uses that generator.
        /// </summary>
        [PropertyAttribute("0.00")]
        public string Att_Path2
        {
            get { return _Att_Path2; }
            set { _Att_Path2 = value; }
        }
        /// <summary>
        /// Carrier frequency in MHz. It is sent as typed in the wanted-signal commands, but the
        /// adjacent channel, blocking and intermodulation tests also parse it with the invariant
        /// culture. A string that does not parse throws a FormatException there, which Measurement
        /// catches and reports.
        /// </summary>
        [PropertyAttribute("1950.00")]
        public string Frequency
        {
            get { return _Frequency; }
            set { _Frequency = value; }
        }
        /// <summary>
        /// Maps the three class names to 0, 1 and 2. Any other string keeps the previous code. The
        /// reports print the string.
        /// </summary>
        [PropertyAttribute("Wide Area BS")]
        public string BSClass
        {
            get { return _BSClass; }
            set
            {
                _BSClass = value;
                if (BSClass == "Wide Area BS")
                    _BSClassNR = 0;
                if (BSClass == "Medium Range BS")
                    _BSClassNR = 1;
                if (BSClass == "Local Area BS")
                    _BSClassNR = 2;
            }
        }


        public int BSClassNR
        {

            get { return _BSClassNR; }
            set { _BSClassNR = value; }


        }


        /// <summary>
        /// Wanted signal level in dBm, sent as typed. DynamicRange and AdjacenChannelSelectivity
        /// also parse it with the invariant culture to work out CNR.
        /// </summary>
        [PropertyAttribute("-120.30")]
        public string Power
        {
            get { return _Power; }
            set { _Power = value; }
        }
        /// <summary>
        /// Used in several roles: the AWGN level in 7.3, the interferer power in 7.4, 7.5 and 7.6,
        /// and the flat limit line for the 30 MHz to 1 GHz range in 7.7.
        /// </summary>
        [PropertyAttribute("0.00")]
        public string InterfererLevel
        {
            get { return _InterfererLevel; }
            set { _InterfererLevel = value; }
        }
        /// <summary>
        /// Used as the CW interferer power in 7.6 and as the limit line for the 1 GHz to 12.75 GHz
        /// range in 7.7.
        /// </summary>
        [PropertyAttribute("0.00")]
        public string CWPower
        {
            get { return _CWPower; }
            set { _CWPower = value; }
        }
        /// <summary>
        /// Appended after "#H", so the instrument receives it as a hexadecimal literal. For
        /// example, "000000" is sent as #H000000.
        /// </summary>
        [PropertyAttribute("000000")]
        public string ScrCode
        {
            get { return _ScrCode; }
            set { _ScrCode = value; }
        }
        /// <summary>
        /// "Off", "Long" and "Short" map to 0, 1 and 2. These codes select the OFF, LONG or SHOR
        /// scrambling-mode command. Any other string keeps the previous code.
        /// </summary>
        [PropertyAttribute("Long")]
        public string ScrMode
        {
            get { return _ScrMode; }
            set
            {
                _ScrMode = value;
                if (ScrMode == "Off")
                    _ScrModeNR = 0;
                if (ScrMode == "Long")
                    _ScrModeNR = 1;
                if (ScrMode == "Short")
                    _ScrModeNR = 2;
            }
        }

        public int ScrModeNR
        {
            get { return _ScrModeNR; }
            set { _ScrModeNR = value; }
        }
        /// <summary>
        /// The five strings map to 0 to 4, which select the channel coding types M12K2, M64K,
        /// M144k, M384k and AMR. Every generator method except IntermodulationCharacteristics sends
        /// this setting.
        /// </summary>
        [PropertyAttribute("RMC 12.2 kbps")]
        public string RMC
        {
            get { return _RMC; }
            set
            {
                _RMC = value;
                if (RMC == "RMC 12.2 kbps")
                    _RMCNR = 0;
                if (RMC == "RMC 64 kbps")
                    _RMCNR = 1;
                if (RMC == "RMC 144 kbps")
                    _RMCNR = 2;
                if (RMC == "RMC 384 kbps")
                    _RMCNR = 3;
                if (RMC == "AMR 12.2 kbps")
                    _RMCNR = 4;
            }
        }
        public int RMCNR
        {

            get { return _RMCNR; }
            set { _RMCNR = value; }


        }

        /// <summary>
        /// When true and the blocking interferer is CW, the interferer comes from the separate CWx
        /// generator instead of the SMx second path. It also changes which reference oscillator
        /// command PreconfigureDevice sends during the spurious emissions test.
        /// </summary>
        [PropertyAttribute(false)]
        public bool CWgenerator
        {
            get { return _CWgenerator; }
            set
            {
                _CWgenerator = value;

            }
        }

        /// <summary>
        /// The match includes the trailing space. "Higher Frequencies " gives 0, a positive offset,
        /// and "Lower Frequencies " gives 1, a negative offset. The same text without the space
        /// leaves FrqOffsetNR unchanged.
        /// </summary>
        [PropertyAttribute("Higher Frequencies ")]
        public string FrqOffset
        {
            get { return _FrqOffset; }
            set
            {
                _FrqOffset = value;
                if (FrqOffset == "Higher Frequencies ") _FrqOffsetNR = 0;
                if (FrqOffset == "Lower Frequencies ") _FrqOffsetNR = 1;
            }
        }

        /// <summary>
        /// Used by AdjacenChannelSelectivity (±5 MHz) and IntermodulationCharacteristics (±10/20 or
        /// ±3.5/5.9 MHz). With any other value neither method sets an offset.
        /// </summary>
        public int FrqOffsetNR
        {
            get { return _FrqOffsetNR; }
            set { _FrqOffsetNR = value; }
        }
        /// <summary>
        /// First blocking interferer frequency in MHz. BlockingCharacteristics starts there and
        /// steps up by 1 MHz.
        /// </summary>
        [PropertyAttribute("1960.00")]
        public string InterfererStart
        {
            get { return _InterfererStart; }
            set { _InterfererStart = value; }
        }
        /// <summary>
        /// Upper end of the blocking sweep in MHz. The sweep stops after the step that reaches or
        /// passes this value.
        /// </summary>
        [PropertyAttribute("1980.00")]
        public string InterfererStop
        {
            get { return _InterfererStop; }
            set { _InterfererStop = value; }
        }
        /// <summary>
        /// Time in milliseconds that BlockingCharacteristics waits after each 1 MHz sweep step. The
        /// value 300 gives 300 ms per step.
        /// </summary>
        [PropertyAttribute(300)]
        public int WaitTime
        {
            get { return _WaitTime; }
            set { _WaitTime = value; }
        }
        /// <summary>
        /// "WCDMA", "CW" and "GMSK" map to 0, 1 and 2. Only BlockingCharacteristics reads the code,
        /// to choose the interferer type.
        /// </summary>
        [PropertyAttribute("WCDMA")]
        public string Modulation
        {
            get { return _Modulation; }
            set
            {
                _Modulation = value;
                if (Modulation == "WCDMA") _ModulationNR = 0;
                if (Modulation == "CW") _ModulationNR = 1;
                if (Modulation == "GMSK") _ModulationNR = 2;
            }
        }

        public int ModulationNR
        {
            get { return _ModulationNR; }
            set { _ModulationNR = value; }
        }
        /// <summary>
        /// In IntermodulationCharacteristics, false selects a wide WCDMA modulated interferer and
        /// true selects a narrow GMSK one. Each choice comes with its own pair of frequency
        /// offsets.
        /// </summary>
        [PropertyAttribute(false)]
        public bool Narrowband
        {
            get { return _Narrowband; }

            set
            {
                _Narrowband = value;
            }
        }
        /// <summary>
        /// Bit error rate sent to the generator in 7.8 with the invariant culture. The report
        /// formats it with two decimals, so 0.01 prints as 0.01.
        /// </summary>
        [PropertyAttribute(0.01)]
        public double BER
        {
            get { return _BER; }

            set
            {
                _BER = value;
            }


        }

        /// <summary>
        /// Shared reply buffer. Every query writes into it by ref, so it always holds the reply to
        /// the latest query, and each loop parses it right after asking.
        /// </summary>
        private string sAnswer = "Example test";
        /// <summary>
        /// Reply of the analyzer's limit-fail query in SpuriousEmissions. "0" and the demo string
        /// are both reported as Pass.
        /// </summary>
        string sLimVal;
        /// <summary>
        /// Filled by SpuriousEmissions with one value for each group of 11 comma-separated trace
        /// values. Only the first two entries are reported. More than four groups would index past
        /// the end and throw, and Measurement would catch the exception.
        /// </summary>
        double[] dPower = new double[4];
        /// <summary>
        /// CNR, OFFset and MOD_offset are set inside a test method and read later in the same
        /// method for commands or report rows. Because they are fields, a branch that does not
        /// assign them leaves the value from an earlier run.
        /// </summary>
        double CNR, OFFset, MOD_offset;

       /// <summary>
       /// Text of the last *STB? reply. Each generator method reports an error when it is anything
       /// other than "0".
       /// </summary>
       string STB = "status";
        /// <summary>
        /// Test case 1: resets and clears the status of all three instruments. Each *OPC? makes the
        /// call wait until the instrument answers that the reset is done.
        /// </summary>
        [TestcaseAttribute(1)]
        public void ResetAll()
        {

            int iSessionHandleSMx1 = SCPI.open_VisaChannel("SMx", true);
            int iSessionHandleSMx2 = SCPI.open_VisaChannel("CWx", true);
            int iSessionHandleSMx3 = SCPI.open_VisaChannel("FSx", true);

            iSessionHandleSMx1 = SCPI.open_VisaChannel("SMx", true);
            SCPI.send_QueryAnswer_Demo(iSessionHandleSMx1, "*RST;*CLS;*OPC?", ref sAnswer, "R&S RUN Demo Mode");
            iSessionHandleSMx2 = SCPI.open_VisaChannel("CWx", true);
            SCPI.send_QueryAnswer_Demo(iSessionHandleSMx2, "*RST;*CLS;*OPC?", ref sAnswer, "R&S RUN Demo Mode");
            iSessionHandleSMx3 = SCPI.open_VisaChannel("FSx", true);
            SCPI.send_QueryAnswer_Demo(iSessionHandleSMx3, "*RST;*CLS;*OPC?", ref sAnswer, "R&S RUN Demo Mode");
            // All three handles are closed here. The measurement methods open new channels of
            // their own.
            SCPI.close_VisaChannel(iSessionHandleSMx1);
            SCPI.close_VisaChannel(iSessionHandleSMx2);
            SCPI.close_VisaChannel(iSessionHandleSMx3);
        }

        /// <summary>
        /// Test case 2: runs the one test method selected by ReceiverTestNR.
        /// </summary>
        [TestcaseAttribute(2)]
        public void Measurement()
        {
            try
            {


                // Any value outside 0 to 6 matches no case, so nothing is sent and nothing is
                // reported.
                switch (ReceiverTestNR)
                {
                    case 0: ReferenceSensitivityLevel(); break;

                    case 1: DynamicRange(); break;

                    case 2: AdjacenChannelSelectivity(); break;

                    case 3: BlockingCharacteristics(); break;

                    case 4: IntermodulationCharacteristics(); break;

                    case 5: SpuriousEmissions(); break;

                    case 6: VerificationoftheInternalBERcalculation(); break;


                }
            }

            catch (Exception e)
            {

                // Any exception, such as a FormatException from parsing a property or an
                // instrument reply, is written to the report and then swallowed, so the run goes
                // on.
                Report.InfoLine("Exception was thrown: " + e.Message);
                // A TestRunAbortException is rethrown, so an abort of the whole run still leaves
                // this method.
                VelreFen.TestCenter.Exceptions.TestRunAbortException tmpAbortEx = e as VelreFen.TestCenter.Exceptions.TestRunAbortException;
                if (tmpAbortEx != null)
                    throw tmpAbortEx;
            }
        }
        /// <summary>
        /// Common first step for every test method, on whichever channel it gets: SMx, CWx or FSx.
        /// It optionally resets the device, selects the reference oscillator from ExtRef, and sets
        /// the baseband trigger sequence to AUTO.
        /// </summary>
        public void PreconfigureDevice(int iSessionHandle)
        {

            // The *OPC? query holds the following commands until the reset has finished.
            if (ResetDevice) SCPI.send_QueryAnswer_Demo(iSessionHandle, "*RST;*CLS;*OPC?", ref sAnswer, "R&S RUN Demo Mode");



            // The command without the SOURce1 prefix is used only when the spurious emissions test
            // runs with CWgenerator set, and that test calls this method on the FSx channel. Every
            // other call, including the one on the CWx during blocking, uses the SOURce1 form.
            if ((ReceiverTestNR == 5) && (CWgenerator == true))
            {
                if (ExtRef)
                    SCPI.send_Command(iSessionHandle, "ROSC:SOUR EXT");
                else
                    SCPI.send_Command(iSessionHandle, "ROSC:SOUR INT");
            }
            else
            {
                if (ExtRef)
                    SCPI.send_Command(iSessionHandle, "SOURce1:ROSC:SOUR EXT");
                else
                    SCPI.send_Command(iSessionHandle, "SOURce1:ROSC:SOUR INT");
            }

            // Sent to every instrument passed in, including the FSx and the CWx.
            SCPI.send_Command(iSessionHandle, "SOUR:BB:W3GP:TRIG:SEQ AUTO");

        }

        /// <summary>
        /// 7.2: sets up the wanted signal on the SMx, runs the generator's TC72 test case, applies
        /// the path A offset, and reports the settings without a pass or fail judgement.
        /// </summary>
        public void ReferenceSensitivityLevel()
        {

            int iSessionHandle = SCPI.open_VisaChannel("SMx", true);



            PreconfigureDevice(iSessionHandle);
            // RF output 1 is switched on before the test case is chosen and configured.
            SCPI.send_Command(iSessionHandle, "OUTPut1:STATe ON");

            Report.InfoLine("********** 7.2 Reference Sensitivity Level **********");
            Report.InfoLine("----------------------------------------------------------------------------------------------------");
            // The test case and the user edit mode are selected first, so the parameter commands
            // below apply to TC72.
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe TC72");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:EMODe USER");
            if (TriggerNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG AUTO");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TRIG:SOUR EGT1");
            }
            else if (TriggerNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG PRES");
            }
            // ScrCode is sent as hexadecimal, for example #H000000.
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe #H" + ScrCode);
            if (ScrModeNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE OFF");
            }
            else if (ScrModeNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE LONG");
            }
            else if (ScrModeNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE SHOR");
            }
            // RMCNR values outside 0 to 4 send no coding type, so the generator keeps its current
            // one.
            if (RMCNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M12K2");
            }
            else if (RMCNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M64K");
            }
            else if (RMCNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M144k");
            }
            else if (RMCNR == 3)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M384k");
            }
            else if (RMCNR == 4)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE AMR");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:POWer " + Power + " dBm");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:FREQ " + Frequency + " MHz");
            // Starts the configured test case. The loop below waits for it to finish.
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");
          

            // Polls every 500 ms and treats the reply as a percentage. The loop ends only when the
            // reply parses to 100 or more, and int.Parse throws on a reply that is not an integer.
            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandle, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
            }
            while (int.Parse(sAnswer) < 100);
            // Waits for pending operations to finish before the offset is changed.
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);

            // The path A level offset is sent only after the test case has finished executing.
            SCPI.send_Command(iSessionHandle, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + Att_Path1 + " dB");
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            // Reads the IEEE 488.2 status byte. Its text is compared with "0" below.
            SCPI.send_QueryAnswer(iSessionHandle, "*STB?", ref sAnswer);
            STB = sAnswer;
            if(STB != "0")
            {
                Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----");
            }
            if (!DefaultValues)
            {
                Report.InfoLine(" Note:   Default values has been changed");
            }

            Report.InfoLine("  Generator Settings:\n\r\n\r");
            Report.InfoLine("- BS Class       : " + BSClass);
            Report.InfoLine("- Scrambling Code: " + ScrCode);
            Report.InfoLine("- Scrambling Mode: " + ScrMode);
            Report.InfoLine("- Signal attenuation (Path A) : " + Att_Path1 + " dB\n\r\n\r");
            Report.InfoLine("\n");
            Reporting.Message("Executing Testcase 7.2 Reference sensitivity level!");
            // Every row is marked Indifferent, because the generator methods only record settings
            // and give no verdict.
            Report.Table("7.2 Receiver Sensitivity Level", "", "");
            Report.TableHeader("Test Item", "", "Frequency (MHz)", "Power (dBm)", "", "", "Status");
            Report.TableRow("Wanted Signal ", "", Frequency, Power, "", "", tcStatus.Indifferent);



            // The time comes from the TimeProvider tool rather than from the system clock
            // directly.
            DateTime CurrentTime = TimeProvider.GetCurrentTime();

            Report.InfoLine("Time: " + CurrentTime.ToString());


            // The channel is closed only on this normal path. An exception above leaves the method
            // before this line.
            SCPI.close_VisaChannel(iSessionHandle);





        }
        /// <summary>
        /// 7.3: like 7.2 but runs TC73 and also sets an AWGN carrier-to-noise ratio worked out from
        /// Power and InterfererLevel.
        /// </summary>
        public void DynamicRange()
        {
            int iSessionHandle = SCPI.open_VisaChannel("SMx", true);


            PreconfigureDevice(iSessionHandle);
            SCPI.send_Command(iSessionHandle, "OUTPut1:STATe ON");
            Report.InfoLine("********** 7.3 Dynamic Range **********");
            Report.InfoLine("----------------------------------------------------------------------------------------------------");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe TC73");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:EMODe USER");
            if (TriggerNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG AUTO");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TRIG:SOUR EGT1");
            }
            else if (TriggerNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG PRES");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe #H" + ScrCode);
            if (ScrModeNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:SCOD:MODE OFF");
            }
            else if (ScrModeNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE LONG");
            }
            else if (ScrModeNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE SHOR");
            }
            if (RMCNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M12K2");
            }
            else if (RMCNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M64K");
            }
            else if (RMCNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M144k");
            }
            else if (RMCNR == 3)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M384k");
            }
            else if (RMCNR == 4)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE AMR");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:POWer " + Power + " dBm");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:FREQ " + Frequency + " MHz");

            // Carrier-to-noise ratio in dB, as wanted power minus AWGN power. Example: Power
            // -120.30 and InterfererLevel -73.00 give -47.3. Both strings are parsed with the
            // invariant culture, and CNR is written into the command with the invariant culture as
            // well.
            CNR = Convert.ToDouble(Power, System.Globalization.CultureInfo.InvariantCulture) - Convert.ToDouble(InterfererLevel, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:AWGN:CNR " + CNR.ToString(System.Globalization.CultureInfo.InvariantCulture) + " dB");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");


            // Polls every 100 ms. The loop has no upper bound and ends only when the reply reaches
            // 100.
            do
            {
                System.Threading.Thread.Sleep(100);
                SCPI.send_QueryAnswer_Demo(iSessionHandle, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
            }

            while (int.Parse(sAnswer) < 100);
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);

            SCPI.send_Command(iSessionHandle, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + Att_Path1 + " dB");
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            SCPI.send_QueryAnswer(iSessionHandle, "*STB?", ref sAnswer);
            STB = sAnswer;
            if (STB != "0")
            {
                Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----");
            }
            if (!DefaultValues)
            {
                Report.InfoLine(" Note:   Default values has been changed");
            }

            Report.InfoLine("  Generator Settings: \n\r\n\r");
            Report.InfoLine("- BS Class       : " + BSClass);
            Report.InfoLine("- Scrambling Code: " + ScrCode);
            Report.InfoLine("- Scrambling Mode: " + ScrMode);
            // CNR is printed here with the current culture, while the command above used the
            // invariant culture.
            Report.InfoLine("- C/N            : " + CNR);
            Report.InfoLine("- Wanted Signal attenuation (Path A) : " + Att_Path1 + " dB\n\r\n\r");
            Report.InfoLine("\n");
            Reporting.Message("Executing Testcase 7.3 Dynamic Range!");
            Report.Table("7.3 Dynamic Range", "", "");
            // The AWGN column shows InterfererLevel as typed, not the CNR sent to the instrument.
            Report.TableHeader("Test Item", "", "Frequency (MHz)", " Power (dBm)", "AWGN Power (dBm)", "", "Status");
            Report.TableRow("Generated Signal ", "", Frequency, Power, InterfererLevel, "", tcStatus.Indifferent);



            DateTime CurrentTime = TimeProvider.GetCurrentTime();

            Report.InfoLine("Time: " + CurrentTime.ToString());


            SCPI.close_VisaChannel(iSessionHandle);

        }
        /// <summary>
        /// 7.4: sets up a wanted signal and an adjacent WCDMA interferer on the SMx, runs TC74, and
        /// offsets both paths.
        /// </summary>
        public void AdjacenChannelSelectivity()
        {


            int iSessionHandle = SCPI.open_VisaChannel("SMx", true);


            PreconfigureDevice(iSessionHandle);
            SCPI.send_Command(iSessionHandle, "OUTPut1:STATe ON");
            // Both RF outputs are on: output 1 carries the wanted signal and output 2 the
            // interferer.
            SCPI.send_Command(iSessionHandle, "OUTPut2:STATe ON");
            Report.InfoLine("********** 7.4 Adjacent Channel Selectivity **********");
            Report.InfoLine("----------------------------------------------------------------------------------------------------");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe TC74");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:EMODe USER");
            if (TriggerNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG AUTO");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TRIG:SOUR EGT1");
            }
            else if (TriggerNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG PRES");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe #H" + ScrCode);
            if (ScrModeNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE OFF");
            }
            else if (ScrModeNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE LONG");
            }
            else if (ScrModeNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE SHOR");
            }
            if (RMCNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M12K2");
            }
            else if (RMCNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M64K");
            }
            else if (RMCNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M144k");
            }
            else if (RMCNR == 3)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M384k");
            }
            else if (RMCNR == 4)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE AMR");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:POWer " + Power + " dBm");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:FREQ " + Frequency + " MHz");
            // The interferer sits 5 MHz above or below the carrier. OFFset keeps its absolute
            // frequency for the report, for example 1950.00 + 5 = 1955.
            if (FrqOffsetNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSIGnal:FOFF 5 MHz");
                OFFset = Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture) + 5;
            }
            else if (FrqOffsetNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSIGnal:FOFF -5 MHz");
                OFFset = Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture) - 5;
            }

            // Same difference as in DynamicRange, but sent as the interferer's CNR. For example,
            // -120.30 - (-73.00) = -47.3 dB.
            CNR = Convert.ToDouble(Power, System.Globalization.CultureInfo.InvariantCulture) - Convert.ToDouble(InterfererLevel, System.Globalization.CultureInfo.InvariantCulture);

            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSIGnal:CNR " + CNR.ToString(System.Globalization.CultureInfo.InvariantCulture) + " dB");
            // Waits until the settings are applied before the test case starts.
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");

            do
            {
                System.Threading.Thread.Sleep(100);
                SCPI.send_QueryAnswer_Demo(iSessionHandle, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
            }

            while (int.Parse(sAnswer) < 100);
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            // Both path offsets are applied after execution, and the second source's trigger
            // sequence is set to AUTO.
            SCPI.send_Command(iSessionHandle, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + Att_Path1 + " dB");
            SCPI.send_Command(iSessionHandle, "SOURce2:POWer:LEVel:IMMediate:OFFSet " + Att_Path2 + " dB");
            SCPI.send_Command(iSessionHandle, "SOURce2:BB:W3GPp:TRIG:SEQ AUTO");
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            SCPI.send_QueryAnswer(iSessionHandle, "*STB?", ref sAnswer);
            STB = sAnswer;
            Reporting.Message("Executing Testcase 7.4 Adjacent Channel Selectivity!");
            if (STB != "0")
            {
                Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----");
            }
            if (!DefaultValues)
            {
                Report.InfoLine(" Note:   Default values has been changed");
            }

            Report.InfoLine("  Generator Settings: \n\r\n\r");
            Report.InfoLine("- BS Class          : " + BSClass);
            Report.InfoLine("- Scrambling Code   : " + ScrCode);
            Report.InfoLine("- Scrambling Mode   : " + ScrMode);
            Report.InfoLine("- Interfering Signal: W-CDMA");
            Report.InfoLine("- Wanted Signal attenuation (Path A)       : " + Att_Path1 + " dB");
            Report.InfoLine("- Interfering Signal attenuation (Path B)  : " + Att_Path2 + " dB\n\r\n\r");
            Report.InfoLine("\n");





            Report.Table("7.4 Adjacent Channel Selectivity", "", "");
            Report.TableHeader("Test Item", "", "Frequency (MHz)", "Power (dBm)", " ", "", "Status");
            Report.TableRow("Wanted Signal ", "", Frequency, Power, "", "", tcStatus.Indifferent);
            // The interferer row shows the absolute frequency with two decimals, for example
            // 1955.00.
            Report.TableRow("W-CDMA Interferer Signal ", "", OFFset.ToString("0.00"), InterfererLevel, "", "", tcStatus.Indifferent);



            DateTime CurrentTime = TimeProvider.GetCurrentTime();

            Report.InfoLine("Time: " + CurrentTime.ToString());


            SCPI.close_VisaChannel(iSessionHandle);

        }
        /// <summary>
        /// 7.5: configures a wanted signal and one blocking interferer, runs TC75 once, then steps
        /// the interferer up 1 MHz at a time until InterfererStop. Each step adds a report row.
        /// </summary>
        public void BlockingCharacteristics()
        {
            int iSessionHandle = SCPI.open_VisaChannel("SMx", true);
            // Stays 0 unless the CWx is used. It is passed to close_VisaChannel at the end either
            // way.
            int iSessionHandle2 = 0;

            PreconfigureDevice(iSessionHandle);
            // The CWx is opened and preconfigured only for a CW interferer with CWgenerator set,
            // the same condition that CWxInterferer tests later.
            if ((ModulationNR == 1) && (CWgenerator == true))
            {
                iSessionHandle2 = SCPI.open_VisaChannel("CWx", true);
                PreconfigureDevice(iSessionHandle2);

            }

            SCPI.send_Command(iSessionHandle, "OUTPut1:STATe ON");
            Report.InfoLine("********** 7.5 Blocking Characteristics **********");
            Report.InfoLine("----------------------------------------------------------------------------------------------------");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe TC75");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:EMODe USER");
            if (TriggerNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG AUTO");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TRIG:SOUR EGT1");
            }
            else if (TriggerNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG PRES");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe #H" + ScrCode);
            if (ScrModeNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE OFF");
            }
            else if (ScrModeNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE LONG");
            }
            else if (ScrModeNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE SHOR");
            }
            if (RMCNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M12K2");
            }
            else if (RMCNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M64K");
            }
            else if (RMCNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M144k");
            }
            else if (RMCNR == 3)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M384k");
            }
            else if (RMCNR == 4)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE AMR");
            }
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);

            // Two forms of the interferer frequency: sinusFreq is the offset from the carrier and
            // wcdmaFreq the absolute value. For example, start 1960 and carrier 1950 give 10 and
            // 1960. They are stepped together, so wcdmaFreq − sinusFreq always equals Frequency.
            double sinusFreq = Convert.ToDouble(InterfererStart, System.Globalization.CultureInfo.InvariantCulture) - Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture);
            double wcdmaFreq = Convert.ToDouble(InterfererStart, System.Globalization.CultureInfo.InvariantCulture);

            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:POWer " + Power + " dBm");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:FREQ " + Frequency + " MHz");
            // WCDMA, CW without CWgenerator, and GMSK all use the SMx second path with an offset.
            // CW with CWgenerator switches that path off and tunes the CWx to the absolute
            // frequency instead. A ModulationNR outside 0 to 2 sets up no interferer.
            if (ModulationNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "OUTPut2:STATe ON");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:TYPE WCDMa");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:POW " + InterfererLevel + "dBm");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:FOFF " + sinusFreq.ToString(System.Globalization.CultureInfo.InvariantCulture) + " MHz");
            }
            else if ((ModulationNR == 1) && (CWgenerator == false))
            {
                SCPI.send_Command(iSessionHandle, "OUTPut2:STATe ON");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:TYPE CW");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:POW " + InterfererLevel + "dBm");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:FOFF " + sinusFreq.ToString(System.Globalization.CultureInfo.InvariantCulture) + " MHz");
                SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            }
            else if ((ModulationNR == 1) && (CWgenerator == true))
            {
                // The SMx interferer is disabled here. The CWx takes the interferer power and its
                // own path B offset.
                SCPI.send_Command(iSessionHandle, "OUTPut2:STATe OFF");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:STATe 0");
                SCPI.send_Command(iSessionHandle2, "OUTP ON");
                SCPI.send_Command(iSessionHandle2, "SOUR:POW " + InterfererLevel + "dBm");
                SCPI.send_Command(iSessionHandle2, "SOUR:POW:OFFS " + Att_Path2 + " dB");
                SCPI.send_Command(iSessionHandle2, "SOUR:FREQ " + InterfererStart + "MHz");
            }

            else if (ModulationNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "OUTPut2:STATe ON");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:TYPE GMSK");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:POW " + InterfererLevel + "dBm");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:FOFF " + sinusFreq.ToString(System.Globalization.CultureInfo.InvariantCulture) + " MHz");
            }
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");




            do
            {
                System.Threading.Thread.Sleep(100);
                SCPI.send_QueryAnswer_Demo(iSessionHandle, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
            }

            while (int.Parse(sAnswer) < 100);
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            SCPI.send_Command(iSessionHandle, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + Att_Path1 + " dB");
            // The SOURce2 offset is applied only without CWgenerator, because with it the path B
            // offset was already sent to the CWx.
            if (CWgenerator == false)
                SCPI.send_Command(iSessionHandle, "SOURce2:POWer:LEVel:IMMediate:OFFSet " + Att_Path2 + " dB");
            SCPI.send_Command(iSessionHandle, "SOURce2:BB:W3GPp:TRIG:SEQ AUTO");
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            SCPI.send_QueryAnswer(iSessionHandle, "*STB?", ref sAnswer);
            STB = sAnswer;
            Reporting.Message("Executing Testcase 7.5 Blocking Characteristics!");
            if (STB != "0")
            {
                Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----");
            }
            if (!DefaultValues)
            {
                Report.InfoLine(" Note:   Default values has been changed");
            }

            Report.InfoLine("  Generator Settings:\n\r\n\r");
            Report.InfoLine("- BS Class                   : " + BSClass);
            Report.InfoLine("- Scrambling Code            : " + ScrCode);
            Report.InfoLine("- Scrambling Mode            : " + ScrMode);
            Report.InfoLine("- Interfering Signal         : " + Modulation);
            Report.InfoLine("- Measurment Frequency range :  (" + InterfererStart + " to " + InterfererStop + " MHz)");
            Report.InfoLine("- Wanted Signal attenuation (Path A)      : " + Att_Path1 + " dB");
            Report.InfoLine("- Interfering Signal attenuation (Path B) : " + Att_Path2 + " dB\n\r\n\r");

            Report.InfoLine("\n");
            Report.Table("7.5 Blocking Characteristics", "", "");
            Report.TableHeader("Test Item", "", "Frequency (MHz)", " Power (dBm)", " ", "", "Status");
            Report.TableRow("Wanted Signal ", "", Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture).ToString("0.00"), Power, "", "", tcStatus.Indifferent);
            // The first blocking row shows InterfererStart as a two-decimal frequency, for example
            // 1960.00.
            Report.TableRow("Blocking Signal ", "", Convert.ToDouble(InterfererStart, System.Globalization.CultureInfo.InvariantCulture).ToString("0.00"), InterfererLevel, "", "", tcStatus.Indifferent);



            DateTime CurrentTime = TimeProvider.GetCurrentTime();

            Report.InfoLine("Time: " + CurrentTime.ToString());




            // True when the CWx carries the interferer, so each step only retunes the CWx instead
            // of executing the test case again.
            bool CWxInterferer = (ModulationNR == 1) && (CWgenerator == true);
            // Trace with carrier 1950, start 1960 and stop 1980: the steps give rows 1961.00 to
            // 1980.00 and stop once 1980 < 1980 is false, so 21 blocking rows in all. As a
            // do-while, it steps at least once even when the start is not below the stop.
            do
            {
                sinusFreq = sinusFreq + 1;
                wcdmaFreq = wcdmaFreq + 1;
                // The offsets drop to 0 dB before the test case is executed again and are set back
                // to the path attenuations after it completes, in the same order as the first
                // pass. SOURce2 is only touched while CWgenerator is false, because with
                // CWgenerator the path B offset was sent to the CWx. With the CW interferer from
                // the CWx nothing is executed again, so the path A offset is left as it is.
                if (!CWxInterferer)
                    SCPI.send_Command(iSessionHandle, "SOURce1:POWer:LEVel:IMMediate:OFFSet 0 dB");
                if (CWgenerator == false)
                    SCPI.send_Command(iSessionHandle, "SOURce2:POWer:LEVel:IMMediate:OFFSet 0 dB");
                SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
                // Only the CWx frequency changes here. The completion query that follows goes to
                // the SMx channel.
                if (CWxInterferer)
                {
                    SCPI.send_Command(iSessionHandle2, "SOUR:FREQ " + wcdmaFreq.ToString(System.Globalization.CultureInfo.InvariantCulture) + " MHz");
                    SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);

                }
                else
                {

                    // The new offset is sent, the test case runs again, and the same progress
                    // polling applies before the offsets are restored.
                    SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:FOFF " + sinusFreq.ToString(System.Globalization.CultureInfo.InvariantCulture) + " MHz");
                    SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");

                    do
                    {
                        System.Threading.Thread.Sleep(100);
                        SCPI.send_QueryAnswer_Demo(iSessionHandle, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
                    }

                    while (int.Parse(sAnswer) < 100);
                    SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);

                    SCPI.send_Command(iSessionHandle, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + Att_Path1 + " dB");
                    if (CWgenerator == false)
                        SCPI.send_Command(iSessionHandle, "SOURce2:POWer:LEVel:IMMediate:OFFSet " + Att_Path2 + " dB");

                }
                // Both branches report sinusFreq + Frequency, which equals wcdmaFreq for the CWx
                // case.
                Report.TableRow("Blocking Signal ", "", (sinusFreq + Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture)).ToString("0.00"), InterfererLevel, "", "", tcStatus.Indifferent);
                // Holds each step for WaitTime milliseconds before the next one.
                System.Threading.Thread.Sleep(WaitTime);
            }
            while ((sinusFreq + Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture)) < Convert.ToDouble(InterfererStop, System.Globalization.CultureInfo.InvariantCulture));
            SCPI.close_VisaChannel(iSessionHandle);
            SCPI.close_VisaChannel(iSessionHandle2);
        }
        /// <summary>
        /// 7.6: sets a CW interferer and a modulated interferer at fixed offsets from the carrier
        /// on the SMx and runs TC76. This test sends no RMC coding type.
        /// </summary>
        public void IntermodulationCharacteristics()
        {

            int iSessionHandle = SCPI.open_VisaChannel("SMx", true);


            PreconfigureDevice(iSessionHandle);
            SCPI.send_Command(iSessionHandle, "OUTPut1:STATe ON");
            SCPI.send_Command(iSessionHandle, "OUTPut2:STATe ON");
            Report.InfoLine("********** 7.6 Intermodulation Characteristics **********");
            Report.InfoLine("----------------------------------------------------------------------------------------------------");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe TC76");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:EMODe USER");

            if (TriggerNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG AUTO");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TRIG:SOUR EGT1");
            }
            else if (TriggerNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG PRES");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe #H" + ScrCode);

            if (ScrModeNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:SCOD:MODE OFF");
            }
            else if (ScrModeNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE LONG");
            }
            else if (ScrModeNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE SHOR");
            }
            // Waits for the trigger and scrambling settings before the interferer setup.
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            if (Narrowband == false)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:BWIDth WIDE");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:MOD:TYPE WCDM");
            }
            else
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:BWIDth NARR");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:MOD:TYPE GMSK");
            }
            // Four fixed offset pairs in MHz: wide gives +10/+20 or −10/−20, and narrow gives
            // +3.5/+5.9 or −3.5/−5.9. OFFset holds the CW offset and MOD_offset the modulated one.
            // Any FrqOffsetNR other than 0 or 1 sends none and keeps the earlier field values.
            if ((FrqOffsetNR == 0) && (Narrowband == false))
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:CW:FOFFset 10 MHz");

                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:MOD:FOFFset 20 MHz");

                OFFset = 10;
                MOD_offset = 20;
            }


            else if ((FrqOffsetNR == 1) && (Narrowband == false))
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:CW:FOFFset -10 MHz");

                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:MOD:FOFFset -20 MHz");
                OFFset = -10;
                MOD_offset = -20;
            }

            if ((FrqOffsetNR == 0) && (Narrowband == true))
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:CW:FOFFset 3.5 MHz");

                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:MOD:FOFFset 5.9 MHz");
                OFFset = 3.5;
                MOD_offset = 5.9;
            }
            if ((FrqOffsetNR == 1) && (Narrowband == true))
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:CW:FOFFset -3.5 MHz");

                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:MOD:FOFFset -5.9 MHz");
                OFFset = -3.5;
                MOD_offset = -5.9;
            }

            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:POWer " + Power + " dBm");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:FREQ " + Frequency + " MHz");


            // The CW interferer takes CWPower, and the modulated interferer on the next command
            // takes InterfererLevel.
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:CW:POW " + CWPower + "dBm");

            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:IFSignal:MOD:POW " + InterfererLevel);

            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");

            do
            {
                System.Threading.Thread.Sleep(100);
                SCPI.send_QueryAnswer_Demo(iSessionHandle, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
            }
            while (int.Parse(sAnswer) < 100);
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);

            // Both path offsets are applied after the test case has finished, as in the adjacent
            // channel test.
            SCPI.send_Command(iSessionHandle, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + Att_Path1 + " dB");
            SCPI.send_Command(iSessionHandle, "SOURce2:POWer:LEVel:IMMediate:OFFSet " + Att_Path2 + " dB");
            SCPI.send_Command(iSessionHandle, "SOURce2:BB:W3GPp:TRIG:SEQ AUTO");
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            SCPI.send_QueryAnswer(iSessionHandle, "*STB?", ref sAnswer);
            STB = sAnswer;


            Reporting.Message("Executing Testcase 7.6 Intermodulation characteristics!");
            if (STB != "0")
            {
                Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----");
            }
            if (!DefaultValues)
            {
                Report.InfoLine(" Note:   Default values has been changed");
            }

            Report.InfoLine("  Generator Settings:\n\r\n\r");
            Report.InfoLine("- BS Class         : " + BSClass);
            Report.InfoLine("- Scrambling Code  : " + ScrCode);
            Report.InfoLine("- Scrambling Mode  : " + ScrMode);
            if (Narrowband == false)
            { Report.InfoLine("- Interferer 1     : CW \n\r - Interferer 2: W-CDMA"); }
            else { Report.InfoLine("- Interferer 1     : CW \n\r - Interferer 2: GMSK"); }
            Report.InfoLine("- Wanted Signal attenuation (Path A)      : " + Att_Path1 + " dB");
            Report.InfoLine("- Interfering Signal attenuation (Path B) : " + Att_Path2 + " dB\n\r\n\r");



            Report.Table("7.6 Intermodulation characteristics", "", "");
            Report.TableHeader("Test Item", "", "Frequency (MHz)", "Power (dBm)", " ", "", "Status");
            Report.TableRow("Generated signal ", "", Frequency, Power, "", "", tcStatus.Indifferent);
            // Interferer rows are the carrier plus the offset. For example, 1950 + 10 gives
            // 1960.00 and 1950 + 20 gives 1970.00; with narrow lower offsets, 1950 − 3.5 gives
            // 1946.50 and 1950 − 5.9 gives 1944.10.
            Report.TableRow("CW Interferer ", "", (Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture) + OFFset).ToString("0.00"), CWPower, "", "", tcStatus.Indifferent);
            if (Narrowband == false)
                Report.TableRow("W-CDMA Interferer ", "", (Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture) + MOD_offset).ToString("0.00"), InterfererLevel, "", "", tcStatus.Indifferent);
            else Report.TableRow("GMSK Interferer ", "", (Convert.ToDouble(Frequency, System.Globalization.CultureInfo.InvariantCulture) + MOD_offset).ToString("0.00"), InterfererLevel, "", "", tcStatus.Indifferent);



            DateTime CurrentTime = TimeProvider.GetCurrentTime();

            Report.InfoLine("Time: " + CurrentTime.ToString());

            SCPI.close_VisaChannel(iSessionHandle);





        }
        /// <summary>
        /// 7.7: measures receiver spurious emissions on the FSx in list-sweep mode over two
        /// frequency ranges. Each range has a flat limit line, and the method reports Pass or Fail
        /// from the analyzer's limit check.
        /// </summary>
        public void SpuriousEmissions()
        {

            // Uses the FSx, not the SMx. PreconfigureDevice is still called on it.
            int iSessionHandle = SCPI.open_VisaChannel("FSx", true);


            PreconfigureDevice(iSessionHandle);
            // Parsed once with the invariant culture and used for the limit lines below.
            double InterfererLevelDBM = Convert.ToDouble(InterfererLevel, System.Globalization.CultureInfo.InvariantCulture);
            double CWPowerDBM = Convert.ToDouble(CWPower, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_Command(iSessionHandle, "SYST:DISP:UPD ON");
            // List sweep with single rather than continuous sweeps, so INIT:SPUR below triggers
            // one measurement.
            SCPI.send_Command(iSessionHandle, "SWE:MODE LIST");
            SCPI.send_Command(iSessionHandle, "INIT:CONT OFF");
            SCPI.send_Command(iSessionHandle, "CALC:PEAK:SUBR 1");
            SCPI.send_Command(iSessionHandle, "LIST:RANG3:DEL");
            SCPI.send_Command(iSessionHandle, "LIST:RANG3:DEL");
            // Range 1 uses a 100 kHz resolution and 300 kHz video bandwidth with an RMS detector.
            // Range 2 uses 1 MHz and 3 MHz.
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:FREQ:STAR 30MHZ");
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:FREQ:STOP 1GHZ");
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:BAND 100KHZ");
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:BAND:VID 300KHZ");
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:SWE:TIME:AUTO ON");
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:INP:ATT:AUTO ON");
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:DET RMS");
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:FREQ:STAR 1GHz");
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:FREQ:STOP 12.75GHz");
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:BAND 1MHZ");
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:BAND:VID 3MHZ");
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:SWE:TIME:AUTO ON");
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:INP:ATT:AUTO ON");
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:DET RMS");
            // Range 1 (30 MHz to 1 GHz) takes its limit from InterfererLevel and range 2 (1 GHz to
            // 12.75 GHz) from CWPower. The report below shows the same two properties in the Limit
            // column. Start and stop are equal, so each limit line is flat. The numbers are parsed
            // and written back with the invariant culture.
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:LIM:STAR " + InterfererLevelDBM.ToString(System.Globalization.CultureInfo.InvariantCulture));
            SCPI.send_Command(iSessionHandle, "LIST:RANG1:LIM:STOP " + InterfererLevelDBM.ToString(System.Globalization.CultureInfo.InvariantCulture));
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:LIM:STAR " + CWPowerDBM.ToString(System.Globalization.CultureInfo.InvariantCulture));
            SCPI.send_Command(iSessionHandle, "LIST:RANG2:LIM:STOP " + CWPowerDBM.ToString(System.Globalization.CultureInfo.InvariantCulture));
            SCPI.send_QueryAnswer(iSessionHandle, "*STB?", ref sAnswer);
            STB = sAnswer;

            // Turns limit checking on for the ranges and enables automatic peak search.
            SCPI.send_Command(iSessionHandle, "LIST:RANG:LIM:STAT ON");
            SCPI.send_Command(iSessionHandle, "CALC:ESP:PSE:AUTO ON");
            // The reference level offset adds the path A attenuation to the analyzer readings.
            SCPI.send_Command(iSessionHandle, "DISP:TRAC:Y:RLEV:OFFS " + Att_Path1 + "dB");
            SCPI.send_Command(iSessionHandle, "INIT:SPUR");
            // *OPC makes the analyzer set bit 0 of its event status register when the spurious
            // measurement completes.
            SCPI.send_Command(iSessionHandle, "*OPC");

            // Polls *ESR? every 100 ms and leaves once bit 0 is set. For example, a reply of 1 or
            // 33 ends the loop and 32 does not. Reading *ESR? also clears the register.
            do
            {
                System.Threading.Thread.Sleep(100);
                SCPI.send_QueryAnswer_Demo(iSessionHandle, "*ESR?", ref sAnswer, "1");
            }
            while ((int.Parse(sAnswer) & 1) == 0);

            // A reply of "0" or the demo string counts as no limit failed. Any other reply fails
            // both ranges together.
            SCPI.send_QueryAnswer_Demo(iSessionHandle, "CALC:LIM:FAIL?", ref sLimVal, "R&S RUN Demo Mode");
            SCPI.send_QueryAnswer_Demo(iSessionHandle, "TRAC:DATA? LIST", ref sAnswer, "R&S RUN Demo Mode");
            if (sAnswer != "R&S RUN Demo Mode")
            {

                // The reply is split into groups of 11 values, and the sixth value of each group
                // is taken as that range's power. For example, 22 values give dPower[0] from index
                // 5 and dPower[1] from index 16. With the demo reply, dPower keeps its earlier
                // values, which are zeros on a first run.
                for (int i = 0; i < ((sAnswer.Split(new char[] { ',' })).Length) / 11; i++)
                {
                    String[] materials = sAnswer.Split(new char[] { ',' });
                    dPower[i] = Convert.ToDouble(materials[(5) + i * 11], System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            Report.InfoLine("********** 7.7 Receiver Spurious Emissions **********");
            Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Report.InfoLine("FSx Attenuation Level: " + Att_Path1 + " dB");
            Report.InfoLine("\n");



            Report.Table("7.7 Receiver Spurious Emissions", "", "");
            Report.TableHeader("Test Frequency Range", "", "---", "---", "Power (dBm)", "Limit (dBm)", "Status");
            // One limit result decides the status of both rows. The Limit column repeats the two
            // properties used for the limit lines.
            if ((sLimVal == "0") || (sLimVal == "R&S RUN Demo Mode"))
            {
                Report.TableRow("30 MHz - 1 GHz", "", "---", "---", Math.Round(dPower[0], 2).ToString("0.00"), InterfererLevel, tcStatus.Pass);
                Report.TableRow("1 GHz - 12.75 GHz", "", "---", "---", Math.Round(dPower[1], 2).ToString("0.00"), CWPower, tcStatus.Pass);
            }
            else
            {
                Report.TableRow("30 MHz - 1 GHz", "", "---", "---", Math.Round(dPower[0], 2).ToString("0.00"), InterfererLevel, tcStatus.Fail);
                Report.TableRow("1 GHz - 12.75 GHz", "", "---", "---", Math.Round(dPower[1], 2).ToString("0.00"), CWPower, tcStatus.Fail);
            }

            SCPI.close_VisaChannel(iSessionHandle);


        }
        /// <summary>
        /// 7.8: runs TC78 on the SMx with a set bit error rate inserted into the wanted signal. It
        /// reports the settings and the BER without a verdict.
        /// </summary>
        public void VerificationoftheInternalBERcalculation()
        {

            int iSessionHandle = SCPI.open_VisaChannel("SMx", true);


            // This method writes its heading before PreconfigureDevice, while the other generator
            // methods first switch the output on.
            Report.InfoLine("********** 7.8 Verification of the internal BER calculation **********");
            Report.InfoLine("----------------------------------------------------------------------------------------------------");
            PreconfigureDevice(iSessionHandle);
            SCPI.send_Command(iSessionHandle, "OUTPut1:STATe ON");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe TC78");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:EMODe USER");
            if (TriggerNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG AUTO");
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TRIG:SOUR EGT1");
            }
            else if (TriggerNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:TRIG PRES");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe #H" + ScrCode);
            if (ScrModeNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:SCOD:MODE OFF");
            }
            else if (ScrModeNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE LONG");
            }
            else if (ScrModeNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:SCODe:MODE SHOR");
            }
            if (RMCNR == 0)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M12K2");
            }
            else if (RMCNR == 1)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M64K");
            }
            else if (RMCNR == 2)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M144k");
            }
            else if (RMCNR == 3)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE M384k");
            }
            else if (RMCNR == 4)
            {
                SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:CCOD:TYPE AMR");
            }
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:POWer " + Power + " dBm");
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:WSIGnal:FREQ " + Frequency + "MHz");
            // The bit error rate is written with the invariant culture, so 0.01 is sent as 0.01.
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GP:TS25141:WSIG:DPDC:DERR:BIT:RATE " + BER.ToString(System.Globalization.CultureInfo.InvariantCulture));
            SCPI.send_Command(iSessionHandle, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");

            do
            {
                System.Threading.Thread.Sleep(100);
                SCPI.send_QueryAnswer_Demo(iSessionHandle, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
            }

            while (int.Parse(sAnswer) < 100);
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);

            SCPI.send_Command(iSessionHandle, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + Att_Path1 + " dB");
            SCPI.send_QueryAnswer(iSessionHandle, "*OPC?", ref sAnswer);
            SCPI.send_QueryAnswer(iSessionHandle, "*STB?", ref sAnswer);
            STB = sAnswer;
            Reporting.Message("Executing Testcase 7.8 Verification of the internal BER calculation!");
            if (STB != "0")
            {
                Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----");
            }
            if (!DefaultValues)
            {
                Report.InfoLine(" Note:   Default values has been changed");
            }

            Report.InfoLine("  Generator Settings:\n\r\n\r");
            Report.InfoLine("- BS Class: " + BSClass);
            Report.InfoLine("- Scrambling Code: " + ScrCode);
            Report.InfoLine("- Scrambling Mode: " + ScrMode);
            Report.InfoLine("- Signal attenuation (Path A) : " + Att_Path1 + " dB\n\r\n\r");
            Report.InfoLine("\n");
            Report.Table("7.8 Verification of the internal BER calculation", "", "");
            Report.TableHeader("Test Item", "", "Frequency (MHz)", "Power (dBm)", "BER", "", "Status");
            // The report column shows BER with two decimals, formatted with the current culture.
            Report.TableRow("Generated Signal ", "", Frequency, Power, BER.ToString("0.00"), "", tcStatus.Indifferent);



            DateTime CurrentTime = TimeProvider.GetCurrentTime();

            Report.InfoLine("Time: " + CurrentTime.ToString());


            SCPI.close_VisaChannel(iSessionHandle);





        }

    }
}
