/*
 * Measures receiver spurious emissions with the first analyzer in Program.FSWList, using a
 * two-range list sweep: 30 MHz to 1 GHz at 100 kHz resolution bandwidth, and 1 GHz to 12.75 GHz at
 * 1 MHz. Each range gets a flat limit taken from Program.AttWant1 or AttWant2. RunTest sets up the
 * sweep, starts it and polls the status register until it finishes. It then stores the limit
 * verdict in LimVal and one power per range in Power before calling ReportMethod, which turns
 * those fields into a two-row pass/fail table.
 */
using VelreFen.Devices;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using System;
using System.Threading;
using System.Globalization;

namespace ReceiverTests
{
    public class ReceiverSpuriousEmissions : ReceiverTests
    {
        /// <summary>
        /// Holds the CALC:LIM:FAIL? answer; ReportMethod counts "0" or the demo placeholder as a
        /// pass.
        /// </summary>
        private string LimVal;
        /// <summary>
        /// Limit for range 1 (30 MHz to 1 GHz), copied from AttWant1 in the constructor.
        /// </summary>
        private double LimitTop;
        /// <summary>
        /// Limit for range 2 (1 GHz to 12.75 GHz), copied from AttWant2.
        /// </summary>
        private double LimitBottom;
        /// <summary>
        /// One measured power per sweep range, with index 0 for range 1 and index 1 for range 2.
        /// </summary>
        private double[] Power = new double[2];

        public ReceiverSpuriousEmissions(LTE_BS_Rx_Tests Program)
            : base (Program)
        {
            TestName = "7.7 Receiver Spurious Emissions";
            LimitTop = Program.AttWant1;
            LimitBottom = Program.AttWant2;
        }

        public override void RunTest()
        {
            base.RunTest();

            FSW FSWDevice = Program.fsw;

            // Any failure while taking the first list entry is rethrown as a connection error, so
            // the test stops before opening a session.
            try
            {
                FSWDevice = Program.FSWList[0];
            }
            catch
            {
                throw new Exception("No FSW connection! Please check the IP address of the device!");
            }

            FSWDevice.SessionHandle = Program.SCPI.open_VisaChannel(FSWDevice.DeviceName, true);
            Program.SCPI.DeviceClear(FSWDevice.SessionHandle);

            PreConfigureDevice(FSWDevice.SessionHandle);
            
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "SYST:DISP:UPD ON");

            Program.SCPI.send_Command(FSWDevice.SessionHandle, "SWE:MODE LIST");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "INIT:CONT OFF");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "CALC:PEAK:SUBR 1");
            // InvariantCulture keeps a '.' decimal separator in the SCPI text on every locale;
            // ReportMethod prints this same value as the attenuation level.
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "DISP:TRAC:Y:RLEV:OFFS " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:DEL");


            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:DEL");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:FREQ:STAR 30MHZ");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:FREQ:STOP 1GHZ");

            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:BAND 100KHZ");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:BAND:VID 300KHZ");

            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:SWE:TIME:AUTO ON");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:INP:ATT:AUTO ON");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:DET RMS");

            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:FREQ:STAR 1GHz");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:FREQ:STOP 12.75GHz");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:BAND 1MHZ");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:BAND:VID 3MHZ");

            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:SWE:TIME:AUTO ON");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:INP:ATT:AUTO ON");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:DET RMS");


            // Start and stop limits get the same value, so each range is checked against a flat
            // line.
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:LIM:STAR " + LimitTop.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG1:LIM:STOP " + LimitTop.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:LIM:STAR " + LimitBottom.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG2:LIM:STOP " + LimitBottom.ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "LIST:RANG:LIM:STAT ON");
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "CALC:ESP:PSE:AUTO ON");

            Program.SCPI.send_Command(FSWDevice.SessionHandle, "INIT:SPUR");

            // *OPC sets bit 0 of the event status register once the spurious sweep has completed.
            Program.SCPI.send_Command(FSWDevice.SessionHandle, "*OPC");

            // Polls every 100 ms; reading *ESR? returns the register, and the loop ends when bit 0
            // is set. In demo mode the canned answer "1" ends it on the first pass, and int.Parse
            // throws on any non-numeric answer.
            do
            {
                Thread.Sleep(100);
                Program.SCPI.send_QueryAnswer_Demo(FSWDevice.SessionHandle, "*ESR?", ref Answer, "1");
            } while ((int.Parse(Answer) & 1) == 0);

            Program.SCPI.send_QueryAnswer_Demo(FSWDevice.SessionHandle, "CALC:LIM:FAIL?", ref LimVal, "R&S RUN Demo Mode");
            
            // The list trace is comma-separated, with 11 values per result, and the code takes
            // field 5 of each group as power. For 22 values, Power[0] comes from field 5 and
            // Power[1] from field 16.
            Program.SCPI.send_QueryAnswer_Demo(FSWDevice.SessionHandle, "TRAC:DATA? LIST", ref Answer, "R&S RUN Demo Mode");
            if (Answer != "R&S RUN Demo Mode")
            {
                string[] tempArr;
                for (int i = 0; i < Answer.Split(',').Length / 11; i++)
                {
                    tempArr = Answer.Split(',');
                    Power[i] = Convert.ToDouble(tempArr[i * 11 + 5], CultureInfo.InvariantCulture);
                }
            }
            else
            {
                // With no real trace, 999 fills both entries so the report still has numbers to
                // print.
                Power[0] = 999;
                Power[1] = 999;
            }

            // The report is written while the session is still open; the channel is closed
            // afterwards.
            ReportMethod();

            Program.SCPI.close_VisaChannel(FSWDevice.SessionHandle);
        }

        protected override void ReportMethod()
        {
            base.ReportMethod();
            Program.Report.InfoLine("********** " + TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("FSx Attenuation Level: " + Program.InterfererLevel + " dB");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            Program.Report.Table(TestName, "", "");
            Program.Report.TableHeader("Test Frequency Range", "", "---", "---", "Power (dBm)", "Limit (dBm)", "Status");

            // One limit verdict covers the whole sweep, so both rows share the same Passed or
            // Failed status.
            if (LimVal == "0" || LimVal == "R&S RUN Demo Mode")
            {
                // Power is rounded to two decimals, and the limit column shows the AttWant values
                // that were sent as limits.
                Program.Report.TableRow("30 MHz - 1 GHz", "", "---", "---", Math.Round(Power[0], 2).ToString(), Program.AttWant1.ToString(), VelreFen.CMWrun.Report.tcStatus.Passed);
                Program.Report.TableRow("1 GHz - 12.75 GHz", "", "---", "---", Math.Round(Power[1], 2).ToString(), Program.AttWant2.ToString(), VelreFen.CMWrun.Report.tcStatus.Passed);
            }
            else
            {
                Program.Report.TableRow("30 MHz - 1 GHz", "", "---", "---", Math.Round(Power[0], 2).ToString(), Program.AttWant1.ToString(), VelreFen.CMWrun.Report.tcStatus.Failed);
                Program.Report.TableRow("1 GHz - 12.75 GHz", "", "---", "---", Math.Round(Power[1], 2).ToString(), Program.AttWant2.ToString(), VelreFen.CMWrun.Report.tcStatus.Failed);
            }

            // Adds the error-check result for the same first analyzer that was measured.
            Program.Report.InfoLine("FSx: " + ErrorCheck(Program.FSWList[0]));
            Program.Report.InfoLine(" ");

        }

        protected override void SetAdditionalBBSettings(int SessionHandle, int Channel)
        {
            base.SetAdditionalBBSettings(SessionHandle, Channel);

            // Channel goes into the SOUR prefix; for example, Channel 2 sends
            // "SOUR2:BB:EUTR:TRIG:SEQ AUTO". Any TriggerMode other than "Auto" selects the other
            // sequence mode with an external trigger source.
            if (Program.TriggerMode == "Auto")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }
        }

        /// <summary>
        /// Returns an empty string for every bandwidth.
        /// </summary>
        protected override string getFRC(double BW)
        {
            return (""); ;
        }

    }
}
