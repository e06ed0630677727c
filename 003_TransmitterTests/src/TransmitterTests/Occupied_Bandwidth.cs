/*
 * Measures the occupied bandwidth of an LTE base station signal with a spectrum analyzer and
 * reports it against the channel bandwidth. RunTest first runs the base class steps. It then
 * configures the analyzer over SCPI for either a single carrier or the aggregated multi-carrier
 * span, starts one sweep, waits for its completion flag and stores the OBW result in MHz in a
 * field. ReportMethod reads that field, so it must run after RunTest; it writes a configuration
 * summary and one pass/fail table row.
 */
using System.Globalization;
using System.Threading;

using VelreFen.TestCenter.Interfaces;
using TransmitterTests;

namespace TransmitterTests
{
	#region class Occupied_Bandwidth

	public class Occupied_Bandwidth : Unwanted_Emissions
	{
		#region Declarations
        /// <summary>
        /// Last measured occupied bandwidth in MHz, written by RunTest and read by ReportMethod; it
        /// stays 0 until a measurement has run, so an earlier report shows 0.00.
        /// </summary>
        private double dOccupiedBW;


		#endregion Declarations
		
		#region Constructors


		public Occupied_Bandwidth(
			GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests Prog
		)
			: base(Prog)
		{
		}
		
		
		#endregion
		
		
		#region override 

		override protected void Config()
        {
			// Goto base class 
			base.Config();
		}


		override protected void RunTest()
        {
			// Goto base class 
			base.RunTest();
			// Program.MultiCarrier picks the setup: single-carrier runs centre on Program.CF with
			// the configured channel bandwidth, and multi-carrier runs use the inherited
			// aggregated centre and bandwidth.
			if (!Program.MultiCarrier)
			{
				this.dOccupiedBW = OBW();
			}
			else
			{
				this.dOccupiedBW = OBW_MC();
			}
		}

		override protected void ReportMethod()
        {
			Program.Report.InfoLine("******************** 6.6.1 Occupied Bandwidth *********************");
			Program.Report.InfoLine("-----------------------------------------------------------------------------------------");
			Program.Report.InfoLine("\n");
			// In NB-IoT mode neither duplex line is written here; the NB-IoT block below always
			// reports FDD, whatever Program.Duplex holds.
			if ((Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD) && !Program.NB_IoT)
			{
				Program.Report.InfoLine("Duplex Mode: TDD");
			}
			else
			{
				if ((Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.FDD) && !Program.NB_IoT)
				{
					Program.Report.InfoLine("Duplex Mode: FDD");
				}
			}
			if (Program.NB_IoT)
			{
				Program.Report.InfoLine("Duplex Mode: FDD");
				Program.Report.InfoLine("\n");
				Program.Report.InfoLine("LTE Carrier + NB-IoT...");
				Program.Report.InfoLine(string.Concat("NB-IoT Deployment: ", Program.NB_IoT_Deploy.ToString()));
				Program.Report.InfoLine(string.Concat("NB-IoT RB: ", Program.NBIoT_RB.ToString()));
			}
			if (Program.MultiCarrier)
			{
				Program.Report.InfoLine("Multi Carrier Configuration");
				// Each carrier gets one line; NB-IoT carriers also show their deployment text and
				// resource block.
				for (int i = 0; i < Carriers.Count; i++)
				{
					if (!Carriers[i].NBIoT)
					{
						Program.Report.InfoLine(string.Concat("Carrier ", i.ToString(), ": BW ", Carriers[i].Bandwidth.ToString(), " MHz,   @ ", Carriers[i].CenterFrequency.ToString(), " MHz"));
					}
					else
					{
						Program.Report.InfoLine(string.Concat("Carrier ", i.ToString(), ": BW ", Carriers[i].Bandwidth.ToString(), " MHz,   @ ", Carriers[i].CenterFrequency.ToString(), " MHz, NBIoT, Deployment ", TransmitterTestsBase.Get_NB_IoT_depl_string(Carriers[i].NBIoT_depl), " RB : ", Carriers[i].NBIoT_RB.ToString()));
					}
				}
			}
			Program.Report.InfoLine("...");
			Program.Report.Table("6.6.1 Occupied Bandwidth", "", "");
			Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier BW (MHz)", "Test Model", "MHz ", "Status");
			// The row passes when the occupied bandwidth is within the channel bandwidth, or within
			// the aggregated bandwidth in multi-carrier runs.
			Program.Report.TableRow("OBW", "", Program.CF.ToString(), Program.nBandwidth, OutputMessages.Measurement_Report.Measurement_ETM(Program.TMNr), this.dOccupiedBW.ToString("0.00"), this.dOccupiedBW <= (Program.MultiCarrier ? this.MC_aggBW : BandwidthClass.Get_BW(Program.BWNr)) ? VelreFen.CMWrun.Report.tcStatus.tcstatus_Passed : VelreFen.CMWrun.Report.tcStatus.Failed);
			// The ErrorCheck result for the analyzer session follows the table.
			Program.Report.InfoLine(string.Concat("FSx: ", ErrorCheck(FSW), "!"));
		}
		
		#endregion
		
		#region Methode
		

		/// <summary>
		/// Sets up an OBW measurement on one carrier, runs a single sweep and returns the result in
		/// MHz; numbers are formatted with the invariant culture so a host decimal comma never
		/// reaches the instrument.
		/// </summary>
		private double OBW()
        {
			// Continuous sweep is switched off so that the INIT:IMM below triggers exactly one
			// sweep whose completion can be awaited.
			Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
			Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");
			Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:PRES OBW");
			Program.SCPI.send_Command(FSW.SessionHandle, string.Concat("SENS:FREQ:CENT  ", string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.CF), "MHz"));
			Program.SCPI.send_Command(FSW.SessionHandle, string.Concat("POW:ACH:BWID ", Program.nBandwidth, "MHz"));
			// In TDD the sweep is started by an external trigger instead of running freely.
			if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
			{
				Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:SOUR EXT");
			}
			// The span depends on the channel bandwidth, while every branch uses the same 1 kHz
			// resolution bandwidth, 1 MHz video bandwidth, 10 ms sweep time and 1001 points. The
			// 1.4, 3 and 5 MHz cases share a 10 MHz span, and 10, 15 and 20 MHz get twice the
			// channel bandwidth (20, 30 and 40 MHz). Any other BWNr sends none of these settings.
			if (Program.BWNr == 0)
			{
				Program.SCPI.send_Command(FSW.SessionHandle, "Band 1kHz");
				Program.SCPI.send_Command(FSW.SessionHandle, "Band:VID 1MHz");
				Program.SCPI.send_Command(FSW.SessionHandle, "SWE:TIME 10ms");
				Program.SCPI.send_Command(FSW.SessionHandle, "SWE:POIN 1001");
				Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN 400kHz");
			}
			else
			{
				if (Program.BWNr == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth.BW_1_4)
				{
					Program.SCPI.send_Command(FSW.SessionHandle, "Band 1kHz");
					Program.SCPI.send_Command(FSW.SessionHandle, "Band:VID 1MHz");
					Program.SCPI.send_Command(FSW.SessionHandle, "SWE:TIME 10ms");
					Program.SCPI.send_Command(FSW.SessionHandle, "SWE:POIN 1001");
					Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN 10MHz");
				}
				else
				{
					if (Program.BWNr == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth.BW_3)
					{
						Program.SCPI.send_Command(FSW.SessionHandle, "Band 1kHz");
						Program.SCPI.send_Command(FSW.SessionHandle, "Band:VID 1MHz");
						Program.SCPI.send_Command(FSW.SessionHandle, "SWE:TIME 10ms");
						Program.SCPI.send_Command(FSW.SessionHandle, "SWE:POIN 1001");
						Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN 10MHz");
					}
					else
					{
						if (Program.BWNr == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth.BW_5)
						{
							Program.SCPI.send_Command(FSW.SessionHandle, "Band 1kHz");
							Program.SCPI.send_Command(FSW.SessionHandle, "Band:VID 1MHz");
							Program.SCPI.send_Command(FSW.SessionHandle, "SWE:TIME 10ms");
							Program.SCPI.send_Command(FSW.SessionHandle, "SWE:POIN 1001");
							Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN 10MHz");
						}
						else
						{
							if (Program.BWNr == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth.BW_10)
							{
								Program.SCPI.send_Command(FSW.SessionHandle, "Band 1kHz");
								Program.SCPI.send_Command(FSW.SessionHandle, "Band:VID 1MHz");
								Program.SCPI.send_Command(FSW.SessionHandle, "SWE:TIME 10ms");
								Program.SCPI.send_Command(FSW.SessionHandle, "SWE:POIN 1001");
								Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN 20MHz");
							}
							else
							{
								if (Program.BWNr == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth.BW_15)
								{
									Program.SCPI.send_Command(FSW.SessionHandle, "Band 1kHz");
									Program.SCPI.send_Command(FSW.SessionHandle, "Band:VID 1MHz");
									Program.SCPI.send_Command(FSW.SessionHandle, "SWE:TIME 10ms");
									Program.SCPI.send_Command(FSW.SessionHandle, "SWE:POIN 1001");
									Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN 30MHz");
								}
								else
								{
									if (Program.BWNr == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Bandwidth.BW_20)
									{
										Program.SCPI.send_Command(FSW.SessionHandle, "Band 1kHz");
										Program.SCPI.send_Command(FSW.SessionHandle, "Band:VID 1MHz");
										Program.SCPI.send_Command(FSW.SessionHandle, "SWE:TIME 10ms");
										Program.SCPI.send_Command(FSW.SessionHandle, "SWE:POIN 1001");
										Program.SCPI.send_Command(FSW.SessionHandle, "FREQ:SPAN 40MHz");
									}
								}
							}
						}
					}
				}
			}
			// The reference level preset comes after the span settings, and for the zero BWNr
			// value it is then replaced by Program.LevelWanted; that explicit level must stay
			// after the preset, or the preset would override it.
			Program.SCPI.send_Command(FSW.SessionHandle, "SWE:OPT SPE");
			Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:PRES:RLEV");
			if (Program.BWNr == 0)
			{
				Program.SCPI.send_Command(FSW.SessionHandle, string.Concat("DISP:TRAC:Y:RLEV ", string.Format(NumberFormatInfo.InvariantInfo, "{0}", Program.LevelWanted)));
			}
			// *OPC? returns only once all commands above are processed, so the sweep below never
			// starts on a partly applied setup.
			Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref this.Answer, "Demo: 1");
			// *OPC after INIT:IMM sets bit 0 of the Event Status Register when the sweep ends.
			// *ESR? reads that register every 100 ms, and the loop exits once bit 0 is set: an
			// answer of 1 ends it, an answer of 0 continues.
			Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
			do
			{
				System.Threading.Thread.Sleep(100);
				Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref this.Answer, "1");
			}
			while ((int.Parse(this.Answer) & 1) == 0);
			Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? OBW", ref this.Answer, "10000000");
			// The result comes back in Hz, and multiplying by 1e-6 gives MHz, so 10000000 becomes
			// 10.0.
			return double.Parse(this.Answer, CultureInfo.InvariantCulture) * 0.000001;
		}


		/// <summary>
		/// Centres the analyzer on the inherited MC_aggCF_SMx, uses MC_aggBW as measurement
		/// bandwidth with a 30 kHz resolution bandwidth, then follows the same single-sweep and
		/// polling sequence as OBW.
		/// </summary>
		private double OBW_MC()
        {
			Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
			Program.SCPI.send_Command(FSW.SessionHandle, "SYST:DISP:UPD ON");
			Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:PRES OBW");
			Program.SCPI.send_Command(FSW.SessionHandle, "INIT:CONT OFF");
			Program.SCPI.send_Command(FSW.SessionHandle, string.Concat("SENS:FREQ:CENT  ", string.Format(NumberFormatInfo.InvariantInfo, "{0}", this.MC_aggCF_SMx), "MHz"));
			Program.SCPI.send_Command(FSW.SessionHandle, string.Concat("POW:ACH:BWID ", string.Format(NumberFormatInfo.InvariantInfo, "{0}", this.MC_aggBW), "MHz"));
			if (Program.Duplex == GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests.Duplexing.TDD)
			{
				Program.SCPI.send_Command(FSW.SessionHandle, "TRIG:SOUR EXT");
			}
			Program.SCPI.send_Command(FSW.SessionHandle, "Band 30kHz");
			Program.SCPI.send_Command(FSW.SessionHandle, "POW:ACH:PRES:RLEV");
			// The span is twice the aggregated bandwidth, with one sweep point per 100 kHz; an
			// MC_aggBW of 40 MHz gives an 80 MHz span and 800 points.
			Program.SCPI.send_Command(FSW.SessionHandle, string.Concat("FREQ:SPAN ", string.Format(NumberFormatInfo.InvariantInfo, "{0}", 2.0 * this.MC_aggBW), " MHZ"));
			Program.SCPI.send_Command(FSW.SessionHandle, string.Concat("SWEEP:POINTS ", string.Format(NumberFormatInfo.InvariantInfo, "{0}", 2.0 * this.MC_aggBW / 0.1)));
			Program.SCPI.send_Command(FSW.SessionHandle, "SWE:TIME 10 ms");
			Program.SCPI.send_Command(FSW.SessionHandle, "SWE:OPT SPEED");
			Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*OPC?", ref this.Answer, "Demo: 1");
			Program.SCPI.send_Command(FSW.SessionHandle, "INIT:IMM;*OPC");
			do
			{
				System.Threading.Thread.Sleep(100);
				Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "*ESR?", ref this.Answer, "1");

			}
			while ((int.Parse(this.Answer) & 1) == 0);
			Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "CALC:MARK:FUNC:POW:RES? OBW", ref this.Answer, "100.0");
			// Converted from Hz to MHz as in OBW, so ReportMethod compares it with MC_aggBW in the
			// same unit.
			return double.Parse(this.Answer, CultureInfo.InvariantCulture) * 0.000001;
		}


		#endregion Methode
		
	}
	#endregion class Occupied_Bandwidth
}
