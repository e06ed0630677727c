using System;
using System.Globalization;
using System.Windows.Forms;
using VelreFen.TestCenter;
using VelreFen.CMWrun.Report;
using TransmitterTests.OutputMessages;


namespace TransmitterTests
{
    public class Total_Power_Dynamic_Range : TransmitterTestsBase      
    {
        //Transmit
        private double dPower;
        private double dFrequencyError;
        private double dEVM;
        private double dOSTP_3_1;
        private double dOSTP_2;
        private double dRSTP;
        private double DynRange;
        
        /// <summary>
        /// The constructor only passes the program object to TransmitterTestsBase.
        /// </summary>
        public Total_Power_Dynamic_Range(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
        }

        /// <summary>
        /// Only the analyzer is prepared here; SMW is opened and reset in Simulation, so the
        /// generator is used only when that step runs.
        /// </summary>
        protected override void Config()
        {
            base.Config();
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
        }

        protected override void Simulation()
        {
            #region SMW_List
            this.OpenChannel(SMW);
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SYST:ERR:ALL?", ref Answer, "Demo RUN");
            ResetDevice(SMW, Program.reset);
            // Both paths first get interferAtt as level offset; path 1's offset is replaced with
            // wantedAtt once its level is set below.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR2:POW:OFFS " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.interferAtt));
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:LINK DOWN");
            // The duplex and test-model commands are sent only for TDD or FDD, each followed by
            // *OPC? so the EVM filter option is applied to the loaded model.
            if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL TDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:TDD '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            else if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DUPL FDD");
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:SETT:TMOD:DL '" + SCPI_Report.SCPI_ETM(Program.TMNr) + SCPI_Report.SCPI_BW_ETM(Program.BWNr) + "'");
            }
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:FILT:PAR:LTE:OPT EVM");
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");

            //Set carriers if configured. 
            if (Program.MultiCarrier)
            {
                // Cell i of the aggregation takes bandwidth from Carriers[i] and frequency offset
                // from MCspacSMx[i], so MCspacSMx needs at least Carriers.Count entries; all cells
                // run on baseband A.
                for (int i = 0; i < Carriers.Count; i++)
                {
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:CELL" + i.ToString() + ":BB A");
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:CELL" + i.ToString() + ":BW " + SCPI_Report.SCPI_BW(Carriers[i].Bandwidth));
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:CELL" + i.ToString() + ":DFR " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", MCspacSMx[i]) + " MHZ");
                    Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:CELL" + i.ToString() + ":STAT ON");
                }
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:EUTR:DL:CA:STAT ON;*OPC?", ref Answer, "Demo: 1");
            }
            // After switching the baseband on, the code polls once a second until the queried
            // value reaches at least 100; int.Parse throws on a non-integer answer.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:STAT ON;*OPC");
            do
            {
                //allow time for the configuration to transition to ON
                System.Threading.Thread.Sleep(1000);
                Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref Answer, "100");
            } while (int.Parse(Answer) < 100);
            // Path 1 is fixed at -10 dBm, with wantedAtt as offset in dB.
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", -10) + "dbm");
            Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:POW:OFFS " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.wantedAtt) + "db");

            // With several carriers the RF frequency is the aggregate centre MC_aggCF_SMx,
            // otherwise the single carrier frequency CF.
            if (Program.MultiCarrier)
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", MC_aggCF_SMx) + "MHz");
            }
            else
            {
                Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:FREQ " + String.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF) + "MHz");
            }
            Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
            Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "*OPC?", ref Answer, "Demo: 1");
            #endregion
            // SMW's error state is logged, followed by three lines each holding a newline.
            Program.Report.InfoLine("Simulation with SMW...");
            Program.Report.InfoLine("SMx: " + ErrorCheck(SMW) + "!");
            Program.Report.InfoLine("\n");
                  Program.Report.InfoLine("\n");
                  Program.Report.InfoLine("\n");
        }


        /// <summary>
        /// The measured values come from two Tx_Demodulation runs; dPower, dFrequencyError, dEVM
        /// and dRSTP keep only the second run's values, while OSTP goes into a separate field for
        /// each.
        /// </summary>
        protected override void RunTest()
        {
            base.RunTest();

            //RunTest
            Tx_Demodulation(Program.CF, GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.ETM.ETM_3_1, Program.BWNr, out dPower, out dFrequencyError, out dEVM, out dOSTP_3_1, out dRSTP);
            // The modal message box blocks the test until the operator confirms, so the E-TM2
            // measurement starts only after that.
            System.Windows.Forms.MessageBox.Show("Apply Testmodel E-TM2", "LTE BS Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Tx_Demodulation(Program.CF, GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.ETM.ETM_2, Program.BWNr, out dPower, out dFrequencyError, out dEVM, out dOSTP_2, out dRSTP); 
            // Range in dB is E-TM3.1 OSTP minus E-TM2 OSTP; for example 20.50 dBm and 10.20 dBm
            // give 10.30 dB.
            DynRange = dOSTP_3_1 - dOSTP_2;
        }

        /// <summary>
        /// Both OSTP rows use fixed test model names rather than TMNr, matching the models RunTest
        /// measured; every row is info-only, so no verdict is set.
        /// </summary>
        protected override void ReportMethod()
        {
            Program.Report.InfoLine("***************** 6.3.2 Total Power Dynamic Ranger ****************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");
            if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.Report.InfoLine("Duplex Mode: TDD");
            }
            else if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.Report.InfoLine("Duplex Mode: FDD");
            }
            Program.Report.InfoLine("...");
            Program.Report.Table("6.3.2 Total Power Dynamic Range", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "Power ", "Status");
            Program.Report.  TableRow("OSTP", "dBm", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.ETM.ETM_3_1), dOSTP_3_1.ToString("0.00"), tcStatus.cstInfoOnly);
            Program.Report.  TableRow("OSTP", "dBm", Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.ETM.ETM_2), dOSTP_2.ToString("0.00"), tcStatus.cstInfoOnly);
            // The range row has no test model, so a dash fills that column.
            Program.Report.TableRow("Dymamic Range", "dB", Program.CF.ToString(), Program.nBandwidth, "-", DynRange.ToString("0.00"), tcStatus.cstInfoOnly);
            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }
    }
}
