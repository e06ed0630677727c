/*
 * Abstract spectrum analyzer base; it only passes the name through to Devices.
 */
namespace VelreFen.Devices
{
    public abstract class Spectrum_Analyzers : Devices 
    {
        #region Constructors
        //Default constructor for spectrum analyzers
        public Spectrum_Analyzers(string sName) : base (sName)
        {
        }
        #endregion
    }
}
