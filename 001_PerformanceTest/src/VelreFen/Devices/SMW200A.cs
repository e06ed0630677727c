using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using VelreFen.Devices.Exceptions;

namespace VelreFen.Devices
{
    public class SMW200A : SignalGenerator
    {
        #region Constructors

        /// <summary>
        /// Default limits for this generator. Any exception from the setters is caught and ignored,
        /// so construction always succeeds.
        /// </summary>
        public SMW200A(string sName) : base(sName)      
        {
            try
            {
                this.FrequencyRangeMin = 0.1;
                this.FrequencyRangeMax = 6000;
                this.BasebandBandwidth = 160;
                this.NumberBasebands = 4;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Custom limits. If a setter throws, the exception is passed on to the caller.
        /// </summary>
        public SMW200A(string sName, double minFrequency, double maxFrequency, double bandwidth, int numBaseband)       // Constructor call of the base Constructor (From SignalGenerator)
            : base(sName)
        {
            try
            {
                this.FrequencyRangeMin = minFrequency;
                this.FrequencyRangeMax = maxFrequency;
                this.BasebandBandwidth = bandwidth;
                this.NumberBasebands = numBaseband;
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
