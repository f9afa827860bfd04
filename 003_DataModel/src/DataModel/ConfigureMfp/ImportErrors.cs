/*
 * Enum listing seven kinds of import failure; values follow declaration order from 0.
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    public enum ImportErrorTypes
    {
        UnableToCommunicate,
        DuplicateDeviceID,
        DssNotAllowed,
        Hijacked,
        NotSupported,
        InvalidCredentials,
        OutOfLicenses
    }
}
