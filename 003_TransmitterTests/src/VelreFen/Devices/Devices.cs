/*
 * Abstract root for instrument classes: it keeps a device name and an integer session handle, both
 * plain read/write values without validation. Derived constructors pass the name up through the
 * Devices constructor.
 */
namespace VelreFen.Devices
{
    public abstract class Devices
    {
        #region Protected Members
        protected string sName;
        #endregion

        #region Properties

        /// <summary>
        /// Identify Driver & RS Devices 
        /// </summary>
        public string DeviceName
        {
            get
            {
                return sName;
            }
            set
            {
                sName = value;
            }
        }

       
        /// <summary>
        /// Stays 0 until a caller assigns a handle.
        /// </summary>
        protected int sessionHandle;
        /// <summary>
        /// Set active device
        /// </summary>
        public int SessionHandle
        {
            get
            {
                return sessionHandle;
            }
            set
            {
                sessionHandle = value;
            }
        }

        #endregion

        #region Constructors
        //Master constructor that other derivatives should feed back to
        public Devices(string Name)
        {
            DeviceName = Name;
        }

        #endregion

        #region Internal - Enums
        /// <summary>
        /// Numbered from 1, so default(OutputChannel), which is 0, matches no named channel.
        /// </summary>
        public enum OutputChannel:int
        {
            Ch_A=1,
            Ch_B=2
        }
        #endregion
    }

}
