/*
 * Stores a signal generator's frequency limits, baseband bandwidth and number of basebands on top
 * of the shared device identity. Each setter rejects a negative value by throwing a typed
 * exception before anything is stored, so a failed set leaves the old value in place.
 */
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using VelreFen.Devices.Exceptions;

namespace VelreFen.Devices
{
    public abstract class SignalGenerator : Device
    {
        #region Members

        /// <summary>
        /// Index 0 holds the minimum and index 1 the maximum, so both properties and FrequencyRange
        /// read the same two slots.
        /// </summary>
        protected double[] dFrequencyRange = new double[2];
        protected double dBasebandBandwidth;
        protected int iNumberBasebands;

        #endregion

        #region Properties

        /// <summary>
        /// Only indexes 0 and 1 are valid; any other index makes the array access throw
        /// IndexOutOfRangeException.
        /// </summary>
        public double FrequencyRange(int iIndex)
        {
            return dFrequencyRange[iIndex];
        }

        public double FrequencyRangeMin
        {
            get { return dFrequencyRange[0]; }
            set 
            {
                // Zero passes this check; only values below zero are refused, so SMW200A's default
                // minimum of 0.1 is stored unchanged.
                if (value < 0)
                    throw new FrequencyRangeException("Frequency cannot be negative!");

                dFrequencyRange[0] = value; 
            }
        }

        public double FrequencyRangeMax
        {
            get { return dFrequencyRange[1]; }
            set 
            {
                if (value < 0)
                    throw new FrequencyRangeException("Frequency cannot be negative!");

                dFrequencyRange[1] = value;
            }
        }

        public double BasebandBandwidth
        {
            get { return dBasebandBandwidth; }
            set 
            { 
                if (value < 0)
                    throw new BandwidthLimitException("Bandwidth cannot be negative!");
                dBasebandBandwidth = value;  
            }
        }

        public int NumberBasebands
        {
            get { return iNumberBasebands; }
            set 
            { 
                if (value < 0)
                    throw new BasebandLimitException("Nuber of basebands cannot be negative!");
                iNumberBasebands = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets none of the limits, so they all stay zero until a derived constructor assigns them.
        /// </summary>
        public SignalGenerator(string sName) : base(sName)
        { 

        }

        #endregion
    }
}
