/*
 * Builds report labels for FRC names by splitting off the final character, so "1A4" becomes "FRC
 * 1A-4"; the array overload converts each element in order.
 */
namespace ReceiverTests.OutputMessages
{
    public static class ReportFormat
    {

        public static string Report_FRC_Converter(string FRC) // E.g 1A-4  -> FRC1 - 4
        {
            // An empty string makes Length - 1 equal -1, so Substring throws
            // ArgumentOutOfRangeException.
            return "FRC " + FRC.Substring(0, FRC.Length - 1) + "-" + FRC.Substring(FRC.Length - 1, 1);
        }
        public static string[] Report_FRC_Converter(string[] FRC) // E.g 1A-4  -> FRC1 - 4 for Arrays
        {
            string[] str = new string[FRC.Length];
            for (int i = 0; i < FRC.Length; i++)
            {
                str[i] = ReportFormat.Report_FRC_Converter(FRC[i]);
            }
            return str;
        }
    }
}
