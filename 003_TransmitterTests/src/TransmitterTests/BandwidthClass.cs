namespace TransmitterTests
{
    using static GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests;

    /// <summary>
    /// Class holding all methods regarding bandwidth
    /// </summary>
    public static class BandwidthClass
    {
        /// <summary>
        /// const double
        /// </summary>
        public const double BW0_20  = 0.2;
        /// <summary>
        /// const double
        /// </summary>
        public const double BW1_40  = 1.4;
        /// <summary>
        /// const double
        /// </summary>
        public const double BW3_00  = 3.0;
        /// <summary>
        /// const double
        /// </summary>
        public const double BW5_00  = 5.0;
        /// <summary>
        /// const double
        /// </summary>
        public const double BW10_00 = 10.0;
        /// <summary>
        /// const double
        /// </summary>
        public const double BW15_00 = 15.0;
        /// <summary>
        /// const double
        /// </summary>
        public const double BW20_00 = 20.0;

        /// <summary>
        /// gets the BandwidthReceiving
        /// </summary>
        /// <param name="BWNr"></param>
        /// <returns></returns>
        public static double Get_BW(Bandwidth BWNr)
        {
            // Maps each enum value to its nominal channel bandwidth in MHz. BW_0_2 is accepted
            // here, although several lookups below reject it; any other value throws.
            if (BWNr == Bandwidth.BW_0_2)
                return BW0_20;
            if (BWNr == Bandwidth.BW_1_4)
                return BW1_40;
            if (BWNr == Bandwidth.BW_3)
                return BW3_00;
            if (BWNr == Bandwidth.BW_5)
                return BW5_00;
            if (BWNr == Bandwidth.BW_10)
                return BW10_00;
            if (BWNr == Bandwidth.BW_15)
                return BW15_00;
            if (BWNr == Bandwidth.BW_20)
                return BW20_00;
            throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// gets the BandwidthReceiving
        /// </summary>
        /// <param name="BWNr"></param>
        /// <returns></returns>
        public static double Get_BW_AWGN(Bandwidth BWNr)
        {
            // BW_0_2 throws here. From 3 MHz up each result is 0.9 of the nominal width, for
            // example 10 → 9.0 and 20 → 18.0, but 1.4 MHz maps to 1.08, not 1.26.
            if (BWNr == Bandwidth.BW_1_4)
                return 1.08;
            if (BWNr == Bandwidth.BW_3)
                return 2.7;
            if (BWNr == Bandwidth.BW_5)
                return 4.5;
            if (BWNr == Bandwidth.BW_10)
                return 9.0;
            if (BWNr == Bandwidth.BW_15)
                return 13.5;
            if (BWNr == Bandwidth.BW_20)
                return 18.0;
            throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// gets the BandwidthIntegration for FLATness
        /// </summary>
        /// <param name="BW"></param>
        /// <returns></returns>
        public static double Get_BW_Int(double BW)
        {
            // The comparison is exact, so BW must equal one of the constants; 0.2 or a value
            // reached another way ends in the throw. Every width of 5 MHz or more gives the same
            // 5.0.
            if (BW == BW1_40)
                return BW1_40;
            if (BW == BW3_00)
                return BW3_00;
            if ((BW == BW5_00) || (BW == BW10_00) || (BW == BW15_00) || (BW == BW20_00))
                return BW5_00;
            throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// gets the BandwidthIntegration for ACLR
        /// </summary>
        /// <param name="BW"></param>
        /// <returns></returns>
        public static double Get_BW_ACLR(double BW)
        {
            // Each result is the Get_BW_AWGN value plus 0.015, for example 1.08 + 0.015 = 1.095
            // and 18.0 + 0.015 = 18.015. Matching is exact, as in Get_BW_Int.
            if (BW == BW1_40)
                return 1.095;
            if (BW == BW3_00)
                return 2.715;
            if (BW == BW5_00)
                return 4.515;
            if (BW == BW10_00)
                return 9.015;
            if (BW == BW15_00)
                return 13.515;
            if (BW == BW20_00)
                return 18.015;

            throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }
    }
}
