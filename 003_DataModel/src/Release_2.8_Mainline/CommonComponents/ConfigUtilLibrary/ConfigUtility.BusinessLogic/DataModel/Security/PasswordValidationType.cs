namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security
{
    /// <summary>
    /// Specifies the password validation needed.
    /// </summary>
    public enum PasswordValidationType
    {
        /// <summary>
        /// Txt box for the the current password
        /// </summary>
        Old = 0,
        /// <summary>
        /// Txt box for the the new password
        /// </summary>
        New,
        /// <summary>
        /// Txt box  for the verified/confirmed password
        /// </summary>
        Verified
    }
}
