namespace VelreFen.Devices
{
    /// <summary>
    /// FSW class is derivate from Spectrum_Analyzers 
    /// </summary>
    public class FSW : Spectrum_Analyzers
    {
        #region Constructors
        //Default constructor

        public FSW(string sName)
            : base(sName)
        {
        }

        #endregion
    }
}
