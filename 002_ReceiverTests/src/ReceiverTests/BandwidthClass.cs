namespace ReceiverTests
{
    /// <summary>
    /// Contains all necessary baseband bandwidths for the simulation of LTE
    /// </summary>
    public static class BandwidthClass
    {
        public const double BW0_20 = 0.2;
        public const double BW1_40 = 1.4;
        public const double BW3_00 = 3.0;
        public const double BW5_00 = 5.0;
        public const double BW10_00 = 10.0;
        public const double BW15_00 = 15.0;
        public const double BW20_00 = 20.0;

        /// <summary>
        /// Converts Double Bandwidth to proper NRP Format
        /// </summary>
        /// <param name="BW">E.g 5.0 or 1.4</param>
        /// <returns>"BW1_40" or "BW5_00"</returns>
        public static string SCPI_BW(double BW)
        {
            string sw = "BW";
            // "N2" uses the invariant culture, so the decimal separator is always '.', and
            // values of 1000 or more get group separators.
            string str = sw + BW.ToString("N2", System.Globalization.CultureInfo.InvariantCulture);
            char ch = '.';
            return str.Replace(ch, '_');
        }
    }
}
