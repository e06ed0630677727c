/*
 * Drives an analyzer channel named "FSx" and a generator channel named "SMx" over SCPI to run one
 * of fifteen WCDMA base-station transmitter checks, and writes the results into report tables. The
 * chosen txtestList text sets TestNr, and Measurement switches on that number. It opens and
 * prepares the analyzer, opens the generator when the check or the Simulation setting needs it,
 * then calls the Tx* helpers. Those helpers share the analyzer handle and the sAnswer reply buffer
 * kept in fields, so they work only after Measurement has opened the channel. Each helper
 * configures one measurement, starts a single sweep, polls until it completes and parses the
 * replies.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VelreFen.TestCenter;
using VelreFen.TestCenter.Interfaces;
using VelreFen.TestCenter.Attributes;
using VelreFen.CMWrun.Report;  

// You should not modify this guid besacuse the runtime engine need it to identify the Testcase class 
namespace GUID_05E89641_BB70_4B31_87BB_08092E103DE0
{
	/// <summary>
	/// The UseTool entries name the helpers the body reaches as Reporting, Report, SCPI and
	/// TimeProvider. The two SCPI resources carry the names "SMx" and "FSx", the same strings later
	/// passed to open_VisaChannel, so renaming one side alone would leave the channel calls
	/// pointing at a resource that is not declared.
	/// </summary>
	[TestAttribute()]
	[Guid ( "05E89641-BB70-4B31-87BB-08092E103DE0" ) ]
	[UseTool ( "Reporting" ) ]
	[UseTool ( "Report" ) ]
	[UseTool ( "SCPI" ) ]
	[UseTool ( "TimeProvider" ) ]
	[Resource ( "SCPI", "SMx" ) ]
	[Resource ( "SCPI", "FSx" ) ]
	public class WCDMA_BS_Tx_Test : CTestBase
	{
		/// <summary>
		/// Holds the last form handed out by PropertyForm. It is replaced on every read of that
		/// property, so nothing stored in it survives from one read to the next.
		/// </summary>
		private WCDMA_TxWindow m_propertyForm;

		#region " Variables Declaration "
		/// <summary>
		/// When true, Measurement sends *RST;*CLS;*OPC? to each instrument it opens. When false it
		/// sends only *CLS;*OPC?, so instrument settings left from earlier runs stay in place.
		/// </summary>
		bool _reset;
        /// <summary>
        /// Chooses EXT or INT as the reference oscillator source on both instruments. Case 10 sends
        /// it again to the analyzer after resetting that analyzer partway through the check.
        /// </summary>
        bool _extRef;
        /// <summary>
        /// When true, the generator itself plays the signal under test, and the branches reprogram
        /// it between steps. When false, several branches show an operator dialog asking for the
        /// level or test model to be applied instead.
        /// </summary>
        bool _Simulation;
        /// <summary>
        /// Read only by the generator setups in cases 3, 5 and 10, where it selects automatic or
        /// external-gate triggering of the generated signal.
        /// </summary>
        bool _Trigger;

        /// <summary>
        /// Zero-based index into _txtestlist and also the case label Measurement switches on, so
        /// the array order and the case numbers must stay matched.
        /// </summary>
        int _TestNr;
        /// <summary>
        /// Carrier frequency in MHz. It is sent to the instruments with invariant-culture
        /// formatting and is the reference point for all the intermodulation arithmetic in case 10.
        /// </summary>
        double _CF;
        /// <summary>
        /// Text appended unparsed to the analyzer's reference-level offset command, so it must
        /// already use a '.' decimal separator, for example "10.5".
        /// </summary>
        string _FSxAtt;
        /// <summary>
        /// Text appended unparsed to the generator's level-offset command, followed by " dB". It
        /// must use a '.' decimal separator because it is never passed through a culture-aware
        /// conversion.
        /// </summary>
        string _SMxAtt;
        /// <summary>
        /// Hexadecimal digits placed after the #H prefix in the scrambling-code commands of both
        /// instruments. A value such as "1A3" is sent as "#H1A3", so the text must contain hex
        /// digits only.
        /// </summary>
        string _ScrCode;
        /// <summary>
        /// Analyzer reference level in dBm, appended as text just before the "dBm" unit in the
        /// DISP:TRAC:Y:RLEV command.
        /// </summary>
        string _RefLevel;
        /// <summary>
        /// Level in dBm of the generator's wanted signal in cases 3, 5 and 10. Cases 5 and 10 also
        /// parse it with the invariant culture for their carrier-to-noise and interferer-power
        /// arithmetic, so a non-numeric value throws there.
        /// </summary>
        string _TotalLevel;

        // Power Step
        int _PowerUp;
        /// <summary>
        /// _PowerUp and this field are appended as step counts to the generator's PUSTeps and
        /// PDSTeps commands in case 3.
        /// </summary>
        int _PowerDown;
        string _TPCPatt;
        /// <summary>
        /// Display text of the TPC repeat pattern. Its setter keeps _TPCRepeatPattNR in step with
        /// the text.
        /// </summary>
        string _TPCRepeatPatt;
        /// <summary>
        /// Index from 0 to 3 that case 3 turns into the RDATa keyword SINGle, AGGRegated, ONE or
        /// ZERO. Any other value sends no RDATa command at all.
        /// </summary>
        int _TPCRepeatPattNR;
        /// <summary>
        /// Noise level in dBm for case 5. The carrier-to-noise ratio sent to the generator is
        /// TotalLevel minus this value.
        /// </summary>
        string _AWGNLevel;
        /// <summary>
        /// Hex scrambling code for the signal the generator produces in cases 3, 5 and 10. It is
        /// sent after the #H prefix like ScrCode.
        /// </summary>
        string _IntScrCode;
        /// <summary>
        /// Selects the HOME or NORMal base-station standard in TxSEM and TxACLR, and picks the
        /// wording of the "BS Standard" report line.
        /// </summary>
        bool _HomeBS;
        /// <summary>
        /// When true, TxACLR and ACLR_Intermod send POW:NCOR ON. When false no noise-correction
        /// command is sent, so the analyzer keeps whatever setting it already had.
        /// </summary>
        bool _NoiseCorr;
        /// <summary>
        /// Number of transmit channels, appended to the analyzer's POW:ACH:TXCH:COUN command in
        /// TxACLR.
        /// </summary>
        int _ChannelCount;

        /// <summary>
        /// When true, case 11 adds a TM5 summary and a per-slot pass between its TM1 and TM4
        /// passes.
        /// </summary>
        bool _EVM_HSPA;

        /// <summary>
        /// Fifteen labels whose positions 0 to 14 are the TestNr values. The txtestList setter
        /// compares against these exact strings, including the three spaces in the 6.6 entry.
        /// </summary>
        string[] _txtestlist = { "6.2.1 BS maximum output power", 
                                "6.2.2 Primary CPICH power accuracy", 
                                "6.2.3 Secondary CPICH power offset accuracy", 
                                "6.4.2 Power control steps",
                                "6.4.3 Power control dynamic range", 
                                "6.4.6 Home BS output power for adjacent channel protection",
                                "6.5.1 Occupied bandwidth",
                                "6.5.2.1 Spectrum Emission Mask",
                                "6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)",
                                "6.5.3 Spurious emissions",
                                "6.6   Transmit Intermodulation",
                                "6.3 Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM",
                                "6.7.2 Peak code domain error",
                                "6.7.3 Time Alignment Error",
                                "6.7.4 Relative code domain error"
                                };

        /// <summary>
        /// Frequency offset of the adjacent signal in MHz, as text. Case 5 sends it unchanged in
        /// the FOFFset command and also parses it to print the adjacent centre frequency.
        /// </summary>
        string _InterferenceOff;
        int _InterferenceOffNR;
        /// <summary>
        /// Display text of the power class. Only its companion index is used to choose which PCL
        /// limit line TxSEM enables.
        /// </summary>
        string _PowerClass;
        /// <summary>
        /// 0 to 3 for power classes 1 to 4. TxSEM turns it into CALC:LIM:ESP:PCL1 through PCL4, and
        /// any other value enables none of them.
        /// </summary>
        int _PowerClassNR;
        /// <summary>
        /// Offset in MHz of the interfering signal in case 10. It is parsed to compute the
        /// interferer frequency dFM and is also sent unchanged in the generator's FOFFset command.
        /// </summary>
        string _ModulationOff;
        /// <summary>
        /// Values 0 to 2 mark the negative offsets and 3 to 5 the positive ones. Case 10 uses the
        /// sign to decide on which side of each intermodulation product the measurement window gets
        /// trimmed.
        /// </summary>
        int _ModulationOffNR;
        /// <summary>
        /// Display text of the generator test model used for the adjacent or interfering signal.
        /// Only the companion index is used to pick the command.
        /// </summary>
        string _TestModel;
        int _TestModelNR;
        /// <summary>
        /// Carrier-to-interferer ratio in dB, as text. Case 10 sends it to the generator and adds
        /// it to TotalLevel to print the interfering power.
        /// </summary>
        string _CNR;

        /// <summary>
        /// Set by Measurement and read by every Tx* helper and by ACLR_Intermod. Those helpers
        /// therefore only work after Measurement has opened the analyzer channel.
        /// </summary>
        int iSessionHandleFSx;
        /// <summary>
        /// Assigned only when the condition before the generator block in Measurement holds. Any
        /// branch that sends to the generator must be covered by that condition.
        /// </summary>
        int iSessionHandleSMx;
        /// <summary>
        /// One reply buffer shared by every query in the class. Each query overwrites it, so a
        /// reply has to be parsed or copied before the next query is sent, which is why every parse
        /// sits directly after its query.
        /// </summary>
        string sAnswer = "No Device";
        #endregion


        /// <summary>
        /// Empty. Fields keep their C# defaults (false, 0 or null) until the properties are
        /// assigned.
        /// </summary>
        public WCDMA_BS_Tx_Test()
		{
		}

		#region " Init Testsuite and Testcases "

		// Init Testsuite
		[ InitTestAttribute()  ] 
		public void InitTestMethod()
		{
			// Registers this test object with the SCPI tool as its DemoModeTranslator before any
			// testcase opens a channel.
			SCPI.DemoModeTranslator = this;
			Reporting.Message("Test "  + "\"" + "WCDMA_BS_Tx_Test" + "\"" + " started!");
			// Starts the report under the test's name; the testcases later add info lines and
			// tables to it.
			Report.Test("WCDMA_BS_Tx_Test" );
		}

		// Init Testcase
		[ InitTestcaseAttribute()  ] 
		public void InitTC()
		{
       		Reporting.Message("Initializing testcase!"); 
 		}

		// Testcase finalizer
		[ FinishTestcaseAttribute()  ] 
		public void FTC()
		{
       		Reporting.Message("Testcase finished!"); 
		}

		// This is a sample testsuite finalizer
		[ FinishTestAttribute()  ] 
		public void FinishT()
		{
			Reporting.Message("\"" + "WCDMA_BS_Tx_Test" + "\"" + " finished, cleaning up!"); 
		}

		#endregion

		#region " Property Form "

		/// <summary>
		/// Every read builds a new window and points its EditData at this object, so the form edits
		/// this instance's properties directly.
		/// </summary>
		private WCDMA_TxWindow PropertyForm
		{
			get
			{
				m_propertyForm = new WCDMA_TxWindow();
				//sync the form dialog with the property variables
				m_propertyForm.EditData = this;
				return m_propertyForm;
			}
		}

		// This overload provides form for the testcase configuration 
		public override Form GetPropertyPage()
		{
			// Hands the framework a freshly built, bound form each time it asks for the property
			// page.
			return PropertyForm;
		}

		public override short LoadProperties( IPrivateStorage ParentNode )
		{
			// Loading is left entirely to the base class, and nothing specific to this test is
			// read here.
			return base.LoadProperties( ParentNode );
		}

		public override bool SaveProperties( IPrivateStorage Node )
		{
			// Saving is left to the base class, like loading.
			return base.SaveProperties( Node );
		}
		#endregion


		#region " Properties for Tscl and Tc usage "

		// This is the static description of testcase
		[ Description()  ] 
		public static new string Description { get { return "WCDMA_BS_Tx_Test"; } }


        // Testcase Properties - appear in Testwine Browser 
        [Property(true)]
        public bool reset { get { return _reset; } set { _reset = value; } }

        [Property(false)]
        public bool extRef { get { return _extRef; } set { _extRef = value; } }

        [Property(false)]
        public bool Simulation { get { return _Simulation; } set { _Simulation = value; } }

        [Property(false)]
        public bool Trigger { get { return _Trigger; } set { _Trigger = value; } }

        /// <summary>
        /// The getter indexes _txtestlist with _TestNr, so a TestNr outside 0 to 14 set through the
        /// TestNr property makes this getter throw IndexOutOfRangeException.
        /// </summary>
        [Property("6.2.1 BS maximum output power")]
        public string txtestList
        {
            get

               {
                   return _txtestlist[_TestNr]; 
                 }
             set
                      {
                 // Exact, case-sensitive comparison against each label. Text that matches no label
                 // leaves _TestNr unchanged. For example, "6.5.1 Occupied bandwidth" sets 6, so
                 // Measurement runs the occupied-bandwidth branch with TxOBW.
                 if (value == "6.2.1 BS maximum output power") _TestNr = 0;
                 else if (value == "6.2.2 Primary CPICH power accuracy") _TestNr = 1;
                 else if (value == "6.2.3 Secondary CPICH power offset accuracy") _TestNr = 2;
                 else if (value == "6.4.2 Power control steps") _TestNr = 3;
                 else if (value == "6.4.3 Power control dynamic range") _TestNr = 4;
                 else if (value == "6.4.6 Home BS output power for adjacent channel protection") _TestNr = 5;
                 else if (value == "6.5.1 Occupied bandwidth") _TestNr = 6;
                 else if (value == "6.5.2.1 Spectrum Emission Mask") _TestNr = 7;
                 else if (value == "6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)") _TestNr = 8;
                 else if (value == "6.5.3 Spurious emissions") _TestNr = 9;
                 else if (value == "6.6   Transmit Intermodulation") _TestNr = 10;
                 else if (value == "6.3 Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM") _TestNr = 11;
                 else if (value == "6.7.2 Peak code domain error") _TestNr = 12;
                 else if (value == "6.7.3 Time Alignment Error") _TestNr = 13;
                 else if (value == "6.7.4 Relative code domain error") _TestNr = 14;
              }
        }

        // WCDMA BS Connector
        public int TestNr { get { return _TestNr; } set { _TestNr = value; } }

        /// <summary>
        /// CF is stored as a double, while most of the levels and offsets are kept as text and only
        /// parsed where arithmetic needs them.
        /// </summary>
        [Property(2000d)]
        public double CF { get { return _CF; } set { _CF = value; } }

        [Property("0.00")]
        public string FSxAtt { get { return _FSxAtt; } set { _FSxAtt = value; } }

        [Property("0.00")]
        public string SMxAtt { get { return _SMxAtt; } set { _SMxAtt = value; } }

        [Property("0000")]
        public string ScrCode { get { return _ScrCode; } set { _ScrCode = value; } }

        [Property("0.00")]
        public string RefLevel { get { return _RefLevel; } set { _RefLevel = value; } }

        // 6.2.1
        [Property("-20.00")]
        public string TotalLevel { get { return _TotalLevel; } set { _TotalLevel = value; } }

        // 6.4.2
        [Property(1)]
        public int PowerUp { get { return _PowerUp; } set { _PowerUp = value; } }

        [Property(1)]
        public int PowerDown { get { return _PowerDown; } set { _PowerDown = value; } }

        [Property("0")]
        public string TPCPatt { get { return _TPCPatt; } set { _TPCPatt = value; } }

        [Property("Single Pow. Steps")]
        public string TPCRepeatPatt
        {
            get { return _TPCRepeatPatt; }
            // Stores the text first, then derives the index by reading it back through the getter.
            // "All 0 (Minimum Power)" gives 3, which case 3 sends as RDATa ZERO. Unknown text
            // keeps the previous index.
            set
            {
                _TPCRepeatPatt = value;
                if (TPCRepeatPatt == "Single Pow. Steps") _TPCRepeatPattNR = 0;
                else if (TPCRepeatPatt == "Aggregated Pow. Steps") _TPCRepeatPattNR = 1;
                else if (TPCRepeatPatt == "All 1 (Maximum Power)") _TPCRepeatPattNR = 2;
                else if (TPCRepeatPatt == "All 0 (Minimum Power)") _TPCRepeatPattNR = 3;
            }
        }
        /// <summary>
        /// The public setter changes the index alone, without touching the text, so the two can
        /// differ if both are set separately.
        /// </summary>
        public int TPCRepeatPattNR { get { return _TPCRepeatPattNR; } set { _TPCRepeatPattNR = value; } }

        // 6.4.3
        [Property("-50.00")]
        public string AWGNLevel { get { return _AWGNLevel; } set { _AWGNLevel = value; } }

        [Property("0000")]
        public string IntScrCode { get { return _IntScrCode; } set { _IntScrCode = value; } }


        // 6.4.6
        [Property(false)]
        public bool HomeBS { get { return _HomeBS; } set { _HomeBS = value; } }

        // 6.5.1
        [Property(true)]
        public bool NoiseCorr { get { return _NoiseCorr; } set { _NoiseCorr = value; } }

        [Property(1)]
        public int ChannelCount { get { return _ChannelCount; } set { _ChannelCount = value; } }

        [Property(true)]
        public bool EVM_HSPA { get { return _EVM_HSPA; } set { _EVM_HSPA = value; } }

        [Property("-5")]
        public string InterferenceOff
        {
            get { return _InterferenceOff; }
            // Only "-5" and "+5" are recognised. Any other text is still stored and used unchanged
            // by case 5, but the index keeps its previous value.
            set
            {
                _InterferenceOff = value;
                if (InterferenceOff == "-5") _InterferenceOffNR = 0;
                else if (InterferenceOff == "+5") _InterferenceOffNR = 1;
            }
        }
        public int InterferenceOffNR { get { return _InterferenceOffNR; } set { _InterferenceOffNR = value; } }

        [Property("Power Class 1")]
        public string PowerClass
        {
            get { return _PowerClass; }
            // Maps "Power Class 1" to "Power Class 4" onto 0 to 3. Unmatched text leaves the index
            // as it was, so TxSEM keeps enabling the previously chosen limit line.
            set
            {
                _PowerClass = value;
                if (PowerClass == "Power Class 1") _PowerClassNR = 0;
                else if (PowerClass == "Power Class 2") _PowerClassNR = 1;
                else if (PowerClass == "Power Class 3") _PowerClassNR = 2;
                else if (PowerClass == "Power Class 4") _PowerClassNR = 3;
            }
        }
        public int PowerClassNR { get { return _PowerClassNR; } set { _PowerClassNR = value; } }

        // 6.6
        [Property("-5")]
        public string ModulationOff
        {
            get { return _ModulationOff; }
            // Negative offsets map to 0 to 2 and positive ones to 3 to 5. For example, "+10" gives
            // 4, which routes case 10 into its positive-offset window branches.
            set
            {
                _ModulationOff = value;
                if (ModulationOff == "-5") _ModulationOffNR = 0;
                else if (ModulationOff == "-10") _ModulationOffNR = 1;
                else if (ModulationOff == "-15") _ModulationOffNR = 2;
                else if (ModulationOff == "+5") _ModulationOffNR = 3;
                else if (ModulationOff == "+10") _ModulationOffNR = 4;
                else if (ModulationOff == "+15") _ModulationOffNR = 5;
            }
        }
        public int ModulationOffNR { get { return _ModulationOffNR; } set { _ModulationOffNR = value; } }

        [Property("TM1_16")]
        public string TestModel
        {
            get { return _TestModel; }
            // "TM1_16", "TM1_32" and "TM1_64" map to 0, 1 and 2. Other text leaves the index
            // unchanged, and cases 5 and 10 then select the model that index names.
            set
            {
                _TestModel = value;
                if (TestModel == "TM1_16") _TestModelNR = 0;
                else if (TestModel == "TM1_32") _TestModelNR = 1;
                if (TestModel == "TM1_64") _TestModelNR = 2;
            }
        }
        public int TestModelNR { get { return _TestModelNR; } set { _TestModelNR = value; } }

        /// <summary>
        /// Kept as text because it is appended directly to the generator command with a "dB"
        /// suffix.
        /// </summary>
        [Property("-30.00")]
        public string CNR { get { return _CNR; } set { _CNR = value; } }

        #endregion

        #region " Testcase 1 "
        /// <summary>
        /// Testcase 1 resets both instruments. The handles are held in local variables with the
        /// same names as the fields, so this method does not set the fields Measurement uses.
        /// Because *OPC? is sent as a query, each call waits for the reply, so the reset finishes
        /// before the channels are closed.
        /// </summary>
        [ TestcaseAttribute(1) ] 
		public void ResetAll()
        {
            int iSessionHandleSMx = SCPI.open_VisaChannel("SMx", true);
            int iSessionHandleFSx = SCPI.open_VisaChannel("FSx", true);
            
            iSessionHandleSMx = SCPI.open_VisaChannel("SMx", true);
            SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "*RST;*CLS;*OPC?", ref sAnswer, "R&S RUN Demo Mode");

            iSessionHandleFSx = SCPI.open_VisaChannel("FSx", true);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*RST;*CLS;*OPC?", ref sAnswer, "R&S RUN Demo Mode");

            SCPI.close_VisaChannel(iSessionHandleSMx);
            SCPI.close_VisaChannel(iSessionHandleFSx);
        }

        /// <summary>
        /// Testcase 2 runs the check chosen by TestNr. It prepares the analyzer and, where needed,
        /// the generator, then runs one switch branch that measures through the helpers and writes
        /// tables. It ends with a time stamp and closes the analyzer channel.
        /// </summary>
        [TestcaseAttribute(2)]
        public void Measurement()
        {
            // Result holders. The helpers assign them through out parameters, and each branch
            // reports only the ones it filled.
            double dPow = -999;
            double dPowAbs = -999;
            double dPowRel = -999;
            double dFreqErr = -999;
            double dEVM = -999;
            double dTAE = -999;
            double dRCDE = -999;
            double dOBW = -999;

            // These two-element arrays are replaced wholesale by the twelve-element arrays the
            // helpers create, so their initial size does not limit the results.
            double[] dFreqStart = new double[2] { -999, -999 };
            double[] dFreqStop = new double[2] { -999, -999 };
            double[] dRBW = new double[2] { -999, -999 };
            double[] dPow_MHz = new double[2] { -999, -999 };

            // iSize means different things depending on its source: TxSEM returns a count of
            // 11-field groups, while TxSpurEmissions, TxACLR and ACLR_Intermod return the raw
            // number of comma-separated fields.
            bool bPassed;
            int iSize;

            // Shared by the per-slot loops of cases 3, 11 and 12. Case 11's first loop relies on
            // this initial 0, and later loops reset it before use.
            int slot = 0;

            try
            {
                // Opens the analyzer and stores the handle in the field, so the helpers called
                // below all reach the same channel.
                iSessionHandleFSx = SCPI.open_VisaChannel("FSx");
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*IDN?", ref sAnswer, "Demo: FSx");

                // Sent as a query ending in *OPC?, so the call waits until the reset or clear has
                // finished before the next settings are sent.
                if (reset) SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*RST;*CLS;*OPC?", ref sAnswer, "1"); //*RST;*CLS;*OPC?
                else SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*CLS;*OPC?", ref sAnswer, "1");

                if (extRef) SCPI.send_Command(iSessionHandleFSx, "ROSC:SOUR EXT");
                else SCPI.send_Command(iSessionHandleFSx, "ROSC:SOUR INT");

                // FSxAtt and RefLevel are concatenated unchanged. FSxAtt "10.5" becomes
                // "DISP:TRAC:Y:RLEV:OFFS 10.5", and RefLevel "0.00" becomes "DISP:TRAC:Y:RLEV
                // 0.00dBm".
                SCPI.send_Command(iSessionHandleFSx, "DISP:TRAC:Y:RLEV:OFFS " + FSxAtt);
                SCPI.send_Command(iSessionHandleFSx, "DISP:TRAC:Y:RLEV " + RefLevel + "dBm");

                // The generator is opened when Simulation is set, or for cases 3, 5 and 10, whose
                // branches program it directly. Cases 4 and 11 use it only inside their own
                // Simulation checks, so they are covered by the first term of this condition.
                if (Simulation || TestNr == 3 || TestNr == 5 || TestNr == 10)
                {
                    iSessionHandleSMx = SCPI.open_VisaChannel("SMx");
                    SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "*IDN?", ref sAnswer, "R&S RUN ***** SCPI Demo Mode ***** ");
                    SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "SYST:ERR:ALL?", ref sAnswer, "Demo RUN");

                    if (reset) SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "*RST;*CLS;*OPC?", ref sAnswer, "1");
                    else SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "*CLS;*OPC?", ref sAnswer, "1");

                    if (extRef) SCPI.send_Command(iSessionHandleSMx, "SOURce1:ROSC:SOUR EXT");
                    else SCPI.send_Command(iSessionHandleSMx, "SOURce1:ROSC:SOUR INT");

                    // Sent once for every opened generator, before any branch-specific trigger
                    // settings, which cases 3, 5 and 10 may override.
                    SCPI.send_Command(iSessionHandleSMx, "SOUR:BB:W3GP:TRIG:SEQ AUTO");
                }

                if (Simulation)
                {
                    // Turns the RF output on at CF with a fixed -30 level before the test model is
                    // loaded. CF 2112.5 is sent as "SOURce1:FREQ:CW 2112.5MHz" because of the
                    // invariant-culture formatting.
                    SCPI.send_Command(iSessionHandleSMx, "OUTPut1:STATe ON");
                    SCPI.send_Command(iSessionHandleSMx, "SOURce1:FREQ:CW " + CF.ToString(System.Globalization.CultureInfo.InvariantCulture) + "MHz");
                    SCPI.send_Command(iSessionHandleSMx, "SOURce1:POWer:LEVel:IMMediate:AMPL -30");

                    SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);

                    // Picks the generator test model from TestNr. Tests 0, 4, 6, 7, 8, 9, 11 and
                    // 13 get the 64-channel model 1, tests 1 and 3 get model 2, test 12 gets the
                    // 32-channel model 3 and test 14 gets model 6. Tests 2, 5 and 10 send no model
                    // here.
                    if (TestNr == 0 || TestNr == 4 || TestNr == 6 || TestNr == 7 || TestNr == 8 || TestNr == 9 || TestNr == 11 || TestNr == 13)
                    { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_1_64channels\""); }
                    else if (TestNr == 1 || TestNr == 3) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_2\""); }
                    else if (TestNr == 12) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_3_32channels\""); }
                    else if (TestNr == 14) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_6_30_8channels\""); }

                    // Scrambling code, level offset and baseband state are set after the model
                    // because loading a model is done first in this sequence and these settings
                    // follow it.
                    SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:BSTation1:SCODe #H" + ScrCode);
                    SCPI.send_Command(iSessionHandleSMx, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + SMxAtt + " dB");
                    SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:STATe 1");

                    // Polls every 500 ms until the progress reply parses to 100 or more. A reply
                    // that is not an integer makes int.Parse throw, which the catch at the end of
                    // Measurement reports.
                    do
                    {
                        System.Threading.Thread.Sleep(500);
                        SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
                    } while (int.Parse(sAnswer) < 100);

                    // The *STB? reply is read into sAnswer but not checked in this block.
                    SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                    SCPI.send_QueryAnswer(iSessionHandleSMx, "*STB?", ref sAnswer);
                }

                switch (TestNr)
                {
                    case 0: // 6.2.1 BS maximum output power
                        Report.InfoLine("********* 6.2.1 Basestation Output Power ************");
                        Report.InfoLine("------------------------------------------------------------------------------------");

                        // Txgeneral must run first: it selects the analyzer mode, centre frequency
                        // and scrambling code that TxDemodulation's sweep then measures with.
                        Txgeneral(CF, ScrCode);
                        TxDemodulation(out dPow, out dFreqErr, out dEVM);

                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        // The same pattern repeats in every branch: a table title, a header with
                        // seven columns and rows. The status column is tcStatus.Passed in every
                        // row of this method.
                        Report.Table("6.2.1 Basestation Output Power", "", "");
                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Total Power (dBm)", "", "", "Status");
                        Report.TableRow("Output Power", "", CF.ToString("0.00"),
                                                            dPow.ToString("0.00"), "", "", tcStatus.Passed);

                        Report.Table("Additional Measurements", "", "");
                        Report.TableRow("Frequency Error(Hz)", "", CF.ToString("0.00"),
                                        dFreqErr.ToString("0.00"), "", "", tcStatus.Passed);
                        Report.TableRow("Composite EVM(%)", "", CF.ToString("0.00"),
                                        dEVM.ToString("0.00"), "", "", tcStatus.Passed);

                        // ErrorCheck reads one entry from the analyzer's error queue, so only one
                        // pending error per check is reported.
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 1: // 6.2.2 Primary CPICH power accuracy
                        Report.InfoLine("********* 6.2.2 Primary CPICH power accuracy ************");
                        Report.InfoLine("------------------------------------------------------------------------------------");

                        Txgeneral(CF, ScrCode);
                        TxDemodulation(out dPow, out dFreqErr, out dEVM);
                        // TxCPICH runs a second sweep and overwrites dFreqErr and dEVM. The
                        // Additional Measurements rows below therefore show the values from the
                        // CPICH sweep, not from TxDemodulation.
                        TxCPICH(out dPowAbs, out dPowRel, out dFreqErr, out dEVM);

                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        Report.Table("6.2.2 Primary CPICH power accuracy", "", "");
                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Total Power (dBm)", " Abs. Power (dBm)", "Rel. Power (dBm)", "Status");
                        Report.TableRow("P-CPICH Power", "", CF.ToString("0.00"),
                                                            dPow.ToString("0.00"), dPowAbs.ToString("0.00"),
                                                            dPowRel.ToString("0.00"), tcStatus.Passed);

                        Report.Table("Additional Measurements", "", "");
                        Report.TableRow("Frequency Error(Hz)", "", CF.ToString("0.00"),
                                        dFreqErr.ToString("0.00"), "", "", tcStatus.Passed);
                        Report.TableRow("Composite EVM(%)", "", CF.ToString("0.00"),
                                        dEVM.ToString("0.00"), "", "", tcStatus.Passed);

                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 2: // 6.2.3 Secondary CPICH power offset accuracy
                        Report.InfoLine("********* 6.2.3 Secondary CPICH power offset accuracy ************");
                        Report.InfoLine("------------------------------------------------------------------------------------");

                        // MessageBox.Show is modal, so the test stops here until the operator
                        // confirms the first antenna is connected.
                        MessageBox.Show("Apply First antenna", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        Txgeneral(CF, ScrCode);

                        // Selects code 0.256 with the MIMO antenna 1 view before the first pair of
                        // sweeps. Antenna 2 is selected later, after the second dialog.
                        SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:CODE 0.256");
                        SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:MIMO ON");
                        SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:ANT 1");
                        TxDemodulation(out dPow, out dFreqErr, out dEVM);
                        TxCPICH(out dPowAbs, out dPowRel, out dFreqErr, out dEVM);
                        // Copied because the next TxCPICH call overwrites dPowAbs with the antenna
                        // 2 value.
                        double dPowAbs_Ant1 = dPowAbs;

                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        Report.Table("6.2.3 Secondary CPICH power offset accuracy", "", "");
                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Total Power", " Abs. Power (dBm)", "Rel. Power (dBm)", "Status");
                        Report.TableRow("First Antenna ", "", CF.ToString("0.00"),
                                        dPow.ToString("0.00"), dPowAbs.ToString("0.00"),
                                        dPowRel.ToString("0.00"), tcStatus.Passed);

                        MessageBox.Show("Apply Second antenna", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:ANT 2");
                        // The *OPC? query makes the antenna switch complete before the next sweep
                        // starts.
                        SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");

                        TxDemodulation(out dPow, out dFreqErr, out dEVM);
                        TxCPICH(out dPowAbs, out dPowRel, out dFreqErr, out dEVM);
                        double dPowAbs_Ant2 = dPowAbs;
                        // Offset in dB between the two antennas. For example, -10.00 dBm on
                        // antenna 1 and -13.00 dBm on antenna 2 give 3.00.
                        double dPOffset = dPowAbs_Ant1 - dPowAbs_Ant2;

                        Report.TableRow("Second Antenna ", "", CF.ToString("0.00"),
                                        dPow.ToString("0.00"), dPowAbs.ToString("0.00"),
                                        dPowRel.ToString("0.00"), tcStatus.Passed);
                        Report.TableRow("Power Offest (dB)", "", CF.ToString("0.00"), "", dPOffset.ToString("0.00"), "", tcStatus.Passed);

                        Report.Table("Additional Measurements", "", "");
                        Report.TableRow("Frequency Error(Hz)", "", CF.ToString("0.00"),
                                        dFreqErr.ToString("0.00"), "", "", tcStatus.Passed);
                        Report.TableRow("Composite EVM(%)", "", CF.ToString("0.00"),
                                        dEVM.ToString("0.00"), "", "", tcStatus.Passed);

                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 3: // 6.4.2 Power control steps
                        Report.InfoLine("********* 6.4.2 Power control steps ************");
                        Report.InfoLine("------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Wanted Signa Scrambling Code:" + ScrCode);
                        Report.InfoLine("Uplink Signa Scrambling Code:" + IntScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");

                        // Case 3 programs the generator's built-in test case TC642 in user mode.
                        // This relies on the generator having been opened by the condition before
                        // the generator block, which includes TestNr 3.
                        SCPI.send_Command(iSessionHandleSMx, "OUTPut1:STATe ON");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:TCASe TC642");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:EMODe USER");

                        // The else-if on !Trigger is equivalent to a plain else, so exactly one
                        // trigger mode is sent.
                        if (Trigger) SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GP:TS25141:TRIG AUTO");
                        else if (!Trigger) SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GP:TS25141:TRIG PRES");

                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:SCODe #H" + IntScrCode);
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:WSIGnal:POWer " + TotalLevel + " dBm");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:WSIGnal:FREQ " + CF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " MHz");
                        // PowerUp and PowerDown are integers appended directly as the up-step and
                        // down-step counts.
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:WSIGnal:DPCCh:TPC:SDATa:PUSTeps " + PowerUp);
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:WSIGnal:DPCCh:TPC:SDATa:PDSTeps " + PowerDown);

                        // Indices 0 to 3 from TPCRepeatPatt choose the repeat pattern. An index
                        // outside that range sends no pattern command, so the generator keeps its
                        // previous pattern.
                        if (TPCRepeatPattNR == 0) SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:WSIGnal:DPCCh:TPC:RDATa SINGle");
                        else if (TPCRepeatPattNR == 1) SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:WSIGnal:DPCCh:TPC:RDATa AGGRegated");
                        else if (TPCRepeatPattNR == 2) SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:WSIGnal:DPCCh:TPC:RDATa ONE");
                        else if (TPCRepeatPattNR == 3) SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:WSIGnal:DPCCh:TPC:RDATa ZERO");

                        // The test case is executed after all its parameters are set, then polled
                        // at 100 ms intervals until the progress reply reaches 100.
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");

                        do
                        {
                            System.Threading.Thread.Sleep(100);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
                        } while (int.Parse(sAnswer) < 100);

                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + SMxAtt + " dB");

                        if (Trigger) SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TRIG:SOUR EGT1");

                        SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                        SCPI.send_QueryAnswer(iSessionHandleSMx, "*STB?", ref sAnswer);

                        // A status-byte reply other than the exact text "0" only adds a warning
                        // line; the measurement still continues.
                        if (sAnswer != "0")
                        {
                            Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----");
                        }

                        // The table is opened before the analyzer is set up, so the per-slot rows
                        // written in the loop below land under this header.
                        Report.Table("6.4.2 Power control steps", "", "");
                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Power (dBm)", "Frequency Error (Hz)", "EVM (%rms)", "Status");
                        Txgeneral(CF, ScrCode);
                        // Sets up the analyzer for one capture of code 120.128 with absolute power
                        // display, then starts a single sweep with *OPC so completion sets the
                        // operation-complete bit.
                        SCPI.send_Command(iSessionHandleFSx, "CALCulate1:FEED 'XTIM:CDP:PVSLot'");
                        SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:CODE 120.128");
                        SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:PDIS ABS");
                        SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
                        SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

                        // Waits in 500 ms steps while bit 0 of the event status register, set by
                        // the *OPC above, is still clear. A reply of 0 keeps waiting, while 1 or
                        // 33 ends the loop.
                        do
                        {
                            System.Threading.Thread.Sleep(500);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
                        } while ((int.Parse(sAnswer) & 1) == 0);

                        // Reads slots 0 to 14, fifteen rows in all, from the one capture. Only the
                        // slot selection changes between reads; no new sweep is started.
                        do
                        {
                            SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:SLOT " + slot);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? CDPabsolute", ref sAnswer, "-999.0");
                            dPow = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? FERRor", ref sAnswer, "-999.0");
                            dFreqErr = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? EVMR", ref sAnswer, "-999.0");
                            dEVM = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

                            Report.TableRow("TM2,Channel 120.128, Slot : " + slot, "", CF.ToString("0.00"),
                                                    dPow.ToString("0.00"), dFreqErr.ToString("0.00"),
                                                    dEVM.ToString("0.00"), tcStatus.Passed);
                            slot++;
                        } while (slot <= 14);
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 4: // 6.4.3 Power control dynamic range
                        Report.InfoLine("********* 6.4.3 Power control dynamic range ************");
                        Report.InfoLine("------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");

                        // Without Simulation the operator is asked to apply the maximum power
                        // before the first sweep; with Simulation the generator is already playing
                        // it.
                        if (!Simulation) MessageBox.Show("Apply Pmax", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Txgeneral(CF, ScrCode);
                        TxDemodulation(out dPow, out dFreqErr, out dEVM);
                        // The first sweep's total power becomes the reference that the -3 and -28
                        // dB steps are compared with.
                        double dPmax = dPow;

                        if (Simulation)
                        {
                            // In Simulation the generator switches to model 2 and sets channel 13
                            // to -3. It then waits for the baseband to finish recalculating before
                            // the analyzer measures.
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_2\"");
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:BSTation1:SCODe #H" + ScrCode);
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:BST1:CHAN13:POW -3");

                            do
                            {
                                System.Threading.Thread.Sleep(500);
                                SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
                            } while (int.Parse(sAnswer) < 100);

                            SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                            SCPI.send_QueryAnswer(iSessionHandleSMx, "*STB?", ref sAnswer);
                        }
                        else MessageBox.Show("Apply Pmax-3 dB to channel 120 of TM2", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // Code 120.128 is selected here so that TxCPICH's absolute code-domain
                        // power reads that code.
                        SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:CODE 120.128");
                        TxCPICH(out dPowAbs, out dPowRel, out dFreqErr, out dEVM);
                        double dPmaxMinus3 = dPowAbs;

                        if (Simulation)
                        {
                            // Only channel 13's power changes for the second step; the model and
                            // scrambling code stay as set for the -3 step.
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:BST1:CHAN13:POW -28");

                            do
                            {
                                System.Threading.Thread.Sleep(500);
                                SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
                            } while (int.Parse(sAnswer) < 100);

                            SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                            SCPI.send_QueryAnswer(iSessionHandleSMx, "*STB?", ref sAnswer);
                        }
                        else MessageBox.Show("Apply Pmax-28 dB to channel 120 of TM2", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        TxCPICH(out dPowAbs, out dPowRel, out dFreqErr, out dEVM);
                        double dPmaxMinus28 = dPowAbs;

                        Report.Table("6.4.3 Power control dynamic range", "", "");
                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", " Power(dBm)", "Difference (dB)", "", "Status");
                        Report.TableRow("BS Power", "", CF.ToString("0.00"), dPmax.ToString("0.00"), "", "", tcStatus.Passed);
                        // Differences are taken against dPmax. For example, dPmax 20.00,
                        // dPmaxMinus3 17.00 and dPmaxMinus28 -8.00 give -3.00, -28.00 and a
                        // dynamic range of 25.00.
                        Report.TableRow("Pmax-3 dB", "", CF.ToString("0.00"),
                                        dPmaxMinus3.ToString("0.00"), (dPmaxMinus3 - dPmax).ToString("0.00"), "", tcStatus.Passed);
                        Report.TableRow("Pmax-28 dB", "", CF.ToString("0.00"),
                                        dPmaxMinus28.ToString("0.00"), (dPmaxMinus28 - dPmax).ToString("0.00"), "", tcStatus.Passed);
                        Report.TableRow("Dynamic Range (dB)", "", CF.ToString("0.00"),
                                        "---", (dPmaxMinus3 - dPmaxMinus28).ToString("0.00"), "", tcStatus.Passed);

                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 5: // 6.4.6 Home BS output power for adjacent channel protection
                        Report.InfoLine("********* 6.4.6 Home BS output power for adjacent channel protection ************");
                        Report.InfoLine("--------------------------------------------------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Adj. W-CDMA Power:" + TotalLevel + " dBm");
                        Report.InfoLine("Adj. W-CDMA Scrambling Code:" + IntScrCode);
                        // Prints CF plus the parsed offset. CF 2000 with "-5" prints 1995. A
                        // non-numeric InterferenceOff throws here, before any generator command
                        // for this case is sent.
                        Report.InfoLine("Adj. W-CDMA Center Frequency:" + (Convert.ToDouble(CF) + Convert.ToDouble(InterferenceOff, System.Globalization.CultureInfo.InvariantCulture)));
                        Report.InfoLine("Adj. W-CDMA Test Model:" + TestModel);
                        Report.InfoLine("AWGN Power:" + AWGNLevel + " dBm");
                        Report.InfoLine("Wanted Signal Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        Report.InfoLine("SMx Attenuation:" + SMxAtt + " dB");

                        // Case 5 builds the adjacent carrier on the generator at CF and
                        // TotalLevel, then shifts it by InterferenceOff through the baseband
                        // frequency offset a few commands later.
                        SCPI.send_Command(iSessionHandleSMx, "OUTPut1:STATe ON");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:FREQ:CW " + CF.ToString(System.Globalization.CultureInfo.InvariantCulture) + "MHz");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:POWer:LEVel:IMMediate:AMPL " + TotalLevel + " dBm");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + SMxAtt + " dB");

                        // With Trigger, the sequence mode is set to the text AAUTO with external
                        // gate 1; without it, the sequence mode is AUTO.
                        if (Trigger)
                        {
                            SCPI.send_Command(iSessionHandleSMx, "SOUR1:BB:W3GP:TRIG:SEQ AAUTO");
                            SCPI.send_Command(iSessionHandleSMx, "SOUR1:BB:W3GP:TRIG:SOUR EGT1");
                        }
                        else if (!Trigger)
                        {
                            SCPI.send_Command(iSessionHandleSMx, "SOUR1:BB:W3GP:TRIG:SEQ AUTO");
                        }

                        // Indices 0, 1 and 2 choose the 16-, 32- or 64-channel model 1. Any other
                        // index sends no model command.
                        if (TestModelNR == 0) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_1_16channels\""); }
                        else if (TestModelNR == 1) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_1_32channels\""); }
                        else if (TestModelNR == 2) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_1_64channels\""); }

                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:BSTation1:SCODe #H" + IntScrCode);
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:STATe 1");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:FOFFset " + InterferenceOff + "MHz");

                        SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:AWGN:BWIDth 3.84MHz");
                        // Carrier-to-noise ratio equals TotalLevel minus AWGNLevel. -20.00 and
                        // -50.00 give "SOURce1:AWGN:CNR 30dB". Both values are parsed with the
                        // invariant culture, so text using a comma decimal separator throws.
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:AWGN:CNR " + (Convert.ToDouble(TotalLevel, System.Globalization.CultureInfo.InvariantCulture) - Convert.ToDouble(AWGNLevel, System.Globalization.CultureInfo.InvariantCulture)).ToString(System.Globalization.CultureInfo.InvariantCulture) + "dB");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:AWGN:STATe 1");

                        do
                        {
                            System.Threading.Thread.Sleep(500);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
                        } while (int.Parse(sAnswer) < 100);

                        SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                        SCPI.send_QueryAnswer(iSessionHandleSMx, "*STB?", ref sAnswer);

                        if (sAnswer != "0")
                        {
                            Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----");
                        }

                        // The operator starts the base-station transmission only after the
                        // generator has finished and its status has been checked, then the wanted
                        // signal is measured.
                        MessageBox.Show("Start BS transmission using TM1", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        Txgeneral(CF, ScrCode);
                        TxDemodulation(out dPow, out dFreqErr, out dEVM);

                        Report.Table("6.4.6 Home BS output power for adjacent channel protection", "", "");
                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Total Power (dBm)", "", "", "Status");
                        Report.TableRow("Output Power", "", CF.ToString("0.00"),
                                                            dPow.ToString("0.00"), "", "", tcStatus.Passed);

                        Report.Table("Additional Measurements", "", "");
                        Report.TableRow("Frequency Error(Hz)", "", CF.ToString("0.00"),
                                        dFreqErr.ToString("0.00"), "", "", tcStatus.Passed);
                        Report.TableRow("Composite EVM(%)", "", CF.ToString("0.00"),
                                        dEVM.ToString("0.00"), "", "", tcStatus.Passed);

                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 6: // 6.5.1 Occupied bandwidth
                        Report.InfoLine("********* 6.5.1 Occupied bandwidth ************");
                        Report.InfoLine("------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        Txgeneral(CF, ScrCode);
                        // TxOBW returns the bandwidth already converted to MHz, so the row prints
                        // it directly.
                        TxOBW(CF, out dOBW);

                        Report.Table("6.5.1 Occupied bandwidth", "", "");
                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "MHz ", "", "", "Status");
                        Report.TableRow("OBW", "", CF.ToString("0.00"),
                                                    dOBW.ToString("0.00"), "", "", tcStatus.Passed);

                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 7: // 6.5.2.1 Spectrum Emission Mask
                        Report.InfoLine("********* 6.5.2.1 Spectrum Emission Mask ************");
                        Report.InfoLine("------------------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        if (HomeBS) { Report.InfoLine("BS Standard: Home BS, " + PowerClass); }
                        else { Report.InfoLine("BS Standard: Normal BS, " + PowerClass); }
                        Txgeneral(CF, ScrCode);
                        // TxSEM returns the number of 11-field groups it parsed, which is exactly
                        // how many rows the loop below prints.
                        iSize = TxSEM(out dFreqStart, out dFreqStop, out dRBW, out dPow_MHz, out bPassed);

                        Report.Table("6.5.2.1 Spectrum Emission Mask", "", "");
                        Report.TableHeader("SEM (Range)", "", "Start (MHz)", "Stop (MHz)", "RBW (MHz)", "Level (dBm)", "Status");

                        for (int i = 0; i < iSize; i++)
                        {
                            Report.TableRow("Range " + i.ToString(), "", dFreqStart[i].ToString("0.000"),
                                                                                dFreqStop[i].ToString("0.000"),
                                                                                dRBW[i].ToString("0.000"),
                                                                                dPow_MHz[i].ToString("0.00"),
                                                                                tcStatus.Passed);
                        }

                        // The overall verdict appears as the text True or False in the level
                        // column; the status column stays tcStatus.Passed.
                        Report.TableRow("Over all", "", "-", "-", "-", bPassed.ToString(), tcStatus.Passed);
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 8: // 6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)
                        Report.InfoLine("********* 6.5.2.2 Adjacent Channel Leakage power ratio (ACLR) ************");
                        Report.InfoLine("------------------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        // CF is concatenated here with the current culture, unlike the instrument
                        // commands, which format it with the invariant culture.
                        Report.InfoLine("Center Frequency:" + CF + " MHz");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        if (NoiseCorr) { Report.InfoLine("Noise Cancellation: ON"); }
                        else { Report.InfoLine("Noise Cancellation: OFF"); }
                        if (HomeBS) { Report.InfoLine("BS Standard: Home BS"); }
                        else { Report.InfoLine("BS Standard: Normal BS"); }
                        Report.InfoLine("Tx Cahnnel Count: " + ChannelCount);
                        Txgeneral(CF, ScrCode);
                        // TxACLR fills positions 0 to 4 of dPow_MHz in the order the analyzer
                        // returns them. The five rows below read those positions by fixed index.
                        iSize = TxACLR(out dPow_MHz, out bPassed);
                        
                        Report.Table("6.5.2.2 Adjacent Channel Leakage power ratio (ACLR)", "", "");
                        Report.TableHeader("Power (Range)", "", " ", " ", " ", "Level (dBm)", "Status");
                        Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                        Report.TableRow("Power Adjacent Channel lower", "", "", "", "", dPow_MHz[1].ToString("0.00"), tcStatus.Passed);
                        Report.TableRow("Power Adjacent Channel higher", "", "", "", "", dPow_MHz[2].ToString("0.00"), tcStatus.Passed);
                        Report.TableRow("Power Alternate Channel lower", "", "", "", "", dPow_MHz[3].ToString("0.00"), tcStatus.Passed);
                        Report.TableRow("Power Alternate Channel higher", "", "", "", "", dPow_MHz[4].ToString("0.00"), tcStatus.Passed);
                        Report.TableRow("Over all", "", "-", "-", "-", bPassed.ToString(), tcStatus.Passed);
                        break;

                    case 9: // 6.5.3 Spurious emissions
                        Report.InfoLine("********* 6.5.3 Spurious emissions ************");
                        Report.InfoLine("-------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");

                        // No Txgeneral call here: TxSpurEmissions switches the analyzer to its own
                        // mode itself.
                        iSize = TxSpurEmissions(out dFreqStart, out dFreqStop, out dRBW, out dPow_MHz, out bPassed);

                        Report.Table("6.5.3 Spurious emissions", "", "");
                        Report.TableHeader("Test Item", "", "Start (MHz)", "Stop BW (MHz)", "RBW (MHz)", "dBm ", "Status");

                        // TxSpurEmissions returns the raw field count, so it is divided by 11 here
                        // to get the row count. For example, 33 fields print rows 0 to 2.
                        for (int i = 0; i < (iSize / 11); i++)
                        {
                            Report.TableRow("Power " + i.ToString(), "", dFreqStart[i].ToString("0.000"),
                                                                               dFreqStop[i].ToString("0.00"),
                                                                               dRBW[i].ToString("0.000"),
                                                                               dPow_MHz[i].ToString("0.00"),
                                                                               tcStatus.Passed);
                        }

                        Report.TableRow("Over all", "", "-", "-", "-", bPassed.ToString(), tcStatus.Passed);
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 10:    // 6.6 Transmit Intermodulation
                        Report.InfoLine("********* 6.6   Transmit Intermodulation ************");
                        Report.InfoLine("-------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Wanted Signal Power :" + TotalLevel + " dBm");
                        // Interferer power is CNR plus TotalLevel. -30.00 and -20.00 print -50.
                        Report.InfoLine("Interfeing Signal Power :" + (Convert.ToDouble(CNR, System.Globalization.CultureInfo.InvariantCulture) + Convert.ToDouble(TotalLevel, System.Globalization.CultureInfo.InvariantCulture)) + " dBm");
                        Report.InfoLine("Wanted Signal Scrambling Code:" + ScrCode);
                        Report.InfoLine("Adjacent Signal Scrambling Code:" + IntScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        Report.InfoLine("SMx Attenuation:" + SMxAtt + " dB");
                        if (HomeBS) { Report.InfoLine("BS Standard: Home BS, " + PowerClass); }
                        else { Report.InfoLine("BS Standard: Normal BS, " + PowerClass); }

                        // Interferer frequency is CF plus the offset. CF 2000 with "-5" gives dFM
                        // 1995.
                        double dFM = CF + Convert.ToDouble(ModulationOff, System.Globalization.CultureInfo.InvariantCulture);
                        double[] dInterFreq = new double[12];

                        // Intermodulation products of f1 = CF and f2 = dFM. With 2000 and 1995,
                        // index 1 (2f1 - f2) is 2005, index 3 (2f2 - f1) is 1990, index 5 (3f1 -
                        // 2f2) is 2010 and index 7 (3f2 - 2f1) is 1985. The windows below use
                        // these four odd indices.
                        dInterFreq[0] = 2 * CF + dFM;
                        dInterFreq[1] = 2 * CF - dFM;
                        dInterFreq[2] = 2 * dFM + CF;
                        dInterFreq[3] = 2 * dFM - CF;
                        dInterFreq[4] = 3 * CF + 2 * dFM;
                        dInterFreq[5] = 3 * CF - 2 * dFM;
                        dInterFreq[6] = 3 * dFM + 2 * CF;
                        dInterFreq[7] = 3 * dFM - 2 * CF;
                        dInterFreq[8] = 4 * CF + dFM;
                        dInterFreq[9] = 4 * CF - dFM;
                        dInterFreq[10] = 4 * dFM + CF;
                        dInterFreq[11] = 4 * dFM - CF;

                        // Width and centre of the four measurement windows: positions 0 and 1 for
                        // the third-order products (15 MHz wide) and positions 2 and 3 for the
                        // fifth-order products (25 MHz wide).
                        double[] dBW = new double[4];
                        double[] dMeasOffset = new double[4];

                        // Negative offsets and any unlisted index take the first branch, which
                        // trims windows on the side facing the carriers. Indices 3 to 5, the
                        // positive offsets, take the mirrored branch.
                        switch (ModulationOffNR)
                        {
                            case 0:
                            case 1:
                            case 2:
                            default:
                                // If the 15 MHz window around 2f1 - f2 would reach below CF + 2.5,
                                // it is cut to start there and recentred. With CF 2000 and dFM
                                // 1995, 2005 - 7.5 = 1997.5 is below 2002.5, so the width becomes
                                // 2005 + 7.5 - 2002.5 = 10 and the centre 2002.5 + 5 = 2007.5.
                                // With "-15", 2015 - 7.5 = 2007.5 needs no cut and the full 15 MHz
                                // centred on 2015 is used.
                                if ((dInterFreq[1] - 7.5) < (CF + 2.5)) { dBW[0] = (dInterFreq[1] + 7.5 - (CF + 2.5)); dMeasOffset[0] = (CF + 2.5) + (dBW[0] / 2.0); }
                                else { dBW[0] = 15.0; dMeasOffset[0] = dInterFreq[1]; }

                                // Mirror of the first window at the interferer's upper edge. With
                                // dFM 1995, 1990 + 7.5 = 1997.5 exceeds 1992.5, so the width is
                                // 1992.5 - 1982.5 = 10 and the centre is 1992.5 - 5 = 1987.5.
                                if ((dInterFreq[3] + 7.5) > (dFM - 2.5)) { dBW[1] = ((dFM - 2.5) - (dInterFreq[3] - 7.5)); dMeasOffset[1] = (dFM - 2.5) - (dBW[1] / 2.0); }
                                else { dBW[1] = 15.0; dMeasOffset[1] = dInterFreq[3]; }

                                // Same trim for the 25 MHz fifth-order window. With 2010, 2010 -
                                // 12.5 = 1997.5 is below 2002.5, giving a width of 2010 + 12.5 -
                                // 2002.5 = 20 and a centre of 2012.5.
                                if ((dInterFreq[5] - 12.5) < (CF + 2.5)) { dBW[2] = (dInterFreq[5] + 12.5 - (CF + 2.5)); dMeasOffset[2] = (CF + 2.5) + (dBW[2] / 2.0); }
                                else { dBW[2] = 25.0; dMeasOffset[2] = dInterFreq[5]; }

                                // With 1985, 1985 + 12.5 = 1997.5 exceeds 1992.5, giving a width
                                // of 1992.5 - 1972.5 = 20 and a centre of 1992.5 - 10 = 1982.5.
                                if ((dInterFreq[7] + 12.5) > (dFM - 2.5)) { dBW[3] = ((dFM - 2.5) - (dInterFreq[7] - 12.5)); dMeasOffset[3] = (dFM - 2.5) - (dBW[3] / 2.0); }
                                else { dBW[3] = 25.0; dMeasOffset[3] = dInterFreq[7]; }

                                break;
                            case 3:
                            case 4:
                            case 5:
                                // Positive offsets put the interferer above the carrier, so the
                                // trim is against CF - 2.5. With "+5", dFM is 2005 and 2f1 - f2 is
                                // 1995; 1995 + 7.5 = 2002.5 exceeds 1997.5, so the width is 1997.5
                                // - 1987.5 = 10 and the centre is 1997.5 - 5 = 1992.5.
                                if ((dInterFreq[1] + 7.5) > (CF - 2.5)) { dBW[0] = ((CF - 2.5) - (dInterFreq[1] - 7.5)); dMeasOffset[0] = (CF - 2.5) - (dBW[0] / 2.0); }
                                else { dBW[0] = 15.0; dMeasOffset[0] = dInterFreq[1]; }

                                if ((dInterFreq[3] - 7.5) < (dFM + 2.5)) { dBW[1] = (dInterFreq[3] + 7.5 - (dFM + 2.5)); dMeasOffset[1] = (dFM + 2.5) + (dBW[1] / 2.0); }
                                else { dBW[1] = 15.0; dMeasOffset[1] = dInterFreq[3]; }

                                if ((dInterFreq[5] + 12.5) > (CF - 2.5)) { dBW[2] = ((CF - 2.5) - (dInterFreq[5] - 12.5)); dMeasOffset[2] = (CF - 2.5) - (dBW[2] / 2.0); }
                                else { dBW[2] = 25.0; dMeasOffset[2] = dInterFreq[5]; }

                                if ((dInterFreq[7] - 12.5) < (dFM + 2.5)) { dBW[3] = (dInterFreq[7] + 12.5 - (dFM + 2.5)); dMeasOffset[3] = (dFM + 2.5) + (dBW[3] / 2.0); }
                                else { dBW[3] = 25.0; dMeasOffset[3] = dInterFreq[7]; }

                                break;
                        }
                        
                        // Case 10 uses the generator's built-in test case TC66 in user mode, with
                        // the base-station signal at CF and TotalLevel and the interferer set by
                        // model, offset and CNR.
                        SCPI.send_Command(iSessionHandleSMx, "OUTPut1:STATe ON");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:TCASe TC66");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:EMODe USER");
                        if (Trigger)
                        {
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GP:TS25141:TRIG AUTO");
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GP:TRIG:SOUR EGT1");
                        }
                        else if (!Trigger) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GP:TS25141:TRIG PRES"); }
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:SCODe #H" + IntScrCode);
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:BSS:FREQ " + CF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " MHz");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:BSS:POWer " + TotalLevel + " dBm");

                        // Chooses TM116, TM132 or TM164 from TestModelNR for the interfering
                        // signal; other indices send nothing.
                        if (TestModelNR == 0) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:IFSignal:SETTing:TMODel:BSTation TM116"); }
                        else if (TestModelNR == 1) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:IFSignal:SETTing:TMODel:BSTation TM132"); }
                        else if (TestModelNR == 2) { SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:IFSignal:SETTing:TMODel:BSTation TM164"); }

                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:IFSignal:FOFFset " + ModulationOff + "MHz");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:IFSignal:CNR " + CNR + "dB");
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:TS25141:TCASe:EXECute");

                        // The *OPC? queries around the level offset make both the test-case
                        // execution and the offset finish before the status byte is checked.
                        SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                        SCPI.send_Command(iSessionHandleSMx, "SOURce1:POWer:LEVel:IMMediate:OFFSet " + SMxAtt + " dB");
                        SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                        SCPI.send_QueryAnswer(iSessionHandleSMx, "*STB?", ref sAnswer);
                        if (sAnswer != "0") { Report.InfoLine("-----An Error occured while generating the signal. Please check the SMx for further details!-----"); }

                        // Sets the centre frequency before the spurious sweep. TxSpurEmissions
                        // then switches the analyzer to its spectrum mode without setting a
                        // frequency itself.
                        SCPI.send_Command(iSessionHandleFSx, "SENS:FREQ:CENT " + CF.ToString(System.Globalization.CultureInfo.InvariantCulture) + "MHz");
                        iSize = TxSpurEmissions(out dFreqStart, out dFreqStop, out dRBW, out dPow_MHz, out bPassed);

                        Report.Table("6.6 Tx Intermodulation Spurious Emissions", "", "");
                        Report.TableHeader("Test Item", "", "Start (MHz)", "Stop (MHz)", "RBW (MHz)", "Level (dBm) ", "Status");
                        for (int i = 0; i < (iSize / 11); i++)
                        {
                            // Start and stop are printed with one decimal here, compared with
                            // three in case 9.
                            Report.TableRow("Power " + i.ToString(), "", dFreqStart[i].ToString("0.0"),
                                                                               dFreqStop[i].ToString("0.0"),
                                                                               dRBW[i].ToString("0.000"),
                                                                               dPow_MHz[i].ToString("0.00"),
                                                                               tcStatus.Passed);
                        }

                        Report.TableRow("Over all", "", "-", "-", "-", bPassed.ToString(), tcStatus.Passed);
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));

                        // The analyzer is reset after the spurious sweep. The reset clears the
                        // reference oscillator and level settings, so they are sent again before
                        // the emission-mask part.
                        SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*RST;*CLS;*OPC?", ref sAnswer, "1");
                        if (extRef) SCPI.send_Command(iSessionHandleFSx, "ROSC:SOUR EXT");
                        else SCPI.send_Command(iSessionHandleFSx, "ROSC:SOUR INT");
                        SCPI.send_Command(iSessionHandleFSx, "DISP:TRAC:Y:RLEV:OFFS " + FSxAtt);
                        SCPI.send_Command(iSessionHandleFSx, "DISP:TRAC:Y:RLEV " + RefLevel + "dBm");
                        // Returns the analyzer from the spectrum mode chosen by TxSpurEmissions to
                        // the mode Txgeneral selects, which TxSEM's configuration follows.
                        Txgeneral(CF, ScrCode);

                        iSize = TxSEM(out dFreqStart, out dFreqStop, out dRBW, out dPow_MHz, out bPassed);

                        Report.Table("6.6 Tx Intermodulation Spectrum Emission Mask", "", "");
                        Report.TableHeader("SEM (Range)", "", "Start (MHz)", "Stop (MHz)", "RBW (MHz)", "Level (dBm)", "Status");

                        for (int i = 0; i < iSize; i++)
                        {
                            Report.TableRow("Power " + i.ToString(), "", dFreqStart[i].ToString("0.000"),
                                                                                dFreqStop[i].ToString("0.000"),
                                                                                dRBW[i].ToString("0.000"),
                                                                                dPow_MHz[i].ToString("0.00"),
                                                                                tcStatus.Passed);
                        }

                        Report.TableRow("Over all", "", "-", "-", "-", bPassed.ToString(), tcStatus.Passed);
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));

                        // Same sign split as the window calculation, so each window's trimmed side
                        // and the upper or lower ACLR result read below stay consistent.
                        switch (ModulationOffNR)
                        {
                            case 0:
                            case 1:
                            case 2:
                            default:
                                // Spacing is the distance of the window centre from CF. With the
                                // earlier example, |2007.5 - 2000| = 7.5 MHz at a 10 MHz width.
                                // This product lies above the carrier for negative offsets, so the
                                // row reads the upper result at position 2.
                                iSize = ACLR_Intermod(dBW[0], Math.Abs(dMeasOffset[0] - CF), out dPow_MHz, out bPassed);
                                Report.Table("6.6 TX Intermodulation ACLR @ 2f1 - f2", "", "");
                                Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                                Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                                Report.TableRow("Power Meas Range higher", "", dMeasOffset[0].ToString(), dBW[0].ToString("0.00"), "", dPow_MHz[2].ToString("0.00"), tcStatus.Passed);
                                Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));

                                // 2f2 - f1 lies below the carrier for negative offsets, so
                                // position 1, the lower result, is reported. In the example the
                                // spacing is |1987.5 - 2000| = 12.5 MHz.
                                iSize = ACLR_Intermod(dBW[1], Math.Abs(dMeasOffset[1] - CF), out dPow_MHz, out bPassed);
                                Report.Table("6.6 TX Intermodulation ACLR @ 2f2 - f1", "", "");
                                Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                                Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                                Report.TableRow("Power Meas Range lower", "", dMeasOffset[1].ToString(), dBW[1].ToString("0.00"), "", dPow_MHz[1].ToString("0.00"), tcStatus.Passed);
                                Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));

                                // Fifth-order product above the carrier. In the example the
                                // spacing is 12.5 MHz and the width 20 MHz, and the upper result
                                // is read.
                                iSize = ACLR_Intermod(dBW[2], Math.Abs(dMeasOffset[2] - CF), out dPow_MHz, out bPassed);
                                Report.Table("6.6 TX Intermodulation ACLR @ 3f1 - 2f2", "", "");
                                Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                                Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                                Report.TableRow("Power Meas Range higher", "", dMeasOffset[2].ToString(), dBW[2].ToString("0.00"), "", dPow_MHz[2].ToString("0.00"), tcStatus.Passed);
                                Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));

                                // Fifth-order product below the carrier. In the example the
                                // spacing is |1982.5 - 2000| = 17.5 MHz, and the lower result is
                                // read.
                                iSize = ACLR_Intermod(dBW[3], Math.Abs(dMeasOffset[3] - CF), out dPow_MHz, out bPassed);
                                Report.Table("6.6 TX Intermodulation ACLR @ 3f2 - 2f1", "", "");
                                Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                                Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                                Report.TableRow("Power Meas Range lower", "", dMeasOffset[3].ToString(), dBW[3].ToString("0.00"), "", dPow_MHz[1].ToString("0.00"), tcStatus.Passed);
                                Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                                break;
                            case 3:
                            case 4:
                            case 5:
                                // With positive offsets the sides swap: 2f1 - f2 now lies below
                                // CF, so position 1 is reported. In the "+5" example the spacing
                                // is |2000 - 1992.5| = 7.5 MHz.
                                iSize = ACLR_Intermod(dBW[0], Math.Abs(CF - dMeasOffset[0]), out dPow_MHz, out bPassed);
                                Report.Table("6.6 TX Intermodulation ACLR @ 2f1 - f2", "", "");
                                Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                                Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                                Report.TableRow("Power Meas Range lower", "", dMeasOffset[0].ToString(), dBW[0].ToString("0.00"), "", dPow_MHz[1].ToString("0.00"), tcStatus.Passed);
                                Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));

                                // Here 2f2 - f1 lies above the carrier, so the upper result at
                                // position 2 is read.
                                iSize = ACLR_Intermod(dBW[1], Math.Abs(CF - dMeasOffset[1]), out dPow_MHz, out bPassed);
                                Report.Table("6.6 TX Intermodulation ACLR @ 2f2 - f1", "", "");
                                Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                                Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                                Report.TableRow("Power Meas Range higher", "", dMeasOffset[1].ToString(), dBW[1].ToString("0.00"), "", dPow_MHz[2].ToString("0.00"), tcStatus.Passed);
                                Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));

                                // Fifth-order product below the carrier for positive offsets;
                                // position 1 is read.
                                iSize = ACLR_Intermod(dBW[2], Math.Abs(CF - dMeasOffset[2]), out dPow_MHz, out bPassed);
                                Report.Table("6.6 TX Intermodulation ACLR @ 3f1 - 2f2", "", "");
                                Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                                Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                                Report.TableRow("Power Meas Range lower", "", dMeasOffset[2].ToString(), dBW[2].ToString("0.00"), "", dPow_MHz[1].ToString("0.00"), tcStatus.Passed);
                                Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));

                                // Fifth-order product above the carrier for positive offsets;
                                // position 2 is read.
                                iSize = ACLR_Intermod(dBW[3], Math.Abs(CF - dMeasOffset[3]), out dPow_MHz, out bPassed);
                                Report.Table("6.6 TX Intermodulation ACLR @ 3f2 - 2f1", "", "");
                                Report.TableHeader("Power (Range)", "", "Meas Freq (MHz)", "Channel BW (MHz)", " ", "Level (dBm)", "Status");
                                Report.TableRow("Power Tx Channel", "", "", "", "", dPow_MHz[0].ToString("0.00"), tcStatus.Passed);
                                Report.TableRow("Power Meas Range higher", "", dMeasOffset[3].ToString(), dBW[3].ToString("0.00"), "", dPow_MHz[2].ToString("0.00"), tcStatus.Passed);
                                Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                                break;
                        }
                        break;

                    case 11: // 6.3 Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM
                        Report.InfoLine("********* 6.3 Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM ************");
                        Report.InfoLine("------------------------------------------------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");

                        // Without Simulation the operator applies TM1 at maximum power; with
                        // Simulation the generator is already playing model 1.
                        if (!Simulation) MessageBox.Show("Apply Pmax using TM1", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        Txgeneral(CF, ScrCode);
                        TxDemodulation(out dPow, out dFreqErr, out dEVM);
                        // Assigns the dPmax variable declared in case 4. Switch sections share one
                        // scope in C#, so the declaration there covers this use.
                        dPmax = dPow;

                        Report.Table("6.3 Frequency Error/ 6.4.4 Total Power Dynamic Range / 6.7.1 EVM", "", "");
                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Total Power (dBm)", "Frequency Error (Hz)", "EVM(%)", "Status");
                        Report.TableRow("TM1 (Summary) ", "", CF.ToString("0.00"),
                                        dPow.ToString("0.00"), dFreqErr.ToString("0.00"),
                                        dEVM.ToString("0.00"), tcStatus.Passed);

                        // Reads slots 0 to 14 from the sweep TxDemodulation just made. slot is
                        // still 0 here because no other branch runs in the same call.
                        do
                        {
                            SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:SLOT " + slot);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PTOT", ref sAnswer, "-999.0");
                            dPow = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? FERRor", ref sAnswer, "-999.0");
                            dFreqErr = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? EVMR", ref sAnswer, "-999.0");
                            dEVM = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

                            Report.TableRow("TM1, Slot " + slot, "", CF.ToString("0.00"),
                                                    dPow.ToString("0.00"), dFreqErr.ToString("0.00"),
                                                    dEVM.ToString("0.00"), tcStatus.Passed);
                            slot++;
                        }
                        while (slot <= 14);

                        if (EVM_HSPA)
                        {
                            // Resets the shared counter, which the TM1 loop left at 15; without
                            // this the do-while would run once at slot 15 and stop.
                            slot = 0;
                            if (Simulation)
                            {
                                // In Simulation the generator switches to model 5 and waits for
                                // the recalculation; otherwise the operator is asked to apply TM5.
                                SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_5_30_8channels\"");
                                SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:BSTation1:SCODe #H" + ScrCode);

                                do
                                {
                                    System.Threading.Thread.Sleep(500);
                                    SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
                                } while (int.Parse(sAnswer) < 100);

                                SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                                SCPI.send_QueryAnswer(iSessionHandleSMx, "*STB?", ref sAnswer);
                            }
                            else MessageBox.Show("Apply Pmax using TM5", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            TxDemodulation(out dPow, out dFreqErr, out dEVM);
                            Report.TableRow("TM5 (Summary) ", "", CF.ToString("0.00"),
                                        dPow.ToString("0.00"), dFreqErr.ToString("0.00"),
                                        dEVM.ToString("0.00"), tcStatus.Passed);

                            do
                            {
                                SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:SLOT " + slot);
                                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PTOT", ref sAnswer, "-999.0");
                                dPow = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? FERRor", ref sAnswer, "-999.0");
                                dFreqErr = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? EVMR", ref sAnswer, "-999.0");
                                dEVM = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

                                Report.TableRow("TM5, Slot " + slot, "", CF.ToString("0.00"),
                                                        dPow.ToString("0.00"), dFreqErr.ToString("0.00"),
                                                        dEVM.ToString("0.00"), tcStatus.Passed);
                                slot++;
                            }
                            while (slot <= 14);
                        }

                        // In Simulation the generator switches to model 4 at a fixed -48 level;
                        // otherwise the operator applies TM4 at Pmax - 18 dB.
                        if (Simulation)
                        {
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:SETTing:TMODel:BSTation \"Test_Model_4_CPICH\"");
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:BB:W3GPp:BSTation1:SCODe #H" + ScrCode);
                            SCPI.send_Command(iSessionHandleSMx, "SOURce1:POWer:LEVel:IMMediate:AMPL -48");

                            do
                            {
                                System.Threading.Thread.Sleep(500);
                                SCPI.send_QueryAnswer_Demo(iSessionHandleSMx, "SOUR1:BB:PROG:MCOD?", ref sAnswer, "100");
                            } while (int.Parse(sAnswer) < 100);

                            SCPI.send_QueryAnswer(iSessionHandleSMx, "*OPC?", ref sAnswer);
                            SCPI.send_QueryAnswer(iSessionHandleSMx, "*STB?", ref sAnswer);
                        }
                        else MessageBox.Show("Apply (Pmax-18)dB using TM4", "W-CDMA BS Tx Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        TxDemodulation(out dPow, out dFreqErr, out dEVM);
                        Report.TableRow("TM4 (Summary) ", "", CF.ToString("0.00"),
                                       dPow.ToString("0.00"), dFreqErr.ToString("0.00"),
                                       dEVM.ToString("0.00"), tcStatus.Passed);
                        // Total power of the TM4 sweep, kept for the dynamic-range row before the
                        // slot loop overwrites dPow.
                        double dPmaxm18 = dPow;

                        // Resets the shared counter again, after the TM1 loop (and the TM5 loop
                        // when EVM_HSPA is set) left it at 15.
                        slot = 0;

                        do
                        {
                            SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:SLOT " + slot);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PTOT", ref sAnswer, "-999.0");
                            dPow = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? FERRor", ref sAnswer, "-999.0");
                            dFreqErr = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? EVMR", ref sAnswer, "-999.0");
                            dEVM = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                            Report.TableRow("TM4, Slot " + slot, "", CF.ToString("0.00"),
                                                    dPow.ToString("0.00"), dFreqErr.ToString("0.00"),
                                                    dEVM.ToString("0.00"), tcStatus.Passed);
                            slot++;
                        }
                        while (slot <= 14);

                        // TM1 total power minus TM4 total power. 43.00 and 25.00 give 18.00.
                        Report.TableRow("Dynamic Range (dB)", "", CF.ToString("0.00"),
                                        (dPmax - dPmaxm18).ToString("0.00"), "---", "---", tcStatus.Passed);
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 12: // 6.7.2 Peak code domain error
                        Report.InfoLine("********* 6.7.2 Peak code domain error ************");
                        Report.InfoLine("------------------------------------------------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");
                        Txgeneral(CF, ScrCode);
                        // Case 12 configures its own sweep instead of calling TxPCDE: code 0.256,
                        // a peak code-domain error view, one sweep, then reads of slots 0 to 14
                        // from that capture.
                        SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:CODE 0.256");
                        SCPI.send_Command(iSessionHandleFSx, "CALC1:FEED 'XTIM:CDP:ERR:PCDomain'");
                        SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
                        SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

                        do
                        {
                            System.Threading.Thread.Sleep(500);
                            // Same completion wait as the helpers: loop while bit 0 of the event
                            // status register is clear.
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
                        } while ((int.Parse(sAnswer) & 1) == 0);

                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Total Power (dBm)", "PkCDE (dB)", "", "Status");
                        slot = 0;
                        do
                        {
                            SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:SLOT " + slot);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PTOT", ref sAnswer, "-999.0");
                            dPow = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
                            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PCD", ref sAnswer, "-999.0");
                            double dPkCDE = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

                            Report.TableRow("Slot " + slot, "", CF.ToString("0.00"),
                                                    dPow.ToString("0.00"), dPkCDE.ToString("0.00"), "", tcStatus.Passed);
                            slot++;
                        }
                        while (slot <= 14);
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 13: // 6.7.3 Time Alignment Error
                        Report.InfoLine("********* 6.7.3 Time Alignment Error ************");
                        Report.InfoLine("------------------------------------------------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");

                        Txgeneral(CF, ScrCode);
                        // TxDemodulation supplies the power for the row; TxTAE then switches the
                        // analyzer to its time-alignment measurement and runs a further sweep.
                        TxDemodulation(out dPow, out dFreqErr, out dEVM);
                        TxTAE(out dTAE);

                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Power", "TAE(Tc)", "", "Status");
                        Report.TableRow("Time Alignment Error ", "", CF.ToString("0.00"),
                                        dPow.ToString("0.00"), dTAE.ToString("0.0000"),
                                        "", tcStatus.Passed);

                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    case 14: // 6.7.4 Relative code domain error
                        Report.InfoLine("********* 6.7.4 Relative code domain error ************");
                        Report.InfoLine("------------------------------------------------------------------------------------------------------------------------------");
                        Report.InfoLine("General Settings:");
                        Report.InfoLine("Scrambling Code:" + ScrCode);
                        Report.InfoLine("FSx Attenuation:" + FSxAtt + " dB");

                        Txgeneral(CF, ScrCode);
                        // TxRCDE sweeps using the measurement Txgeneral left selected, and reads
                        // total power and the average relative code-domain error.
                        TxRCDE(out dPow, out dRCDE);

                        Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Power(dBm)", "Avg RCDE (64QAM) (dB)", "", "Status");
                        Report.TableRow("Avg RCDE ", "", CF.ToString("0.00"),
                                        dPow.ToString("0.00"), dRCDE.ToString("0.00"),
                                        "", tcStatus.Passed);
                        Report.InfoLine("FSx: " + ErrorCheck(iSessionHandleFSx));
                        break;

                    // A TestNr outside 0 to 14 runs no check, but the time stamp and channel close
                    // below still happen.
                    default: break;
                }

                DateTime dtime = TimeProvider.GetCurrentTime();
                Report.InfoLine("Time: " + dtime.ToString());
                // The analyzer channel is closed only on this normal path; an exception skips
                // straight to the catch.
                SCPI.close_VisaChannel(iSessionHandleFSx);
                Reporting.Message("Executing Testcase1!"); ;
            }
            catch (Exception ex)
            {
                // Every failure, such as a parse error, an index overrun or an instrument
                // exception, becomes one report line. Only the framework's TestRunAbortException
                // is thrown on, so other errors let the run continue with the next testcase.
                Report.InfoLine("Exception was thrown: " + ex.Message);
                if ((ex as VelreFen.TestCenter.Exceptions.TestRunAbortException) != null) throw ex;
            }
        }

        /// <summary>
        /// Puts the analyzer into the mode selected by "INST:SEL BWCD", tunes it to the centre
        /// frequency in MHz with invariant formatting, sets the scrambling code after #H, and
        /// selects total power as the power reference. The *OPC? query makes all of these settings
        /// complete before a caller starts a sweep. It returns true unconditionally, and callers
        /// ignore the result.
        /// </summary>
        private bool Txgeneral(double dCentFreq, string dScrCode)
        {
            SCPI.send_Command(iSessionHandleFSx, "INST:SEL BWCD");
            SCPI.send_Command(iSessionHandleFSx, "SENS:FREQ:CENT " + dCentFreq.ToString(System.Globalization.CultureInfo.InvariantCulture) + "MHz");
            SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:LCOD #H" + dScrCode);
            SCPI.send_Command(iSessionHandleFSx, "SENS:CDP:PREF TOT");
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");

            return true;
        }

        /// <summary>
        /// Stops continuous sweeping, waits for that, starts one sweep with *OPC, and polls every
        /// 500 ms until bit 0 of the event status register shows completion. It then reads total
        /// power, frequency error and the MACC result into the three out values, each parsed with
        /// the invariant culture right after its query because sAnswer is shared. A non-numeric
        /// reply throws FormatException.
        /// </summary>
        private bool TxDemodulation(out double dPow, out double dFreqErr, out double dEVM)
        {
            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");
            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PTOT", ref sAnswer, "-999.0");
            dPow = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? FERRor", ref sAnswer, "-999.0");
            dFreqErr = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? MACC", ref sAnswer, "-999.0");
            dEVM = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

            return true;
        }

        /// <summary>
        /// Same single-sweep sequence as TxDemodulation, but it reads absolute and relative
        /// code-domain power, frequency error and MACC for whichever code the caller selected
        /// beforehand. Cases 2 and 4 set SENS:CDP:CODE first.
        /// </summary>
        private bool TxCPICH(out double dPowAbs, out double dPowRel, out double dFreqErr, out double dEVM)
        {
            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");
            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? CDPabsolute", ref sAnswer, "-999.0");
            dPowAbs = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? CDPRelative", ref sAnswer, "-999.0");
            dPowRel = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? FERRor", ref sAnswer, "-999.0");
            dFreqErr = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? MACC", ref sAnswer, "-999.0");
            dEVM = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

            return true;
        }

        /// <summary>
        /// Switches to the occupied-bandwidth measurement with a 3.84 MHz channel, the 99 % power
        /// criterion and a 10 MHz span, then presets the reference level and runs one sweep. The
        /// result arrives in Hz and is scaled by 1e-6, so 4,150,000 becomes 4.15 MHz.
        /// </summary>
        private bool TxOBW(double dCentFreq, out double OBW)
        {
            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");

            SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:MEAS OBW");
            SCPI.send_Command(iSessionHandleFSx, "POW:ACH:BAND 3.84MHz");
            SCPI.send_Command(iSessionHandleFSx, "POW:BWID 99PCT");
            SCPI.send_Command(iSessionHandleFSx, "SENS:FREQ:SPAN 10MHz");
            SCPI.send_Command(iSessionHandleFSx, "POW:ACH:PRES:RLEV");
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");

            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:POW:RES? OBW", ref sAnswer, "10000");
            OBW = (double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture)) * 1e-6;

            return true;
        }

        /// <summary>
        /// Runs the spectrum emission mask with the HomeBS standard and the power-class limit
        /// chosen by PowerClassNR, then reads the limit verdict and the range list. It returns the
        /// number of 11-field groups parsed and fills at most that many slots of the 12-element
        /// arrays.
        /// </summary>
        private int TxSEM(out double[] dFreqStart, out double[] dFreqStop, out double[] dRBW,
                          out double[] dPowAbs, out bool bPassed)
        {
            // Twelve slots per array; a reply holding more than 12 groups would index past the end
            // and throw IndexOutOfRangeException, which Measurement's catch reports.
            dFreqStart = new double[12];
            dFreqStop = new double[12];
            dRBW = new double[12];
            dPowAbs = new double[12];

            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:MEAS ESP");
            if (HomeBS) { SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:BTS:STD HOME"); }
            else { SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:BTS:STD NORMal"); }
            if (PowerClassNR == 0) { SCPI.send_Command(iSessionHandleFSx, "CALC:LIM:ESP:PCL1 ON"); }
            else if (PowerClassNR == 1) { SCPI.send_Command(iSessionHandleFSx, "CALC:LIM:ESP:PCL2 ON"); }
            else if (PowerClassNR == 2) { SCPI.send_Command(iSessionHandleFSx, "CALC:LIM:ESP:PCL3 ON"); }
            else if (PowerClassNR == 3) { SCPI.send_Command(iSessionHandleFSx, "CALC:LIM:ESP:PCL4 ON"); }
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");

            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            //-------------- SEM Failed or Passed?
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:LIM:FAIL?", ref sAnswer, "0");
            // Any limit-check reply other than the exact text "0" counts as a failure.
            if (sAnswer != "0") { bPassed = false; }
            else { bPassed = true; }

            //-------- Output Power during the measurement
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "TRAC2:DATA? LIST", ref sAnswer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            // SplitLength never returns less than 1 for a string, so this block always runs; an
            // empty reply yields one empty field, which double.Parse rejects with a
            // FormatException.
            int iSize = SplitLength(sAnswer, ",");
            if (iSize > 0)
            {
                // Integer division discards a trailing partial group: 22 fields give 2 groups, and
                // 27 fields also give 2.
                iSize = iSize / 11;

                for (int i = 0; i < iSize; i++)
                {
                    // Within group i, fields i*11+1, +2 and +3 are start, stop and RBW in Hz,
                    // scaled to MHz; field i*11+5 is the level, kept unscaled. For group 1 that
                    // means fields 12, 13, 14 and 16.
                    dFreqStart[i] = (double.Parse(Split(sAnswer, ",", i * 11 + 1), System.Globalization.CultureInfo.InvariantCulture)) * 1e-6;
                    dFreqStop[i] = (double.Parse(Split(sAnswer, ",", i * 11 + 2), System.Globalization.CultureInfo.InvariantCulture)) * 1e-6;
                    dRBW[i] = (double.Parse(Split(sAnswer, ",", i * 11 + 3), System.Globalization.CultureInfo.InvariantCulture)) * 1e-6;
                    dPowAbs[i] = double.Parse(Split(sAnswer, ",", i * 11 + 5), System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            return iSize;
        }

        /// <summary>
        /// Runs the adjacent-channel leakage measurement with the HomeBS standard, optional noise
        /// correction and ChannelCount transmit channels, then reads the first five comma-separated
        /// results and the limit verdicts. It returns the raw field count, not a group count.
        /// </summary>
        private int TxACLR(out double[] dPow, out bool bPassed)
        {
            dPow = new double[12];
            SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:MEAS ACLR");
            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            if (HomeBS) { SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:BTS:STD HOME"); }
            else { SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:BTS:STD NORMal"); }
            if (NoiseCorr) { SCPI.send_Command(iSessionHandleFSx, "POW:NCOR ON"); }
            SCPI.send_Command(iSessionHandleFSx, " POW:ACH:TXCH:COUN " + ChannelCount);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");

            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");
            // *WAI after the *OPC-tagged start; completion is still detected by the event-status
            // polling loop that follows.
            SCPI.send_Command(iSessionHandleFSx, "*WAI");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:POW:RES? ACP", ref sAnswer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            int iSize = SplitLength(sAnswer, ",");
            if (iSize > 0)
            {
                // Fixed positions 0 to 4; a reply with fewer than five fields makes Split return
                // an empty string for the missing ones, and the parse then throws.
                dPow[0] = double.Parse(Split(sAnswer, ",", 0), System.Globalization.CultureInfo.InvariantCulture);
                dPow[1] = double.Parse(Split(sAnswer, ",", 1), System.Globalization.CultureInfo.InvariantCulture);
                dPow[2] = double.Parse(Split(sAnswer, ",", 2), System.Globalization.CultureInfo.InvariantCulture);
                dPow[3] = double.Parse(Split(sAnswer, ",", 3), System.Globalization.CultureInfo.InvariantCulture);
                dPow[4] = double.Parse(Split(sAnswer, ",", 4), System.Globalization.CultureInfo.InvariantCulture);
            }

            //----------------- ACPR Limit check--------------------------
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALCulate:LIMit:ACPower:ACHannel:RESult?", ref sAnswer, "0");

            // The adjacent-channel verdict must be exactly "PASSED,PASSED"; any other text,
            // including differences in spacing or case, counts as a failure.
            if (sAnswer != "PASSED,PASSED") { bPassed = false; }
            else { bPassed = true; }

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALCulate:LIMit:ACPower:ALTernate1:RESult?", ref sAnswer, "0");
            // Passes only if both the adjacent and the first alternate channel replies are exactly
            // "PASSED,PASSED"; every other path ends with bPassed false.
            if (sAnswer == "PASSED,PASSED" & bPassed) { bPassed = true; return iSize; }

            bPassed = false;
            //-----------------------------------------
            return iSize;
        }

        /// <summary>
        /// Selects the spectrum analyzer mode, runs one spurious-emission sweep, reads the limit
        /// verdict and the range list. Unlike TxSEM, it returns the raw field count, so callers
        /// divide by 11 for the row count, while the parse loop below already divides internally.
        /// </summary>
        private int TxSpurEmissions(out double[] dFreqStart, out double[] dFreqStop, out double[] dRBW,
                                out double[] dPow, out bool bPassed)
        {
            dFreqStart = new double[12];
            dFreqStop = new double[12];
            dRBW = new double[12];
            dPow = new double[12];

            // Changes the analyzer's mode, so any later code-domain measurement needs Txgeneral or
            // a reset first, as case 10 does.
            SCPI.send_Command(iSessionHandleFSx, "INST:SEL SAN");
            SCPI.send_Command(iSessionHandleFSx, "INIT:SPUR");
            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            SCPI.send_Command(iSessionHandleFSx, "CALC1:PEAK:SUBR 1");
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");

            SCPI.send_Command(iSessionHandleFSx, "INIT:SPUR;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            //-------------- SpurEmission Failed or Passed?  --------------
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:LIM:FAIL?", ref sAnswer, "0");
            // Any limit-check reply other than the exact text "0" counts as a failure.
            if (sAnswer != "0") { bPassed = false; }
            else { bPassed = true; }

            //-------- Output Power during the measurement --------
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "TRAC2:DATA? LIST", ref sAnswer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            int iSize = SplitLength(sAnswer, ",");
            if (iSize > 0)
            {
                // Same 11-field group layout and scaling as TxSEM: start, stop and RBW in Hz at
                // offsets 1 to 3, scaled to MHz, and the level at offset 5. The same 12-slot limit
                // applies.
                for (int i = 0; i < (iSize / 11); i++)
                {
                    dFreqStart[i] = (double.Parse(Split(sAnswer, ",", i * 11 + 1), System.Globalization.CultureInfo.InvariantCulture)) * 1e-6;
                    dFreqStop[i] = (double.Parse(Split(sAnswer, ",", i * 11 + 2), System.Globalization.CultureInfo.InvariantCulture)) * 1e-6;
                    dRBW[i] = (double.Parse(Split(sAnswer, ",", i * 11 + 3), System.Globalization.CultureInfo.InvariantCulture)) * 1e-6;
                    dPow[i] = double.Parse(Split(sAnswer, ",", i * 11 + 5), System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            return iSize;
        }

        /// <summary>
        /// Reconfigures the leakage measurement for a single adjacent-channel pair of width dMeasBW
        /// centred dSpacing MHz from the carrier, with absolute and relative limits on and an
        /// absolute limit of -13 dBm on both sides. After one sweep it returns the raw field count
        /// and fills positions 0 to 2: carrier, lower and upper.
        /// </summary>
        private int ACLR_Intermod(double dMeasBW, double dSpacing, out double[] dPow, out bool bPassed)
        {
            dPow = new double[12];
            SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:MEAS ACLR");
            if (NoiseCorr) { SCPI.send_Command(iSessionHandleFSx, "POW:NCOR ON"); }
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");

            SCPI.send_Command(iSessionHandleFSx, "POW:ACH:ACP 1");
            // Width and spacing are sent with invariant formatting. A 10 MHz window at 7.5 MHz
            // spacing becomes "POW:ACH:BWID:ACH 10MHZ" and "POW:ACH:SPAC:ACH 7.5MHZ".
            SCPI.send_Command(iSessionHandleFSx, "POW:ACH:BWID:ACH " + dMeasBW.ToString(System.Globalization.CultureInfo.InvariantCulture) + "MHZ");
            SCPI.send_Command(iSessionHandleFSx, "POW:ACH:SPAC:ACH " + dSpacing.ToString(System.Globalization.CultureInfo.InvariantCulture) + "MHZ");
            SCPI.send_Command(iSessionHandleFSx, "CALC:LIM:ACP:ACH:ABS:STAT ON");
            SCPI.send_Command(iSessionHandleFSx, "CALC:LIM:ACP:ACH:REL:STAT ON");
            SCPI.send_Command(iSessionHandleFSx, "CALC:LIM:ACP:ACH:ABS -13 dBm, -13 dBm");

            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");

            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:POW:RES? ACP", ref sAnswer, "9999.0,999.0,99999.0,99999.0,999999.0,9999999.0,99999999.0,9999999");

            int iSize = 0;
            iSize = SplitLength(sAnswer, ",");
            if (iSize > 0)
            {
                dPow[0] = double.Parse(Split(sAnswer, ",", 0), System.Globalization.CultureInfo.InvariantCulture);
                dPow[1] = double.Parse(Split(sAnswer, ",", 1), System.Globalization.CultureInfo.InvariantCulture);
                dPow[2] = double.Parse(Split(sAnswer, ",", 2), System.Globalization.CultureInfo.InvariantCulture);
            }

            if (sAnswer != "0") { bPassed = false; return iSize; }
            else { bPassed = true; return iSize; }
        }

        /// <summary>
        /// Runs one code-domain sweep and reads total power and the PCD result; it uses whatever
        /// code and view the caller set beforehand.
        /// </summary>
        private bool TxPCDE(out double dPow, out double dPCDE)
        {
            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");
            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PTOT", ref sAnswer, "-999.0");
            dPow = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PCD", ref sAnswer, "-999.0");
            dPCDE = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

            return true;
        }

        /// <summary>
        /// Starts a single sweep without a preceding *OPC? query, polls for completion, then reads
        /// total power and the ARCD result for the current settings.
        /// </summary>
        private bool TxRCDE(out double dPow, out double dRCDE)
        {
            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? PTOT", ref sAnswer, "-999.0");
            dPow = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:WCDP:RES? ARCD", ref sAnswer, "-999.0");
            dRCDE = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

            return true;
        }

        /// <summary>
        /// Switches the analyzer to the TAER measurement, runs one sweep and reads the
        /// time-alignment result. The analyzer stays in that measurement afterwards.
        /// </summary>
        private bool TxTAE(out double dTAE)
        {
            SCPI.send_Command(iSessionHandleFSx, "CONF:WCDP:MEAS TAER");
            SCPI.send_Command(iSessionHandleFSx, "INIT:CONT OFF");
            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*OPC?", ref sAnswer, "Demo: 1");
            SCPI.send_Command(iSessionHandleFSx, "INIT:IMM;*OPC");

            do
            {
                System.Threading.Thread.Sleep(500);
                SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "*ESR?", ref sAnswer, "1");
            } while ((int.Parse(sAnswer) & 1) == 0);

            SCPI.send_QueryAnswer_Demo(iSessionHandleFSx, "CALC:MARK:FUNC:TAERror:RESult? TAER", ref sAnswer, "-999.0");
            dTAE = double.Parse(sAnswer, System.Globalization.CultureInfo.InvariantCulture);

            return true;
        }

        // Query the instrument's error queue and return the answer.
        private string ErrorCheck(int Device)
        {
            SCPI.send_QueryAnswer_Demo(Device, "SYST:ERR?", ref sAnswer, "Demo: 0, No Error ");
            // Returns the shared buffer itself, so the caller must use the text before any later
            // query overwrites sAnswer, as the concatenations into Report.InfoLine do.
            return sAnswer;
        }

        /// <summary>
        /// Splits on every character of separator and returns the field at index, or an empty
        /// string when index is out of range. "a,b,c" with index 1 gives "b", and with index 5
        /// gives "". Empty fields are kept, so "a,,c" has three fields.
        /// </summary>
        public static string Split(string str, string separator, int index)
        {
            string[] result = str.Split(separator.ToCharArray());
            if (index >= result.GetLowerBound(0) && index <= result.GetUpperBound(0))
            {
                return result[index].ToString();
            }

            return "";
        }

        /// <summary>
        /// Counts the fields the same way Split does. The result is at least 1 for any string: ""
        /// counts as 1 and "a,b" as 2.
        /// </summary>
        public static int SplitLength(string str, string separator)
        {
            string[] result = str.Split(separator.ToCharArray());
            return result.GetLength(0);
        }

        #endregion
    }



}
