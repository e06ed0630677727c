/*
 * Measures frequency error and EVM for each configured carrier on an FSW analyzer, then writes the
 * values into report tables. Config sizes five result arrays to the carrier count. RunTest fills
 * them through the base class demodulation helpers, taking an LTE or NB-IoT path for each carrier.
 * ReportMethod reads the same array slots back into tables. Because RunTest writes into the arrays
 * that Config creates, Config must run before RunTest, and RunTest before ReportMethod, or the
 * report shows unfilled zeros.
 */
using System.Windows.Forms;
using VelreFen.TestCenter;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;
using VelreFen.CMWrun.Report;
using TransmitterTests.OutputMessages;
using VelreFen.TestCenter.Interfaces;


namespace TransmitterTests
{
    /// <summary>
    /// Extends the shared transmitted-signal-quality test by storing one set of demodulation
    /// results per carrier and reporting them under clauses 6.5.1 and 6.5.2.
    /// </summary>
    public class Frequency_Error_EVM : Transmitted_Signal_Quality
    {
        /// <summary>
        /// These five arrays are indexed by carrier position. In single-carrier mode only slot 0 is
        /// written, and the report reads only that slot.
        /// </summary>
        private double[] dPower;
        private double[] dFrequencyError;
        private double[] dEVM;
        private double[] dOSTP;
        private double[] dRSTP;

       /// <summary>
       /// Adds no state of its own; the program object is handed straight to the base class.
       /// </summary>
       public Frequency_Error_EVM(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
        }

        protected override void Config()
        {
            // The base setup runs before the arrays are sized, so Carriers.Count is read only
            // after the base class has configured the test.
            base.Config();
            // Every array gets length Carriers.Count. If the count is zero, the single-carrier
            // write to slot 0 in RunTest throws IndexOutOfRangeException.
            dPower = new double[this.Carriers.Count];
            dFrequencyError = new double[this.Carriers.Count];
            dEVM = new double[this.Carriers.Count];
            dOSTP = new double[this.Carriers.Count];
            dRSTP = new double[this.Carriers.Count];
        }

        protected override void RunTest()
        {
            // The base measurement sequence runs before any demodulation here.
            base.RunTest();
            //First Measurement
            if (Program.MultiCarrier == false)
            {
                // The BW_0_2 bandwidth selects the NB-IoT overload that takes only the center
                // frequency. For any other bandwidth, Program.NB_IoT decides between plain LTE and
                // NB-IoT with a deployment index and RB.
                if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                {
                    if (Program.NB_IoT == false)
                    {
                        // The out arguments write power, frequency error, EVM, OSTP and RSTP
                        // straight into slot 0.
                        Tx_Demodulation(Program.CF, Program.TMNr, Program.BWNr, out this.dPower[0], out this.dFrequencyError[0], out this.dEVM[0], out this.dOSTP[0], out this.dRSTP[0]);
                    }
                    else
                    {
                    Tx_Demodulation_NBIoT(Program.NBIoTDeploy_Index, Program.NBIoT_RB, Program.CF, out this.dPower[0], out this.dFrequencyError[0], out this.dEVM[0], out this.dOSTP[0], out this.dRSTP[0]);
                    }
                } 
                else
                    Tx_Demodulation_NBIoT(Program.CF, out this.dPower[0], out this.dFrequencyError[0], out this.dEVM[0], out this.dOSTP[0], out this.dRSTP[0]);
                      
            }
            else
            {
                // Each pass selects an analyzer application, enables the multi-carrier setting,
                // and demodulates carrier i into slot i, so report rows line up with carriers by
                // index.
                for (int i = 0; i < Carriers.Count; i++)
                {
                    // For the carrier Configuration in FSW
                    if (Carriers[i].BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                    {
                        // The following command will open the LTE app in FSW
                        Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
                        // The *OPC? query in the preceding INST:SEL waits until the application
                        // switch completes, so this command reaches the newly selected
                        // application.
                        Program.SCPI.send_Command(FSW.SessionHandle, "LTE:DL:DEM:MCF ON");
                        if (Carriers[i].NBIoT == false)
                        {
                            Tx_Demodulation(Carriers[i].CenterFrequency, Program.TMNr, Carriers[i].BWNr, out this.dPower[i], out this.dFrequencyError[i], out this.dEVM[i], out this.dOSTP[i], out this.dRSTP[i]);
                        }
                        else
                        {
                            // Open the NIOT application in FSW
                            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");
                            // An NB-IoT carrier above BW_0_2 first has LTE selected, then switches
                            // to NIOT. The MCF command is therefore sent again for the new
                            // application.
                            Program.SCPI.send_Command(FSW.SessionHandle, "LTE:DL:DEM:MCF ON");

                            Tx_Demodulation_NBIoT(Carriers[i].NBIoT_depl, Carriers[i].NBIoT_RB, Carriers[i].CenterFrequency, out this.dPower[i], out this.dFrequencyError[i], out this.dEVM[i], out this.dOSTP[i], out this.dRSTP[i]);
                        }
                    }
                    else
                    {
                        // The following command will open the NIOT app in FSW
                        Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");
                        Program.SCPI.send_Command(FSW.SessionHandle, "LTE:DL:DEM:MCF ON");
                        // The NIOT application is selected only for BW_0_2 carriers, so this path
                        // needs no LTE selection.
                        Tx_Demodulation_NBIoT(Carriers[i].CenterFrequency, out this.dPower[i], out this.dFrequencyError[i], out this.dEVM[i], out this.dOSTP[i], out this.dRSTP[i]);
                    }

                }
            }


        }

        /// <summary>
        /// Writes a header, then one results block for single-carrier mode or one block per
        /// carrier. Every status cell is the constant tcStatus.PASS.
        /// </summary>
        protected override void ReportMethod()
        {
            Program.Report.InfoLine(new string[] { "************ 6.5.1 / 6.5.2 Frequency Error / EVM ************" });
            Program.Report.InfoLine(new string[] { "-----------------------------------------------------------------------------------------" });
            Program.Report.InfoLine(new string[] { "\n" });
            // Duplex mode is printed here only when NB-IoT is off. For NB-IoT in single-carrier
            // mode, an FDD line is written later instead.
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD && !Program.NB_IoT)
            {
                Program.Report.InfoLine(new string[] { "Duplex Mode: TDD" });
            }
            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD && !Program.NB_IoT)
            {
                Program.Report.InfoLine(new string[] { "Duplex Mode: FDD" });
            }

            if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                Measurement_Report.Measurement_ETM(Program.TMNr);

            if (Program.MultiCarrier == false)
            {
                // Outputs the NB-IoT deployment and RB from the program settings, not from the
                // Carriers list.
                if (Program.NB_IoT == true)
                {
                    Program.Report.InfoLine(new string[] { "Duplex Mode: FDD" });
                    Program.Report.InfoLine(new string[] { "\n" });
                    Program.Report.InfoLine(new string[] { "LTE Carrier + NB-IoT..." });
                    Program.Report.InfoLine(new string[] { "NB-IoT Deployment: " + this.Program.NB_IoT_Deploy });
                    Program.Report.InfoLine(new string[] { "NB-IoT RB: " + this.Program.NBIoT_RB });

                }
                Program.Report.InfoLine(new string[] { "..." });
                Program.Report.Table("*************** 6.5.1 Frequency Error / 6.5.2 EVM ***************", "", "");
                Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", " ", "Status");

                
                // Values are formatted with two decimals. For example, a frequency error of 12.3
                // becomes "12.30" and 0.5 becomes "0.50".
                Program.Report.TableRow("Frequency Error", "Hz", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), this.dFrequencyError[0].ToString("0.00"), tcStatus.PASS);
                Program.Report.TableRow("EVM", "%", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), this.dEVM[0].ToString("0.00"), tcStatus.PASS);
                
                // The power and OSTP table is left out for NB-IoT, even though RunTest fills those
                // slots on that path too.
                if (!Program.NB_IoT)
                {
                    Program.Report.Table("Additional Measurements", "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "", "Status");
                    Program.Report.TableRow("Output Power", "", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), this.dPower[0].ToString("0.00"), tcStatus.PASS);
                    Program.Report.TableRow("OSTP", "dBm", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), this.dOSTP[0].ToString("0.00"), tcStatus.PASS);
                }

                // The analyzer error status from ErrorCheck is added once, after the tables.
                Program.Report.InfoLine(new string[] { "FSx: " + ErrorCheck(FSW) + "!" });
            }
            else
            {
                Program.Report.InfoLine(new string[] { "Multi Carrier Configuration" });
                // This first loop only lists the carrier setups. NB-IoT carriers also get their
                // deployment text and RB.
                for (int i = 0; i < Carriers.Count; i++)
                {
                    if (Carriers[i].NBIoT == false)
                    {
                        Program.Report.InfoLine(new string[] { "Carrier " + i + ": BW " + Carriers[i].Bandwidth + " MHz,   @ " + Carriers[i].CenterFrequency + " MHz" });
                    }
                    else
                    {
                        Program.Report.InfoLine(new string[] { "Carrier " + i + ": BW " + Carriers[i].Bandwidth + " MHz,   @ " + Carriers[i].CenterFrequency + " MHz, NBIoT, Deployment " + TransmitterTestsBase.Get_NB_IoT_depl_string(Carriers[i].NBIoT_depl) + " RB : " + Carriers[i].NBIoT_RB });
                    }                  
                }
                Program.Report.InfoLine(new string[] { " " });
                // This second loop writes a full table set per carrier, reading slot i exactly as
                // RunTest filled it.
                for (int i = 0; i < Carriers.Count; i++)
                {
                    Program.Report.Table("*************** 6.5.1 Frequency Error / 6.5.2 EVM ***************", "", "");
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", " ", "Status");


                    Program.Report.TableRow("Frequency Error", "Hz", Carriers[i].CenterFrequency.ToString(), Carriers[i].Bandwidth.ToString(), Measurement_Report.Measurement_ETM(Program.TMNr), this.dFrequencyError[i].ToString("0.00"), tcStatus.PASS);
                    Program.Report.TableRow("EVM", "%", Carriers[i].CenterFrequency.ToString(), Carriers[i].Bandwidth.ToString(), Measurement_Report.Measurement_ETM(Program.TMNr), this.dEVM[i].ToString("0.00"), tcStatus.PASS);
                    // The additional table is written only for carriers that are not NB-IoT,
                    // following the same per-carrier flag RunTest used.
                    if (Carriers[i].NBIoT == false)
                    {
                        Program.Report.Table("Additional Measurements", "", "");
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "", "Status");
                        Program.Report.TableRow("Output Power", "", Carriers[i].CenterFrequency.ToString(), Carriers[i].Bandwidth.ToString(), Measurement_Report.Measurement_ETM(Program.TMNr), this.dPower[i].ToString("0.00"), tcStatus.PASS);
                        Program.Report.TableRow("OSTP", "dBm", Carriers[i].CenterFrequency.ToString(), Carriers[i].Bandwidth.ToString(), Measurement_Report.Measurement_ETM(Program.TMNr), this.dOSTP[i].ToString("0.00"), tcStatus.PASS);
                    }
                    // In multi-carrier mode, the error status is queried and printed after every
                    // carrier's tables, not just once.
                    Program.Report.InfoLine(new string[] { "FSx: " + ErrorCheck(FSW) + "!" });
                }
                
            }
        }
    }
}
