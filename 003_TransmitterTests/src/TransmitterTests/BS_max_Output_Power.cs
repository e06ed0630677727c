/*
 * Measures base station output power for a single carrier or for each configured carrier. Config
 * sizes one result slot per entry in Carriers and selects the analyzer's LTE or NB-IoT application
 * from the bandwidth. RunTest then chooses, per carrier, full LTE demodulation, a channel power
 * measurement or NB-IoT demodulation, and writes into the slot with that carrier's index.
 * ReportMethod prints a power table and, where demodulation ran, frequency error, EVM and OSTP.
 * Config must run before RunTest, and single-carrier mode uses slot 0, so Carriers needs at least
 * one entry.
 */
using VelreFen.TestCenter.Interfaces;
using VelreFen.CMWrun.Report;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace TransmitterTests
{
    public class BS_max_Output_Power : TransmitterTestsBase
    {

        /// <summary>
        /// Power per carrier, indexed like Carriers. Single-carrier mode uses only slot 0.
        /// </summary>
        double[] dPower;

        /// <summary>
        /// Frequency error per carrier. It stays 0 where only ChannelPower ran, because that call
        /// writes power alone.
        /// </summary>
        double[] dFrequencyError;

        double[] dEVM;

        double[] dOSTP;

        double[] dRSTP;

        public BS_max_Output_Power(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {

        }

        protected override void Config()
        {
            base.Config();

            // The arrays are recreated on every Config, which drops earlier values. With an empty
            // Carriers list, RunTest hits an IndexOutOfRangeException on index 0.
            dPower = new double[Carriers.Count];

            dFrequencyError = new double[Carriers.Count];

            dEVM = new double[Carriers.Count];

            dOSTP = new double[Carriers.Count];

            dRSTP = new double[Carriers.Count];

            // BW_0_2 selects the NIOT application. Every other bandwidth selects LTE.
            if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
            }
            else
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");
            }
        }

        protected override void Simulation()
        {
            // Keeps the base generator setup unchanged.
            base.Simulation();
        }

        protected override void RunTest()
        {
            base.RunTest();
                      
            // Single-carrier cases: BW_0_2 always takes NB-IoT demodulation, whatever NB_IoT says.
            // Any other bandwidth takes full demodulation when NB_IoT is false, and ChannelPower
            // when it is true.
            if (Program.MultiCarrier == false)
            {
                if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                {
                    if (Program.NB_IoT == false)
                    {
                        Tx_Demodulation(Program.CF, Program.TMNr, Program.BWNr, out dPower[0], out dFrequencyError[0], out dEVM[0], out dOSTP[0], out dRSTP[0]);
                    }
                    else
                    {
                        // Only dPower[0] is written here. This is why the report leaves out the
                        // additional table when NB_IoT is true.
                        ChannelPower(Program.BWNr, Program.CF, out dPower[0]);
                    }
                }
                else
                {
                    Tx_Demodulation_NBIoT(Program.CF, out dPower[0], out dFrequencyError[0], out dEVM[0], out dOSTP[0], out dRSTP[0]);
                }
            }
            else
            {   // Multiple Carrier

                // Each carrier selects its own analyzer application and sends LTE:DL:DEM:MCF ON
                // again, because neighbouring carriers can need different applications. Index i
                // ties the results to Carriers[i].
                for (int i = 0; i < Carriers.Count; i++)
                {
                    if (Carriers[i].BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
                    {
                        Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");

                        Program.SCPI.send_Command(FSW.SessionHandle, "LTE:DL:DEM:MCF ON");

                        if (Carriers[i].NBIoT == false)
                        {
                            // Uses the carrier's own center frequency and bandwidth, but the
                            // shared Program.TMNr test model.
                            Tx_Demodulation(Carriers[i].CenterFrequency, Program.TMNr, Carriers[i].BWNr, out dPower[i], out dFrequencyError[i], out dEVM[i], out dOSTP[i], out dRSTP[i]);
                        }
                        else
                        {
                            ChannelPower(Carriers[i].BWNr, Carriers[i].CenterFrequency, out dPower[i]);
                        }                        
                    }
                    else
                    {
                        
                        Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1"); // GUI-Anzeige auf NIoT ändern

                        Program.SCPI.send_Command(FSW.SessionHandle, "LTE:DL:DEM:MCF ON");

                        // NB-IoT demodulation fills all five arrays at index i, so this carrier
                        // gets full result values.
                        Tx_Demodulation_NBIoT(Carriers[i].CenterFrequency, out dPower[i], out dFrequencyError[i], out dEVM[i], out dOSTP[i], out dRSTP[i]);

                    }
                }  
            }
        }

        protected override void ReportMethod()
        {   
                       
            Program.Report.InfoLine("****************** 6.2 Base Station Output Power *******************");
            Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.TDD)
            {
                Program.Report.InfoLine("Duplex Mode: TDD");
            }
            else if (Program.Duplex == LTE_BS_Tx_Tests.Duplexing.FDD)
            {
                Program.Report.InfoLine("Duplex Mode: FDD");
            }

            // Test model label for the report. It is the ETM name from TMNr, or "N-TM" when the
            // global Program.BWNr is BW_0_2, and it is chosen from the global bandwidth even in
            // multi-carrier mode.
            string Measurement;

            if (Program.BWNr != LTE_BS_Tx_Tests.Bandwidth.BW_0_2)
            {
                Measurement = OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr);
            }
            else
            {
                Measurement = "N-TM";
            }

            if (Program.MultiCarrier==false)
            {
                // With NB_IoT set, the deployment and resource block come from the global program
                // settings.
                if (Program.NB_IoT == true)
                {
                    Program.Report.InfoLine("Duplex Mode: FDD");

                    Program.Report.InfoLine("\n");

                    Program.Report.InfoLine("LTE Carrier + NB-IoT...");

                    Program.Report.InfoLine("NB-IoT Deployment: " + Program.NB_IoT_Deploy);

                    Program.Report.InfoLine("NB-IoT RB: " + Program.NBIoT_RB);

                    Program.Report.InfoLine(" ");
                }


                Program.Report.InfoLine("...");

                Program.Report.Table("6.2 Basestation Output Power", "", "");

                Program.Report.TableHeader("Test Item",
                                           "",
                                           "Carrier Frequency (MHz)",
                                           "Carrier BW (MHz)",
                                           "Test Model",
                                           "Power (dBm)",
                                           "Status"
                                            );


                // The single-carrier row takes frequency and bandwidth from the global settings,
                // not from Carriers[0].
                Program.Report.TableRow("Output Power",
                                        "",
                                        Program.CF.ToString(),
                                        Program.nBandwidth,
                                        Measurement,
                                        dPower[0].ToString("0.00"),
                                        tcStatus.stUNDEF
                                       );

                // ADDITIONAL MEASUREMENTS

                if (Program.NB_IoT == false)
                {
                    // Hinzugefügt, keine NB-IoT Parameter verfügbar
                    Program.Report.Table("Additional Measurements", "", "");

                    // These rows are printed only when NB_IoT is false, the case in which
                    // Tx_Demodulation filled the other arrays.
                    Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "", "Status");

                    Program.Report.TableRow("Frequency Error", "Hz", Program.CF.ToString(), Program.nBandwidth, Measurement, dFrequencyError[0].ToString("0.00"), tcStatus.stUNDEF);

                    Program.Report.TableRow("EVM", "%", Program.CF.ToString(), Program.nBandwidth, Measurement, dEVM[0].ToString("0.00"), tcStatus.stUNDEF);

                    Program.Report.TableRow("OSTP", "dBm", Program.CF.ToString(), Program.nBandwidth, Measurement, dOSTP[0].ToString("0.00"), tcStatus.stUNDEF);
                }
                // In single-carrier mode the analyzer error status is printed once.
                Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
            }
            else
            {   // Carrier Aggregation
                
                // Lists every carrier first, before any result table.
                Program.Report.InfoLine("Multi Carrier Configuration");

                for (int i = 0; i < Carriers.Count; i++)
                {
                    if (!Carriers[i].NBIoT)
                    {
                        Program.Report.InfoLine("Carrier " + i + ": BW " + Carriers[i].Bandwidth + " MHz,   @ " + Carriers[i].CenterFrequency + " MHz");
                    }
                    else
                    {
                        // NB-IoT carriers add the deployment text from Get_NB_IoT_depl_string and
                        // their resource block.
                        Program.Report.InfoLine("Carrier " + i + ": BW " + Carriers[i].Bandwidth + " MHz,   @ " + Carriers[i].CenterFrequency + " MHz" + ", NBIoT, Deployment "
                            + Get_NB_IoT_depl_string(Carriers[i].NBIoT_depl) + " RB : " + Carriers[i].NBIoT_RB);
                    }
                }  

                Program.Report.InfoLine(" ");

                // Each carrier gets its own power table, followed by an analyzer error line, so
                // the error status is printed once per carrier.
                for (int i = 0; i < Carriers.Count; i++)
                {
                    Program.Report.Table("6.2 Basestation Output Power", "", "");

                    Program.Report.TableHeader("Test Item",
                                               "",
                                               "Carrier Frequency (MHz)",
                                               "Carrier BW (MHz)",
                                               "Test Model",
                                               "Power (dBm)",
                                               "Status"
                                                );


                    // The test model column always shows the ETM name from Program.TMNr here,
                    // while the additional rows below use Measurement.
                    Program.Report.TableRow("Output Power",
                                            "",
                                            Carriers[i].CenterFrequency.ToString(),
                                            Carriers[i].Bandwidth.ToString(),
                                            OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr),
                                            dPower[i].ToString("0.00"),
                                            tcStatus.stUNDEF
                                           );

                    // ADDITIONAL MEASUREMENTS

                    if (Carriers[i].NBIoT == false)
                    {
                        // Hinzugefügt, keine NB-IoT Parameter verfügbar
                        Program.Report.Table("Additional Measurements", "", "");

                        // This table is printed only for carriers whose NBIoT flag is false. A
                        // flagged carrier with a bandwidth other than BW_0_2 has only power
                        // measured.
                        Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BWNr (MHz)", "Test Model", "", "Status");

                        Program.Report.TableRow("Frequency Error", "Hz", Carriers[i].CenterFrequency.ToString(), Carriers[i].Bandwidth.ToString(), Measurement, dFrequencyError[i].ToString("0.00"), tcStatus.stUNDEF);

                        Program.Report.TableRow("EVM", "%", Carriers[i].CenterFrequency.ToString(), Carriers[i].Bandwidth.ToString(), Measurement, dEVM[i].ToString("0.00"), tcStatus.stUNDEF);

                        Program.Report.TableRow("OSTP", "dBm", Carriers[i].CenterFrequency.ToString(), Carriers[i].Bandwidth.ToString(), Measurement, dOSTP[i].ToString("0.00"), tcStatus.stUNDEF);
                    }

                    // The error check runs inside the loop, after each carrier's tables.
                    Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
                }
            }
        }
    }
}
