/*
 * Models the carriers that the test configurations fill in. CarrierSignal holds the center
 * frequency, frequency offset, offset center frequency, power levels and a bandwidth whose setter
 * throws BandwidthLimitException on negative values. The subclasses add an NB-IoT resource-block
 * index with a fixed 0.2 bandwidth, or a VRB value.
 */
using VelreFen.Devices;

namespace SignalModel
{
    public class CarrierSignal
    {
        public double CenterFrequency { get; set; }
        public double FrequencyOffset { get; set; }
        public double OffsetCenterFrequency { get; set; }
        public double Power { get; set; }
        public double RelPower { get; set; }
        public double RelLevel { get; set; }

        private double dBandwidth;
        public double Bandwidth
        {
            get
            {
                return dBandwidth;
            }
            set
            {
                // Zero is accepted and only values below zero are rejected. The check runs before
                // the field is written, so a failed set keeps the previous bandwidth.
                if (value < 0)
                {
                    throw new VelreFen.Devices.Exceptions.BandwidthLimitException("Bandwidth cannot be negative!");
                }
                dBandwidth = value;
            }
        }

        public CarrierSignal() { }

        public CarrierSignal(Signal_Generators device, double frequency, double power, double bandwidth)
        {
            CenterFrequency = frequency;
            Power = power;
            Bandwidth = bandwidth;
        }
    }

    public class InterferenceSignal : CarrierSignal
    {
        public double VRB { get; set; }

        public InterferenceSignal() { }

    }

    public class NB_IoT_Signal : CarrierSignal
    {
        public decimal RB_Index { get; set; }

        public NB_IoT_Signal()
        {
            // Both constructors set 0.2, so configurations that never assign Bandwidth still get
            // this value in their (MCBandwidth - Bandwidth) / 2 edge offsets.
            Bandwidth = 0.2;
        }
        public NB_IoT_Signal(decimal RB)
        {
            Bandwidth = 0.2;
            RB_Index = RB;
        }
    }

    public class NB_IoT_Interferer : InterferenceSignal
    {
        public NB_IoT_Interferer() { }
    }
}
