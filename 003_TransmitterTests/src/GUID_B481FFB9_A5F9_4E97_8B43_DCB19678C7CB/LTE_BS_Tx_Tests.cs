/*
 * Holds the settings of one LTE base-station transmitter test run and hands the run to the test
 * class the user picked. Each dropdown setting is a string property backed by an enum. The getter
 * indexes a label array by the enum value, and the setter turns an exact string match back into
 * the enum, so each array's order must match its enum's order. The property page is a new TxWindow
 * bound to this instance, and framework attributes mark the init, finish and test-case methods. At
 * run time Measurement builds a new test object from TestNr, passes this instance to it and calls
 * its RuntimeTest.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VelreFen.TestCenter;
using VelreFen.TestCenter.Attributes;
using VelreFen.TestCenter.Interfaces;
using VelreFen.Devices;

namespace GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB
{
  /// <summary>
  /// The UseTool and Resource attributes name the tools and the two SCPI resources, "SMx" and
  /// "FSx", that this test uses. The same two resource names appear in the instrument field
  /// initializers just below, so renaming a resource means editing both places. The Guid value is
  /// the same as the GUID in the namespace name.
  /// </summary>
  [TestAttribute, UseTool("Reporting"), UseTool("Report"), UseTool("SCPI"), UseTool("TimeProvider"), Resource("SCPI", "SMx"), Resource("SCPI", "FSx"), Guid("B481FFB9-A5F9-4E97-8B43-DCB19678C7CB")]
  public class LTE_BS_Tx_Tests : CTestBase
  {
    


    /// <summary>
    /// Field initializers run during construction, so this generator object, bound to the "SMx"
    /// resource name, exists before any of the init methods below is called.
    /// </summary>
    public Signal_Generators SignalGenerator = new SMW200A("SMx");
    /// <summary>
    /// The analyzer object is bound to the "FSx" resource name in the same way and is also created
    /// during construction.
    /// </summary>
    public Spectrum_Analyzers SpectrumAnalyzer = new FSW("FSx");
    
    //These are the strings of the dropdown field in the property page
    string[] _txtestList = new string[] {"6.2    BS Output Power", "6.2.6 Home BS Output Power for Adjacent UTRA Channel Protection", "6.2.7 Home BS Output Power for Adjacent E-UTRA Channel Protection", "6.2.8 Home BS Output Power for Co-Channel E-UTRA Channel Protection","6.3.2 Total Power Dynamic Range", "6.3.3 NB-IoT RB Power Dynamic Range", "6.4    Transmit ON/OFF Power", "6.5.1 / 6.5.2 Frequency Error / EVM", "6.5.3 Time Alignment Error", "6.5.4 DL RS Power", "6.6.1 Occupied Bandwidth", "6.6.2 ACLR", "6.6.3 Operating Band Unwanted Emissions (SEM)", "6.6.4 Transmitter Spurious Emissions", "6.7    Transmitter Intermodulation" };
    /// <summary>
    /// Six offset labels in the same order as IntermodulationOffset. The spacing inside each label
    /// is part of the value, because the IntermodOff setter compares whole strings.
    /// </summary>
    string[] _IntermodOff = new string[] {" - 2.5","+ 2.5"," - 7.5","+ 7.5"," - 12.5","+ 12.5" };
    /// <summary>
    /// Index 0 is "FDD" and index 1 is "TDD", which line up with the Duplexing enum values FDD and
    /// TDD.
    /// </summary>
    string[] _DuplexMode = new string[] {"FDD","TDD" };
    /// <summary>
    /// Labels for NBIoTDeploy. The NB_IoT_Deploy setter compares against these same two strings, so
    /// a change here has to be repeated there.
    /// </summary>
    string[] _NB_IoT_Deploy = new string[] { "In-Band", "Guard Band" };
    
	//Strings for the Power Dynamic and Multicarrier dropdown menu options
	string[] _MC1BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	/// <summary>
	/// Each carrier reads its own deployment list through its own deploy property, so editing one
	/// list changes only that carrier's labels, although all of them map to the shared NBIoTDeploy
	/// enum.
	/// </summary>
	string[] _MC1_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    /// <summary>
    /// Each carrier keeps its own copy of the seven bandwidth labels in Bandwidth enum order. Index
    /// 4 is "10", which is the label a carrier set to BW_10 reads back.
    /// </summary>
    string[] _MC2BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC2_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    string[] _MC3BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC3_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    string[] _MC4BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC4_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    string[] _MC5BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC5_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    string[] _MC6BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC6_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    string[] _MC7BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC7_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    string[] _MC8BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC8_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    string[] _MC9BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC9_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    string[] _MC10BW = new string[] {"0.2","1.4","3","5","10","15","20"};
	string[] _MC10_NB_IoT_deploy = new string[] { "In-Band", "Guard Band" };
    
    /// <summary>
    /// Bandwidth labels for the single-carrier nBandwidth setting, in the same Bandwidth enum order
    /// as the per-carrier lists.
    /// </summary>
    string[] _nBandwidth = new string[] {"0.2","1.4","3","5","10","15","20"};
    /// <summary>
    /// Index i is the label for ETM value i. For example, ETM_3_1 has value 3 and reads back "3.1".
    /// </summary>
    string[] _nETM = new string[] {"1.1","1.2","2","3.1","3.2","3.3"};
    /// <summary>
    /// The label text ("B Opt 1") and the enum name (B_Opt_1) differ, so only the array position
    /// ties a label to its Categories value.
    /// </summary>
    string[] _Category = new string[] {"A","B Opt 1","B Opt 2","Home","Local"};
    /// <summary>
    /// Index 0 belongs to ACLR_Neighbour.EUTRA and index 1 to ACLR_Neighbour.UTRA.
    /// </summary>
    string[] _sACLRNeigh = new string[] {"E-UTRA","UTRA 3.84 Mcps"};

    /// <summary>
    /// Nothing to do here, because the field initializers above already create the instrument
    /// objects and every label array.
    /// </summary>
    public LTE_BS_Tx_Tests()
    {}
    
    /// <summary>
    /// Runs once at the start of the whole test. It registers this instance as
    /// SCPI.DemoModeTranslator, logs the start and opens a report entry named "LTE_BS_Tx_Tests".
    /// </summary>
    [InitTest]
    public void InitTestMethod()
    {
      SCPI.DemoModeTranslator = this;
      Reporting.Message("Test \"LTE_BS_Tx_Tests\" started!");
      Report.Test("LTE_BS_Tx_Tests");
    }

    /// <summary>
    /// Runs before each test case and only writes a log message. No instrument or setting is
    /// touched.
    /// </summary>
    [InitTestcase]
    public void InitTC()
    {
      Reporting.Message("Initializing testcase!");
    }
    
    /// <summary>
    /// Runs after each test case and only logs. TestCase and the instrument objects keep their
    /// state.
    /// </summary>
    [FinishTestcase]
    public void FTC()
    {
      Reporting.Message("Testcase finished!");
    }
    
    /// <summary>
    /// Runs once at the end of the test and only writes a log message. No instrument object is
    /// closed or released in this method.
    /// </summary>
    [FinishTest]
    public void FinishT()
    {
      Reporting.Message("\"LTE_BS_Tx_Tests\" finished, cleaning up!");
    }
    /// <summary>
    /// Holds only the form built by the most recent PropertyForm access.
    /// </summary>
    TxWindow m_propertyForm;
    /// <summary>
    /// Every get builds a new TxWindow and binds it to this instance through EditData. Two accesses
    /// therefore give two separate forms, and the field keeps only the second one.
    /// </summary>
    private TxWindow PropertyForm
    {
      get 
      {
      	m_propertyForm = new TxWindow();
      	m_propertyForm.EditData = this;
      	return m_propertyForm;      		
      }
	}
    /// <summary>
    /// Returns a newly built, bound property form on every call, so the page always edits this
    /// instance's current values.
    /// </summary>
    public override System.Windows.Forms.Form GetPropertyPage()
    {
      return PropertyForm;
    }

    /// <summary>
    /// Loading is left entirely to CTestBase, and the result code is passed through unchanged.
    /// </summary>
    public override short LoadProperties(IPrivateStorage ParentNode)
    {
      return base.LoadProperties(ParentNode);
    }

    /// <summary>
    /// Saving is also left to CTestBase. Nothing specific to this class is written here.
    /// </summary>
    public override bool SaveProperties(IPrivateStorage Node)
    {
      return base.SaveProperties(Node);
    }

    /// <summary>
    /// Fixed text marked with the Description attribute. It is static, so it is the same for every
    /// instance.
    /// </summary>
    [Description()]
    public static string Description
    {
      get { return "LTE BS Tx Tests"; }
    }

    /// <summary>
    /// The test object chosen by the txtestList setter or rebuilt by Measurement. It stays null
    /// until one of them runs.
    /// </summary>
    public TransmitterTests.TransmitterTestsBase TestCase;
    
    //These are all the dropdown fields in the property      
    public enum Tests
    {
		/// <summary>
		/// Order matters: value i of this enum is the label at _txtestList[i]. For example,
		/// Test_6_5_3 has value 8 and reads back "6.5.3 Time Alignment Error". Test_6_5_1 covers
		/// the combined frequency error and EVM entry.
		/// </summary>
		Test_6_2_0,
		Test_6_2_6,
		Test_6_2_7,
		Test_6_2_8,
		Test_6_3_2,
		Test_6_3_3,
		Test_6_4_0,
		Test_6_5_1,
		Test_6_5_3,
		Test_6_5_4,
		Test_6_6_1,
		Test_6_6_2,
		Test_6_6_3,
		Test_6_6_4,
		Test_6_7_0
    }
    //The checkboxes in the property page    
    private bool _reset;   
    /// <summary>
    /// PropertyAttribute carries each setting's default. The backing fields themselves start at the
    /// language default, false for these flags, until something assigns them.
    /// </summary>
    [PropertyAttribute(true)]
    public bool reset
	  {
	    get { return _reset; }
	    set { _reset = value; }
	  }

	private bool _simul;   
    /// <summary>
    /// The simulation flag, default false, is a plain pass-through with no side effects when set.
    /// </summary>
    [PropertyAttribute(false)]
    public bool simulation
	  {
	    get { return _simul; }
	    set { _simul = value; }
	  }

	private bool _NoiseCorr;   
    /// <summary>
    /// The NoiseCorr flag defaults to true, and its setter stores the value without further action.
    /// </summary>
    [PropertyAttribute(true)]
    public bool NoiseCorr
	  {
	    get { return _NoiseCorr; }
	    set { _NoiseCorr = value; }
	  }

	private bool _extRef;   
    /// <summary>
    /// The extRef flag defaults to false and is a plain stored value.
    /// </summary>
    [PropertyAttribute(false)]
    public bool extRef
	  {
	    get { return _extRef; }
	    set { _extRef = value; }
	  }

	private bool _Default;   
    /// <summary>
    /// The Default flag defaults to true and is a plain stored value.
    /// </summary>
    [PropertyAttribute(true)]
    public bool Default
	  {
	    get { return _Default; }
	    set { _Default = value; }
	  }
	
	//A string variable representing a dropdown field. It saves the dropdown list as a string and passes the corrisponding enum
	[PropertyAttribute("6.2 BS Output Power")]    
    public string txtestList
      {
        // Reads the label at the index of TestNr, so TestNr must be one of the 15 declared Tests
        // values. Any other integer cast to Tests would index past the array.
        get {return _txtestList[(int)TestNr];}
        // Each branch compares the whole string, spaces included. A match sets TestNr and
        // immediately builds the matching test object with this instance. A string that matches no
        // label leaves both TestNr and TestCase unchanged.
        set
        {
          // This label has several spaces after "6.2", exactly as in _txtestList. Only that exact
          // text selects Test_6_2_0.
          if(value == "6.2    BS Output Power")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_2_0;
          TestCase = new TransmitterTests.BS_max_Output_Power(this);
          }
          if(value == "6.2.6 Home BS Output Power for Adjacent UTRA Channel Protection")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_2_6;
          TestCase = new TransmitterTests.Adjacent_UTRA_Channel_Protection(this);
          }
          if(value == "6.2.7 Home BS Output Power for Adjacent E-UTRA Channel Protection")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_2_7;
          TestCase = new TransmitterTests.Adjacent_EUTRA_Channel_Protection(this);
          }
          if(value == "6.2.8 Home BS Output Power for Co-Channel E-UTRA Channel Protection")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_2_8;
          TestCase = new TransmitterTests.Co_Channel_EUTRA_Channel_Protection(this);
          }
          if(value == "6.3.2 Total Power Dynamic Range")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_3_2;
          TestCase = new TransmitterTests.Total_Power_Dynamic_Range(this);
          }
          if(value == "6.3.3 NB-IoT RB Power Dynamic Range")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_3_3;
          TestCase = new TransmitterTests.NBIoT_RB_Power_Dynamic_Range(this);
          }
          if(value == "6.4    Transmit ON/OFF Power")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_4_0;
          TestCase = new TransmitterTests.Transmit_ON_OFF_Power(this);
          }
          // The combined frequency-error and EVM label maps to the single enum value Test_6_5_1
          // and the single Frequency_Error_EVM object.
          if(value == "6.5.1 / 6.5.2 Frequency Error / EVM")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_5_1;
          TestCase = new TransmitterTests.Frequency_Error_EVM(this);
          }
          if(value == "6.5.3 Time Alignment Error")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_5_3;
          TestCase = new TransmitterTests.Time_Alignment_Error(this);
          }
          if(value == "6.5.4 DL RS Power")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_5_4;
          TestCase = new TransmitterTests.DL_Reference_Symbol_Power(this);
          }
          if(value == "6.6.1 Occupied Bandwidth")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_6_1;
          TestCase = new TransmitterTests.Occupied_Bandwidth(this);
          }
          if(value == "6.6.2 ACLR")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_6_2;
          TestCase = new TransmitterTests.ACLR(this);
          }
          if(value == "6.6.3 Operating Band Unwanted Emissions (SEM)")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_6_3;
          TestCase = new TransmitterTests.Operating_Band_Unwanted_Emissions(this);
          }
          if(value == "6.6.4 Transmitter Spurious Emissions")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_6_4;
          TestCase = new TransmitterTests.Transmitter_Spurious_Emissions(this);
          }
          if(value == "6.7    Transmitter Intermodulation")
          {TestNr = LTE_BS_Tx_Tests.Tests.Test_6_7_0;
          TestCase = new TransmitterTests.Tranmitter_Intermodulation(this);
          }
        }
      }
	private Tests _TestNr;
	/// <summary>
	/// Measurement switches on this value. Setting it directly changes the selected test without
	/// touching TestCase, which Measurement rebuilds in any case.
	/// </summary>
	public Tests TestNr
	{
		get
		{ return _TestNr;}
		set
		{ _TestNr = value;}
	}
    
    /// <summary>
    /// Member order matches _IntermodOff: min2_5 is " - 2.5" at index 0, and plu12_5 is "+ 12.5" at
    /// index 5.
    /// </summary>
    public enum IntermodulationOffset{ min2_5,plu2_5,min7_5,plu7_5,min12_5,plu12_5 };
    [PropertyAttribute("-  2.5")]    
    public string IntermodOff
      {
        // Returns the label at the index of OffInter. Its zero value, min2_5, gives " - 2.5"
        // before any assignment.
        get {return _IntermodOff[(int)OffInter];}
        // The minus labels start with a space and the plus labels do not. So "- 2.5" without the
        // leading space matches nothing, and OffInter keeps its earlier value.
        set
        {
          if(value == " - 2.5")
          OffInter = LTE_BS_Tx_Tests.IntermodulationOffset.min2_5;
          if(value == "+ 2.5")
          OffInter = LTE_BS_Tx_Tests.IntermodulationOffset.plu2_5;
          if(value == " - 7.5")
          OffInter = LTE_BS_Tx_Tests.IntermodulationOffset.min7_5;
          if(value == "+ 7.5")
          OffInter = LTE_BS_Tx_Tests.IntermodulationOffset.plu7_5;
          if(value == " - 12.5")
          OffInter = LTE_BS_Tx_Tests.IntermodulationOffset.min12_5;
          if(value == "+ 12.5")
          OffInter = LTE_BS_Tx_Tests.IntermodulationOffset.plu12_5;
        }
      }
	private IntermodulationOffset _OffInter;
	/// <summary>
	/// The selected intermodulation offset as an enum, which is what code outside the label mapping
	/// can read directly.
	/// </summary>
	public IntermodulationOffset OffInter
	{
		get
		{ return _OffInter;}
		set
		{ _OffInter = value;}
	}

	private double _LevelWanted;   
    /// <summary>
    /// Plain stored level with a default of 0.0. There is no range check, so any double is kept.
    /// </summary>
    [PropertyAttribute(0.0)]
    public double LevelWanted
	  {
	    get { return _LevelWanted; }
	    set { _LevelWanted = value; }
	  }

	private double _CF;   
    /// <summary>
    /// The default of 2110.0 is the same as MC1CF's default, so single-carrier and first-carrier
    /// frequencies start out equal.
    /// </summary>
    [PropertyAttribute(2110.0)]
    public double CF
	  {
	    get { return _CF; }
	    set { _CF = value; }
	  }


    /// <summary>
    /// FDD is 0 and TDD is 1, matching positions 0 and 1 of _DuplexMode.
    /// </summary>
    public enum Duplexing{FDD, TDD};
    [PropertyAttribute("FDD")]    
    public string DuplexMode
      {
        // Before any assignment, Duplex is FDD, its zero value, so this returns "FDD", which
        // agrees with the attribute default.
        get {return _DuplexMode[(int)Duplex];}
        set
        {
          // Only the exact upper-case strings "FDD" and "TDD" change Duplex. Any other text, such
          // as "fdd", is ignored.
          if(value == "FDD")
          Duplex = LTE_BS_Tx_Tests.Duplexing.FDD;
          if(value == "TDD")
          Duplex = LTE_BS_Tx_Tests.Duplexing.TDD;
        }
      }
	private Duplexing _Duplex;
	public Duplexing Duplex
	{
		get
		{ return _Duplex;}
		set
		{ _Duplex = value;}
	}
	
	//The multicarrier and frequency entries in the property tab
	private bool _Multicarrier;   
    /// <summary>
    /// The multicarrier switch defaults to false. The per-carrier settings below are stored
    /// whatever its value.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MultiCarrier
	  {
	    get { return _Multicarrier; }
	    set { _Multicarrier = value; }
	  }

	private bool _NB_IoT;   
    /// <summary>
    /// The NB-IoT switch for the single-carrier settings defaults to false.
    /// </summary>
    [PropertyAttribute(false)]
    public bool NB_IoT
	  {
	    get { return _NB_IoT; }
	    set { _NB_IoT = value; }
	  }
	

    /// <summary>
    /// In is 0 and Guard is 1. This enum is shared by NB_IoT_Deploy and all ten per-carrier deploy
    /// properties.
    /// </summary>
    public enum NBIoTDeploy{ In, Guard};
    [PropertyAttribute("In-Band")] 
    public string NB_IoT_Deploy
      {
        // Reads the label at the index of NBIoTDeploy_Index. The zero value In gives "In-Band",
        // which is the attribute default.
        get {return _NB_IoT_Deploy[(int)NBIoTDeploy_Index];}
        set
        {
          if(value == "In-Band")
          NBIoTDeploy_Index = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          NBIoTDeploy_Index = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _NBIoTDeploy_Index;
	public NBIoTDeploy NBIoTDeploy_Index
	{
		get
		{ return _NBIoTDeploy_Index;}
		set
		{ _NBIoTDeploy_Index = value;}
	}


	private int _NBIoT_RB;
	/// <summary>
	/// Plain int with a default of 4. It is stored without any range check.
	/// </summary>
	[PropertyAttribute(4)]
	public int NBIoT_RB
	{
		get { return _NBIoT_RB; }
		set { _NBIoT_RB = value; }
	}
	
	private bool _MC1;   
    /// <summary>
    /// First carrier block. Each of MC1 to MC10 has an enable flag, a centre frequency, a
    /// bandwidth, an NB-IoT flag, a deployment and an NBIoT_RB value. Only MC1 and MC2 are enabled
    /// by default.
    /// </summary>
    [PropertyAttribute(true)]
    public bool MC1
	  {
	    get { return _MC1; }
	    set { _MC1 = value; }
	  }

	private double _MC1CF;   
    /// <summary>
    /// The carrier frequency defaults step by 10, from 2110.0 for MC1 up to 2200.0 for MC10.
    /// </summary>
    [PropertyAttribute(2110.0)]
    public double MC1CF
	  {
	    get { return _MC1CF; }
	    set { _MC1CF = value; }
	  }

    /// <summary>
    /// BW_0_2 is 0 and BW_20 is 6. This enum is shared by nBandwidth and by every per-carrier
    /// bandwidth property.
    /// </summary>
    public enum Bandwidth{BW_0_2,BW_1_4,BW_3,BW_5,BW_10,BW_15,BW_20};
    /// <summary>
    /// The attribute default "10" corresponds to BW_10 at index 4. Until a setter runs, MC1BWNr is
    /// BW_0_2, so the getter would return "0.2".
    /// </summary>
    [PropertyAttribute("10")]    
    public string MC1BW
      {
        // Indexes carrier 1's own label array with MC1BWNr.
        get {return _MC1BW[(int)MC1BWNr];}
        set
        {
          // Each branch compares the exact text, so "10.0" or " 10" matches nothing and MC1BWNr
          // keeps its earlier value.
          if(value == "0.2")
          MC1BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC1BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC1BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC1BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC1BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC1BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC1BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC1BWNr;
	/// <summary>
	/// The enum form of carrier 1's bandwidth. It can be set directly, bypassing the string
	/// mapping.
	/// </summary>
	public Bandwidth MC1BWNr
	{
		get
		{ return _MC1BWNr;}
		set
		{ _MC1BWNr = value;}
	}
	
	private bool _MC1_NB_IoT;   
    /// <summary>
    /// Carrier 1's NB-IoT flag, default false, is independent of the single-carrier NB_IoT flag.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC1_NB_IoT
	  {
	    get { return _MC1_NB_IoT; }
	    set { _MC1_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC1_NB_IoT_deploy
      {
        // Uses carrier 1's own deploy label array together with the shared NBIoTDeploy enum.
        get {return _MC1_NB_IoT_deploy[(int)MC1_NBIoTDepl_ind];}
        set
        {
          // Only "In-Band" and "Guard Band", written exactly, change MC1_NBIoTDepl_ind.
          if(value == "In-Band")
          MC1_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC1_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC1_NBIoTDepl_ind;
	public NBIoTDeploy MC1_NBIoTDepl_ind
	{
		get
		{ return _MC1_NBIoTDepl_ind;}
		set
		{ _MC1_NBIoTDepl_ind = value;}
	}

	private int _MC1_NBIoT_RB;
	/// <summary>
	/// Carrier 1's NBIoT_RB value defaults to 4 like the others and has no range check.
	/// </summary>
	[PropertyAttribute(4)]
	public int MC1_NBIoT_RB
	{
		get { return _MC1_NBIoT_RB; }
		set { _MC1_NBIoT_RB = value; }
	}
	
	private bool _MC2;   
    /// <summary>
    /// Second carrier, enabled by default like MC1, so a multicarrier run starts with two carriers.
    /// </summary>
    [PropertyAttribute(true)]
    public bool MC2
	  {
	    get { return _MC2; }
	    set { _MC2 = value; }
	  }

	private double _MC2CF;   
    /// <summary>
    /// Default of 2120.0, which is 10 above MC1's default.
    /// </summary>
    [PropertyAttribute(2120.0)]
    public double MC2CF
	  {
	    get { return _MC2CF; }
	    set { _MC2CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC2BW
      {
        // Reads from carrier 2's own bandwidth labels.
        get {return _MC2BW[(int)MC2BWNr];}
        set
        {
          // Uses the same exact-match mapping as MC1BW. Unknown text leaves MC2BWNr unchanged.
          if(value == "0.2")
          MC2BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC2BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC2BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC2BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC2BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC2BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC2BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC2BWNr;
	public Bandwidth MC2BWNr
	{
		get
		{ return _MC2BWNr;}
		set
		{ _MC2BWNr = value;}
	}
	
	private bool _MC2_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC2_NB_IoT
	  {
	    get { return _MC2_NB_IoT; }
	    set { _MC2_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC2_NB_IoT_deploy
      {
        // Carrier 2's deployment label comes from its own array, indexed by MC2_NBIoTDepl_ind.
        get {return _MC2_NB_IoT_deploy[(int)MC2_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC2_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC2_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC2_NBIoTDepl_ind;
	public NBIoTDeploy MC2_NBIoTDepl_ind
	{
		get
		{ return _MC2_NBIoTDepl_ind;}
		set
		{ _MC2_NBIoTDepl_ind = value;}
	}

	private int _MC2_NBIoT_RB;
	/// <summary>
	/// Default of 4, matching the other carriers.
	/// </summary>
	[PropertyAttribute(4)]
	public int MC2_NBIoT_RB
	{
		get { return _MC2_NBIoT_RB; }
		set { _MC2_NBIoT_RB = value; }
	}
	
	private bool _MC3;   
    /// <summary>
    /// From MC3 onward, every carrier is disabled by default.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC3
	  {
	    get { return _MC3; }
	    set { _MC3 = value; }
	  }

	private double _MC3CF;   
    /// <summary>
    /// Default of 2130.0, the third step of 10 above MC1's default.
    /// </summary>
    [PropertyAttribute(2130.0)]
    public double MC3CF
	  {
	    get { return _MC3CF; }
	    set { _MC3CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC3BW
      {
        // Indexes carrier 3's own label array with MC3BWNr.
        get {return _MC3BW[(int)MC3BWNr];}
        set
        {
          if(value == "0.2")
          MC3BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC3BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC3BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC3BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC3BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC3BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC3BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC3BWNr;
	public Bandwidth MC3BWNr
	{
		get
		{ return _MC3BWNr;}
		set
		{ _MC3BWNr = value;}
	}
	
	private bool _MC3_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC3_NB_IoT
	  {
	    get { return _MC3_NB_IoT; }
	    set { _MC3_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC3_NB_IoT_deploy
      {
        get {return _MC3_NB_IoT_deploy[(int)MC3_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC3_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC3_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC3_NBIoTDepl_ind;
	public NBIoTDeploy MC3_NBIoTDepl_ind
	{
		get
		{ return _MC3_NBIoTDepl_ind;}
		set
		{ _MC3_NBIoTDepl_ind = value;}
	}

	private int _MC3_NBIoT_RB;
	[PropertyAttribute(4)]
	public int MC3_NBIoT_RB
	{
		get { return _MC3_NBIoT_RB; }
		set { _MC3_NBIoT_RB = value; }
	}
	
	private bool _MC4;   
    /// <summary>
    /// Carrier 4 is disabled by default, with a frequency default of 2140.0.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC4
	  {
	    get { return _MC4; }
	    set { _MC4 = value; }
	  }

	private double _MC4CF;   
    [PropertyAttribute(2140.0)]
    public double MC4CF
	  {
	    get { return _MC4CF; }
	    set { _MC4CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC4BW
      {
        // Indexes carrier 4's own label array with MC4BWNr.
        get {return _MC4BW[(int)MC4BWNr];}
        set
        {
          if(value == "0.2")
          MC4BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC4BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC4BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC4BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC4BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC4BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC4BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC4BWNr;
	public Bandwidth MC4BWNr
	{
		get
		{ return _MC4BWNr;}
		set
		{ _MC4BWNr = value;}
	}
	
	private bool _MC4_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC4_NB_IoT
	  {
	    get { return _MC4_NB_IoT; }
	    set { _MC4_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC4_NB_IoT_deploy
      {
        get {return _MC4_NB_IoT_deploy[(int)MC4_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC4_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC4_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC4_NBIoTDepl_ind;
	public NBIoTDeploy MC4_NBIoTDepl_ind
	{
		get
		{ return _MC4_NBIoTDepl_ind;}
		set
		{ _MC4_NBIoTDepl_ind = value;}
	}

	private int _MC4_NBIoT_RB;
	[PropertyAttribute(4)]
	public int MC4_NBIoT_RB
	{
		get { return _MC4_NBIoT_RB; }
		set { _MC4_NBIoT_RB = value; }
	}
	
	private bool _MC5;   
    /// <summary>
    /// Carrier 5 is disabled by default, with a frequency default of 2150.0.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC5
	  {
	    get { return _MC5; }
	    set { _MC5 = value; }
	  }

	private double _MC5CF;   
    [PropertyAttribute(2150.0)]
    public double MC5CF
	  {
	    get { return _MC5CF; }
	    set { _MC5CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC5BW
      {
        // Indexes carrier 5's own label array with MC5BWNr.
        get {return _MC5BW[(int)MC5BWNr];}
        set
        {
          if(value == "0.2")
          MC5BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC5BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC5BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC5BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC5BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC5BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC5BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC5BWNr;
	public Bandwidth MC5BWNr
	{
		get
		{ return _MC5BWNr;}
		set
		{ _MC5BWNr = value;}
	}
	
	private bool _MC5_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC5_NB_IoT
	  {
	    get { return _MC5_NB_IoT; }
	    set { _MC5_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC5_NB_IoT_deploy
      {
        get {return _MC5_NB_IoT_deploy[(int)MC5_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC5_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC5_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC5_NBIoTDepl_ind;
	public NBIoTDeploy MC5_NBIoTDepl_ind
	{
		get
		{ return _MC5_NBIoTDepl_ind;}
		set
		{ _MC5_NBIoTDepl_ind = value;}
	}

	private int _MC5_NBIoT_RB;
	[PropertyAttribute(4)]
	public int MC5_NBIoT_RB
	{
		get { return _MC5_NBIoT_RB; }
		set { _MC5_NBIoT_RB = value; }
	}
	
	private bool _MC6;   
    /// <summary>
    /// Carrier 6 is disabled by default, with a frequency default of 2160.0.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC6
	  {
	    get { return _MC6; }
	    set { _MC6 = value; }
	  }

	private double _MC6CF;   
    [PropertyAttribute(2160.0)]
    public double MC6CF
	  {
	    get { return _MC6CF; }
	    set { _MC6CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC6BW
      {
        // Indexes carrier 6's own label array with MC6BWNr.
        get {return _MC6BW[(int)MC6BWNr];}
        set
        {
          if(value == "0.2")
          MC6BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC6BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC6BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC6BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC6BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC6BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC6BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC6BWNr;
	public Bandwidth MC6BWNr
	{
		get
		{ return _MC6BWNr;}
		set
		{ _MC6BWNr = value;}
	}
	
	private bool _MC6_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC6_NB_IoT
	  {
	    get { return _MC6_NB_IoT; }
	    set { _MC6_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC6_NB_IoT_deploy
      {
        get {return _MC6_NB_IoT_deploy[(int)MC6_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC6_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC6_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC6_NBIoTDepl_ind;
	public NBIoTDeploy MC6_NBIoTDepl_ind
	{
		get
		{ return _MC6_NBIoTDepl_ind;}
		set
		{ _MC6_NBIoTDepl_ind = value;}
	}

	private int _MC6_NBIoT_RB;
	[PropertyAttribute(4)]
	public int MC6_NBIoT_RB
	{
		get { return _MC6_NBIoT_RB; }
		set { _MC6_NBIoT_RB = value; }
	}
	
	private bool _MC7;   
    /// <summary>
    /// Carrier 7 is disabled by default, with a frequency default of 2170.0.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC7
	  {
	    get { return _MC7; }
	    set { _MC7 = value; }
	  }

	private double _MC7CF;   
    [PropertyAttribute(2170.0)]
    public double MC7CF
	  {
	    get { return _MC7CF; }
	    set { _MC7CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC7BW
      {
        // Indexes carrier 7's own label array with MC7BWNr.
        get {return _MC7BW[(int)MC7BWNr];}
        set
        {
          if(value == "0.2")
          MC7BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC7BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC7BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC7BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC7BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC7BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC7BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC7BWNr;
	public Bandwidth MC7BWNr
	{
		get
		{ return _MC7BWNr;}
		set
		{ _MC7BWNr = value;}
	}
	
	private bool _MC7_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC7_NB_IoT
	  {
	    get { return _MC7_NB_IoT; }
	    set { _MC7_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC7_NB_IoT_deploy
      {
        get {return _MC7_NB_IoT_deploy[(int)MC7_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC7_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC7_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC7_NBIoTDepl_ind;
	public NBIoTDeploy MC7_NBIoTDepl_ind
	{
		get
		{ return _MC7_NBIoTDepl_ind;}
		set
		{ _MC7_NBIoTDepl_ind = value;}
	}

	private int _MC7_NBIoT_RB;
	[PropertyAttribute(4)]
	public int MC7_NBIoT_RB
	{
		get { return _MC7_NBIoT_RB; }
		set { _MC7_NBIoT_RB = value; }
	}
	
	private bool _MC8;   
    /// <summary>
    /// Carrier 8 is disabled by default, with a frequency default of 2180.0.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC8
	  {
	    get { return _MC8; }
	    set { _MC8 = value; }
	  }

	private double _MC8CF;   
    [PropertyAttribute(2180.0)]
    public double MC8CF
	  {
	    get { return _MC8CF; }
	    set { _MC8CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC8BW
      {
        // Indexes carrier 8's own label array with MC8BWNr.
        get {return _MC8BW[(int)MC8BWNr];}
        set
        {
          if(value == "0.2")
          MC8BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC8BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC8BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC8BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC8BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC8BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC8BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC8BWNr;
	public Bandwidth MC8BWNr
	{
		get
		{ return _MC8BWNr;}
		set
		{ _MC8BWNr = value;}
	}
	
	private bool _MC8_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC8_NB_IoT
	  {
	    get { return _MC8_NB_IoT; }
	    set { _MC8_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC8_NB_IoT_deploy
      {
        get {return _MC8_NB_IoT_deploy[(int)MC8_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC8_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC8_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC8_NBIoTDepl_ind;
	public NBIoTDeploy MC8_NBIoTDepl_ind
	{
		get
		{ return _MC8_NBIoTDepl_ind;}
		set
		{ _MC8_NBIoTDepl_ind = value;}
	}

	private int _MC8_NBIoT_RB;
	[PropertyAttribute(4)]
	public int MC8_NBIoT_RB
	{
		get { return _MC8_NBIoT_RB; }
		set { _MC8_NBIoT_RB = value; }
	}
	
	private bool _MC9;   
    /// <summary>
    /// Carrier 9 is disabled by default, with a frequency default of 2190.0.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC9
	  {
	    get { return _MC9; }
	    set { _MC9 = value; }
	  }

	private double _MC9CF;   
    [PropertyAttribute(2190.0)]
    public double MC9CF
	  {
	    get { return _MC9CF; }
	    set { _MC9CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC9BW
      {
        // Indexes carrier 9's own label array with MC9BWNr.
        get {return _MC9BW[(int)MC9BWNr];}
        set
        {
          if(value == "0.2")
          MC9BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC9BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC9BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC9BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC9BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC9BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC9BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC9BWNr;
	public Bandwidth MC9BWNr
	{
		get
		{ return _MC9BWNr;}
		set
		{ _MC9BWNr = value;}
	}
	
	private bool _MC9_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC9_NB_IoT
	  {
	    get { return _MC9_NB_IoT; }
	    set { _MC9_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC9_NB_IoT_deploy
      {
        get {return _MC9_NB_IoT_deploy[(int)MC9_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC9_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC9_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC9_NBIoTDepl_ind;
	public NBIoTDeploy MC9_NBIoTDepl_ind
	{
		get
		{ return _MC9_NBIoTDepl_ind;}
		set
		{ _MC9_NBIoTDepl_ind = value;}
	}

	private int _MC9_NBIoT_RB;
	[PropertyAttribute(4)]
	public int MC9_NBIoT_RB
	{
		get { return _MC9_NBIoT_RB; }
		set { _MC9_NBIoT_RB = value; }
	}
	
	private bool _MC10;   
    /// <summary>
    /// Carrier 10 is the last block, disabled by default.
    /// </summary>
    [PropertyAttribute(false)]
    public bool MC10
	  {
	    get { return _MC10; }
	    set { _MC10 = value; }
	  }

	private double _MC10CF;   
    /// <summary>
    /// Default of 2200.0, the ninth step of 10 above MC1's 2110.0.
    /// </summary>
    [PropertyAttribute(2200.0)]
    public double MC10CF
	  {
	    get { return _MC10CF; }
	    set { _MC10CF = value; }
	  }

    [PropertyAttribute("10")]    
    public string MC10BW
      {
        // Indexes carrier 10's own label array with MC10BWNr.
        get {return _MC10BW[(int)MC10BWNr];}
        set
        {
          if(value == "0.2")
          MC10BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          MC10BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          MC10BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          MC10BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          MC10BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          MC10BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          MC10BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _MC10BWNr;
	public Bandwidth MC10BWNr
	{
		get
		{ return _MC10BWNr;}
		set
		{ _MC10BWNr = value;}
	}
	
	private bool _MC10_NB_IoT;   
    [PropertyAttribute(false)]
    public bool MC10_NB_IoT
	  {
	    get { return _MC10_NB_IoT; }
	    set { _MC10_NB_IoT = value; }
	  }

    [PropertyAttribute("In-Band")] 
    public string MC10_NB_IoT_deploy
      {
        get {return _MC10_NB_IoT_deploy[(int)MC10_NBIoTDepl_ind];}
        set
        {
          if(value == "In-Band")
          MC10_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.In;
          if(value == "Guard Band")
          MC10_NBIoTDepl_ind = LTE_BS_Tx_Tests.NBIoTDeploy.Guard;
        }
      }
	private NBIoTDeploy _MC10_NBIoTDepl_ind;
	public NBIoTDeploy MC10_NBIoTDepl_ind
	{
		get
		{ return _MC10_NBIoTDepl_ind;}
		set
		{ _MC10_NBIoTDepl_ind = value;}
	}

	private int _MC10_NBIoT_RB;
	[PropertyAttribute(4)]
	public int MC10_NBIoT_RB
	{
		get { return _MC10_NBIoT_RB; }
		set { _MC10_NBIoT_RB = value; }
	}
	
    /// <summary>
    /// Single-carrier bandwidth setting, using the same Bandwidth enum as the carriers.
    /// </summary>
    [PropertyAttribute("10")]    
    public string nBandwidth
      {
        // Reads the label at the index of BWNr. For example, BW_15 has value 5 and gives "15".
        get {return _nBandwidth[(int)BWNr];}
        set
        {
          // Uses the same exact-match mapping as the carrier bandwidths. Unmatched text leaves
          // BWNr unchanged.
          if(value == "0.2")
          BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_0_2;
          if(value == "1.4")
          BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_1_4;
          if(value == "3")
          BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_3;
          if(value == "5")
          BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_5;
          if(value == "10")
          BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_10;
          if(value == "15")
          BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_15;
          if(value == "20")
          BWNr = LTE_BS_Tx_Tests.Bandwidth.BW_20;
        }
      }
	private Bandwidth _BWNr;
	public Bandwidth BWNr
	{
		get
		{ return _BWNr;}
		set
		{ _BWNr = value;}
	}
	
    /// <summary>
    /// Value i is _nETM[i]: ETM_1_1 is 0 and ETM_3_3 is 5.
    /// </summary>
    public enum ETM
    {
      ETM_1_1, ETM_1_2, ETM_2, ETM_3_1, ETM_3_2, ETM_3_3
    };
	
    /// <summary>
    /// The default "1.1" is index 0, which is also TMNr's zero value, so getter and attribute
    /// default agree from the start.
    /// </summary>
    [PropertyAttribute("1.1")]    
    public string nETM
      {
        get {return _nETM[(int)TMNr];}
        set
        {
          // The labels have no "ETM" prefix, so only the bare numbers such as "3.2" select a
          // value.
          if(value == "1.1")
          TMNr = LTE_BS_Tx_Tests.ETM.ETM_1_1;
          if(value == "1.2")
          TMNr = LTE_BS_Tx_Tests.ETM.ETM_1_2;
          if(value == "2")
          TMNr = LTE_BS_Tx_Tests.ETM.ETM_2;
          if(value == "3.1")
          TMNr = LTE_BS_Tx_Tests.ETM.ETM_3_1;
          if(value == "3.2")
          TMNr = LTE_BS_Tx_Tests.ETM.ETM_3_2;
          if(value == "3.3")
          TMNr = LTE_BS_Tx_Tests.ETM.ETM_3_3;
        }
      }
	private ETM _TMNr;
	public ETM TMNr
	{
		get
		{ return _TMNr;}
		set
		{ _TMNr = value;}
	}
	
	private double _mBandwidth;   
    /// <summary>
    /// Plain double with a default of 50.0 and no range check.
    /// </summary>
    [PropertyAttribute(50.0)]
    public double mBandwidth
	  {
	    get { return _mBandwidth; }
	    set { _mBandwidth = value; }
	  }

	private double _pow;   
    /// <summary>
    /// Plain double with a default of -100.8.
    /// </summary>
    [PropertyAttribute(-100.8)]
    public double pow
	  {
	    get { return _pow; }
	    set { _pow = value; }
	  }

	private double _wantedAtt;   
    /// <summary>
    /// wantedAtt and interferAtt below are plain doubles that both default to 0.0.
    /// </summary>
    [PropertyAttribute(0.0)]
    public double wantedAtt
	  {
	    get { return _wantedAtt; }
	    set { _wantedAtt = value; }
	  }

	private double _interferAtt;   
    [PropertyAttribute(0.0)]
    public double interferAtt
	  {
	    get { return _interferAtt; }
	    set { _interferAtt = value; }
	  }

	private double _interferpow;   
    /// <summary>
    /// Declared as a double, with a default written as the integer 0.
    /// </summary>
    [PropertyAttribute(0)]
    public double interferpow
	  {
	    get { return _interferpow; }
	    set { _interferpow = value; }
	  }

	private double _H626_DL;   
    /// <summary>
    /// The H626, H627 and H628 values are plain stored doubles, each with its own default and no
    /// range check.
    /// </summary>
    [PropertyAttribute(-80.0)]
    public double H626_DL
	  {
	    get { return _H626_DL; }
	    set { _H626_DL = value; }
	  }

	private double _H626_AWGN;   
    [PropertyAttribute(-50.0)]
    public double H626_AWGN
	  {
	    get { return _H626_AWGN; }
	    set { _H626_AWGN = value; }
	  }

	private double _H627_DL;   
    [PropertyAttribute(-65.0)]
    public double H627_DL
	  {
	    get { return _H627_DL; }
	    set { _H627_DL = value; }
	  }

	private double _H627_AWGN;   
    [PropertyAttribute(-50.0)]
    public double H627_AWGN
	  {
	    get { return _H627_AWGN; }
	    set { _H627_AWGN = value; }
	  }

	private double _H628_DL;   
    [PropertyAttribute(-10.0)]
    public double H628_DL
	  {
	    get { return _H628_DL; }
	    set { _H628_DL = value; }
	  }

	private double _H628_UL;   
    /// <summary>
    /// The only H628 value with a default below -90, set to -98.0.
    /// </summary>
    [PropertyAttribute(-98.0)]
    public double H628_UL
	  {
	    get { return _H628_UL; }
	    set { _H628_UL = value; }
	  }

	private double _H628_AWGN;   
    [PropertyAttribute(-50.0)]
    public double H628_AWGN
	  {
	    get { return _H628_AWGN; }
	    set { _H628_AWGN = value; }
	  }

	private bool _H628_opt2;   
    /// <summary>
    /// H628_opt2 and H_mirror below are plain flags that both default to false.
    /// </summary>
    [PropertyAttribute(false)]
    public bool H628_opt2
	  {
	    get { return _H628_opt2; }
	    set { _H628_opt2 = value; }
	  }

	private bool _H_mirror;   
    [PropertyAttribute(false)]
    public bool H_mirror
	  {
	    get { return _H_mirror; }
	    set { _H_mirror = value; }
	  }
    
    /// <summary>
    /// A is 0, B_Opt_1 is 1, B_Opt_2 is 2, Home is 3 and Local is 4, matching _Category.
    /// </summary>
    public enum Categories{ A, B_Opt_1, B_Opt_2, Home, Local };
    /// <summary>
    /// The default "A" is index 0, which is also iCat's zero value, so the label is consistent
    /// before any assignment.
    /// </summary>
    [PropertyAttribute("A")]    
    public string Category
      {
        // Reads the label at the index of iCat. For example, Home has value 3 and gives "Home".
        get {return _Category[(int)iCat];}
        set
        {
          // Each branch compares the exact text. "B Opt 1" selects B_Opt_1, while "B_Opt_1"
          // matches nothing.
          if(value == "A")
          iCat = LTE_BS_Tx_Tests.Categories.A;
          if(value == "B Opt 1")
          iCat = LTE_BS_Tx_Tests.Categories.B_Opt_1;
          if(value == "B Opt 2")
          iCat = LTE_BS_Tx_Tests.Categories.B_Opt_2;
          if(value == "Home")
          iCat = LTE_BS_Tx_Tests.Categories.Home;
          if(value == "Local")
          iCat = LTE_BS_Tx_Tests.Categories.Local;
        }
      }
	private Categories _iCat;
	public Categories iCat
	{
		get
		{ return _iCat;}
		set
		{ _iCat = value;}
	}
	
	private double _HomePower;   
    /// <summary>
    /// Plain double with a default of 0.0.
    /// </summary>
    [PropertyAttribute(0.0)]
    public double HomePower
	  {
	    get { return _HomePower; }
	    set { _HomePower = value; }
	  }

    /// <summary>
    /// EUTRA is 0 and UTRA is 1, matching _sACLRNeigh.
    /// </summary>
    public enum ACLR_Neighbour{ EUTRA, UTRA };
    /// <summary>
    /// The default "E-UTRA" is index 0, which is ACLRNeigh's zero value.
    /// </summary>
    [PropertyAttribute("E-UTRA")]    
    public string sACLRNeigh
      {
        get {return _sACLRNeigh[(int)ACLRNeigh];}
        set
        {
          if(value == "E-UTRA")
          ACLRNeigh = LTE_BS_Tx_Tests.ACLR_Neighbour.EUTRA;
          // The UTRA label includes the chip-rate text, so plain "UTRA" matches nothing and
          // ACLRNeigh keeps its earlier value.
          if(value == "UTRA 3.84 Mcps")
          ACLRNeigh = LTE_BS_Tx_Tests.ACLR_Neighbour.UTRA;
        }
      }
	private ACLR_Neighbour _ACLRNeigh;
	public ACLR_Neighbour ACLRNeigh
	{
		get { return _ACLRNeigh;}
		set { _ACLRNeigh = value;}
	}
	
	/// <summary>
	/// Runs the selected test. It rebuilds TestCase from TestNr even if the txtestList setter
	/// already built one, so the test object is always constructed fresh from this instance's
	/// current settings, then RuntimeTest is called on it.
	/// </summary>
	[Testcase(2)]
    public void Measurement()
    {
    	// One case for each of the 15 Tests values, in enum order, each creating the same class
    	// the txtestList setter uses for that value.
    	switch(TestNr)
	    {
	    	case LTE_BS_Tx_Tests.Tests.Test_6_2_0:
	    		// For example, the default choice Test_6_2_0 builds a BS_max_Output_Power object
	    		// here.
	    		TestCase = new TransmitterTests.BS_max_Output_Power(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_2_6:
	    		TestCase = new TransmitterTests.Adjacent_UTRA_Channel_Protection(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_2_7:
	    		TestCase = new TransmitterTests.Adjacent_EUTRA_Channel_Protection(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_2_8:
				TestCase = new TransmitterTests.Co_Channel_EUTRA_Channel_Protection(this);
				break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_3_2:
	    		TestCase = new TransmitterTests.Total_Power_Dynamic_Range(this);
	    		break;
    		// The NB-IoT power dynamic range entry, Test_6_3_3, has a test class of its own,
    		// separate from Total_Power_Dynamic_Range.
    		case LTE_BS_Tx_Tests.Tests.Test_6_3_3:
    			TestCase = new TransmitterTests.NBIoT_RB_Power_Dynamic_Range(this);
    			break;
			case LTE_BS_Tx_Tests.Tests.Test_6_4_0:
				TestCase = new TransmitterTests.Transmit_ON_OFF_Power(this);
				break;
	    	// One object handles both frequency error and EVM, as the single enum value does.
	    	case LTE_BS_Tx_Tests.Tests.Test_6_5_1:
	    		TestCase = new TransmitterTests.Frequency_Error_EVM(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_5_3:
	    		TestCase = new TransmitterTests.Time_Alignment_Error(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_5_4:
	    		TestCase = new TransmitterTests.DL_Reference_Symbol_Power(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_6_1:
	    		TestCase = new TransmitterTests.Occupied_Bandwidth(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_6_2:
	    		TestCase = new TransmitterTests.ACLR(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_6_3:
	    		TestCase = new TransmitterTests.Operating_Band_Unwanted_Emissions(this);
	    		break;
	    	case LTE_BS_Tx_Tests.Tests.Test_6_6_4:
	    		TestCase = new TransmitterTests.Transmitter_Spurious_Emissions(this);
	    		break;
	    	// The intermodulation entry comes last, as Test_6_7_0 is the last enum value.
	    	case LTE_BS_Tx_Tests.Tests.Test_6_7_0:
	    		TestCase = new TransmitterTests.Tranmitter_Intermodulation(this);
	    		break;
	    }
    	// For any declared Tests value, TestCase here is the object just built by the matching
    	// case above.
    	TestCase.RuntimeTest();
    }
  }
}
