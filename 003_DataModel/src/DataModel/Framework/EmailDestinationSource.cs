namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Represents target location for email destination
    /// </summary>
    public enum EmailDestinationSource
    {
        /// <summary>
        /// Blank
        /// </summary>
        Blank,
        /// <summary>
        /// Signed in user
        /// </summary>
        SignedInUser,
        /// <summary>
        /// User specified
        /// </summary>
        Specified
    }
}
