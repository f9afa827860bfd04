namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    // this is duplicate of the same enum that is in IXVEVO.Mfp.Framework.UserAccount.ValidationMethodResult.
    // the list of values is the same as in that enum - we just have to duplicate it here so that Add/Edit/Remove dialog
    // can access it (it being in a different assembly, will not be able to have a reference to the mother assembly
    // of this dialog). 
    /// <summary>
    /// The possible results from validating an account
    /// </summary>
    public enum AccountValidationResult
    {
        /// <summary>
        /// Indicates that the account validation failed for any reason, 
        /// including bad credentials, bad domain, and network error.
        /// </summary>
        Failed,

        /// <summary>
        /// Indicates that the account validation was successful; the user entered 
        /// valid credentials for the domain.
        /// </summary>
        Success,

        /// <summary>
        /// Indicates that the account validation did not complete due to a timeout. 
        /// This could be due to a domain/network error.
        /// </summary>
        Timeout,

        /// <summary>
        /// Indicates that the account validation was disallowed because the user 
        /// successfully completed the Validate User Account action N times (where N = AllowedTries in the plugin XML) 
        /// within match criteria time (where match criteria time = RetryMatchTime in the plugin XML), but did not specify 
        /// valid credentials.
        /// </summary>
        /// <para>
        /// This states applies for PIN, Password, and WindowsIntegrated. For LDAPSimple, the option presented in the 
        /// final dialog (Cancel) will cause an error condition in the device, but there is no true "locked" 
        /// final state transition.
        /// </para>
        Locked,

        /// <summary>
        /// Indicates that the account validation was aborted because an in-scope authentication has changed 
        /// 
        /// NOTE - This should only occur under the following circumstances:
        /// 
        /// 1.	The set of "allowed authentication methods" have changed to exclude the authentication method of the whitelisted "in-progress" account validation request.
        /// 2.	The IDP policy or policies for this device have changed.
        /// 
        ///This can occur in the following cases:
        /// 
        /// 1.	The admin has initiated a change to the device's authentication settings, either directly or remotely, causing the device to be removed from the IDP.
        /// 2.	The end user has continued an email, fax or scan-to-user-folder job in the background while having entered SOM credentials for automatic account validation purposes.  
        /// 
        /// Note that these inherent pitfalls of the current architecture are addressed by the announced changes in UPD 1.2.
        /// </summary>
        Abort,

        /// <summary>
        /// Indicates that user token was deleted by admin or user logged out
        /// </summary>
        Reset,

        /// <summary>
        /// Indicates invalid SSL certificate was encountered when the check is enabled.
        /// </summary>
        InvalidSslCert,

        /// <summary>
        /// Selected Item is not yet validated. This value should never be returned from validation call.
        /// </summary>
        Unknown,

        /// <summary>
        /// The TLS Versions between the MFP and the authentication server don't match.
        /// </summary>
        TlsMismatch,

        /// <summary>
        /// There was a TLS or SSL certificate mismatch.
        /// </summary>
        TlsMismatchOrInvalidSslCert,
        /// <summary>
        /// Version mismatch between Admin version and Runtime version
        /// </summary>
        VersionMismatch
   }
}
