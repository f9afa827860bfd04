namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Represents email encryption settings
    /// </summary>
    public enum EmailEncryption
    {
        /// <summary>
        /// Encrypt
        /// </summary>
        Encrpt,

        /// <summary>
        /// Not Encypt
        /// </summary>
        NotEncrpt
    }
}
