/*
 * Measures the NB-IoT resource block power against the LTE carrier power on the analyzer and
 * reports the resulting power dynamic range. RunTest switches the analyzer to the NB-IoT
 * application to read the NB-IoT power, then to the LTE application to read the carrier power into
 * dPower, and then combines both in linear units. ReportMethod prints whatever RunTest left in the
 * fields, so it must run after RunTest to show current values.
 */
using System;
using VelreFen.CMWrun.Report;
using TransmitterTests.OutputMessages;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace TransmitterTests
{
    /// <summary>
    /// Measures NB-IoT RB power against the average carrier power. Only the In-Band and Guard
    /// deployments assign any measured field. For other deployments the fields keep their values
    /// from an earlier run, or 0.
    /// </summary>
    public class NBIoT_RB_Power_Dynamic_Range : TransmitterTestsBase
    {
        #region Variables (local)

        /// <summary>
        /// Difference in dB between dRBPower and the average power derived from dPower (and, for
        /// Guard, also from dRBPower); it is set only in RunTest's In and Guard branches.
        /// </summary>
        private Double DynamicRange;
        private Double dPower;
        private Double dRBPower;
        private Double dAveragePower;
        private Double dFrequencyError;
        private Double dEVM;
        private Double dOSTP;
        private Double dRSTP;
        #endregion

        public NBIoT_RB_Power_Dynamic_Range(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {
        }

        protected override void Config()
        {
            base.Config();

        }

        protected override void Simulation()
        {
            // No generator is configured here, so the measured signal has to be present at the
            // analyzer input already.
            return;
        }

        protected override void RunTest()
        {
            base.RunTest();

            //NB-IoT demodulation...
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");

            if (Program.NBIoTDeploy_Index == LTE_BS_Tx_Tests.NBIoTDeploy.In)
            {
                // The dPower written here is overwritten by the LTE demodulation below, so for
                // In-Band only dRBPower from this call reaches the calculation.
                Tx_Demodulation_NBIoT(Program.NBIoTDeploy_Index, Program.NBIoT_RB, Program.CF,
                    out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP, out dRBPower);
            }
            else if (Program.NBIoTDeploy_Index == LTE_BS_Tx_Tests.NBIoTDeploy.Guard)
            {
                // This overload has five outputs, and its first one fills dRBPower, the NB-IoT
                // carrier power used in the Guard formulas.
                Tx_Demodulation_NBIoT(Program.NBIoTDeploy_Index, Program.NBIoT_RB, Program.CF,
                    out dRBPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);
            }

            //LTE demodulation...
            Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");

            if (Program.NBIoTDeploy_Index == LTE_BS_Tx_Tests.NBIoTDeploy.In)
            {
                // The LTE demodulation supplies dPower, the carrier power that the dynamic range
                // is measured against, and its quality outputs replace those from the NB-IoT step.
                Tx_Demodulation(Program.CF, (double)Program.NBIoT_RB,
                    out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);

            }
            else if (Program.NBIoTDeploy_Index == LTE_BS_Tx_Tests.NBIoTDeploy.Guard)
            {
                Tx_Demodulation(Program.CF, Program.TMNr, Program.BWNr,
                    out dPower, out dFrequencyError, out dEVM, out dOSTP, out dRSTP);
            }

            //power dynamic range calculation...
            if (Program.NBIoTDeploy_Index == LTE_BS_Tx_Tests.NBIoTDeploy.In)
            {
                // Converting dBm to watts is 10^(dBm/10 - 3), and the result is divided by 50. For
                // example, dPower 40 dBm gives 10 W / 50 = 0.2 W, which is 23.01 dBm, so dRBPower
                // 30 dBm yields a range of 6.99 dB.
                dAveragePower = (Math.Pow(10, ((dPower / 10) - 3)) / 50);
                DynamicRange = dRBPower - (10 * Math.Log10(dAveragePower * 1000));
            }
            else if (Program.NBIoTDeploy_Index == LTE_BS_Tx_Tests.NBIoTDeploy.Guard)
            {
                // The NB-IoT and LTE powers are summed in watts before dividing by 51. For
                // example, 20 dBm and 40 dBm give (0.1 + 10) / 51 ≈ 0.198 W ≈ 22.97 dBm, so the
                // range is about -2.97 dB.
                dAveragePower = (Math.Pow(10, ((dRBPower / 10) - 3)) + Math.Pow(10, ((dPower / 10) - 3))) / 51;
                DynamicRange = dRBPower - (10 * Math.Log10(dAveragePower * 1000));
            } 
        }

        protected override void ReportMethod()
        {
            Program.Report.InfoLine("***************** 6.3.3 NB-IoT RB Power Dynamic Range ****************");
            Program.Report.InfoLine("\n");

            Program.Report.InfoLine("Duplex Mode: " + Program.DuplexMode);
            Program.Report.InfoLine("\n");

            Program.Report.InfoLine("LTE Carrier + NB-IoT...");

            Program.Report.InfoLine("NB-IoT Deployment: " + Program.NB_IoT_Deploy.ToString());
            Program.Report.InfoLine("NB-IoT RB: " + Program.NBIoT_RB.ToString());

            Program.Report.InfoLine("...");

            Program.Report.Table("6.3.3 NB-IoT RB Power Dynamic Range", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "Power ", "Status");

            if (Program.NBIoTDeploy_Index == LTE_BS_Tx_Tests.NBIoTDeploy.In)
            {
                Program.Report.TableRow("NB-IoT Carrier excluding E-UTRA", "dBm",
                                    Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), dRBPower.ToString("0.00"),
                                        tcStatus.NoIcon);
            }

            if (Program.NBIoTDeploy_Index == LTE_BS_Tx_Tests.NBIoTDeploy.Guard)
            {
                Program.Report.TableRow("Power of the NB-IoT Carrier", "dBm",
                                    Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), dRBPower.ToString("0.00"),
                                        tcStatus.NoIcon);
            }

            // This row is printed for every deployment; outside In and Guard it shows the value
            // from an earlier run, or 0.
            Program.Report.TableRow("Average Power over all Carriers", "dBm",
                Program.CF.ToString(), Program.nBandwidth, Measurement_Report.Measurement_ETM(Program.TMNr), dPower.ToString("0.00"),
                    tcStatus.NoIcon);

            Program.Report.TableRow("Power Dymamic Range", "dB", "--", "--", "--", DynamicRange.ToString("0.00"),
                tcStatus.NoIcon);

            Program.Report.InfoLine("FSx: " + ErrorCheck(FSW) + "!");
        }
    }
}
