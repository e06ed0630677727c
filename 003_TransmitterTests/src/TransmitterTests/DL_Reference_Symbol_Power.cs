/*
 * Runs the reference symbol power measurement and writes it to the report as information only.
 * RunTest picks the analyzer application from BWNr and NB_IoT and calls one of three demodulation
 * helpers. Each helper fills the five result fields through out parameters. ReportMethod only
 * reads those fields, so it relies on RunTest having run first.
 */
using System.Windows.Forms;
using VelreFen.CMWrun.Report;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;
using TransmitterTests.OutputMessages;


namespace TransmitterTests
{
    public class DL_Reference_Symbol_Power : Transmitted_Signal_Quality
    {
        #region Variables
        /// <summary>
        /// Results written by the demodulation call in RunTest and printed by ReportMethod. As
        /// plain double fields they stay 0 if RunTest never assigns them.
        /// </summary>
        private double dPower;
        private double dFrequencyError;
        private double dEVM;
        private double dOSTP;
        private double dRSTP;

        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Methode wird von jedem TestCase im Konstruktor gerufen
        /// </summary>
        /// <param name="Prog">Programm des Tools (LTE_BS_Tx_Tests)</param>
        public DL_Reference_Symbol_Power(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {

        }
        #endregion
        #region Methods

        protected override void Config()
        {
            base.Config();
        }
        
        /// <summary>
        /// Methode wird vom Test Runner gerufen und muss individuell jeden TestCase konfigurieren
        /// </summary>
        protected override void RunTest()
        {
            base.RunTest();

            // A BWNr of 0 skips the LTE/NB-IoT choice below and takes the NB-IoT overload that
            // needs only the carrier frequency. Any nonzero BWNr lets the NB_IoT flag decide.
            if (Program.BWNr != 0)
            {
                if (!Program.NB_IoT)
                { 
                    // The trailing *OPC? makes the query return only after the application switch
                    // completes, so the demodulation commands that follow go to the LTE
                    // application.
                    Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");

                    Tx_Demodulation(Program.CF, Program.TMNr, Program.BWNr, out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);
                }
                else
                {
                    Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");

                    // This overload also gets the deployment index and resource block from
                    // Program, unlike the BWNr == 0 path below.
                    Tx_Demodulation_NBIoT(Program.NBIoTDeploy_Index, Program.NBIoT_RB, Program.CF, out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);
                }
            }
            else
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");
                Tx_Demodulation_NBIoT(Program.CF, out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);
            }

        }
        /// <summary>
        /// Methode wird im Test Case aufgerufen um den Bericht zu schreiben 
        /// </summary>
        protected override void ReportMethod()
        {
            Program.Report.InfoLine("****************** 6.5.4 Reference Symbol Power *******************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");
            // Only TDD and FDD print a duplex line; any other Duplex value prints nothing here.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.Report.InfoLine("Duplex Mode: TDD");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.Report.InfoLine("Duplex Mode: FDD");
            }
            Program.Report.InfoLine("...");
            Program.Report.Table("6.5.4 Reference Symbol Power", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", " ", "Status");
            // The RS Power row reports dRSTP, not dPower. ToString("0.00") rounds to two decimals
            // using the current culture's decimal separator, so -12.345 prints as "-12.35" under
            // an invariant culture.
            Program.Report.TableRow("RS Power", "dBm", Program.CF.ToString(), Program.nBandwidth,OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dRSTP.ToString("0.00"), tcStatus.tsInfo);
            Program.Report.Table("Additional Measurements", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "", "Status");
            // No limit is compared here, so every row is marked as information. All rows share the
            // same CF, bandwidth and test model text.
            Program.Report.TableRow("Output Power", "", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dPower.ToString("0.00"), tcStatus.tsInfo);
            Program.Report.TableRow("OSTP", "dBm", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dOSTP.ToString("0.00"), tcStatus.tsInfo);
            Program.Report.TableRow("Frequency Error", "Hz", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dFrequencyError.ToString("0.00"), tcStatus.tsInfo);
            Program.Report.TableRow("EVM", "%", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), dEVM.ToString("0.00"), tcStatus.tsInfo);
            // The analyzer's error status is appended after both tables.
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");

            
        }
        #endregion
        
    }

}
