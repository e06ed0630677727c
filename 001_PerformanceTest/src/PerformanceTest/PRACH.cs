/*
 * Abstract base for PRACH tests that adds to the shared base a six-entry AWGN noise level array
 * and a six-by-five correction grid; the constructor only forwards the program.
 */
namespace PerformanceTest
{
    public abstract class PRACH : PerformanceTest
    {
        protected double[] AWGN_Noise_Level = new double[] { -89.7, -85.7, -83.5, -80.5, -78.7, -77.4 };
        protected double[,] SNR_Correction_Factor = new double[,] { { -0.13, -0.13, -0.13, -0.13, -0.15 }, { -4.11, -4.11, -4.11, -4.11, -4.13 }, { -6.33, -6.33, -6.33, -6.33, -6.35 }, { -9.34, -9.34, -9.34, -9.34, -9.36 }, { -11.1, -11.1, -11.1, -11.1, -11.13 }, { -12.34, -12.34, -12.34, -12.34, -12.37 } };

        #region Constructor

        public PRACH(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program) : base(Program) { }

        #endregion
    }
}
