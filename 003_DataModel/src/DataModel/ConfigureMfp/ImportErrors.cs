namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    public enum ImportErrorTypes
    {
        cUnableToCommunicate,
        cDuplicateDevice,
        cDssNotAllowed,
        cHiJackText,
        cNotSupported,
        cDeliveryStatusTypeInvalidCredentials,
        cOutOfLicenses
    }
}
