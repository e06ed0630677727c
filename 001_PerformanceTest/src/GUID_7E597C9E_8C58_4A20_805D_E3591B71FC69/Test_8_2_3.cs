/*
 * Sets up the 8.2.3 HARQ-ACK multiplexed on PUSCH test on one generator session. It configures one
 * uplink user on entity 1, takes fading and routing from the base PUSCH class, and sets noise on
 * both channels. Tables indexed [Program.BandwidthNumber, Program.T823_TestNumber] give the FRC
 * code, its resource-block offset and the SNR. The FRC code then also decides the SNR correction,
 * the PUSCH arguments and the report's correction line. RunTest runs everything in order and, for
 * FDD or the selected TDD configuration, sets PUSCH with multiplexed content on two subframe
 * helpers.
 */
namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{
    using System;

    public class Test_8_2_3 : PerformanceTest.PUSCH
    {
        /// <summary>
        /// Four test columns per bandwidth row: columns 0 and 2 hold A31, and columns 1 and 3 hold
        /// an A4 code that changes with bandwidth. FRC_Report keeps the printed labels in the same
        /// layout.
        /// </summary>
        private string[,] FRC = new string[,] { { "A31", "A43", "A31", "A43" }, { "A31", "A44", "A31", "A44" }, { "A31", "A45", "A31", "A45" }, { "A31", "A46", "A31", "A46" }, { "A31", "A47", "A31", "A47" }, { "A31", "A48", "A31", "A48" } };
        private string[,] FRC_Report = new string[,] { { "A3-1", "A4-3", "A3-1", "A4-3" }, { "A3-1", "A4-4", "A3-1", "A4-4" }, { "A3-1", "A4-5", "A3-1", "A4-5" }, { "A3-1", "A4-6", "A3-1", "A4-6" }, { "A3-1", "A4-7", "A3-1", "A4-7" }, { "A3-1", "A4-8", "A3-1", "A4-8" } };
        /// <summary>
        /// Offsets are non-zero only in the A31 columns; e.g. bandwidth index 3 gives 0x18 = 24 in
        /// columns 0 and 2 and 0 in columns 1 and 3.
        /// </summary>
        private int[,] OffsetVRB = new int[,] { { 2, 0, 2, 0 }, { 7, 0, 7, 0 }, { 12, 0, 12, 0 }, { 0x18, 0, 0x18, 0 }, { 0x25, 0, 0x25, 0 }, { 0x31, 0, 0x31, 0 } };
        /// <summary>
        /// Table SNR in dB for each [bandwidth, test] cell, before any correction.
        /// </summary>
        private double[,] SNR = new double[,] { { 7.4, 14.2, 7.2, 14.4 }, { 7.4, 13.7, 7.2, 13.5 }, { 7.5, 13.0, 7.1, 13.1 }, { 7.4, 13.0, 7.2, 12.9 }, { 7.4, 12.6, 7.3, 12.7 }, { 7.4, 12.5, 7.1, 12.6 } };

        public Test_8_2_3(LTE_BS_Px_Tests Program) : base(Program)
        {
            this.TestName = "8.2.3 HARQ-ACK Multiplexed on PUSCH";
        }

        /// <summary>
        /// The SNR_Correction_Factor is added only for the listed FRC codes. With the current table only
        /// A31 matches, so the A4 tests use the table SNR as is.
        /// </summary>
        public override void ConfigureAWGN(int SessionHandle, int Channel)
        {
            // NoisePower and SignalNoiseRatio are set in the base fields before delegating to
            // base.ConfigureAWGN, and no 3.01 dB is added. Example: bandwidth 1, test 1 is A44, so
            // 13.7 dB is passed on unchanged.
            base.NoisePower = AWGN_Power_Level[base.Program.BandwidthNumber];
            base.SignalNoiseRatio = this.SNR[base.Program.BandwidthNumber, base.Program.T823_TestNumber];
            if (Corrected())
            {
                base.SignalNoiseRatio += SNR_Correction_Factor[base.Program.BandwidthNumber];
            }
            base.ConfigureAWGN(SessionHandle, Channel);
        }

        /// <summary>
        /// Compares the current cell's FRC code exactly against four codes. ReportMethod uses the
        /// same check, so the correction line is printed exactly when a correction was applied.
        /// </summary>
        private bool Corrected()
        {
            string str = this.FRC[base.Program.BandwidthNumber, base.Program.T823_TestNumber];
            return ((str == "A31") || (str == "A41")) || ((str == "A42") || (str == "A51"));
        }

        /// <summary>
        /// Adds nothing to the base setup; fading comes entirely from the base PUSCH class, as does
        /// routing below.
        /// </summary>
        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            base.ConfigureFading(SessionHandle, Channel);
        }

        public override void ConfigureSignalRouting(int SessionHandle)
        {
            base.ConfigureSignalRouting(SessionHandle);
        }

        /// <summary>
        /// Follows the same layout as the 8.2.2 report, but takes the fading text from program
        /// settings. It prints the uncorrected table SNR and adds the correction line only when
        /// Corrected() is true.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();
            base.Program.Report.InfoLine("******* Performance Tests *******");
            base.Program.Report.InfoLine("\n");
            base.Program.Report.InfoLine(this.TestName);
            base.Program.Report.InfoLine("\n");
            base.Program.Report.InfoLine("Bandwidth: " + base.Program.Bandwidth + " MHz");
            base.Program.Report.InfoLine("Duplex Mode: " + base.Program.DuplexMode);
            if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                base.Program.Report.InfoLine("UL/DL Configuration: " + base.Program.TDDConfiguration);
                base.Program.Report.InfoLine("Special Subframe Configuration: " + base.Program.SpecialSubframe);
            }
            // Fading text is built from program settings rather than from a test-number switch.
            base.Program.Report.InfoLine("Fading: " + base.Program.PropagationCondition + base.Program.PropagationFrequency + "Hz " + base.Program.FadingProfile);
            base.Program.Report.InfoLine("FRC: " + this.FRC_Report[base.Program.BandwidthNumber, base.Program.T823_TestNumber]);
            base.Program.Report.InfoLine(string.Concat("AWGN: ", AWGN_Power_Level[base.Program.BandwidthNumber], " dBm"));
            base.Program.Report.InfoLine(string.Concat("SNR: ", this.SNR[base.Program.BandwidthNumber, base.Program.T823_TestNumber], " dB"));
            if (Corrected())
                base.Program.Report.InfoLine(string.Concat("SNR Correction: ", SNR_Correction_Factor[base.Program.BandwidthNumber], " dB"));
            base.Program.Report.InfoLine("Finished!");
            base.Program.Report.InfoLine("\n");
            base.Program.Report.InfoLine("R&S SMx: " + base.EventQueue.ToUpper());
        }

        /// <summary>
        /// Noise is set on both channels, but only entity 1 gets a user-equipment setup and
        /// ChannelON. Both outputs are switched on at the end.
        /// </summary>
        public override void RunTest()
        {
            VelreFen.Devices.SMW200A asmw = base.Program.SMWList[0];
            asmw.SessionHandle = base.Program.SCPI.open_VisaChannel(asmw.DeviceName, true);
            base.Program.SCPI.DeviceClear(asmw.SessionHandle);
            this.PreConfigureDevice(asmw.SessionHandle);
            this.ConfigureSignalRouting(asmw.SessionHandle);
            this.GenerateLTEUplinkSignal(asmw.SessionHandle, 1);
            this.ConfigureFading(asmw.SessionHandle, 1);
            this.ConfigureAWGN(asmw.SessionHandle, 1);
            this.ConfigureAWGN(asmw.SessionHandle, 2);
            PerformanceTest.TestConfiguration.UserEquipment equipment = new PerformanceTest.TestConfiguration.UserEquipment(base.Program, asmw.SessionHandle, 1, 1);
            // The last Configure argument is 2 for both FDD and TDD here.
            equipment.Configure("LADV", 0, "STD", 1, 2);
            equipment.ConfigureFeedback(LTE_BS_Px_Tests.E_FeedbackMode.OFF, "", 0, 0.0);
            // FRC code and offset come from the same table cell, so A31 cells get the
            // per-bandwidth offset and A4 cells get offset 0.
            equipment.ConfigureFRC(this.FRC[base.Program.BandwidthNumber, base.Program.T823_TestNumber], this.OffsetVRB[base.Program.BandwidthNumber, base.Program.T823_TestNumber]);
            // The two Contains checks are independent, and they differ only in the fourth
            // ConfigurePUSCH argument: 8 for A3 and 5 for A4. A code containing neither gets no
            // ConfigurePUSCH call; with the current table every cell matches exactly one.
            if (this.FRC[base.Program.BandwidthNumber, base.Program.T823_TestNumber].Contains("A3"))
            {
                equipment.ConfigurePUSCH("M1", "AP1", "COMBined", 8, 0, 2);
            }
            if (this.FRC[base.Program.BandwidthNumber, base.Program.T823_TestNumber].Contains("A4"))
            {
                equipment.ConfigurePUSCH("M1", "AP1", "COMBined", 5, 0, 2);
            }
            // FDD: the helpers built with last argument 0 and 1 both get PUSCH on with MUX
            // content, "#H0,1" on the first and "#B1,1" on the second.
            if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                PerformanceTest.TestConfiguration.Subframe subframe1 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 0);
                subframe1.ConfigurePUSCH("ON", 1, 0.0);
                subframe1.ConfigureEnhancedPUSCH("MUX", 0, "#H0,1", 0, 0);
                PerformanceTest.TestConfiguration.Subframe subframe2 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 1);
                subframe2.ConfigurePUSCH("ON", 1, 0.0);
                subframe2.ConfigureEnhancedPUSCH("MUX", 1, "#B1,1", 0, 0);
            }
            else
            {
                // TDD: the helper with last argument 2 always takes "#H0,1". The "#B1,1" content
                // goes to a second helper whose last argument depends on TDDConfiguration.
                PerformanceTest.TestConfiguration.Subframe subframe3 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 2);
                subframe3.ConfigurePUSCH("ON", 1, 0.0);
                subframe3.ConfigureEnhancedPUSCH("MUX", 0, "#H0,1", 0, 0);
                // Exact string match: "0", "1", "3", "4" and "6" use 3, "2" uses 7 and "5" uses
                // 12. Any other string creates no second helper.
                switch (base.Program.TDDConfiguration)
                {
                    case "0":
                    {
                        PerformanceTest.TestConfiguration.Subframe subframe4 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 3);
                        subframe4.ConfigurePUSCH("ON", 1, 0.0);
                        subframe4.ConfigureEnhancedPUSCH("MUX", 1, "#B1,1", 0, 0);
                        break;
                    }
                    case "1":
                    {
                        PerformanceTest.TestConfiguration.Subframe subframe5 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 3);
                        subframe5.ConfigurePUSCH("ON", 1, 0.0);
                        subframe5.ConfigureEnhancedPUSCH("MUX", 1, "#B1,1", 0, 0);
                        break;
                    }
                    case "2":
                    {
                        PerformanceTest.TestConfiguration.Subframe subframe6 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 7);
                        subframe6.ConfigurePUSCH("ON", 1, 0.0);
                        subframe6.ConfigureEnhancedPUSCH("MUX", 1, "#B1,1", 0, 0);
                        break;
                    }
                    case "3":
                    {
                        PerformanceTest.TestConfiguration.Subframe subframe7 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 3);
                        subframe7.ConfigurePUSCH("ON", 1, 0.0);
                        subframe7.ConfigureEnhancedPUSCH("MUX", 1, "#B1,1", 0, 0);
                        break;
                    }
                    case "4":
                    {
                        PerformanceTest.TestConfiguration.Subframe subframe8 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 3);
                        subframe8.ConfigurePUSCH("ON", 1, 0.0);
                        subframe8.ConfigureEnhancedPUSCH("MUX", 1, "#B1,1", 0, 0);
                        break;
                    }
                    case "5":
                    {
                        PerformanceTest.TestConfiguration.Subframe subframe9 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 12);
                        subframe9.ConfigurePUSCH("ON", 1, 0.0);
                        subframe9.ConfigureEnhancedPUSCH("MUX", 1, "#B1,1", 0, 0);
                        break;
                    }
                    case "6":
                    {
                        PerformanceTest.TestConfiguration.Subframe subframe10 = new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 3);
                        subframe10.ConfigurePUSCH("ON", 1, 0.0);
                        subframe10.ConfigureEnhancedPUSCH("MUX", 1, "#B1,1", 0, 0);
                        break;
                    }
                }
            }
            // Only channel 1 is switched on, while outputs 1 and 2 are both enabled.
            this.ChannelON(asmw.SessionHandle, 1);
            this.OutputON(asmw.SessionHandle, 1);
            this.OutputON(asmw.SessionHandle, 2);
            // The report follows the output switch-on, and closing the session is the last step.
            this.ReportMethod();
            base.Program.SCPI.close_VisaChannel(asmw.SessionHandle);
        }
    }
}
