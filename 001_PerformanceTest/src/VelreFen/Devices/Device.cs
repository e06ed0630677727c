/*
 * Holds the name and session handle shared by every instrument type. The name is fixed by the
 * constructor, while the handle keeps its default of zero until a caller assigns it, as the test
 * code does with the result of opening a VISA channel.
 */
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;
using VelreFen.Devices.Exceptions;

namespace VelreFen.Devices
{
    public abstract class Device
    {
        #region Members

        protected string deviceName;                // Name of the connected device
        protected int sessionHandle;                // Session Handle of the connected device

        #endregion

        #region Properties

        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        public int SessionHandle
        {
            get { return sessionHandle; }
            set { sessionHandle = value; }
        }

        #endregion

        #region Constructor

        public Device(string Name)  // Constructor
        {
            this.DeviceName = Name;
        }

        #endregion

        #region Enumerations

        /// <summary>
        /// The values 1 and 2 match the one-based channel numbers passed to the generator commands.
        /// </summary>
        public enum OutputChannel
        {
            Ch_A = 1,
            Ch_B = 2
        }

        #endregion
    }
}
