namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    /// <summary>
    /// Texts of the Configuration Utility's template apply summary.
    /// </summary>
    public static class UtilityConstants
    {
        /// <summary>
        /// Overall status of a template apply to one device, as shown in the summary.
        /// </summary>
        public static class TemplateApplyResultStatus
        {
            public const string UNABLE_TO_COMMUNICATE = "Unable to communicate";
            public const string NOT_APPLICABLE = "Not applicable";
            public const string INVALID_CREDENTIALS = "Invalid credentials";
            public const string INCOMPATIBLE_TEMPLATE = "Incompatible template";
            public const string SUCCESS = "Success";
            public const string FOLDER_FAILED = "Folder failed";
            public const string FAX_FAILED = "Fax failed";
            public const string WORKFLOW_FAILED = "Workflow failed";
            public const string AUTHENTICATION_FAILED = "Authentication failed";
            public const string ADDRESSING_FAILED = "Addressing failed";
            public const string SHAREPOINT_FAILED = "SharePoint failed";
            public const string HIJACKED = "Hijacked";
            public const string DSS_NOT_ALLOWED = "DSS not allowed";
            public const string FAILED = "Failed";
        }
    }
}
