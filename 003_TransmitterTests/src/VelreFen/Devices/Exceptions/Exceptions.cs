namespace VelreFen.Devices.Exceptions
{
    using System;

    /// <summary>
    /// Common base for the transmitter-test errors below, so one catch handles them all. Each is
    /// thrown with a message telling which limit or setting was wrong.
    /// </summary>
    internal class Tx_Tests_Exception : Exception
    {
        public Tx_Tests_Exception(string message) : base(message) { }
    }

    internal class FrequencyRangeException : Tx_Tests_Exception
    {
        public FrequencyRangeException(string message) : base(message) { }
    }

    internal class BandwidthLimitException : Tx_Tests_Exception
    {
        public BandwidthLimitException(string message) : base(message) { }
    }

    internal class InvalidBandwidthException : Tx_Tests_Exception
    {
        public InvalidBandwidthException(string message) : base(message) { }
    }

    internal class Invalid_ETM_Exception : Tx_Tests_Exception
    {
        public Invalid_ETM_Exception(string message) : base(message) { }
    }

    internal class InvalidDuplexingException : Tx_Tests_Exception
    {
        public InvalidDuplexingException(string message) : base(message) { }
    }

    internal class InvalidCategoryException : Tx_Tests_Exception
    {
        public InvalidCategoryException(string message) : base(message) { }
    }

    internal class InvalidOffsetException : Tx_Tests_Exception
    {
        public InvalidOffsetException(string message) : base(message) { }
    }
}
