/*
 * Common base for transmitted-signal-quality tests that chooses the analyzer application during
 * Config. It selects the LTE application when a nonzero bandwidth index is set and NB-IoT is off,
 * and the NB-IoT application otherwise, so a zero BWNr selects NB-IoT even when NB_IoT is false.
 * Simulation adds nothing to the base behaviour.
 */
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace TransmitterTests
{
    public abstract class Transmitted_Signal_Quality : TransmitterTestsBase
    {

        /*******************************************************************
         *  
         * Constructor for Test class
         * 
         * ****************************************************************/

        public Transmitted_Signal_Quality(LTE_BS_Tx_Tests Prog)
            : base(Prog)
        {

        }

        protected override void Config()
        {
            base.Config();

            if (Program.BWNr != 0 && !Program.NB_IoT)
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL LTE;*OPC?", ref Answer, "Demo: 1");
            }
            else
            {
                Program.SCPI.send_QueryAnswer_Demo(FSW.SessionHandle, "INST:SEL NIOT;*OPC?", ref Answer, "Demo: 1");
            }

            return;
        }

        protected override void Simulation()
        {
            base.Simulation();

            return;
        }
    }
}
