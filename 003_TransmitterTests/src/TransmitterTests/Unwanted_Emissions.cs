/*
 * Abstract base for unwanted-emission transmitter tests. After the common generator simulation, it
 * sets the generator's baseband filter optimisation to ACP, waits until signal generation reports
 * completion and then writes the generator status to the report.
 */
using VelreFen.TestCenter.Interfaces;
using TransmitterTests;


namespace TransmitterTests
{
    #region class Unwanted_Emissions

    public abstract class Unwanted_Emissions : TransmitterTestsBase
    {
        #region Constructors

        public Unwanted_Emissions(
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


		override protected void Simulation()
        {
			// Goto base class 
			base.Simulation();
			Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTRA:FILT:PAR:LTE:OPT ACP");		
	
			//Generieren...
			do
			{
				// Progress is polled once a second, and the loop ends only when the answer is 100
				// or more; a non-numeric answer makes int.Parse throw.
				System.Threading.Thread.Sleep(1000);
				Program.SCPI.send_QueryAnswer_Demo(SMW.SessionHandle, "SOUR1:BB:PROG:MCOD?", ref this.Answer, "100");	
			}
			while (int.Parse(this.Answer) < 100 );
			Program.Report.InfoLine("Simulation with SMW...");
			Program.Report.InfoLine(string.Concat("SMx: ", ErrorCheck(SMW), "!"));
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine("\n");
			Program.Report.InfoLine("\n");
		}
		
		#endregion
		
	}
	
	#endregion class Unwanted_Emissions
	
}
