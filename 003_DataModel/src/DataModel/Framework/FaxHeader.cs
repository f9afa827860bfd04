namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Enumeration that defines the values for the fax header settings.
    /// </summary>
    /// <remarks>These values are consumed by the Fax Settings screen.</remarks>
    public enum FaxHeader
    {
        /// <summary>
        /// Prependes the header to the fax.
        /// </summary>
        Prepend,
        /// <summary>
        /// Overlays the header to the fax.
        /// </summary>
        Overlay
    }
}
