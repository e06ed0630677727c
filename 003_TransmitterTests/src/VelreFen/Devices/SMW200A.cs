namespace VelreFen.Devices
{
    /// <summary>
    /// SMW200A class is derivate from Signal_Generators 
    /// </summary>
    public class SMW200A : Signal_Generators
    {
        #region Constructors
        //Default constructor

        public SMW200A(string sName) : base (sName)
        {
            try
            {
                // These are fixed limits in MHz, and the CarrierSignal field defaults use the same
                // values. None is negative, so no setter throws.
                this.FrequencyRangeMin = 0.1;
                this.FrequencyRangeMax = 6000;
                this.BasebandBandwidth = 160;
                this.MaxCarriers = 6;// multi carrier(s) per baseband
                this.MaxBaseband = 4;
            }
            catch
            {
            }
        }

        //Additional constructor to use parameters directly from device
        public SMW200A(string sName, double minFrequency, double maxFrequency, double bw, int numbCarriers, int numbBaseband) : base(sName)
        {
            try
            {
                // A negative frequency or bandwidth makes a setter throw. The catch ends the block
                // there, so the remaining limits keep their previous values.
                this.FrequencyRangeMin = minFrequency;
                this.FrequencyRangeMax = maxFrequency;
                this.BasebandBandwidth = bw;
                this.MaxCarriers = numbCarriers;// multi carrier(s) per baseband
                this.MaxBaseband = numbBaseband;
            }
            catch
            {
            }
        }
        #endregion


        
    }
}
