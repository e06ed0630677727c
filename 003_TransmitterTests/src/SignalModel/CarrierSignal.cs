/*
 * Holds the settings of one carrier signal and checks the center frequency and bandwidth against
 * the limits of a signal generator. Each device constructor first copies the minimum frequency,
 * maximum frequency and baseband bandwidth from the Signal_Generators object into private fields.
 * It then assigns values through the public properties, and their setters test them against those
 * copied limits. Power, frequency offset and the NB-IoT fields are stored without any range check.
 * A value outside the limits throws from the setter, so the constructor fails and no object is
 * returned.
 */
using VelreFen.Devices;
using GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB;

namespace SignalModel
{
    public class CarrierSignal
    {
        #region Private_Members
        /// <summary>
        /// Starts at 0 and is checked only when CenterFrequency is assigned, so a carrier made with
        /// the default constructor reports 0 until a frequency is set.
        /// </summary>
        private double dFrequency;
        private double dFrequencyOffset;
        private double dPower;
        /// <summary>
        /// These defaults apply only to the parameterless constructor and equal the values set by
        /// the default SMW200A constructor; every device constructor overwrites them.
        /// </summary>
        private double maxFrequency = 6000;
        private double minFrequency = 0.1;
        private double maxBandwidth = 160;
        private double dBandwidth;
        private LTE_BS_Tx_Tests.Bandwidth _BWNr; // for signal creation use / not needed for limit calcluation
        private bool bNBIoT = false;
        private LTE_BS_Tx_Tests.NBIoTDeploy bNBIoT_depl = LTE_BS_Tx_Tests.NBIoTDeploy.In; // for signal creation use / not needed for limit calcluation
        private int bNBIoT_RB = 0; // for signal creation use / not needed for limit calcluation
        #endregion

        #region Constructors
        //Default constructor
        public CarrierSignal()
        { }

        //Constructor with device
        public CarrierSignal(Signal_Generators device)
        {
            // The limits are copied once as plain doubles, so later changes to the device object
            // do not affect this carrier.
            maxFrequency = device.FrequencyRangeMax;
            minFrequency = device.FrequencyRangeMin;
            maxBandwidth = device.BasebandBandwidth;
        }

        //Constructor with device & frequency
        public CarrierSignal(Signal_Generators device, double frequency)
        {
            maxFrequency = device.FrequencyRangeMax;
            minFrequency = device.FrequencyRangeMin;
            maxBandwidth = device.BasebandBandwidth;
            
            // Must come after the three limit fields are set, because the setter compares against
            // them; with the class defaults the range would stay 0.1 to 6000.
            CenterFrequency = frequency;

        }

        //Constructor with device, frequency & bandwidth
        public CarrierSignal(Signal_Generators device, double frequency, double bandwidth)
        {
            maxFrequency = device.FrequencyRangeMax;
            minFrequency = device.FrequencyRangeMin;
            maxBandwidth = device.BasebandBandwidth;
            
            CenterFrequency = frequency;

            // May throw BandwidthLimitException; the frequency has already been stored by then,
            // but the half-built object is discarded with the exception.
            Bandwidth = bandwidth;
        }

        //Constructor with device, frequency, power & bandwidth
        public CarrierSignal(Signal_Generators device, double frequency, double power, double bandwidth)
        {
            // Setting device limits through private vars (maxFrequency, minFrequency and maxBandwidth)
            maxFrequency = device.FrequencyRangeMax;
            minFrequency = device.FrequencyRangeMin;
            maxBandwidth = device.BasebandBandwidth;

            CenterFrequency = frequency;


            // Power is accepted as given, including negative values, since its setter has no
            // check.
            Power = power;

            Bandwidth = bandwidth;
        }

        //Constructor with device, frequency, bandwidth & NB-IoT settings
        public CarrierSignal(Signal_Generators device, double frequency, double bandwidth, LTE_BS_Tx_Tests.Bandwidth bWNr, bool nBIoT, LTE_BS_Tx_Tests.NBIoTDeploy nBIoT_depl, int nBIoT_RB)
        {
            // Setting device limits through private vars (maxFrequency, minFrequency and maxBandwidth)
            maxFrequency = device.FrequencyRangeMax;
            minFrequency = device.FrequencyRangeMin;
            maxBandwidth = device.BasebandBandwidth;

            CenterFrequency = frequency;

            Bandwidth = bandwidth;

            // The bandwidth selection and NB-IoT values are stored unchecked and do not interact
            // with the numeric Bandwidth limit.
            BWNr = bWNr;
            NBIoT = nBIoT;
            NBIoT_depl = nBIoT_depl;
            NBIoT_RB = nBIoT_RB;
        }
        #endregion

        #region Security checks
        /// <summary>
        /// Set center frequency for each individual carrier signal
        /// </summary>
        public double CenterFrequency
        {
            get
            {
                return dFrequency;
            }
            set
            {
                // Both bounds are inclusive: with limits 0.1 and 6000, a value of 6000 is stored
                // while 6000.1 throws FrequencyRangeException.
                if (value < minFrequency)
                {
                    throw new VelreFen.Devices.Exceptions.FrequencyRangeException("Carrier Frequency falls below device limits!");
                }
                if (value > maxFrequency)
                {
                    throw new VelreFen.Devices.Exceptions.FrequencyRangeException("Carrier Frequency exceeds device limits!");
                }
                dFrequency = value;
            }      
        }
        /// <summary>
        /// Set carrier frequency offset
        /// </summary>
        public double FrequencyOffset
        {
            get
            {
                return dFrequencyOffset;
            }
            set
            {
                // Any offset, positive or negative, is accepted; it is not added to the center
                // frequency or compared with the device range here.
                dFrequencyOffset = value;
            }
        }


        /// <summary>
        /// Set carrier power
        /// </summary>
        public double Power
        {
            get
            {
                return dPower;
            }
            set
            {
                dPower = value;
            }
           
        }

        /// <summary>
        /// Set carrier bandwidth
        /// </summary>
        public double Bandwidth
        {
            get
            {
                return dBandwidth;
            }
            set
            {
                // Zero passes, and so does a value equal to maxBandwidth; with a limit of 160, 160
                // is stored and 160.5 throws.
                if (value < 0)
                {
                    throw new VelreFen.Devices.Exceptions.BandwidthLimitException("Bandwidth cannot be negative!");
                }
                if (value > maxBandwidth)
                {
                    throw new VelreFen.Devices.Exceptions.BandwidthLimitException("Bandwidth exceeds device limits!");
                }
                dBandwidth = value;
            }
        }

        /// <summary>
        /// Bandwidth selection
        /// </summary>
        public LTE_BS_Tx_Tests.Bandwidth BWNr
        {
            get
            {
                return _BWNr;
            }
            set
            {
                _BWNr = value;
            }
        }

            /// <summary>
            /// NB IoT flag
            /// </summary>
            public bool NBIoT
            {
                get
                {
                    return bNBIoT;
                }
                set
                {
                    bNBIoT = value;
                }
            }

            public LTE_BS_Tx_Tests.NBIoTDeploy NBIoT_depl
            {

                get
                {
                    return bNBIoT_depl;
                }
                set
                {
                    bNBIoT_depl = value;
                }
            }

            public int NBIoT_RB
            {
                get
                {
                    return bNBIoT_RB;
                }
                set
                {
                    // Any int is accepted, including negative numbers.
                    bNBIoT_RB = value;
                }
            }




            #endregion

        }
}
