namespace PerformanceTest
{
    /// <summary>
    /// Both tables hold six entries, so one index selects a matching pair.
    /// </summary>
    public abstract class PUCCH : PerformanceTest
    {
        protected double[] AWGN_Power_Level = new double[] { -89.7, -85.7, -83.5, -80.5, -78.7, -77.4 };
        protected double[] SNR_Correction_Factor = new double[] { -7.78, -11.76, -13.98, -16.99, -18.75, -20 };

        #region Constructor

        public PUCCH(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program) : base(Program) { }

        #endregion
    }
}
