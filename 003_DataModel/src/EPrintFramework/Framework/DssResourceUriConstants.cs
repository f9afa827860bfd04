using System;

namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary>
    /// Contains Uris to the DSS Resources.
    /// </summary>
    public static class DssResourceUriConstants
    {
        /// <summary>
        /// Every composed resource URI starts with this prefix, so changing it changes every URI
        /// except DssMfpSystemConfigLogData. For example, BoundDevices is ServicePrefix + ":" +
        /// "digitalsending" + ":" + "BoundDevices".
        /// </summary>
        private const string ServicePrefix = "urn:hp:imaging:con:service";

        /// <summary>
        /// Joins URI segments. BoundDevice appends ":BoundDevice" to BoundDevices, so the
        /// single-item URI nests under its collection URI.
        /// </summary>
        private const string Separator = ":";

        /// <summary>BoundDevices resource Uri.</summary>
        public const string BoundDevices = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "BoundDevices";

        /// <summary>BoundDevice resource Uri.</summary>
        public const string BoundDevice = BoundDevices + Separator + "BoundDevice";

        /// <summary>Templates resource Uri.</summary>
        public const string Templates = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "Templates";

        /// <summary>Template resource Uri.</summary>
        public const string Template = Templates + Separator + "Template";

        /// <summary>
        /// Gets DSS Service SMTP Settings resource Uri.
        /// </summary>
        /// <value>
        /// The DSS service SMTP settings.
        /// </value>
        public const string DssServiceSmtpSettings = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "SMTPSettings";

        /// <summary>
        /// Gets DSS Service URIs resource Uri.
        /// </summary>
        /// <value>
        /// The DSS service URIs.
        /// </value>
        public const string DssServiceUris = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "URIs";

        /// <summary>
        /// Gets DSS Service Add MFP resource Uri.
        /// </summary>
        /// <value>
        /// The DSS service add MFP.
        /// </value>
        public const string DssServiceAddMfp = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "AddMfp";

        /// <summary>
        /// Gets DSS Service Remove MFP resource Uri.
        /// </summary>
        /// <value>
        /// The DSS service remove MFP.
        /// </value>
        public const string DssServiceRemoveMfp = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "RemoveMfp";

        /// <summary>
        /// Gets DSS Service Attached MFP resource Uri.
        /// </summary>
        /// <value>
        /// The DSS service attached MFP.
        /// </value>
        public const string DssServiceAttachedMfp = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "AttachedMfp";

        /// <summary>
        /// Mfp Email Settings resource Uri.
        /// </summary>
        public const string DssMfpEmailSettings = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpEmailSettings";

        /// <summary>
        /// Mfp Email Service resource Uri.
        /// </summary>
        public const string DssMfpEmailService = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpEmailService";

        /// <summary>
        /// Mfp System Information resource Uri.
        /// </summary>
        public const string DssMfpSystemInformation = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpSystemInformation";

        /// <summary>
        /// Mfp System Configure information
        /// </summary>
        public const string DssMfpSystemConfiguration = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpSystemConfiguration";

        /// <summary>
        /// Mfp Folder information
        /// </summary>
        public const string DssMfpFolderServiceData = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpFolderServiceData";

        /// <summary>
        /// Mfp Fax Information
        /// </summary>
        public const string DssMfpFaxData = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpFaxData";

        /// <summary>
        /// Mfp Workflow Information
        /// </summary>
        public const string DssMfpWorkflowData = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpWorkflowData";

        /// <summary>
        /// Resource URI for MFP security data, composed under the digitalsending prefix like the
        /// other Mfp entries.
        /// </summary>
        public const string DssMfpSecurityData = ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpSecurityData";

        /// <summary>
        /// Resource URI for Windows authentication agent data, composed the same way as the other
        /// Mfp entries.
        /// </summary>
        public const string DssMfpWindowsAuthenticationAgentData =
            ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "MfpWindowsAuthenticationAgentData";
        /// <summary>
        /// Written out in full rather than composed, under a systemconfiguration service segment,
        /// so edits to ServicePrefix or DssServicePrefix do not reach it.
        /// </summary>
        public const string DssMfpSystemConfigLogData =
            "urn:hp:imaging:con:service:systemconfiguration:SystemConfigurationService:Logs:Logerror";
        /// <summary>
        /// Resource URI for the DSS system log, under the digitalsending prefix.
        /// </summary>
        public const string DssSystemLog = 
            ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "DssSystemLog";

        /// <summary>
        /// Uses DssDeviceLogServicePrefix instead of DssServicePrefix, giving ServicePrefix +
        /// ":DssDeviceLogService:DssJobLog" rather than a digitalsending URI.
        /// </summary>
        public const string DssJobLog =
            ServicePrefix + Separator + DssNamespaceConstants.DssDeviceLogServicePrefix + Separator + "DssJobLog";

        /// <summary>
        /// Resource URI whose final segment is "SslCertificateValidation"; callers refer to it by
        /// the member name as spelled here.
        /// </summary>
        public const string DssSslCertificateValdiation =
            ServicePrefix + Separator + DssNamespaceConstants.DssServicePrefix + Separator + "SslCertificateValidation";
    }
}
