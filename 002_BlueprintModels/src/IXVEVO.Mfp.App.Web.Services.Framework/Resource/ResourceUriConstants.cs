namespace IXVEVO.Mfp.App.Web.Services.Framework.Resource
{
    /// <summary>
    /// Contains constants associated with resources.
    /// </summary>
    public static class ResourceUriConstants
    {
        #region Private Fields

        /// <summary>
        /// Root for every service constant in this class except the ones built on
        /// OxpdServicePrefix. Because these are const fields, C# evaluates every concatenation at
        /// compile time and copies the resulting literal into each assembly that reads it. If this
        /// value changes, callers in other assemblies keep the old URN until they are rebuilt.
        /// Every public constant below is this prefix, then Separator, then one or more segments.
        /// For example, FaxServiceDefaultSendJobScanSettings expands to ServicePrefix +
        /// ":fax:FaxService:DefaultJobs:DefaultSendJob:ScanSettings". Not every URN has the usual
        /// lower-case-name then Service-name shape after the prefix. Metadata is ServicePrefix +
        /// ":Metadata", WorkflowService is ServicePrefix + ":WorkflowService", and
        /// BsiEventSubscriptionList is ServicePrefix + ":eventing:SubscriptionList". Code that
        /// picks segments by fixed position must not assume a uniform depth.
        /// </summary>
        private const string ServicePrefix = "urn:hp:imaging:con:service";
        /// <summary>
        /// Second root, used only by CertificateManagementService, TestService and the
        /// JobAccounting constants. CertificateManagementService and
        /// JediCertificateManagementService have the same tail,
        /// ":certificatemanagement:CertificateManagementService", and differ only in which prefix
        /// they start with. If this prefix is ever made equal to ServicePrefix, those two public
        /// constants become the same string. Anything keyed on them would then stop telling the two
        /// apart.
        /// </summary>
        private const string OxpdServicePrefix = "urn:hp:imaging:OXPd:service";
        /// <summary>
        /// Joins every segment of every URN in this class. No literal segment here contains this
        /// character, so splitting a constant on Separator gives back exactly the pieces it was
        /// built from. The prefixes are the exception, since they carry their own colons. Many
        /// constants are built from a parent constant, such as FaxServiceMetadata = FaxService +
        /// Separator + "Metadata". Others spell the parent path out again as literals, such as
        /// FaxServicePredefinedSendJob, which repeats "PredefinedJobs" instead of using
        /// FaxServicePredefinedJobs, and the JobAccounting and JobManager stored-job entries. A
        /// renamed segment must be changed in each literal copy too, or the child stops sharing its
        /// parent's path.
        /// </summary>
        private const string Separator = ":";

        #endregion

        #region Public Constants

        /// <summary>
        /// A LDAP authentication agent resource.
        /// </summary>
        public const string LdapAuthenticationAgentService =
            ServicePrefix + Separator +
            "ldapauthenticationagent" + Separator +
            "LDAPAuthenticationAgentService";

        /// <summary>
        /// A LDAP authentication agent contract resource.
        /// </summary>
        public const string LdapAuthenticationAgentServiceMetadata =
            LdapAuthenticationAgentService + Separator +
            "Metadata";

        /// <summary>
        /// A LDAP authentication agent settings resource.
        /// </summary>
        public const string LdapAuthenticationAgentServiceAgentSettings =
            LdapAuthenticationAgentService + Separator +
            "AgentSettings";

        /// <summary>
        /// A LDAP authentication agent ldap servers with settings resource.
        /// </summary>
        public const string LdapAuthenticationAgentServiceAgentSettingsLdapServersWithSettings =
            LdapAuthenticationAgentServiceAgentSettings + Separator +
            "LDAPServersWithSettings";

        /// <summary>
        /// A LDAP authentication agent ldap server with settings resource.
        /// </summary>
        public const string LdapAuthenticationAgentServiceAgentSettingsLdapServersWithSettingsLdapServerWithSettings =
            LdapAuthenticationAgentServiceAgentSettingsLdapServersWithSettings + Separator +
            "LDAPServerSettings";

        /// <summary>
        /// A LDAP authentication agent group to role mappings resource.
        /// </summary>
        public const string LdapAuthenticationAgentServiceGroupToRoleMappings =
            LdapAuthenticationAgentService + Separator +
            "GroupToRoleMappings";

        /// <summary>
        /// A LDAP authentication agent group to role mapping resource.
        /// </summary>
        public const string LdapAuthenticationAgentServiceGroupToRoleMappingsGroupToRoleMapping =
            LdapAuthenticationAgentServiceGroupToRoleMappings + Separator +
            "GroupToRoleMapping";

        /// <summary>
        /// A LDAP authentication agent user to role mappings resource.
        /// </summary>
        public const string LdapAuthenticationAgentServiceUserToRoleMappings =
            LdapAuthenticationAgentService + Separator +
            "UserToRoleMappings";

        /// <summary>
        /// A LDAP authentication agent user to role mapping resource.
        /// </summary>
        public const string LdapAuthenticationAgentServiceUserToRoleMappingsUserToRoleMapping =
            LdapAuthenticationAgentServiceUserToRoleMappings + Separator +
            "UserToRoleMapping";


        /// <summary>
        /// A Fax resource.
        /// </summary>
        public const string FaxService =
            ServicePrefix + Separator +
            "fax" + Separator +
            "FaxService";

        /// <summary>
        /// A Fax contract resource.
        /// </summary>
        public const string FaxServiceMetadata =
            FaxService + Separator +
            "Metadata";

        /// <summary>
        /// A Fax service default resource.
        /// </summary>
        public const string FaxServiceDefaults =
            FaxService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// A Fax default jobs resource.
        /// </summary>
        public const string FaxServiceDefaultJobs =
            FaxService + Separator +
            "DefaultJobs";

        /// <summary>
        /// A Fax default send job resource.
        /// </summary>
        public const string FaxServiceDefaultSendJob =
            FaxServiceDefaultJobs + Separator +
            "DefaultSendJob";

        /// <summary>
        /// A Fax scan settings resource.
        /// </summary>
        public const string FaxServiceDefaultSendJobScanSettings =
            FaxServiceDefaultSendJob + Separator +
            "ScanSettings";

        /// <summary>
        /// A Fax service default send job notification settings to addresses resource.
        /// </summary>
        public const string FaxServiceDefaultSendJobNotificationSettingsToAddresses =
            FaxServiceDefaultSendJob + Separator +
            "NotificationSettings" + Separator +
            "ToAddresses";

        /// <summary>
        /// A Fax default send job send fax settings fax destinations resource.
        /// </summary>
        public const string FaxServiceDefaultSendJobSendFaxSettingsFaxDestinations =
            FaxServiceDefaultSendJob + Separator +
            "SendFaxSettings" + Separator +
            "FaxDestinations";

        /// <summary>
        /// A Fax default send job attachment settings resource.
        /// </summary>
        public const string FaxServiceDefaultSendJobAttachmentSettings =
            FaxServiceDefaultSendJob + Separator +
            "AttachmentSettings";

        /// <summary>
        /// A Fax default receive job resource.
        /// </summary>
        public const string FaxServiceDefaultReceiveJob =
            FaxServiceDefaultJobs + Separator +
            "DefaultReceiveJob";

        /// <summary>
        /// A Fax service default receive job notification settings to addresses resource.
        /// </summary>
        public const string FaxServiceDefaultReceiveJobNotificationSettingsToAddresses =
            FaxServiceDefaultReceiveJob + Separator +
            "NotificationSettings" + Separator +
            "ToAddresses";

        /// <summary>
        /// A Fax send defaults resource.
        /// </summary>
        public const string FaxServiceSendDefaults =
            FaxServiceDefaults + Separator +
            "ServiceSendDefaults";

        /// <summary>
        /// A Fax receive defaults resource.
        /// </summary>
        public const string FaxServiceReceiveDefaults =
            FaxServiceDefaults + Separator +
            "ServiceReceiveDefaults";

        /// <summary>
        /// A Fax receive defaults fax printing schedule day resource.
        /// </summary>
        public const string FaxServiceReceiveDefaultsFaxPrintingScheduleDay =
            FaxServiceReceiveDefaults + Separator +
            "FaxPrintingSchedule" + Separator +
            "DailySchedule";

        /// <summary>
        /// A Fax blocked fax numbers resource.
        /// </summary>
        public const string FaxServiceBlockedFaxNumbers =
            FaxServiceReceiveDefaults + Separator +
            "BlockedFaxNumbers";

        /// <summary>
        /// A Fax blocked fax number resource.
        /// </summary>
        public const string FaxServiceBlockedFaxNumber =
            FaxServiceBlockedFaxNumbers + Separator +
            "BlockedFaxNumber";

        /// <summary>
        /// A Fax predefined jobs resource.
        /// </summary>
        public const string FaxServicePredefinedJobs =
            FaxService + Separator +
            "PredefinedJobs";

        /// <summary>
        /// A Fax predefined send job resource.
        /// </summary>
        public const string FaxServicePredefinedSendJob =
            FaxService + Separator +
            "PredefinedJobs" + Separator +
            "PredefinedSendJob";

        /// <summary>
        /// A Fax predefined send job notification settings to addresses resource.
        /// </summary>
        public const string FaxServicePredefinedSendJobNotificationSettingsToAddresses =
            FaxServicePredefinedSendJob + Separator +
            "NotificationSettings" + Separator +
            "ToAddresses";

        /// <summary>
        /// A Fax predefined send job send fax settings fax destinations resource.
        /// </summary>
        public const string FaxServicePredefinedSendJobSendFaxSettingsFaxDestinations =
            FaxServicePredefinedSendJob + Separator +
            "SendFaxSettings" + Separator +
            "FaxDestinations";

        /// <summary>
        /// A Fax analog fax settings resource.
        /// </summary>
        public const string FaxServiceAnalogFaxSettings =
            FaxService + Separator +
            "AnalogFaxSettings";

        /// <summary>
        /// A Fax send defaults internet fax settings SMTP servers with settings resource.
        /// </summary>
        public const string FaxServiceSendDefaultsInternetFaxSettingsSmtpServersWithSettings =
            FaxServiceSendDefaults + Separator +
            "InternetFaxSettings" + Separator +
            "SMTPServersWithSettings";

        /// <summary>
        /// A Fax send defaults internet fax settings SMTP server with settings resource.
        /// </summary>
        public const string FaxServiceSendDefaultsInternetFaxSettingsSmtpServersWithSettingsSmtpServerSettings =
            FaxServiceSendDefaultsInternetFaxSettingsSmtpServersWithSettings + Separator +
            "SMTPServerSettings";

        
        /// <summary>
        /// A Device resource.
        /// </summary>
        public const string DeviceService =
            ServicePrefix + Separator +
            "device" + Separator +
            "DeviceService";

        /// <summary>
        /// A Device alert resource.
        /// </summary>
        public const string DeviceServiceDeviceAlerts =
            DeviceService + Separator +
            "DeviceAlerts";

                
        /// <summary>
        /// A System Configuration resource.
        /// </summary>
        public const string SystemConfigurationService =
            ServicePrefix + Separator +
            "systemconfiguration" + Separator +
            "SystemConfigurationService";

        /// <summary>
        /// A System Configuration resource.
        /// </summary>
        public const string SystemConfigurationServiceMetadata =
            SystemConfigurationService + Separator +
            "Metadata";

        /// <summary>
        /// A Real Time Clock resource.
        /// </summary>
        public const string TimeService =
            ServicePrefix + Separator +
            "time" + Separator +
            "TimeService";

        /// <summary>
        /// A Time service AutoOffDelay resource.
        /// </summary>
        public const string TimeServiceAutoOffDelay =
            TimeService + Separator +
            "AutoOffDelay";

        /// <summary>
        /// A Real Time Clock metadata resource.
        /// </summary>
        public const string TimeServiceMetadata =
            TimeService + Separator +
            "Metadata";
        

        /// <summary>
        /// A Copy resource.
        /// </summary>
        public const string CopyService =
            ServicePrefix + Separator +
            "copy" + Separator +
            "CopyService";

        /// <summary>
        /// A Copy contract resource.
        /// </summary>
        public const string CopyServiceMetadata =
            CopyService + Separator +
            "Metadata";

        /// <summary>
        /// A Copy service default resource.
        /// </summary>
        public const string CopyServiceDefaults =
            CopyService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// A Copy default job resource.
        /// </summary>
        public const string CopyServiceDefaultJob =
            CopyService + Separator +
            "DefaultJob";

        /// <summary>
        /// A Copy predefined jobs resource.
        /// </summary>
        public const string CopyServicePredefinedJobs =
            CopyService + Separator +
            "PredefinedJobs";

        /// <summary>
        /// A Copy predefined job resource
        /// </summary>
        public const string CopyServicePredefinedJobsPredefinedJob =
            CopyServicePredefinedJobs + Separator +
            "PredefinedJob";

        #region OpenFromUSB

        /// <summary>
        /// OpenFromUsb resource
        /// </summary>
        public const string OpenFromUsbService =
            ServicePrefix + Separator +
            "openfromusb" + Separator +
            "OpenFromUsbService";

        /// <summary>
        /// openFromUSB metadata resource
        /// </summary>
        public const string OpenFromUsbServiceMetadata =
            OpenFromUsbService + Separator +
            "Metadata";

        /// <summary>
        /// openFromUsb service defaults
        /// </summary>
        public const string OpenFromUsbServiceDefaults =
            OpenFromUsbService + Separator +
            "ServiceDefaults";

        #endregion OpenfromUsb

        #region Email
        /// <summary>
        /// An Email resource.
        /// </summary>
        public const string EmailService =
            ServicePrefix + Separator +
            "email" + Separator +
            "EmailService";

        /// <summary>
        /// An Email contract resource.
        /// </summary>
        public const string EmailServiceMetadata =
            EmailService + Separator +
            "Metadata";

        /// <summary>
        /// An Email service default resource.
        /// </summary>
        public const string EmailServiceDefaults =
            EmailService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// An Email smtp servers with settings resource.
        /// </summary>
        public const string EmailServiceSmtpServersWithSettings =
            EmailService + Separator +
            "SMTPServersWithSettings";

        /// <summary>
        /// An Email smtp server with settings resource.
        /// </summary>
        public const string EmailServiceSmtpServersWithSettingsSmtpServerSettings =
            EmailServiceSmtpServersWithSettings + Separator +
            "SMTPServerSettings";

        /// <summary>
        /// An Email default job resource.
        /// </summary>
        public const string EmailServiceDefaultJob =
            EmailService + Separator +
            "DefaultJob";

        /// <summary>
        /// An Email default job notification settings to addresses resource.
        /// </summary>
        public const string EmailServiceDefaultJobNotificationSettingsToAddresses =
            EmailServiceDefaultJob + Separator +
            "NotificationSettings" + Separator +
             "ToAddresses";

        /// <summary>
        /// An Email default job email settings to addresses resource.
        /// </summary>
        public const string EmailServiceDefaultJobEmailSettingsToAddresses =
            EmailServiceDefaultJob + Separator +
            "EmailSettings" + Separator +
            "ToAddresses";

        /// <summary>
        /// An Email predefined jobs resource.
        /// </summary>
        public const string EmailServicePredefinedJobs =
            EmailService + Separator +
            "PredefinedJobs";

        /// <summary>
        /// An Email predefined job resource.
        /// </summary>
        public const string EmailServicePredefinedJobsPredefinedJob =
            EmailServicePredefinedJobs + Separator +
            "PredefinedJob";

        /// <summary>
        /// An Email predefined job notification settings to addresses resource.
        /// </summary>
        public const string EmailServicePredefinedJobNotificationSettingsToAddresses =
            EmailServicePredefinedJobsPredefinedJob + Separator +
            "NotificationSettings" + Separator +
            "ToAddresses";

        /// <summary>
        /// An Email predefined job email settings to addresses resource.
        /// </summary>
        public const string EmailServicePredefinedJobEmailSettingsToAddresses =
            EmailServicePredefinedJobsPredefinedJob + Separator +
            "EmailSettings" + Separator +
            "ToAddresses";

        /// <summary>
        /// An Email predefined job email settings to addresses to address resource.
        /// </summary>
        public const string EmailServicePredefinedJobEmailSettingsToAddressesToAddress =
            EmailServicePredefinedJobsPredefinedJob + Separator +
            "EmailSettings" + Separator +
            "ToAddresses" + Separator +
            "ToAddress";

        /// <summary>
        /// An Email predefined job email settings cc addresses resource.
        /// </summary>
        public const string EmailServicePredefinedJobEmailSettingsCcAddresses =
            EmailServicePredefinedJobsPredefinedJob + Separator +
            "EmailSettings" + Separator +
            "CcAddresses";

        /// <summary>
        /// An Email predefined job email settings cc addresses cc address resource.
        /// </summary>
        public const string EmailServicePredefinedJobEmailSettingsCcAddressesCcAddress =
            EmailServicePredefinedJobsPredefinedJob + Separator +
            "EmailSettings" + Separator +
            "CcAddresses" + Separator +
            "CcAddress";

        /// <summary>
        /// An Email predefined job email settings bcc addresses resource.
        /// </summary>
        public const string EmailServicePredefinedJobEmailSettingsBccAddresses =
            EmailServicePredefinedJobsPredefinedJob + Separator +
            "EmailSettings" + Separator +
            "BccAddresses";

        /// <summary>
        /// An Email predefined job email settings bcc addresses bcc address resource.
        /// </summary>
        public const string EmailServicePredefinedJobEmailSettingsBccAddressesBccAddress =
            EmailServicePredefinedJobsPredefinedJob + Separator +
            "EmailSettings" + Separator +
            "BccAddresses" + Separator +
            "BccAddress";
        #endregion

        #region Folder
        /// <summary>
        /// A Folder resource.
        /// </summary>
        public const string FolderService =
            ServicePrefix + Separator +
            "folder" + Separator +
            "FolderService";

        /// <summary>
        /// A Folder contract resource.
        /// </summary>
        public const string FolderServiceMetadata =
            FolderService + Separator +
            "Metadata";

        /// <summary>
        /// A Folder service default resource.
        /// </summary>
        public const string FolderServiceDefaults =
            FolderService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// A Folder default job resource.
        /// </summary>
        public const string FolderServiceDefaultJob =
            FolderService + Separator +
            "DefaultJob";

        /// <summary>
        /// A Folder default job notification settings to addresses resource.
        /// </summary>
        public const string FolderServiceDefaultJobNotificationSettingsToAddresses =
            FolderServiceDefaultJob + Separator +
            "NotificationSettings" + Separator +
            "ToAddresses";

        /// <summary>
        /// A Folder predefined jobs resource.
        /// </summary>
        public const string FolderServicePredefinedJobs =
            FolderService + Separator +
            "PredefinedJobs";

        /// <summary>
        /// A Folder predefined job resource.
        /// </summary>
        public const string FolderServicePredefinedJobsPredefinedJob =
            FolderServicePredefinedJobs + Separator +
            "PredefinedJob";

        /// <summary>
        /// A Folder predefined job notification settings to addresses resource.
        /// </summary>
        public const string FolderServicePredefinedJobNotificationSettingsToAddresses =
            FolderServicePredefinedJobsPredefinedJob + Separator +
            "NotificationSettings" + Separator +
            "ToAddresses";

        /// <summary>
        /// A Folder predefined job send folder destinations resource.
        /// </summary>
        public const string FolderServicePredefinedJobSendFolderDestinations =
            FolderServicePredefinedJobsPredefinedJob + Separator +
            "SendFolderDestinations";

        /// <summary>
        /// A Folder predefined job send folder destination list resource.
        /// </summary>
        public const string FolderServicePredefinedJobSendFolderDestinationList =
            FolderServicePredefinedJobsPredefinedJob + Separator +
            "SendFolderDestinationList";
        #endregion

        #region Usb

        /// <summary>
        /// An Usb resource.
        /// </summary>
        public const string UsbService =
            ServicePrefix + Separator +
            "usb" + Separator +
            "UsbService";

        /// <summary>
        /// An Usb contract resource.
        /// </summary>
        public const string UsbServiceMetadata =
            UsbService + Separator +
            "Metadata";

        /// <summary>
        /// An Usb service default resource.
        /// </summary>
        public const string UsbServiceDefaults =
            UsbService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// An Usb default job resource.
        /// </summary>
        public const string UsbServiceDefaultJob =
            UsbService + Separator +
            "DefaultJob";

        /// <summary>
        /// An Usb predefined jobs resource.
        /// </summary>
        public const string UsbServicePredefinedJobs =
            UsbService + Separator +
            "PredefinedJobs";

        /// <summary>
        /// An Usb predefined job resource.
        /// </summary>
        public const string UsbServicePredefinedJob =
            UsbServicePredefinedJobs + Separator +
            "PredefinedJob";

        #endregion

        #region QuotaAgent

        /// <summary>
        /// A QuotaAgent resource.
        /// </summary>
        public const string QuotaAgentService =
            ServicePrefix + Separator +
            "quotaagent" + Separator +
            "QuotaAgentService";

        /// <summary>
        /// A QuotaAgent contract resource.
        /// </summary>
        public const string QuotaAgentServiceMetadata =
            QuotaAgentService + Separator +
            "Metadata";

        #endregion

        #region UIConfiguration
        /// <summary>
        /// A UIConfiguration resource.
        /// </summary>
        public const string UIConfigurationService =
            ServicePrefix + Separator +
            "uiconfiguration" + Separator +
            "UIConfigurationService";

        /// <summary>
        /// A UIConfiguration service default resource.
        /// </summary>
        public const string UIConfigurationServiceServiceDefaults =
            UIConfigurationService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// A UIConfiguration accesspoints resource.
        /// </summary>
        public const string UIConfigurationServiceAccessPoints =
            UIConfigurationService + Separator +
            "AccessPoints";

        /// <summary>
        /// A UIConfiguration contract resource.
        /// </summary>
        public const string UIConfigurationServiceMetadata =
            UIConfigurationService + Separator +
            "Metadata";

        /// <summary>
        /// A UIConfiguration keyboard layout displays resource.
        /// </summary>
        public const string UIConfigurationServiceKeyboardLayoutDisplays =
            UIConfigurationServiceServiceDefaults + Separator +
            "KeyboardLayoutDisplays";

        /// <summary>
        /// A UIConfiguration keyboard layout display resource.
        /// </summary>
        public const string UIConfigurationServiceKeyboardLayoutDisplay =
            UIConfigurationServiceServiceDefaults + Separator +
            "KeyboardLayoutDisplay";

        /// <summary>
        /// A UIConfiguration language keyboard layout mappings resource.
        /// </summary>
        public const string UIConfigurationServiceLanguageKeyboardLayoutMappings =
            UIConfigurationServiceServiceDefaults + Separator +
            "LanguageKeyboardLayoutMappings";

        /// <summary>
        /// A UIConfiguration language keyboard layout mapping resource.
        /// </summary>
        public const string UIConfigurationServiceLanguageKeyboardLayoutMapping =
            UIConfigurationServiceServiceDefaults + Separator +
            "LanguageKeyboardLayoutMapping";

        #endregion

        #region LDAPAddressing

        /// <summary>
        /// A LDAPAddressing resource.
        /// </summary>
        public const string LDAPAddressingService =
            ServicePrefix + Separator +
            "ldapaddressing" + Separator +
            "LDAPAddressingService";

        /// <summary>
        /// A LDAPAddressing contract resource.
        /// </summary>
        public const string LDAPAddressingServiceMetadata =
            LDAPAddressingService + Separator +
            "Metadata";

        /// <summary>
        /// A LDAPAddressing ldap server settings resource.
        /// </summary>
        public const string LDAPAddressingServiceLDAPServerSettings =
            LDAPAddressingService + Separator +
            "LDAPServerSettings";

        /// <summary>
        /// A LDAPAddressing kerberos server settings resource.
        /// </summary>
        public const string LDAPAddressingServiceKerberosServerSettings =
            LDAPAddressingService + Separator +
            "KerberosServerSettings";

        /// <summary>
        /// A LDAPAddressing ldap replication schedule resource.
        /// </summary>
        public const string LDAPAddressingServiceLDAPReplicationSchedule =
            LDAPAddressingService + Separator +
            "LDAPReplicationSchedule";

        #endregion

        #region Security

        /// <summary>
        /// A Security resource.
        /// </summary>
        public const string SecurityService =
            ServicePrefix + Separator +
            "security" + Separator +
            "SecurityService";

        /// <summary>
        /// A Security contract resource.
        /// </summary>
        public const string SecurityServiceMetadata =
            SecurityService + Separator +
            "Metadata";

        /// <summary>
        /// A Security administrator authentication settings resource.
        /// </summary>
        public const string SecurityServiceAdministratorAuthenticationSettings =
            SecurityService + Separator +
            "AdministratorAuthenticationSettings";

        /// <summary>
        /// A Security authentication agents resource.
        /// </summary>
        public const string SecurityServiceAuthenticationAgents =
            SecurityService + Separator +
            "AuthenticationAgents";

        /// <summary>
        /// A Security authentication agent resource.
        /// </summary>
        public const string SecurityServiceAuthenticationAgentsAuthenticationAgent =
            SecurityServiceAuthenticationAgents + Separator +
            "AuthenticationAgent";

        /// <summary>
        /// A Security policy agents resource.
        /// </summary>
        public const string SecurityServicePolicyAgents =
            SecurityService + Separator +
            "PolicyAgents";

        /// <summary>
        /// A Security policy agent resource.
        /// </summary>
        public const string SecurityServicePolicyAgentsPolicyAgent =
            SecurityServicePolicyAgents + Separator +
            "PolicyAgent";

        /// <summary>
        /// A Security quota agents resource.
        /// </summary>
        public const string SecurityServiceQuotaAgents =
            SecurityService + Separator +
            "QuotaAgents";

        /// <summary>
        /// A Security quota agent resource.
        /// </summary>
        public const string SecurityServiceQuotaAgentsQuotaAgent =
            SecurityServiceQuotaAgents + Separator +
            "QuotaAgent";

        /// <summary>
        /// A Security secure features resource.
        /// </summary>
        public const string SecurityServiceSecureFeatures =
            SecurityService + Separator +
            "SecureFeatures";

        /// <summary>
        /// A Security secure feature resource.
        /// </summary>
        public const string SecurityServiceSecureFeaturesSecureFeature =
            SecurityServiceSecureFeatures + Separator +
            "SecureFeature";

        /// <summary>
        /// A Security color access device overrides resource.
        /// </summary>
        public const string SecurityServiceColorAccessDeviceOverrides =
            SecurityService + Separator +
            "ColorAccessDeviceOverrides";

        /// <summary>
        /// A Security color access device overrides applications resource.
        /// </summary>
        public const string SecurityServiceColorAccessDeviceOverridesApplications =
            SecurityService + Separator +
            "ColorAccessDeviceOverrides" + Separator +
            "Applications";

        /// <summary>
        /// A Security color access device overrides applications application resource.
        /// </summary>
        public const string SecurityServiceColorAccessDeviceOverridesApplicationsApplication =
            SecurityService + Separator +
            "ColorAccessDeviceOverrides" + Separator +
            "Applications" + Separator +
            "Application";

        /// <summary>
        /// A Security specific authentication agent resource.
        /// </summary>
        public const string SecurityServiceSpecificAuthenticationAgent =
            SecurityService + Separator +
            "SpecificAuthenticationAgent";

        /// <summary>
        /// A Security file system external access resource.
        /// </summary>
        public const string SecurityServiceFileSystemExternalAccess =
            SecurityService + Separator +
            "FileSystemExternalAccess";

        /// <summary>
        /// A Security log resource.
        /// </summary>
        public const string SecurityServiceLog =
            SecurityService + Separator +
            "Log";

        /// <summary>
        /// A Security boot loader password access resource.
        /// </summary>
        public const string SecurityServiceBootLoaderPasswordAccess =
            SecurityService + Separator +
            "BootLoaderPasswordAccess";
        #endregion

        #region PinAuthenticationAgent

        /// <summary>
        /// A PIN authentication agent resource.
        /// </summary>
        public const string PinAuthenticationAgentService =
            ServicePrefix + Separator +
            "pinauthenticationagent" + Separator +
            "PinAuthenticationAgentService";

        /// <summary>
        /// A PIN authentication agent contract resource.
        /// </summary>
        public const string PinAuthenticationAgentServiceMetadata =
            PinAuthenticationAgentService + Separator +
            "Metadata";

        /// <summary>
        /// A PIN authentication agent settings resource.
        /// </summary>
        public const string PinAuthenticationAgentSettings =
            PinAuthenticationAgentService + Separator +
            "AgentSettings";
        #endregion

        #region Print

        /// <summary>
        /// A Print resource.
        /// </summary>
        public const string PrintService =
            ServicePrefix + Separator +
            "print" + Separator +
            "PrintService";

        /// <summary>
        /// Sibling of PrintService under the same "print" segment, not a child of it. As a raw
        /// string, though, PrintService is a prefix of this value: ServicePrefix +
        /// ":print:PrintService" is the start of ServicePrefix + ":print:PrintServiceInternal". A
        /// plain StartsWith(PrintService) test therefore also matches this constant and every
        /// Internal constant built from it. Testing against PrintService + Separator matches only
        /// the public print tree.
        /// </summary>
        public const string PrintServiceInternal =
            ServicePrefix + Separator +
            "print" + Separator +
            "PrintServiceInternal";

        /// <summary>
        /// A Print contract resource.
        /// </summary>
        public const string PrintServiceMetadata =
            PrintService + Separator +
            "Metadata";

        /// <summary>
        /// Hangs off PrintServiceInternal rather than PrintService, so it sits outside the public
        /// print tree. It expands to ServicePrefix +
        /// ":print:PrintServiceInternal:EngineCapabilitiesData". There is no public
        /// EngineCapabilitiesData counterpart in this class.
        /// </summary>
        public const string PrintServiceEngineCapabilitiesDataInternal =
            PrintServiceInternal + Separator +
            "EngineCapabilitiesData";

        /// <summary>
        /// A Print PJLVolumes resource.
        /// </summary>
        public const string PrintServicePJLVolumes =
            PrintService + Separator +
            "PJLVolumes";

        /// <summary>
        /// A Print PJLVolume resource.
        /// </summary>
        public const string PrintServicePJLVolume =
            PrintServicePJLVolumes + Separator +
            "PJLVolume";

        /// <summary>
        /// A Print Adjust Color Settings resource.
        /// </summary>
        public const string PrintServiceAdjustColorSettings =
            PrintServiceServiceDefaults + Separator +
            "AdjustCMYKColorSettings";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceServiceDefaults =
            PrintService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// Parallel to PrintServiceServiceDefaults, but under PrintServiceInternal and with its own
        /// segment name "ServiceDefaultsInternal" rather than "ServiceDefaults". It expands to
        /// ServicePrefix + ":print:PrintServiceInternal:ServiceDefaultsInternal". The two trees
        /// share no segment below "print", so a value under one is never a string prefix of a value
        /// under the other.
        /// </summary>
        public const string PrintServiceServiceDefaultsInternal =
            PrintServiceInternal + Separator +
            "ServiceDefaultsInternal";

        /// <summary>
        /// A Print default job resource.
        /// </summary>
        public const string PrintServiceDefaultJob =
            PrintService + Separator +
            "DefaultJob";

        /// <summary>
        /// Internal counterpart of PrintServiceDefaultJob, placed directly under
        /// PrintServiceInternal. It expands to ServicePrefix +
        /// ":print:PrintServiceInternal:DefaultJobInternal".
        /// </summary>
        public const string PrintServiceDefaultJobInternal =
            PrintServiceInternal + Separator +
            "DefaultJobInternal";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceBins =
            PrintServiceServiceDefaults + Separator +
            "BinsWithSettings";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceBin =
            PrintServiceServiceDefaults + Separator +
            "BinsWithSettings" + Separator +
            "BinSettings";

        /// <summary>
        /// Unlike the public PrintServiceBins, which sits under ServiceDefaults, this list hangs
        /// directly off PrintServiceInternal and not off PrintServiceServiceDefaultsInternal. It
        /// expands to ServicePrefix + ":print:PrintServiceInternal:BinListSettingsInternal".
        /// </summary>
        public const string PrintServiceBinListSettingsInternal =
            PrintServiceInternal + Separator +
            "BinListSettingsInternal";

        /// <summary>
        /// Item under the internal bin list. It repeats the literal "BinListSettingsInternal"
        /// rather than building on PrintServiceBinListSettingsInternal, so both spellings must
        /// change together for the item to stay a child of the list. It expands to ServicePrefix +
        /// ":print:PrintServiceInternal:BinListSettingsInternal:BinSettingsInternal".
        /// </summary>
        public const string PrintServiceBinInternal =
            PrintServiceInternal + Separator +
            "BinListSettingsInternal" + Separator +
            "BinSettingsInternal";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceTrays =
            PrintServiceServiceDefaults + Separator +
            "TraysWithSettings";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceTray =
            PrintServiceServiceDefaults + Separator +
            "TraysWithSettings" + Separator +
            "TraySettings";

        /// <summary>
        /// Collection under the public print ServiceDefaults, alongside the bins, trays and
        /// interpreters collections. It expands to ServicePrefix +
        /// ":print:PrintService:ServiceDefaults:FiltersWithSettings".
        /// </summary>
        public const string PrintServiceFilters =
            PrintServiceServiceDefaults + Separator +
            "FiltersWithSettings";

        /// <summary>
        /// Item under PrintServiceFilters. It repeats the literal "FiltersWithSettings" instead of
        /// building on that constant, so the two must stay spelled alike. The item segment is
        /// "FilterSettings", while the collection segment is "FiltersWithSettings".
        /// </summary>
        public const string PrintServiceFilter =
            PrintServiceServiceDefaults + Separator +
            "FiltersWithSettings" + Separator +
            "FilterSettings";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceAdjustablePrintSettings =
            PrintServiceServiceDefaults + Separator +
            "AdjustablePrintModesSettings";

        /// <summary>
        /// Declared ahead of its collection at 1041. The order is harmless because C# resolves
        /// const dependencies regardless of declaration order, as PrintServiceAdjustColorSettings
        /// also relies on by using PrintServiceServiceDefaults before it is declared. The path
        /// repeats "ServiceDefaultsInternal" and "AdjustablePrintModesSettingsInternal" as literals
        /// rather than using the constants at 965 and 1041, so renaming either segment means
        /// editing this line too. The item segment is singular,
        /// "AdjustablePrintModeSettingsInternal", while the collection segment is plural,
        /// "AdjustablePrintModesSettingsInternal". It expands to ServicePrefix +
        /// ":print:PrintServiceInternal:ServiceDefaultsInternal:AdjustablePrintModesSettingsInternal:AdjustablePrintModeSettingsInternal".
        /// </summary>
        public const string PrintServiceAdjustablePrintSettingInternal =
            PrintServiceInternal + Separator +
            "ServiceDefaultsInternal" + Separator +
            "AdjustablePrintModesSettingsInternal" + Separator +
            "AdjustablePrintModeSettingsInternal";

        /// <summary>
        /// Collection under the internal ServiceDefaults. It spells out "ServiceDefaultsInternal"
        /// instead of using PrintServiceServiceDefaultsInternal, and must match it to stay that
        /// constant's child. It expands to ServicePrefix +
        /// ":print:PrintServiceInternal:ServiceDefaultsInternal:AdjustablePrintModesSettingsInternal".
        /// </summary>
        public const string PrintServiceAdjustablePrintSettingsInternal =
            PrintServiceInternal + Separator +
            "ServiceDefaultsInternal" + Separator +
            "AdjustablePrintModesSettingsInternal";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceAdjustablePrintSetting =
            PrintServiceServiceDefaults + Separator +
            "AdjustablePrintModesSettings" + Separator +
            "AdjustablePrintModeSettings";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceInterpreters =
            PrintServiceServiceDefaults + Separator +
            "InterpretersWithSettings";

        /// <summary>
        /// A Print service defaults resource.
        /// </summary>
        public const string PrintServiceInterpreter =
            PrintServiceServiceDefaults + Separator +
            "InterpretersWithSettings" + Separator +
            "InterpreterSettings";
        #endregion

        #region WindowsAuthenticationAgent

        /// <summary>
        /// A Windows authentication agent resource.
        /// </summary>
        public const string WindowsAuthenticationAgentService =
            ServicePrefix + Separator +
            "windowsauthenticationagent" + Separator +
            "WindowsAuthenticationAgentService";

        /// <summary>
        /// A Windows authentication agent contract resource.
        /// </summary>
        public const string WindowsAuthenticationAgentServiceMetadata =
            WindowsAuthenticationAgentService + Separator +
            "Metadata";

        /// <summary>
        /// A Windows authentication agent settings resource.
        /// </summary>
        public const string WindowsAuthenticationAgentSettings =
            WindowsAuthenticationAgentService + Separator +
            "AgentSettings";

        /// <summary>
        // A Windows authentication agent domain names
        /// </summary>
        public const string WindowsAuthenticationAgentServiceDomainNames =
            WindowsAuthenticationAgentService + Separator +
            "DomainNames";

        /// <summary>
        // A Windows authentication agent domain name
        /// </summary>
        public const string WindowsAuthenticationAgentServiceDomainNamesDomainName =
            WindowsAuthenticationAgentServiceDomainNames + Separator + "DomainName";

        /// <summary>
        /// A Windows authentication agent group to role mappings resource.
        /// </summary>
        public const string WindowsAuthenticationAgentServiceGroupToRoleMappings =
            WindowsAuthenticationAgentService + Separator +
            "GroupToRoleMappings";

        /// <summary>
        /// A Windows authentication agent group to role mapping resource.
        /// </summary>
        public const string WindowsAuthenticationAgentServiceGroupToRoleMappingsGroupToRoleMapping =
            WindowsAuthenticationAgentServiceGroupToRoleMappings + Separator +
            "GroupToRoleMapping";

        /// <summary>
        /// A Windows authentication agent user to role mappings resource.
        /// </summary>
        public const string WindowsAuthenticationAgentServiceUserToRoleMappings =
            WindowsAuthenticationAgentService + Separator +
            "UserToRoleMappings";

        /// <summary>
        /// A Windows authentication agent user to role mapping resource.
        /// </summary>
        public const string WindowsAuthenticationAgentServiceUserToRoleMappingsUserToRoleMapping =
            WindowsAuthenticationAgentServiceUserToRoleMappings + Separator +
            "UserToRoleMapping";
        #endregion

        #region Smart Card Authentication Agent

        /// <summary>
        /// A Smart Card authentication agent resource.
        /// </summary>
        public const string SmartCardAuthenticationAgentService =
            ServicePrefix + Separator +
            "smartcardauthenticationagent" + Separator + 
            "SmartCardAuthenticationAgentService";

        /// <summary>
        /// A Smart Card authentication agent contract resource.
        /// </summary>
        public const string SmartCardAuthenticationAgentServiceMetadata =
            SmartCardAuthenticationAgentService + Separator +
            "Metadata";

        /// <summary>
        /// A Smart Card authentication agent settings resource.
        /// </summary>
        public const string SmartCardAuthenticationAgentSettings =
            SmartCardAuthenticationAgentService + Separator +
            "AgentSettings";

        /// <summary>
        // A Smart Card authentication agent domain names
        /// </summary>
        public const string SmartCardAuthenticationAgentServiceDomainNames =
            SmartCardAuthenticationAgentService + Separator +
            "DomainNames";

        /// <summary>
        // A Smart Card authentication agent domain name
        /// </summary>
        public const string SmartCardAuthenticationAgentServiceDomainNamesDomainName =
            SmartCardAuthenticationAgentServiceDomainNames + Separator + "DomainName";

        /// <summary>
        /// A Smart Card authentication agent group to role mappings resource.
        /// </summary>
        public const string SmartCardAuthenticationAgentServiceGroupToRoleMappings =
            SmartCardAuthenticationAgentService + Separator +
            "GroupToRoleMappings";

        /// <summary>
        /// A Smart Card authentication agent group to role mapping resource.
        /// </summary>
        public const string SmartCardAuthenticationAgentServiceGroupToRoleMappingsGroupToRoleMapping =
            SmartCardAuthenticationAgentServiceGroupToRoleMappings + Separator +
            "GroupToRoleMapping";

        /// <summary>
        /// A Smart Card authentication agent user to role mappings resource.
        /// </summary>
        public const string SmartCardAuthenticationAgentServiceUserToRoleMappings =
            SmartCardAuthenticationAgentService + Separator +
            "UserToRoleMappings";

        /// <summary>
        /// A Smart Card authentication agent user to role mapping resource.
        /// </summary>
        public const string SmartCardAuthenticationAgentServiceUserToRoleMappingsUserToRoleMapping =
            SmartCardAuthenticationAgentServiceUserToRoleMappings + Separator +
            "UserToRoleMapping";
        #endregion
        #region NovellNDSAuthenticationAgent

        /// <summary>
        /// A Novell NDS authentication agent resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentService =
            ServicePrefix + Separator +
            "ndsauthenticationagent" + Separator +
            "NovellNDSAuthenticationAgentService";

        /// <summary>
        /// A Novell NDS authentication agent contract resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentServiceMetadata =
            NovellNdsAuthenticationAgentService + Separator +
            "Metadata";

        /// <summary>
        /// A Novell NDS authentication agent settings resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentServiceAgentSettings =
            NovellNdsAuthenticationAgentService + Separator +
            "AgentSettings";

        /// <summary>
        /// A Novell NDS authentication agent ndstree names resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentServiceNdsTreeNames =
            NovellNdsAuthenticationAgentService + Separator +
            "NDSTreeNames";

        /// <summary>
        /// A Novell NDS authentication agent ndstree name resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentServiceNdsTreeNamesNdsTreeName =
            NovellNdsAuthenticationAgentServiceNdsTreeNames + Separator +
            "NDSTreeName";

        /// <summary>
        /// A Novell NDS authentication agent group to role mappings resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentServiceGroupToRoleMappings =
            NovellNdsAuthenticationAgentService + Separator +
            "GroupToRoleMappings";

        /// <summary>
        /// A Novell NDS authentication agent group to role mapping resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentServiceGroupToRoleMappingsGroupToRoleMapping =
            NovellNdsAuthenticationAgentServiceGroupToRoleMappings + Separator +
            "GroupToRoleMapping";

        /// <summary>
        /// A Novell NDS authentication agent user to role mappings resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentServiceUserToRoleMappings =
            NovellNdsAuthenticationAgentService + Separator +
            "UserToRoleMappings";

        /// <summary>
        /// A Novell NDS authentication agent user to role mapping resource.
        /// </summary>
        public const string NovellNdsAuthenticationAgentServiceUserToRoleMappingsUserToRoleMapping =
            NovellNdsAuthenticationAgentServiceUserToRoleMappings + Separator +
            "UserToRoleMapping";
        #endregion

        #region RolePolicyAgent

        /// <summary>
        /// A Role policy agent resource.
        /// </summary>
        public const string RolePolicyAgentService =
            ServicePrefix + Separator +
            "rolepolicyagent" + Separator +
            "RolePolicyAgentService";

        /// <summary>
        /// A Role policy agent contract resource.
        /// </summary>
        public const string RolePolicyAgentServiceMetadata =
            RolePolicyAgentService + Separator +
            "Metadata";

        /// <summary>
        /// A Role policy agent settings resource.
        /// </summary>
        public const string RolePolicyAgentServiceAgentSettings =
            RolePolicyAgentService + Separator +
            "AgentSettings";

        /// <summary>
        /// A Role policy agent built in read only roles resource.
        /// </summary>
        public const string RolePolicyAgentServiceBuiltInReadOnlyRoles =
            RolePolicyAgentService + Separator +
            "BuiltInReadOnlyRoles";

        /// <summary>
        /// A Role policy agent built in configurable roles resource.
        /// </summary>
        public const string RolePolicyAgentServiceBuiltInConfigurableRoles =
            RolePolicyAgentService + Separator +
            "BuiltInConfigurableRoles";

        /// <summary>
        /// A Role policy agent built in configurable role resource.
        /// </summary>
        public const string RolePolicyAgentServiceBuiltInConfigurableRolesRole =
            RolePolicyAgentServiceBuiltInConfigurableRoles + Separator +
            "Role";

        /// <summary>
        /// A Role policy agent built in configurable role permissions resource.
        /// </summary>
        public const string RolePolicyAgentServiceBuiltInConfigurableRolesRolePermissions =
            RolePolicyAgentServiceBuiltInConfigurableRolesRole + Separator +
            "Permissions";

        /// <summary>
        /// A Role policy agent built in configurable role permission resource.
        /// </summary>
        public const string RolePolicyAgentServiceBuiltInConfigurableRolesRolePermissionsPermission =
            RolePolicyAgentServiceBuiltInConfigurableRolesRolePermissions + Separator +
            "Permission";

        /// <summary>
        /// A Role policy agent custom roles resource.
        /// </summary>
        public const string RolePolicyAgentServiceCustomRoles =
            RolePolicyAgentService + Separator +
            "CustomRoles";

        /// <summary>
        /// A Role policy agent custom role resource.
        /// </summary>
        public const string RolePolicyAgentServiceCustomRolesRole =
            RolePolicyAgentServiceCustomRoles + Separator +
            "Role";

        /// <summary>
        /// A Role policy agent custom role permissions resource.
        /// </summary>
        public const string RolePolicyAgentServiceCustomRolesRolePermissions =
            RolePolicyAgentServiceCustomRolesRole + Separator +
            "Permissions";

        /// <summary>
        /// A Role policy agent custom role permission resource.
        /// </summary>
        public const string RolePolicyAgentServiceCustomRolesRolePermissionsPermission =
            RolePolicyAgentServiceCustomRolesRolePermissions + Separator +
            "Permission";
        #endregion

        #region ActiveDirectoryPolicyAgent

        /// <summary>
        /// A Active Directory policy agent resource.
        /// </summary>
        public const string ActiveDirectoryAgentService =
            ServicePrefix + Separator +
            "activedirectorypolicyagent" + Separator +
            "ActiveDirectoryPolicyAgentService";
        #endregion

        #region EmbeddedQuotaAgent

        /// <summary>
        /// A Embedded quota agent resource.
        /// </summary>
        public const string EmbeddedQuotaAgentService =
            ServicePrefix + Separator +
            "embeddedquotaagent" + Separator +
            "EmbeddedQuotaAgentService";
        #endregion

        #region OXPd
        /// <summary>
        /// A Certificate Management resource.
        /// </summary>
        public const string CertificateManagementService =
            OxpdServicePrefix + Separator +
            "certificatemanagement" + Separator +
            "CertificateManagementService";
        #endregion

        #region Test Service

        /// <summary>
        /// A Test resource, used to test capabilities of this FW.
        /// </summary>
        public const string TestService =
            OxpdServicePrefix + Separator +
            "test" + Separator +
            "TestService";

        #endregion

        #region DeviceUsage 

        /// <summary>
        /// DeviceUsage service
        /// </summary>
        public const string DeviceUsageService =
            ServicePrefix + Separator +
            "deviceusage" + Separator +
            "DeviceUsageService";

        #endregion

        #region Supplies

        /// <summary>
        /// A Supplies resource.
        /// </summary>
        public const string SuppliesService =
            ServicePrefix + Separator +
            "supplies" + Separator +
            "SuppliesService";

        /// <summary>
        /// A Supplies contract resource.
        /// </summary>
        public const string SuppliesServiceMetadata =
            SuppliesService + Separator +
            "Metadata";

        /// <summary>
        /// A Supplies service default resource.
        /// </summary>
        public const string SuppliesServiceDefaults =
            SuppliesService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// A Supplies supplies resource.
        /// </summary>
        public const string SuppliesServiceSupplies =
            SuppliesService + Separator +
            "Supplies";

        /// <summary>
        /// A Supplies supply list resource.
        /// </summary>
        public const string SuppliesServiceSuppliesSupplyList =
            SuppliesServiceSupplies + Separator +
            "SupplyList";

        /// <summary>
        /// A Supplies color supply list resource.
        /// </summary>
        public const string SuppliesServiceSuppliesColorSupplyList =
            SuppliesServiceSupplies + Separator +
            "ColorSupplyList";

        /// <summary>
        /// A Supplies agent list resource.
        /// </summary>
        public const string SuppliesServiceSuppliesAgentList =
            SuppliesServiceSupplies + Separator +
            "AgentList";

        /// <summary>
        /// A Supplies supply list supply resource.
        /// </summary>
        public const string SuppliesServiceSuppliesSupplyListSupply =
            SuppliesServiceSuppliesSupplyList + Separator +
            "Supply";

        /// <summary>
        /// A Supplies color supply list color supply resource.
        /// </summary>
        public const string SuppliesServiceSuppliesColorSupplyListColorSupply =
            SuppliesServiceSuppliesColorSupplyList + Separator +
            "ColorSupply";

        /// <summary>
        /// A Supplies agent list agent resource.
        /// </summary>
        public const string SuppliesServiceSuppliesAgentListAgent =
            SuppliesServiceSuppliesAgentList + Separator +
            "Agent";

        #endregion

        #region ManufacturingService

        /// <summary>
        /// A Manufacturing resource.
        /// </summary>
        public const string ManufacturingService =
            ServicePrefix + Separator +
            "manufacturing" + Separator +
            "ManufacturingService";

        /// <summary>
        /// A Manufacturing contract resource.
        /// </summary>
        public const string ManufacturingServiceMetadata =
            ManufacturingService + Separator +
            "Metadata";

        /// <summary>
        /// A Service Setup Prompts resource.
        /// </summary>
        public const string Prompts =
            ManufacturingService + Separator +
            "Prompts";

        /// <summary>
        /// A Service Setup Device Conifiguration resource.
        /// </summary>
        public const string ManufacturingServiceDeviceConfiguration =
            ManufacturingService + Separator +
            "DeviceConfiguration";

        #endregion ManufacturingService

        #region FIM Service

        /// <summary>
        /// A FIM resource.
        /// </summary>
        public const string FimService =
            ServicePrefix + Separator +
            "fim" + Separator +
            "FIMService";

        /// <summary>
        /// Represents a collection of user installed applications.
        /// </summary>
        public const string Assets =
            FimService + Separator +
            "Assets";

        /// <summary>
        /// A FIM resource.
        /// </summary>
        public const string FimServiceDefaults =
            FimService + Separator +
            "ServiceDefaults";

        /// <summary>
        /// A FIM resource.
        /// </summary>
        public const string Asset =
            FimService + Separator +
            "Assets" + Separator +
            "Asset";



        #endregion FIM_Service

        #region Serviceability

        /// <summary>
        /// A Serviceability resource.
        /// </summary>
        public const string ServiceabilityService =
            ServicePrefix + Separator +
            "serviceability" + Separator +
            "ServiceabilityService";

        /// <summary>
        /// A Serviceability preventive maintenance resource.
        /// </summary>
        public const string PreventiveMaintenance =
            ServiceabilityService + Separator +
            "PreventiveMaintenance";
        #endregion

        #region SystemConfigurationResources

        /// <summary>
        /// System Configuration's Auto Send resource.
        /// </summary>
        public const string SystemConfigurationServiceAutoSend =
            SystemConfigurationService + Separator +
            "AutoSend";

        /// <summary>
        /// System Configuration's Auto Send addresses.
        /// </summary>
        public const string SystemConfigurationServiceAutoSendToAddresses =
            SystemConfigurationServiceAutoSend + Separator +
            "ToAddresses";

        /// <summary>
        /// System Configuration's Auto Send Address resource
        /// </summary>
        public const string SystemConfigurationServiceAutoSendToAddressesToAddress =
            SystemConfigurationServiceAutoSendToAddresses + Separator +
            "ToAddress";

        /// <summary>
        /// System Configuration's Auto Send AutoSendUrls resource
        /// </summary>
        public const string SystemConfigurationServiceAutoSendAutoSendUrls =
            SystemConfigurationServiceAutoSend + Separator +
            "AutoSendUrls";

        /// <summary>
        /// System Configuration's Auto Send AutoSendUrl resource
        /// </summary>
        public const string SystemConfigurationServiceAutoSendAutoSendUrlsAutoSendUrl =
            SystemConfigurationServiceAutoSendAutoSendUrls + Separator +
            "AutoSendUrl";

        /// <summary>
        /// System Configuration's Customer Information resource.
        /// </summary>
        public const string SystemConfigurationServiceCustomerInformation =
            SystemConfigurationService + Separator +
            "CustomerInformation";

        /// <summary>
        /// System Configuration's device identificaiton resource
        /// </summary>
        public const string SystemConfigurationServiceDeviceIdentification =
            SystemConfigurationService + Separator +
            "DeviceIdentification";

        /// <summary>
        /// A collection of Logs
        /// </summary>
        public const string SystemConfigurationServiceLogs =
            SystemConfigurationService + Separator +
            "Logs";

        /// <summary>
        /// A Log
        /// </summary>
        public const string SystemConfigurationServiceLogsLog =
            SystemConfigurationServiceLogs + Separator +
            "Log";

        /// <summary>
        /// System Configuration's Notifications resource.
        /// </summary>
        public const string SystemConfigurationServiceNotifications =
            SystemConfigurationService + Separator +
            "Notifications";

        /// <summary>
        /// System Configuration's SupportedNotifications resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsSupportedNotifications =
            SystemConfigurationServiceNotifications + Separator +
            "SupportedNotifications";

        /// <summary>
        /// System Configuration's SupportedAttachments resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsSupportedAttachments =
            SystemConfigurationServiceNotifications + Separator +
            "SupportedAttachments";

        /// <summary>
        /// System Configuration's ConfiguredNotifications resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsConfiguredNotifications =
            SystemConfigurationServiceNotifications + Separator +
            "ConfiguredNotifications";

        /// <summary>
        /// System Configuration's ConfiguredNotification resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotification =
            SystemConfigurationServiceNotificationsConfiguredNotifications + Separator +
            "ConfiguredNotification";

        /// <summary>
        /// System Configuration's ConfiguredNotificationDestinations resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationDestinations =
            SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotification + Separator +
            "Destinations";

        /// <summary>
        /// System Configuration's ConfiguredNotificationDestination resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationDestinationsDestination =
            SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationDestinations + Separator +
            "Destination";

        /// <summary>
        /// System Configuration's ConfiguredNotificationSubscriptions resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationSubscriptions =
            SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotification + Separator +
            "Subscriptions";

        /// <summary>
        /// System Configuration's ConfiguredNotificationSubscription resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationSubscriptionsSubscription =
            SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationSubscriptions + Separator +
            "Subscription";

        /// <summary>
        /// System Configuration's ConfiguredNotificationAttachmentIDs resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationAttachmentIDs =
            SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotification + Separator +
            "AttachmentIDs";

        /// <summary>
        /// System Configuration's ConfiguredNotificationAttachmentID resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationAttachmentIDsAttachmentID =
            SystemConfigurationServiceNotificationsConfiguredNotificationsConfiguredNotificationAttachmentIDs + Separator +
            "AttachmentID";

        /// <summary>
        /// Time service's RealTimeClock resource.
        /// </summary>
        public const string TimeServiceRealTimeClock =
            TimeService + Separator +
            "RealTimeClock";

        /// <summary>
        /// Time service's CurrentTimeZone resource.
        /// </summary>
        public const string TimeServiceRealTimeClockCurrentTimeZone =
            TimeServiceRealTimeClock + Separator +
            "CurrentTimeZone";

        /// <summary>
        /// Time service's SupportedTimeZones resource.
        /// </summary>
        public const string TimeServiceRealTimeClockSupportedTimeZones =
            TimeServiceRealTimeClock + Separator +
            "SupportedTimeZones";

        /// <summary>
        /// Time service's SNTPTimeSynchronization resource.
        /// </summary>
        public const string TimeServiceSntpTimeSynchronization =
            TimeService + Separator +
            "SNTPTimeSynchronization";

        /// <summary>
        /// System Configuration's Notifications resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsServers =
            SystemConfigurationService + Separator +
            "NotificationsServers";

        /// <summary>
        /// System Configuration's NotificationSMTPServerSettings resource.
        /// </summary>
        public const string SystemConfigurationServiceNotificationsServersNotificationServer =
            SystemConfigurationServiceNotificationsServers + Separator +
            "SMTPServerSettings";

        /// <summary>
        /// System Configuration's SmtpServersWithSettings resource.
        /// </summary>
        public const string SystemConfigurationServiceSmtpServersWithSettings =
            SystemConfigurationService + Separator +
            "SMTPServersWithSettings";

        /// <summary>
        /// System Configuration's SmtpServersWithSettingsSmtpServerSettings resource.
        /// </summary>
        public const string SystemConfigurationServiceSmtpServersWithSettingsSmtpServerSettings =
            SystemConfigurationServiceSmtpServersWithSettings + Separator +
            "SMTPServerSettings";

        /// <summary>
        /// System Configuration's DeviceInformation resource.
        /// </summary>
        public const string SystemConfigurationServiceDeviceInformation =
            SystemConfigurationService + Separator +
            "DeviceInformation";

        /// <summary>
        /// System Configuration's InternalPages resource.
        /// </summary>
        public const string SystemConfigurationServiceInternalPages =
            SystemConfigurationService + Separator +
            "InternalPages";

        /// <summary>
        /// System Configuration's InternalPagesInternalPage resource.
        /// </summary>
        public const string SystemConfigurationServiceInternalPagesInternalPage =
            SystemConfigurationServiceInternalPages + Separator +
            "InternalPage";

        /// <summary>
        /// Time service's Wake Schedule resource.
        /// </summary>
        public const string TimeServiceWakeSchedule =
            TimeService + Separator +
            "WakeSchedule";

        /// <summary>
        /// Time service's Wake Schedule Weekday Periods resource.
        /// </summary>
        public const string TimeServiceWakeScheduleWeeklySchedule =
            TimeServiceWakeSchedule + Separator +
            "WeekdayPeriods";

        /// <summary>
        /// Time service's Wake Schedule Weekday Periods Weekday Period resource.
        /// </summary>
        public const string TimeServiceWakeScheduleDailySchedule =
            TimeServiceWakeScheduleWeeklySchedule + Separator +
            "WeekdayPeriod";

        /// <summary>
        /// Time service's Wake Schedule OffPeriods resource.
        /// </summary>
        public const string TimeServiceWakeScheduleHolidayScheduleHolidays =
            TimeServiceWakeSchedule + Separator +
            "OffPeriods";

        /// <summary>
        /// Time service's Wake Schedule OffPeriods OffPeriod resource.
        /// </summary>
        public const string TimeServiceWakeScheduleHolidayScheduleHolidaysHoliday =
            TimeServiceWakeScheduleHolidayScheduleHolidays + Separator +
            "OffPeriod";

        /// <summary>
        /// System Configuration's Web Content resource.
        /// </summary>
        public const string SystemConfigurationServiceWebContent =
            SystemConfigurationService + Separator +
            "WebContent";

        /// <summary>
        /// System Configuration's Language Configuration resource.
        /// </summary>
        public const string SystemConfigurationServiceWebContentLanguage =
            SystemConfigurationServiceWebContent + Separator +
            "LanguageConfiguration";

        /// <summary>
        /// System Configuration's Other Links Configuration resource.
        /// </summary>
        public const string SystemConfigurationServiceWebContentOtherLinksConfiguration =
            SystemConfigurationServiceWebContent + Separator +
            "OtherLinksConfiguration";

        /// <summary>
        /// System Configuration's HyperLinks resource.
        /// </summary>
        public const string SystemConfigurationServiceWebContentOtherLinksConfigurationHyperLinks =
            SystemConfigurationServiceWebContentOtherLinksConfiguration + Separator +
            "HyperLinks";

        /// <summary>
        /// System Configuration's HyperLink resource.
        /// </summary>
        public const string SystemConfigurationServiceWebContentOtherLinksConfigurationHyperLinksHyperLink =
            SystemConfigurationServiceWebContentOtherLinksConfigurationHyperLinks + Separator +
            "HyperLink";

        /// <summary>
        /// System Configuration's configurationprovider settings resource.
        /// </summary>
        public const string SystemConfigurationServiceConfigurationProviderSettings =
            SystemConfigurationService + Separator +
            "ConfigurationProviderSettings";

        /// <summary>
        /// System Configuration's ConfigurationProvider Network ID resource.
        /// </summary>
        public const string SystemConfigurationServiceConfigurationProviderSettingsConfigurationProviderNetworkId =
            SystemConfigurationService + Separator +
            "ConfigurationProviderSettings" + Separator +
            "ConfigurationProvider" + Separator +
            "NetworkID";
        #endregion

        #region Personal Address Book Service
            /// <summary>
        /// A Personal Address Book resource.
        /// </summary>
        public const string PersonalAddressBookService =
            ServicePrefix + Separator +
            "personaladdressbook" + Separator +
            "PersonalAddressBookService";

        /// <summary>
        /// A Personal Address Book contract resource.
        /// </summary>
        public const string PersonalAddressBookServiceMetadata =
            PersonalAddressBookService + Separator +
            "Metadata";
        #endregion

        #region Storage Service
        /// <summary>
        /// A Storage resource.
        /// </summary>
        public const string StorageService =
            ServicePrefix + Separator +
            "storage" + Separator +
            "StorageService";

        /// <summary>
        /// A Storage contract resource.
        /// </summary>
        public const string StorageServiceMetadata =
            StorageService + Separator +
            "Metadata";

        /// <summary>
        /// Collection of connected digital storage devices
        /// </summary>
        public const string StorageServiceDigitalStorageDevices =
            StorageService + Separator +
            "DigitalStorageDevices";

        /// <summary>
        /// A digital storage device resource.
        /// </summary>
        public const string StorageServiceDigitalStorageDevicesDigitalStorageDevice =
            StorageServiceDigitalStorageDevices + Separator +
            "DigitalStorageDevice";

        /// <summary>
        /// File erase mode
        /// </summary>
        public const string StorageServiceFileEraseMode =
            StorageService + Separator +
            "FileEraseMode";

        /// <summary>
        /// Secure disk password status
        /// </summary>
        public const string StorageServiceSecureDiskPasswordStatus =
            StorageService + Separator +
            "SecureDiskPasswordStatus";

        /// <summary>
        /// Set password action
        /// </summary>
        public const string StorageServiceSetPasswordRequiredAction =
            StorageService + Separator +
            "SetPasswordRequiredAction";
        #endregion

        #region Job Manager Service
        /// <summary>
        /// A Job Manager resource.
        /// </summary>
        public const string JobManagerService =
            ServicePrefix + Separator +
            "jobmanager" + Separator +
            "JobManagerService";

        /// <summary>
        /// A Job Manager contract resource.
        /// </summary>
        public const string JobManagerServiceMetadata =
            JobManagerService + Separator +
            "Metadata";

        /// <summary>
        /// A stored jobs settings resource.
        /// </summary>
        public const string JobManagerServiceStoredJobsSettings =
            JobManagerService + Separator +
            "StoredJobsSettings";

        /// <summary>
        /// A stored jobs resource.
        /// </summary>
        public const string JobManagerServiceStoredJobs =
            JobManagerService + Separator +
            "StoredJobs";

        /// <summary>
        /// A stored job instance.
        /// </summary>
        public const string JobManagerServiceStoredJobsStoredJob =
            JobManagerService + Separator +
            "StoredJobs"+ Separator +
            "StoredJob";
       
        /// <summary>
        /// Collection of stored base jobs with this user's id
        /// </summary>
        public const string JobManagerServiceBaseJobs =
            JobManagerService + Separator +
            "BaseJobs";

        /// <summary>
        /// A stored base job instance.
        /// </summary>
        public const string JobManagerServiceBaseJobsBaseJob =
            JobManagerService + Separator +
            "BaseJobs" + Separator +
            "BaseJob";
        
        #endregion
        #region JobAccounting Service

        /// <summary>
        /// JobAccounting resource
        /// </summary>
        public const string JobAccountingService =
            OxpdServicePrefix + Separator +
            "jobaccounting" + Separator +
            "JobAccountingService";

        /// <summary>
        /// JobAccounting Jobtable resource
        /// </summary>
        public const string JobAccountingServiceJobTable =
            OxpdServicePrefix + Separator +
            "jobaccounting" + Separator +
            "JobAccountingService" + Separator +
            "JobAccountingTable";

        /// <summary>
        /// JobAccounting Defaults resource
        /// </summary>
        public const string JobAccountingServiceDefaults =
            OxpdServicePrefix + Separator +
            "jobaccounting" + Separator +
            "JobAccountingService" + Separator +
            "ServiceDefaults";

        /// <summary>
        /// JobAccounting Jobtable Jobdata Collection resource
        /// </summary>
        public const string JobAccountingServiceJobAccountingTableJobAccountingData =
            OxpdServicePrefix + Separator +
            "jobaccounting" + Separator +
            "JobAccountingService" + Separator +
            "JobAccountingTable" + Separator +
            "JobAccountingData";
        #endregion
        #region Print Calibration Service

        /// <summary>
        /// PrintCalibration service resource
        /// </summary>
        public const string PrintCalibrationService =
            ServicePrefix + Separator +
            "printcalibration" + Separator +
            "PrintCalibrationService";

        /// <summary>
        /// PrintCalibration service resource
        /// </summary>
        public const string PrintCalibrationServiceCalibrationExecutionData =
            ServicePrefix + Separator +
            "printcalibration" + Separator +
            "PrintCalibrationService" + Separator +
            "CalibrationExecutionData";
        #endregion PrintCalibration Service

        #region Bsi Eventing
        /// <summary>
        /// Eventing service resource.
        /// </summary>
        public const string BsiEventSubscriptionList =
            ServicePrefix + Separator +
            "eventing" + Separator +
            "SubscriptionList";
        
        #endregion

        #region Scan Service
        
        /// <summary>
        /// Scan service resource.
        /// </summary>
        public const string ScanService =
            ServicePrefix + Separator +
            "scan" + Separator +
            "ScanService";
        
        /// <summary>
        /// Scan metadata resource.
        /// </summary>
        public const string ScanServiceMetadata =
            ScanService + Separator +
            "Metadata";
        
        /// <summary>
        /// Scan defaults resource.
        /// </summary>
        public const string ScanServiceDefaults =
            ScanService + Separator +
            "ServiceDefaults";
        #endregion

        #region Device Alerts Service
        /// <summary>
        /// DeviceAlerts service resource
        /// </summary>
        public const string BsiDeviceAlertsList =
            ServicePrefix + Separator +
            "alerts" + Separator +
            "DeviceAlerts";
        #endregion
        #region Discovery Service
        /// <summary>
        /// Discovery service resource
        /// </summary>
        public const string Metadata =
            ServicePrefix + Separator +
            "Metadata";
        #endregion
        #region Scan Calibration Service

        /// <summary>
        /// The ScanCalibration service resource.
        /// </summary>
        public const string ScanCalibrationService =
            ServicePrefix + Separator +
            "scancalibration" + Separator +
            "ScanCalibrationService";

        /// <summary>
        /// The ScanCalibration service contract resource.
        /// </summary>
        public const string ScanCalibrationServiceMetadata =
            ScanCalibrationService + Separator +
            "Metadata";

        /// <summary>
        /// The ScanCalibration service's LastCalibration information resource.
        /// </summary>
        public const string ScanCalibrationServiceLastCalibration =
            ScanCalibrationService + Separator +
            "LastCalibration";

        /// <summary>
        /// The ScanCalibration service's CurrentSettings information resource.
        /// </summary>
        public const string ScanCalibrationServiceCurrentSettings =
            ScanCalibrationService + Separator +
            "CurrentSettings";
        #endregion

        #region Jedi Certificate Management Service

        /// <summary>
        /// A Certificate Management resource.
        /// </summary>
        public const string JediCertificateManagementService =
            ServicePrefix + Separator +
            "certificatemanagement" + Separator +
            "CertificateManagementService";

        /// <summary>
        /// A Certificate Management contract resource.
        /// </summary>
        public const string CertificateManagementServiceMetadata =
            JediCertificateManagementService + Separator +
            "Metadata";

        /// <summary>
        /// A Certificate Management certificate authority certificates resource.
        /// </summary>
        public const string CertificateManagementServiceCertificateAuthorityCertificates =
            JediCertificateManagementService + Separator +
            "CertificateAuthorityCertificates";

        /// <summary>
        /// A Certificate Management certificate authority certificate resource.
        /// </summary>
        public const string CertificateManagementServiceCertificateAuthorityCertificatesX509Certificate =
            CertificateManagementServiceCertificateAuthorityCertificates + Separator +
            "X509Certificate";

        /// <summary>
        /// A Certificate Management identity certificates resource.
        /// </summary>
        public const string CertificateManagementServiceIdentityCertificates =
            JediCertificateManagementService + Separator +
            "IdentityCertificates";

        /// <summary>
        /// A Certificate Management identity certificate resource.
        /// </summary>
        public const string CertificateManagementServiceIdentityCertificatesX509Certificate =
            CertificateManagementServiceIdentityCertificates + Separator +
            "X509Certificate";
        #endregion

        #region Workflows Service

        /// <summary>
        /// A Workflows resource.
        /// </summary>
        public const string WorkflowsResource =
            ServicePrefix + Separator +
            "workflow" + Separator +
            "workflows";

        /// <summary>
        /// A Workflow contract resource.
        /// </summary>
        public const string WorkflowMetadata =
            ServicePrefix + Separator +
            "WorkflowService" + Separator +
            "Metadata";

        /// <summary>
        /// A Workflows service resource.
        /// </summary>
        public const string WorkflowService =
            ServicePrefix + Separator +
            "WorkflowService";

        /// <summary>
        /// A Workflow resource.
        /// </summary>
        public const string WorkflowResource =
            ServicePrefix + Separator +
            "workflow" + Separator +
            "workflows" + Separator +
            "workflow";
        #endregion Workflows Service

        #region Device Target Service
        /// <summary>
        /// A Device Target resource.
        /// </summary>
        public const string DeviceTargetService =
            ServicePrefix + Separator +
            "devicetarget" + Separator +
            "DeviceTargetService";
        #endregion
        #endregion
    }
}
