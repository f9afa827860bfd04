namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    /// <summary>
    /// <c>AdpProviderType</c> Enumeration that describes the salient features of the process location.
    /// </summary>
    public enum AdpProviderType
    {
        /// <summary>
        /// The process is owned and maintained by HP.
        /// </summary>
        WebJetadmin,

        /// <summary>
        /// The process is owned and maintained HP ePrint.
        /// </summary>
        ePrint,

        /// <summary>
        /// The process is owned and maintained by the customer.
        /// </summary>
        Dss,

        /// <summary>
        /// The process is owned by ADP
        /// </summary>
        AdpUnknown
    }
}
