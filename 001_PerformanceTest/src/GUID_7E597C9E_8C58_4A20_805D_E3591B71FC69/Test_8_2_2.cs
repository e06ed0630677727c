/*
 * Sets up one signal generator for the 8.2.2 uplink timing adjustment test. Two LTE uplink
 * entities share one VISA session: the first is faded and carries feedback, and the second is
 * unfaded and shifted in resource blocks. RunTest drives the whole sequence: routing first; then,
 * for each entity, signal generation, fading (entity 1 only), AWGN, user-equipment setup, and
 * channel and output on; and finally the report and the session close. Table lookups use
 * Program.BandwidthNumber as the row and, for the two-dimensional tables, Program.T822_TestNumber
 * as the column. Both must stay within the six rows and two columns those tables hold.
 */
namespace GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69
{
    using System;
    using System.Globalization;

    public class Test_8_2_2 : PerformanceTest.PUSCH
    {
        /// <summary>
        /// Fixed reference channel codes sent to the instrument, indexed [bandwidth, scenario].
        /// FRC_Report holds the labels printed for the same cells, so the two tables must stay
        /// aligned cell for cell.
        /// </summary>
        private string[,] FRC = new string[,] { { "A71", "A81" }, { "A72", "A82" }, { "A73", "A83" }, { "A74", "A84" }, { "A75", "A85" }, { "A76", "A86" } };
        private string[,] FRC_Report = new string[,] { { "A7-1", "A8-1" }, { "A7-2", "A8-2" }, { "A7-3", "A8-3" }, { "A7-4", "A8-4" }, { "A7-5", "A8-5" }, { "A7-6", "A8-6" } };
        /// <summary>
        /// Resource-block offset applied only to the second entity's FRC; entity 1 always uses
        /// offset 0. It is indexed by bandwidth alone, e.g. bandwidth index 3 gives 0x19 = 25.
        /// </summary>
        private int[] OffsetVRB = new int[] { 3, 6, 12, 0x19, 0x19, 0x19 };
        /// <summary>
        /// Per-bandwidth dB value added to the table SNR in ConfigureAWGN and printed separately in
        /// the report.
        /// </summary>
        private double[] SNR_Correction_Factor = new double[] { -3.01, -3.98, -3.19, -3.01, -4.77, -6.02 };
        /// <summary>
        /// Target SNR in dB, indexed [bandwidth, scenario]. ReportMethod prints this raw value,
        /// while ConfigureAWGN sends the corrected one.
        /// </summary>
        private double[,] SNR = new double[,] { { 13.7, -1.6 }, { 14.0, -1.2 }, { 13.8, -1.3 }, { 14.4, -1.5 }, { 14.6, -1.5 }, { 14.5, -1.5 } };
        /// <summary>
        /// Per-bandwidth value passed as the second ConfigureSRS argument, used only when T822_SRS
        /// is set.
        /// </summary>
        private int[] C_SRS = new int[] { 7, 5, 3, 2, 5, 2 };

        public Test_8_2_2(LTE_BS_Px_Tests Program) : base(Program)
        {
            this.TestName = "8.2.2 UL Timing Adjustment";
        }

        /// <summary>
        /// Adds noise to one entity's path, sets its carrier-to-noise ratio, then waits for the
        /// instrument to finish. It is called once per entity and writes NoisePower and
        /// SignalNoiseRatio into base fields, so the second call overwrites the values from the
        /// first.
        /// </summary>
        public override void ConfigureAWGN(int SessionHandle, int Entity)
        {
            // Noise bandwidth in MHz by bandwidth index. Only the first six entries are reachable,
            // because the SNR lookup below throws for any index of six or more.
            double[] AWGN_Bandwidth = new double[] { 1.08, 2.7, 4.5, 9.0, 13.5, 18.0, 0.0, 0.18 };
            base.NoisePower = AWGN_Power_Level[base.Program.BandwidthNumber];
            // Example, bandwidth 0, scenario 0: 13.7 + (-3.01) + 3.01 = 13.7 dB. Bandwidth 5,
            // scenario 1: -1.5 + (-6.02) + 3.01 = -4.51 dB.
            base.SignalNoiseRatio = (this.SNR[base.Program.BandwidthNumber, base.Program.T822_TestNumber] + this.SNR_Correction_Factor[base.Program.BandwidthNumber]) + 3.01;
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:CMOD:STAT ON");
            // Only entities 1 and 2 get a display mode (RFA or RFB); any other entity number skips
            // this command but still receives the rest.
            switch (Entity)
            {
                case 1:
                    base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:DISP:MODE RFA");
                    break;

                case 2:
                    base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:DISP:MODE RFB");
                    break;
            }
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:MODE ADD");
            // InvariantCulture keeps a decimal point in the number whatever the host locale, so
            // the instrument receives "4.5" rather than "4,5". The noise power and CNR commands
            // below do the same.
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:BWID " + AWGN_Bandwidth[base.Program.BandwidthNumber].ToString(CultureInfo.InvariantCulture) + "MHz");
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:BWID:RAT 1.5");
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:POW:MODE CN");
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:POW:RMOD NOIS");
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:POW:NOIS " + base.NoisePower.ToString(CultureInfo.InvariantCulture) + "dBm");
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:CNR " + base.SignalNoiseRatio.ToString(CultureInfo.InvariantCulture) + "dB");
            base.Program.SCPI.send_Command(SessionHandle, "ENT" + Entity + ":SOUR1:AWGN:STAT ON");
            // Blocks until the instrument reports every preceding command complete, so the next
            // configuration step starts from a settled state.
            base.Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref base.Answer, "Demo RUN");
        }

        /// <summary>
        /// Selects the fading standard by scenario: 0 selects ETU 200 Hz and 1 selects pure
        /// Doppler. Any other test number leaves the standard as it was, but fading is still
        /// switched on.
        /// </summary>
        public override void ConfigureFading(int SessionHandle, int Channel)
        {
            switch (base.Program.T822_TestNumber)
            {
                case 0:
                    base.Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FSIM:STAN MPLTEETU200");
                    break;

                case 1:
                    base.Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FSIM:STAN MPLTEPDOPP");
                    break;
            }
            base.Program.SCPI.send_Command(SessionHandle, "SOUR1:FSIM:STAT ON");
            base.Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref base.Answer, "Demo RUN");
        }

        /// <summary>
        /// Applies the advanced MIMO2X1X2 fading layout with separate basebands and waits for it.
        /// It then maps streams 1 and 3 onto RF1 and streams 2 and 4 onto RF2, and switches those
        /// streams off on the IQ and BBMM outputs.
        /// </summary>
        public override void ConfigureSignalRouting(int SessionHandle)
        {
            base.Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO2X1X2");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
            // SCON:APPL commits the mode, fading and baseband choices. The following *OPC? makes
            // the output-mapping commands wait until that has completed.
            base.Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            base.Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref base.Answer, "Demo RUN");
            // Both RF outputs are put in ADD mode before their streams are enabled, two streams
            // per output.
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE ADD");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR3:STAT ON");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR4:STAT ON");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR3:STAT OFF");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT OFF");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:BBMM1:STR1:STAT OFF");
            base.Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:BBMM2:STR2:STAT OFF");
            base.Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref base.Answer, "Demo RUN");
        }

        /// <summary>
        /// Writes the test summary after the base report: settings, fading scenario, FRC label,
        /// noise level, SNR and the instrument event queue. SNR is printed uncorrected, with the
        /// correction on its own line; the 3.01 dB added in ConfigureAWGN is not shown.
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
            // UL/DL and special subframe settings are listed only for TDD.
            if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                base.Program.Report.InfoLine("UL/DL Configuration: " + base.Program.TDDConfiguration);
                base.Program.Report.InfoLine("Special Subframe Configuration: " + base.Program.SpecialSubframe);
            }
            // Mirrors the two cases in ConfigureFading; any other test number prints no fading
            // line.
            switch (base.Program.T822_TestNumber)
            {
                case 0:
                {
                    base.Program.Report.InfoLine("Fading: ETU200Hz (Scenario 1)");
                    break;
                }
                case 1:
                {
                    base.Program.Report.InfoLine("Fading: Pure Doppler (Scenario 2)");
                    break;
                }
            }
            // Uses the same [bandwidth, scenario] cell as the FRC code sent in RunTest, so the
            // label matches what was configured.
            base.Program.Report.InfoLine("FRC: " + this.FRC_Report[base.Program.BandwidthNumber, base.Program.T822_TestNumber]);
            base.Program.Report.InfoLine(string.Concat("AWGN: ", AWGN_Power_Level[base.Program.BandwidthNumber], " dBm"));
            base.Program.Report.InfoLine(string.Concat("SNR: ", this.SNR[base.Program.BandwidthNumber, base.Program.T822_TestNumber], " dB"));
            base.Program.Report.InfoLine(string.Concat("SNR Correction: ", this.SNR_Correction_Factor[base.Program.BandwidthNumber], " dB"));
            if (base.Program.T822_SRS)
            {
                base.Program.Report.InfoLine("\n");
                base.Program.Report.InfoLine("Souding Reference Signal (SRS) enabled!");
            }
            base.Program.Report.InfoLine("Finished!");
            base.Program.Report.InfoLine("\n");
            base.Program.Report.InfoLine("R&S SMx: " + base.EventQueue.ToUpper());
        }

        /// <summary>
        /// Uses the first entry of SMWList for the whole run. The session opened here is passed to
        /// every helper and is closed only after the report.
        /// </summary>
        public override void RunTest()
        {
            VelreFen.Devices.SMW200A asmw = base.Program.SMWList[0];
            asmw.SessionHandle = base.Program.SCPI.open_VisaChannel(asmw.DeviceName, true);
            // Clears the device before any configuration so that pending I/O from earlier use does
            // not mix with this run's commands.
            base.Program.SCPI.DeviceClear(asmw.SessionHandle);
            this.PreConfigureDevice(asmw.SessionHandle);
            // Routing is set before either entity is generated, because it decides which streams
            // reach RF1 and RF2.
            this.ConfigureSignalRouting(asmw.SessionHandle);
            this.GenerateLTEUplinkSignal(asmw.SessionHandle, 1);
            this.ConfigureFading(asmw.SessionHandle, 1);
            this.ConfigureAWGN(asmw.SessionHandle, 1);
            // Entity 1 user equipment: the last Configure argument depends on duplex mode (2 for
            // FDD, 1 for TDD).
            PerformanceTest.TestConfiguration.UserEquipment equipment = new PerformanceTest.TestConfiguration.UserEquipment(base.Program, asmw.SessionHandle, 1, 1);
            if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                equipment.Configure("LADV", 1, "STD", 1, 2);
            }
            else
            {
                equipment.Configure("LADV", 1, "STD", 1, 1);
            }
            // Feedback uses the program's feedback mode and user delay with a fixed eight-value
            // pattern. Entity 2 switches feedback off instead.
            equipment.ConfigureFeedback(base.Program.eFeedbackMode, "0,2,3,1,0,2,3,1", 4, base.Program.AddUserDelay);
            equipment.ConfigureFRC(this.FRC[base.Program.BandwidthNumber, base.Program.T822_TestNumber], 0);
            // SRS arguments depend on duplex mode: FDD passes 10 and 8, TDD passes 0 and 11, each
            // with the per-bandwidth C_SRS value. Entity 2 repeats the same choice.
            if (base.Program.T822_SRS)
            {
                if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
                {
                    equipment.ConfigureSRS(10, this.C_SRS[base.Program.BandwidthNumber], 8, 0);
                }
                else
                {
                    equipment.ConfigureSRS(0, this.C_SRS[base.Program.BandwidthNumber], 11, 0);
                }
            }
            // For FDD only, a Subframe helper switches PUSCH off for this entity; for TDD no
            // Subframe helper is created.
            if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 1, 1).ConfigurePUSCH("OFF", 1, 0.0);
            }
            // Entity 1 is switched on and its output enabled before entity 2 is generated.
            this.ChannelON(asmw.SessionHandle, 1);
            this.OutputON(asmw.SessionHandle, 1);
            // Entity 2 gets its own uplink signal and noise, but no ConfigureFading call.
            this.GenerateLTEUplinkSignal(asmw.SessionHandle, 2);
            this.ConfigureAWGN(asmw.SessionHandle, 2);
            PerformanceTest.TestConfiguration.UserEquipment equipment2 = new PerformanceTest.TestConfiguration.UserEquipment(base.Program, asmw.SessionHandle, 2, 1);
            if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                equipment2.Configure("LADV", 2, "STD", 1, 2);
            }
            else
            {
                equipment2.Configure("LADV", 2, "STD", 1, 1);
            }
            equipment2.ConfigureFeedback(LTE_BS_Px_Tests.E_FeedbackMode.OFF, "", 0, 0.0);
            // Same FRC code as entity 1, shifted by OffsetVRB; e.g. bandwidth index 0 gives an
            // offset of 3.
            equipment2.ConfigureFRC(this.FRC[base.Program.BandwidthNumber, base.Program.T822_TestNumber], this.OffsetVRB[base.Program.BandwidthNumber]);
            if (base.Program.T822_SRS)
            {
                if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
                {
                    equipment2.ConfigureSRS(10, this.C_SRS[base.Program.BandwidthNumber], 8, 0);
                }
                else
                {
                    equipment2.ConfigureSRS(0, this.C_SRS[base.Program.BandwidthNumber], 11, 0);
                }
            }
            if (base.Program.eDuplexMode == LTE_BS_Px_Tests.E_DuplexMode.FDD)
            {
                new PerformanceTest.TestConfiguration.Subframe(base.Program, asmw.SessionHandle, 2, 1).ConfigurePUSCH("OFF", 1, 0.0);
            }
            this.ChannelON(asmw.SessionHandle, 2);
            this.OutputON(asmw.SessionHandle, 2);
            // The report is written only after both entities are live; closing the session is the
            // final step.
            this.ReportMethod();
            base.Program.SCPI.close_VisaChannel(asmw.SessionHandle);
        }
    }
}
