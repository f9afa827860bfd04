namespace IXVEVO.Dss.App.Web.Services.ConfigUtility.Authentication
{
    /// <summary>
    /// An identifier for the event that is put in the EventLog
    /// </summary>
    public enum ConfigUtilAuthEventId
    {
        /// <summary>
        /// Unauthorized access to configuration utility detected
        /// </summary>
        UnAuthorizedAccess = 0
    }
}
