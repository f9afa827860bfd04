/*
 * Event ids for authentication, connection timeout, address book additions and folder access
 * checks.
 */
namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Protocol event ids.
    /// </summary>
    public enum DsmpEventId
    {
        SuccessfulAuthentication = 0,
        ConnectionTimeout = 1,
        AuthenticationHelperFailure = 2,
        AddressSuccessfullyAdded = 3,
        AddingNewAddressToABFailure = 4,
        VerifyFolderAccessFailure = 5,
    }
}
