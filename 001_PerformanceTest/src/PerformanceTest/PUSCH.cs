/*
 * Abstract base for PUSCH tests holding two parallel six-entry tables of AWGN power levels and
 * correction factors; the constructor only forwards the program.
 */
namespace PerformanceTest
{
    public abstract class PUSCH : PerformanceTest
    {
        protected double[] AWGN_Power_Level = new double[] { -92.7, -88.7, -86.5, -83.5, -81.7, -80.4 };
        protected double[] SNR_Correction_Factor = new double[] { -7.78, -11.76, -13.98, -16.99, -18.75, -20 };

        #region Constructor

        public PUSCH(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program) : base(Program) { }

        #endregion
    }
}
