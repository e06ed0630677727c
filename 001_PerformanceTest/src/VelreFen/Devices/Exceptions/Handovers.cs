/*
 * Defines one base exception type and three subclasses, each with the same four constructors: no
 * arguments, a message, a message with an inner exception, and serialized data. A single catch of
 * the base type handles all three subclasses, while a handler can still catch one subclass on its
 * own. All four types are internal, so only this assembly can see them.
 */
namespace VelreFen.Devices.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The attribute is not inherited, so each subclass repeats it to stay serializable.
    /// </summary>
    [Serializable]
    internal class Px_Tests_Exception : Exception
    {
        #region Constructors

        public Px_Tests_Exception()
        {
        }

        public Px_Tests_Exception(string message) : base(message)
        {
        }

        public Px_Tests_Exception(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data by passing the stored state to Exception;
        /// each subclass's protected constructor chains to this one.
        /// </summary>
        protected Px_Tests_Exception(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion
    }

    [Serializable]
    internal class FrequencyRangeException : Px_Tests_Exception
    {
        #region Constructors

        protected FrequencyRangeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public FrequencyRangeException()
        {
        }

        public FrequencyRangeException(string message) : base(message)
        {
        }

        public FrequencyRangeException(string message, Exception innerException) : base(message, innerException)
        {
        }

        #endregion
    }

    [Serializable]
    internal class BandwidthLimitException : Px_Tests_Exception
    {
        #region Constructors

        protected BandwidthLimitException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public BandwidthLimitException()
        {
        }

        public BandwidthLimitException(string message) : base(message)
        {
        }

        public BandwidthLimitException(string message, Exception innerException) : base(message, innerException)
        {
        }

        #endregion
    }

    /// <summary>
    /// Like its two siblings, this class adds no state; only its type sets it apart.
    /// </summary>
    [Serializable]
    internal class BasebandLimitException : Px_Tests_Exception
    {
        #region Constructors

        protected BasebandLimitException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public BasebandLimitException()
        {
        }

        public BasebandLimitException(string message) : base(message)
        {
        }

        public BasebandLimitException(string message, Exception innerException) : base(message, innerException)
        {
        }

        #endregion
    }
}
