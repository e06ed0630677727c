/*
 * Turns the test's enum settings (test model, bandwidth, duplexing, category) into the fixed text
 * tokens used when building SCPI commands. Most methods test the value against each known case in
 * turn, return the first match, and throw a matching exception for anything else. Bandwidth comes
 * either as the Bandwidth enum or as a MHz double. The numeric path goes through BandwidthClass,
 * so SCPI_BW gives the same token for both overloads. The class keeps no state, so its methods can
 * be called in any order.
 */
using System;
using System.Globalization;
using System.Linq;

namespace TransmitterTests.OutputMessages
{
    using static GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.LTE_BS_Tx_Tests;

    /// <summary>
    /// Static Class to hold all Functions which return SCPI command String from the given short forms
    /// </summary>
    public static class SCPI_Report
    {
        /// <summary>
        /// returns SCPIETMString
        /// </summary>
        /// <param name="TMNr"></param>
        /// <returns></returns>
        public static string SCPI_ETM(ETM TMNr)
        {
            // Each of the six test models maps to its own token: dots become underscores and a
            // double underscore is appended. Any other value, including an undefined value cast to
            // ETM, throws Invalid_ETM_Exception.
            if (TMNr == ETM.ETM_1_1)
                return "E-TM1_1__";
            if (TMNr == ETM.ETM_1_2)
                return "E-TM1_2__";
            if (TMNr == ETM.ETM_2)
                return "E-TM2__";
            if (TMNr == ETM.ETM_3_1)
                return "E-TM3_1__";
            if (TMNr == ETM.ETM_3_2)
                return "E-TM3_2__";
            if (TMNr == ETM.ETM_3_3)
                return "E-TM3_3__";
            throw new VelreFen.Devices.Exceptions.Invalid_ETM_Exception("Invalid ETM!");
        }

        /// <summary>
        /// returns SCPIBWString
        /// </summary>
        /// <param name="BWNr"></param>
        /// <returns></returns>
        public static string SCPI_BW_ETM(Bandwidth BWNr)
        {
            // This covers six bandwidths only. BW_0_2 is not listed, so it throws
            // InvalidBandwidthException here, unlike SCPI_BW_SMW and SCPI_BW.
            if (BWNr == Bandwidth.BW_1_4)
                return "1_4MHz";
            if (BWNr == Bandwidth.BW_3)
                return "3MHz";
            if (BWNr == Bandwidth.BW_5)
                return "5MHz";
            if (BWNr == Bandwidth.BW_10)
                return "10MHz";
            if (BWNr == Bandwidth.BW_15)
                return "15MHz";
            if (BWNr == Bandwidth.BW_20)
                return "20MHz";
            throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// returns SCPIBWString
        /// </summary>
        /// <param name="BWNr"></param>
        /// <returns></returns>
        public static string SCPI_BW_SMW(Bandwidth BWNr)
        {
            // All seven bandwidths, BW_0_2 included, are handled. The strings equal what
            // SCPI_BW(double) builds from the BandwidthClass constants; for example, BW_3 gives
            // "BW3_00" both ways.
            if (BWNr == Bandwidth.BW_0_2)
                return "BW0_20";
            if (BWNr == Bandwidth.BW_1_4)
                return "BW1_40";
            if (BWNr == Bandwidth.BW_3)
                return "BW3_00";
            if (BWNr == Bandwidth.BW_5)
                return "BW5_00";
            if (BWNr == Bandwidth.BW_10)
                return "BW10_00";
            if (BWNr == Bandwidth.BW_15)
                return "BW15_00";
            if (BWNr == Bandwidth.BW_20)
                return "BW20_00";
            throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// returns SCPIBWString
        /// </summary>
        /// <param name="BW"></param>
        /// <returns></returns>
        public static string SCPI_BW_ETM(double BW)
        {
            // This uses exact double equality against the BandwidthClass constants. So 5.0 returns
            // "5MHz", but 0.2, or any value not exactly equal to one of the six constants, throws
            // InvalidBandwidthException.
            if (BW == BandwidthClass.BW1_40)
                return "1_4MHz";
            if (BW == BandwidthClass.BW3_00)
                return "3MHz";
            if (BW == BandwidthClass.BW5_00)
                return "5MHz";
            if (BW == BandwidthClass.BW10_00)
                return "10MHz";
            if (BW == BandwidthClass.BW15_00)
                return "15MHz";
            if (BW == BandwidthClass.BW20_00)
                return "20MHz";
            throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// returns SCPIBWString
        /// </summary>
        /// <param name="BW"></param>
        /// <returns></returns>
        public static string SCPI_BW(double BW)
        {
            // Worked example: 1.4 formatted as "N2" gives "1.40", the prefix makes "BW1.40", and
            // Replace gives "BW1_40". The invariant culture keeps the decimal separator a dot on
            // every locale, so Replace always finds it. Any double is accepted and nothing throws.
            return ("BW" + BW.ToString("N2", CultureInfo.InvariantCulture)).Replace('.', '_');
        }

        /// <summary>
        /// returns SCPIBWString
        /// </summary>
        /// <param name="BWNr"></param>
        /// <returns></returns>
        public static string SCPI_BW(Bandwidth BWNr)
        {
            // Get_BW turns the enum into MHz and throws InvalidBandwidthException for unlisted
            // values. For example, BW_0_2 becomes 0.2 and then "BW0_20".
            return SCPI_BW(BandwidthClass.Get_BW(BWNr));
        }

        /// <summary>
        /// returns SCPIDuplexString
        /// </summary>
        /// <param name="Duplex"></param>
        /// <returns></returns>
        public static string SCPI_DUPLEX(Duplexing Duplex)
        {
            // Only FDD and TDD are handled; any other value throws InvalidDuplexingException.
            if (Duplex == Duplexing.FDD)
                return "FDD__";
            if (Duplex == Duplexing.TDD)
                return "TDD__";
            throw new VelreFen.Devices.Exceptions.InvalidDuplexingException("Invalid Duplexing!");
        }

        /// <summary>
        /// returns SCPICATString
        /// </summary>
        /// <param name="Cat"></param>
        /// <returns></returns>
        public static string SCPI_CAT(Categories Cat)
        {
            // There are five categories, each mapped to its own token; any other value throws
            // InvalidCategoryException.
            if (Cat == Categories.A)
                return "A";
            if (Cat == Categories.B_Opt_1)
                return "B1";
            if (Cat == Categories.B_Opt_2)
                return "B2";
            if (Cat == Categories.Home)
                return "HOME";
            if (Cat == Categories.Local)
                return "LARE";
            throw new VelreFen.Devices.Exceptions.InvalidCategoryException("Invalid Category!");
        }

        /// <summary>
        /// returns FRCString
        /// </summary>
        /// <param name="BWNr"></param>
        /// <returns></returns>
        public static string FRC(Bandwidth BWNr)
        {
            // Each of the six bandwidths maps to its own FRC string. BW_0_2 and any other value
            // throw InvalidBandwidthException.
            if (BWNr == Bandwidth.BW_1_4)
                return "A32";
            if (BWNr == Bandwidth.BW_3)
                return "A33";
            if (BWNr == Bandwidth.BW_5)
                return "A34";
            if (BWNr == Bandwidth.BW_10)
                return "A35";
            if (BWNr == Bandwidth.BW_15)
                return "A36";
            if (BWNr == Bandwidth.BW_20)
                return "A37";
            throw new VelreFen.Devices.Exceptions.InvalidBandwidthException("Invalid Bandwidth!");
        }
    }
}
