namespace VelreFen.Devices
{
    /// <summary>
    /// This holds the limits that CarrierSignal copies: the frequency range and baseband bandwidth
    /// in MHz, plus the baseband and carrier counts.
    /// </summary>
    public abstract class Signal_Generators : Devices 
    {
        #region Fields
        protected int iMaxBaseband, iMaxCarriers;
        #endregion

        #region Properties

        /// <summary>
        /// Frequency range of device - need for offset calcluation methods to avoid artificial frequency outside of hardware pysical limitation
        /// </summary>
        public double FrequencyRange(int iIndex)
        {
            // Index 0 is the minimum and index 1 the maximum. Any other index throws
            // IndexOutOfRangeException.
            return dFrequencyRange[iIndex];
        }

        /// <summary>
        /// Min value in MHz
        /// </summary>
        public double FrequencyRangeMin
        {
            get
            {
                return dFrequencyRange[0];
            }
            set
            {
                // Only negative values are rejected. Zero is accepted, and the minimum is not
                // compared with the maximum.
                if (value < 0)
                {
                    throw new VelreFen.Devices.Exceptions.FrequencyRangeException("Frequency cannot be negative!");
                }
                dFrequencyRange[0] = value;
            }
        }

        /// <summary>
        /// Max value in MHz
        /// </summary>
        public double FrequencyRangeMax
        {
            get
            {
                return dFrequencyRange[1];
            }
            set
            {
                if (value < 0)
                {
                    throw new VelreFen.Devices.Exceptions.FrequencyRangeException("Frequency cannot be negative!");
                }
                dFrequencyRange[1] = value;
            }
        }

        protected double dBasebandBandwidth = 0.0;
        /// <summary>
        /// Baseband signal bandwidth in MHz
        /// </summary>
        public double BasebandBandwidth
        {
            get
            {
                return dBasebandBandwidth;
            }
            set
            {
                dBasebandBandwidth = value;

                if (dBasebandBandwidth < 0)
                {
                    throw new VelreFen.Devices.Exceptions.BandwidthLimitException("Bandwidth cannot be negative!");
                }
            }
        }

        /// <summary>
        /// Max number of basebands that can be used within device
        /// </summary>
        public int MaxBaseband
        {
            get
            {
                return iMaxBaseband;
            }
            set
            {
                // The counts are stored without any check.
                iMaxBaseband = value;
            }
        }

        /// <summary>
        /// Max number of carrier signal that can be used within device
        /// </summary>
        public int MaxCarriers
        {
            get
            {
                return iMaxCarriers;
            }
            set
            {
                iMaxCarriers = value;
            }
        }
        #endregion

        #region Constructors
        //Default constructor for signal generators
        public Signal_Generators(string sName) : base (sName)
        {
        }
        #endregion
        #region Protected_Members
        /// <summary>
        /// Field initializers run before the base constructor, so the array already exists when
        /// derived constructors call the range setters. Both entries are 0 until set.
        /// </summary>
        protected double[] dFrequencyRange = new double[2];
        #endregion

    }
}
