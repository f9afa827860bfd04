namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    public enum TemplateApplyErrorTypes
    {
        cUnableToCommunicate,
        cDssNotAllowed,
        cHiJackText,
        cNotSupported,
        cDeliveryStatusTypeInvalidCredentials,
        cNotApplicable,
        cSuccess,
        cFailed,
        cUnbound,
        cUnset,
        cNetworkIdChanged,
        cWaiting,
        cInvalid,
        cNoChange,
        cSuccessButFaxPinLengthMismatch,
        cInvalidSslCertificate
    }
}
