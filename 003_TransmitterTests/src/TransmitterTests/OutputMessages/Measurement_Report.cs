namespace TransmitterTests.OutputMessages
{
    using static GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests;

    /// <summary>
    /// static class to hold functions which take in the short abbreviation
    /// and return the long description that goes into the report headers
    /// </summary>
    public static class Measurement_Report
    {
        /// <summary>
        /// returns ETMString
        /// </summary>
        /// <param name="TMNr"></param>
        /// <returns></returns>
        public static string Measurement_ETM(ETM TMNr)
        {
            // These are the dotted forms for report headers. Each entry pairs with the underscore
            // form in SCPI_Report.SCPI_ETM, and both throw for the same values, so a new model
            // needs adding to both.
            if (TMNr == ETM.ETM_1_1)
                return "E-TM1.1";
            if (TMNr == ETM.ETM_1_2)
                return "E-TM1.2";
            if (TMNr == ETM.ETM_2)
                return "E-TM2";
            if (TMNr == ETM.ETM_3_1)
                return "E-TM3.1";
            if (TMNr == ETM.ETM_3_2)
                return "E-TM3.2";
            if (TMNr == ETM.ETM_3_3)
                return "E-TM3.3";
            throw new VelreFen.Devices.Exceptions.Invalid_ETM_Exception("Invalid ETM!");
        }
    }
}
