namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Email Signing enumeration
    /// </summary>
    public enum EmailSigning
    {
        /// <summary>
        /// Signed
        /// </summary>
        Signed,
        /// <summary>
        /// Not Signed
        /// </summary>
        NotSigned
    }
}
