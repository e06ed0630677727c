/*
 * Declares two device classes that only forward a name and an owning LTE_BS_Rx_Tests program to
 * their parent constructors, plus serializable exceptions for the receiver tests. All four
 * specific exceptions derive from Rx_Tests_Exception, so catching that one type handles any of
 * them. Each exception class repeats the standard Exception constructors, including the protected
 * one used for deserialization.
 */
using System;

namespace VelreFen.Devices
{
    /// <summary>
    /// Abstract, so only a derived analyzer class can be instantiated; it adds no members of its
    /// own beyond passing sName and Program up to Devices.
    /// </summary>
    public abstract class Spectrum_Analyzers : Devices
    {
        public Spectrum_Analyzers(String sName, GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests Program) : base(sName, Program)
        {
        }
    }

    /// <summary>
    /// Concrete generator that adds nothing to Signal_Generators, so it behaves exactly like its
    /// base once constructed.
    /// </summary>
    public class CW : Signal_Generators
    {
        public CW(string sName, GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57.LTE_BS_Rx_Tests Program)
            : base(sName, Program)
        {
        }        
    }
}

namespace VelreFen.Devices.Exceptions
{
    /// <summary>
    /// The Serializable attribute is not inherited, so each subclass below repeats it to stay
    /// serializable.
    /// </summary>
    [Serializable()]
    class Rx_Tests_Exception : Exception
    {
        public Rx_Tests_Exception() : base() {}
        public Rx_Tests_Exception(string message) : base(message) {}
        public Rx_Tests_Exception(string message, System.Exception innerException) : base(message, innerException) {}
        /// <summary>
        /// Deserialization calls this constructor to rebuild the message and inner exception from
        /// the stored SerializationInfo.
        /// </summary>
        protected Rx_Tests_Exception(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
    }

    [Serializable()]
    class FrequencyRangeException : Rx_Tests_Exception
    {
        public FrequencyRangeException() : base() { }
        public FrequencyRangeException(string message) : base(message) { }
        public FrequencyRangeException(string message, System.Exception innerException) : base(message, innerException) { }
        protected FrequencyRangeException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    [Serializable()]
    class BandwidthLimitException : Rx_Tests_Exception
    {
        public BandwidthLimitException() : base() { }
        public BandwidthLimitException(string message) : base(message) { }
        public BandwidthLimitException(string message, System.Exception innerException) : base(message, innerException) { }
        protected BandwidthLimitException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    [Serializable()]
    class InvalidCarrierFrequencyException : Rx_Tests_Exception
    {
        public InvalidCarrierFrequencyException() : base() { }
        public InvalidCarrierFrequencyException(string message) : base(message) { }
        public InvalidCarrierFrequencyException(string message, System.Exception innerException) : base(message, innerException) { }
        protected InvalidCarrierFrequencyException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    [Serializable()]
    class InvalidBandwidthException : Rx_Tests_Exception
    {
        public InvalidBandwidthException() : base() { }
        public InvalidBandwidthException(string message) : base(message) { }
        public InvalidBandwidthException(string message, System.Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Constructors are not inherited, so each subclass needs its own copy of this constructor;
        /// without it, deserializing that type would fail.
        /// </summary>
        protected InvalidBandwidthException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
