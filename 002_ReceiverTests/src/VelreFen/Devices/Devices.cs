/*
 * Models test instruments as a small hierarchy whose constructors run base-first. Devices opens a
 * VISA channel for the given name through Program.SCPI, then sends "*IDN?" and stores the reply as
 * ID. Signal_Generators then uses that session handle to query the IP address, and SMW200A fills
 * in frequency, bandwidth and baseband limits. Two devices count as equal when their session
 * handle, ID and IP address all match.
 */
using VelreFen.Devices.Exceptions;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;

namespace VelreFen.Devices
{
    /// <summary>
    /// Contains all information about a device
    /// </summary>
    public abstract class Devices
    {
        #region Protected Classes

        /// <summary>
        /// The underlying values start at 1, so (int)OutputChannel.Ch_A is 1 and Ch_B is 2.
        /// </summary>
        public enum OutputChannel : int { Ch_A = 1, Ch_B = 2 };

        #endregion
        #region Protected Variables

            protected string sName;
            protected int sessionHandle;
            protected string sID;
            protected string sIPAddress;

        #endregion

        #region Properties

        public string DeviceName
        {
            get { return sName; }
            set { sName = value; }
        }
        public int SessionHandle
        {
            get { return sessionHandle; }
            set { sessionHandle = value; }
        }
        public string ID
        {
            get { return sID; }
            set { sID = value; }
        }
        public string IPAddress
        {
            get { return sIPAddress; }
            set { sIPAddress = value; }
        }
        #endregion
        #region Methods

            /// <summary>
            /// Constructor for device
            /// </summary>
            /// <param name="Name">Resource IDs in Toolbox e.g HMC8042 or SMCV</param>
            public Devices(string Name, LTE_BS_Rx_Tests Program)
            {
                // The variable must be assigned before it can be passed by ref to the query call.
                string temp = "";
                DeviceName      = Name;
                // The handle is set here, before any derived constructor body runs, so subclasses
                // can send queries with it.
                SessionHandle   = Program.SCPI.open_VisaChannel(DeviceName,true/*enable simulation*/);
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*IDN?", ref temp, "R&S RUN Demo Mode, SMW200A"); // read IDN String
                ID = temp; // Read ID
            }
            /// <summary>
            /// Two null references are equal, and exactly one null is unequal; otherwise the three
            /// fields are compared. IPAddress stays null unless a subclass sets it.
            /// </summary>
            public static bool operator == (Devices dev1, Devices dev2)
            {
                if (ReferenceEquals(dev1, dev2)) return true;
                if (ReferenceEquals(dev1, null) || ReferenceEquals(dev2, null)) return false;
                return (dev1.SessionHandle == dev2.SessionHandle) &&
                    (dev1.ID == dev2.ID) &&
                    (dev1.IPAddress == dev2.IPAddress);
            }
            /// <summary>
            /// Mirrors == exactly, so for any pair != always returns the opposite of ==.
            /// </summary>
            public static bool operator != (Devices dev1, Devices dev2)
            {
                if (ReferenceEquals(dev1, dev2)) return false;
                if (ReferenceEquals(dev1, null) || ReferenceEquals(dev2, null)) return true;
                return (dev1.SessionHandle != dev2.SessionHandle) ||
                    (dev1.ID != dev2.ID) ||
                    (dev1.IPAddress != dev2.IPAddress);
            }
            /// <summary>
            /// Unlike the operators, this does not check dev for null, so passing null throws
            /// NullReferenceException; Equals(object) rejects null first.
            /// </summary>
            public bool Equals(Devices dev)
            {
                return (this.SessionHandle == dev.SessionHandle) &&
                    (this.ID == dev.ID) &&
                    (this.IPAddress == dev.IPAddress);
            }
            public override bool Equals(object obj)
            {
                if (obj == null)
                    return false;
                if (obj is Devices)
                    return Equals((Devices)obj);
                return false;
            }
            /// <summary>
            /// A constant keeps equal devices hashing equally, but every device falls into the same
            /// bucket of a hash collection.
            /// </summary>
            public override int GetHashCode()
            {
                return 0;
            }
        #endregion
    }
    public abstract class Signal_Generators : Devices
    {
       #region Protected variables

        /// <summary>
        /// Index 0 holds the minimum and index 1 the maximum; the constructor allocates both.
        /// </summary>
        protected double[] dFrequencyRange;
            protected double dBasebandBandwidth;
            protected int iMaxBaseband;

        #endregion

        #region  Propertys

            /// <summary>
            /// Only indices 0 and 1 are valid; any other index throws IndexOutOfRangeException.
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
                    // Zero is accepted, and nothing checks that the minimum stays at or below the
                    // maximum.
                    if (value < 0) throw new FrequencyRangeException("Frequency cannot be negative!"); 
                    dFrequencyRange[0] = value; 
                }
            }
            public double FrequencyRangeMax
            {
                get { return dFrequencyRange[1]; }
                set 
                {
                    if (value < 0) throw new FrequencyRangeException("Frequency cannot be negative!");
                    dFrequencyRange[1] = value;
                }
            }
            public double BasebandBandwidth
            {
                get  { return dBasebandBandwidth;  }
                set 
                { 
                    // The value is stored before the check, so after the exception the field keeps
                    // the negative value.
                    dBasebandBandwidth = value;
                    if (dBasebandBandwidth < 0) throw new BandwidthLimitException("Bandwidth cannot be negative!"); 
                }
            }
            public int MaxBaseband
            {
                get { return iMaxBaseband; }
                set { iMaxBaseband = value; }
            }

        #endregion

        #region Public Methods

            public Signal_Generators(string sName, LTE_BS_Rx_Tests Program)
                : base(sName,Program)
            {
                dFrequencyRange = new double[2];
                string temp = "";
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SYST:COMM:NETW:IPAD?", ref temp, "0.0.0.0");
                IPAddress = temp;
            }
      
        #endregion
    }
    public class SMW200A : Signal_Generators
    {
        #region Public Methods

        public SMW200A(string sName, LTE_BS_Rx_Tests Program)
            : base(sName, Program)
        {
            // Any exception from the setters is swallowed. These constants are all non-negative,
            // so none of the setters throws.
            try
            {
                FrequencyRangeMin       = 0.1;      // MHz
                FrequencyRangeMax       = 6000;     // MHz
                BasebandBandwidth       = 160;      // MHz
                MaxBaseband             = 4;        // 1A - 2B
            }
            catch { }

            // The check runs after the limits are set. The demo reply given in the base
            // constructor contains "SMW", so it passes.
            if (!ID.Contains("SMW")) { throw new System.Exception("No SMW connection! Please check the IP address of the device!"); }
        }
        /// <summary>
        /// This overload skips the ID check. If one setter throws, the later assignments are
        /// skipped; for example, a negative minFrequency leaves the maximum at 0 and MaxBaseband
        /// unset.
        /// </summary>
        public SMW200A(string sName, double minFrequency, double maxFrequency, double bw, int numbCarriers, int numbBaseband, LTE_BS_Rx_Tests Program)
            : base(sName,Program)
        {
            try
            {
                FrequencyRangeMin       = minFrequency; 
                FrequencyRangeMax       = maxFrequency; 
                BasebandBandwidth       = bw;           
                MaxBaseband             = numbBaseband;
            }
            catch(System.Exception){ }
        }

        #endregion
    }
    public class FSW : Spectrum_Analyzers
    {
        #region Public Methods

        public FSW(string sName, LTE_BS_Rx_Tests Program)
            : base(sName, Program)
        {
            // Replaces any address set by the base constructors with an empty string.
            IPAddress = "";
        }

        #endregion
    }
}
