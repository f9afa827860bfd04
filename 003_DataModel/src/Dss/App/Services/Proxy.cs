using System;
using System.ServiceModel;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// The WCF interface contract for the Digital Sending Service
    /// </summary>
    [ServiceContract(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", ConfigurationName = "IXVEVO.Dss.App.Web.Services.IDigitalSendingService")]
    public interface IDigitalSendingService
    {
        /// <summary>
        /// Get a communication interface proxy to a device 
        /// </summary>
        /// <param name="request">Get a communication interface proxy to a device request</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDeviceAsync", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDeviceAsyncResponse")]
        [XmlSerializerFormat]
        GetDeviceAsyncResponse GetDeviceAsync(GetDeviceAsyncRequest request);

        /// <summary>
        /// Get the basic device information, such as the serial number, model number, and so on 
        /// </summary>
        /// <param name="request">Get basic device info request</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetBasicDeviceInformation", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetBasicDeviceInformationResponse")]
        [XmlSerializerFormat]
        GetBasicDeviceInformationResponse GetBasicDeviceInformation(GetBasicDeviceInformationRequest request);
        /// <summary>
        /// Reclaim a device if it is capable of "reclaim"
        /// </summary>
        /// <param name="request">Reclaim the device request</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ReclaimDevice", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ReclaimDeviceResponse")]
        [XmlSerializerFormat]
        [FaultContract(typeof(DeviceHasSecurityCertificateFault))]
        ReclaimDeviceResponse ReclaimDevice(ReclaimDeviceRequest request);

        /// <summary>
        /// Reclaim the device that has been restored using backup and restore tool or cloned using imaging tool
        /// </summary>
        /// <param name="request">Reclaim device after restoring using backup and restore tool</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ReclaimDeviceAfterRestore", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ReclaimDeviceAfterRestoreResponse")]
        [XmlSerializerFormat]
        [FaultContract(typeof(DeviceHasDuplicateIdFault))]
        ReclaimDeviceAfterRestoreResponse ReclaimDeviceAfterRestore(ReclaimDeviceAfterRestoreRequest request);

        /// <summary>
        /// Set whether product usageData needs to be collected or not.
        /// </summary>
        /// <param name="request">Gets a flag indicating consent from product.</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetUsageDataSharing")]
        [XmlSerializerFormat]
        void SetUsageDataSharing(SetUsageDataSharingRequest request);

        /// <summary>
        /// Gets information on whether a product wants to share product usageData.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetUsageDataSharing", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetUsageDataSharingResponse)")]
        [XmlSerializerFormat]
        GetUsageDataSharingResponse GetUsageDataSharing(GetUsageDataSharingRequest request);

        /// <summary>
        /// Determines whether or not the internet is connected.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/CheckInternetConnection", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/CheckInternetConnectionResponse)")]
        [XmlSerializerFormat]
        CheckInternetConnectionResponse CheckInternetConnection(CheckInternetConnectionRequest request);

        /// <summary>
        /// Set the service security credentials to be used
        /// </summary>
        /// <param name="request">device credentials request</param>
        [FaultContract(typeof(DeviceHasDuplicateIdFault))]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetBoundDeviceCredentials", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetBoundDeviceCredentialsResponse")]
        [XmlSerializerFormat]
        SetBoundDeviceCredentialsResponse SetBoundDeviceCredentials(SetBoundDeviceCredentialsRequest request);

        /// <summary>
        /// Set the service security credentials to be used
        /// </summary>
        /// <param name="request">device credentials request</param>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetDefaultDeviceCredentials")]
        [XmlSerializerFormat]
        void SetDefaultDeviceCredentials(SetDefaultDeviceCredentials request);

        /// <summary>
        /// retrieve the service security credentials
        /// </summary>
        /// <param name="request">device credentials request</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDefaultDeviceCredentials", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDefaultDeviceCredentialsResponse")]
        [XmlSerializerFormat]
        GetDefaultDeviceCredentialsResponse GetDefaultDeviceCredentials(GetDefaultDeviceCredentialsRequest request);

        /// <summary>
        /// Get the set of enumerated MAC addresses from the DSS server.
        /// </summary>
        /// <param name="request">The device identifier request to ask the service to maintain.</param>
        /// <returns>An array of PJL strings containing the macAddress tags.</returns>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetServerMacAddresses", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetServerMacAddressesResponse")]
        [XmlSerializerFormat]
        GetServerMacAddressesResponse GetServerMacAddresses(GetServerMacAddressesRequest request);

        /// <summary>
        /// Retrieve the server information and MAC address from DSS WCF service for a DSS filter
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetServerAndDBDetails", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetServerAndDBDetailsResponse")]
        [XmlSerializerFormat]
        GetServerAndDBDetailsResponse GetServerAndDBDetails(GetServerAndDBDetailsRequest request);

        /// <summary>
        /// Set whether the service is in restore mode or not.
        /// </summary>
        /// <param name="request">Sets the restore mode - restore is done using the new tool or not</param>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetRestoreMode")]
        [XmlSerializerFormat]
        void SetRestoreMode(SetRestoreMode request);

        /// <summary>
        /// Gets information on whether a service is in restore mode or not.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRestoreMode", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRestoreModeResponse")]
        [XmlSerializerFormat]
        GetRestoreModeResponse GetRestoreMode(GetRestoreModeRequest request);

        /// <summary>
        /// Update the bind status of a device
        /// </summary>
        /// <param name="request">The bind status request</param>
        [FaultContract(typeof(DeviceHasSecurityCertificateFault))]
        [FaultContract(typeof(DeviceHasDuplicateIdFault))]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/UpdateDeviceBindStatus", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/UpdateDeviceBindStatusResponse")]
        [XmlSerializerFormat]
        UpdateDeviceBindStatusResponse UpdateDeviceBindStatus(UpdateDeviceBindStatusRequest request);

        /// <summary>
        /// Create a template from the device settings
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/CreateTemplate", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/CreateTemplateResponse")]
        [XmlSerializerFormat]
        CreateTemplateResponse CreateTemplate(CreateTemplateRequest request);

        /// <summary>
        /// Copy the template from the existing template
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/CopyTemplate", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/CopyTemplateResponse")]
        [XmlSerializerFormat]
        CopyTemplateResponse CopyTemplate(CopyTemplateRequest request);

        /// <summary>
        /// Generate a file containing the template
        /// </summary>
        [FaultContract(typeof(DeviceHasSecurityCertificateFault))]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ExportTemplate", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ExportTemplateResponse")]
        [XmlSerializerFormat]
        ExportTemplateResponse ExportTemplate(ExportTemplateRequest request);

        /// <summary>
        /// Apply a template on the device
        /// </summary>
        [FaultContract(typeof(DeviceHasSecurityCertificateFault))]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ApplyTemplate", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ApplyTemplateResponse")]
        [XmlSerializerFormat]
        ApplyTemplateResponse ApplyTemplate(ApplyTemplateRequest request);

        /// <summary>
        ///  This API is part of the v1.2 API - retrieve remote printer settings from the device
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRemotePrinterInformation", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRemotePrinterInformationResponse")]
        [XmlSerializerFormat]
        GetRemotePrinterInformationResponse GetRemotePrinterInformation(GetRemotePrinterInformationRequest request);

        /// <summary>
        /// This API is an updated version of GetRemotePrinterInformation.  After calling the 
        /// SetRemotePrinterInformation API, components should use this version of the 
        /// GetRemotePrinterInformation API to get the latest settings from the product.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRemotePrinterInformationEx", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRemotePrinterInformationResponseEx")]
        [XmlSerializerFormat]
        GetRemotePrinterInformationResponseEx GetRemotePrinterInformationEx(GetRemotePrinterInformationRequest request);

        /// <summary>
        /// Return a list of devices that Managability will offer in the select device dialog for configuring resources in NetPresence mode
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetPromptList", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetPromptListResponse")]
        [XmlSerializerFormat]
        GetPromptListResponse GetPromptList(GetPromptListRequest request);

        /// <summary>
        /// Set the list of devices that Managability will offer in the select device dialog
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetPromptList")]
        [XmlSerializerFormat]
        void SetPromptList(SetPromptList request);

        /// <summary>
        /// Attempt to find the specified device
        /// </summary>
        /// <param name="request">Device identification - find device request</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/FindDevice", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/FindDeviceResponse")]
        [XmlSerializerFormat]
        FindDeviceResponse FindDevice(FindDeviceRequest request);
   
        /// <summary>
        /// Add a device or devices to the configuration and start configuring them with a template
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/BatchConfigureDevice", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/BatchConfigureDeviceResponse")]
        [XmlSerializerFormat]
        BatchConfigureDeviceResponse BatchConfigureDevice(BatchConfigureDeviceRequest request);

        /// <summary>
        /// Get the list of device groups from the DSS
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDeviceGroupList", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDeviceGroupListResponse")]
        [XmlSerializerFormat]
        GetDeviceGroupListResponse GetDeviceGroupList(GetDeviceGroupListRequest request);

        /// <summary>
        /// Store the list of device groups names to DSS
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetDeviceGroupList")]
        [XmlSerializerFormat]
        void SetDeviceGroupList(SetDeviceGroupList request);

        /// <summary>
        /// Get the list of template groups from the DSS
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTemplateGroupList", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTemplateGroupListResponse")]
        [XmlSerializerFormat]
        GetTemplateGroupListResponse GetTemplateGroupList(GetTemplateGroupListRequest request);

        /// <summary>
        /// Store the list of template groups names to DSS
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetTemplateGroupList")]
        [XmlSerializerFormat]
        void SetTemplateGroupList(SetTemplateGroupList request);

        /// <summary>
        /// Get List of current domains trusted by the Dss Server
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTrustedDomainList", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTrustedDomainListResponse")]
        [XmlSerializerFormat]
        GetTrustedDomainListResponse GetTrustedDomainList(GetTrustedDomainListRequest request);

        /// <summary>
        /// Add the given key to the, if it's valid, to the store. If it's invalid return an error.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/AddLicenseKey", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/AddLicenseKeyResponse")]
        [XmlSerializerFormat]
        AddLicenseKeyResponse AddLicenseKey(AddLicenseKeyRequest request);

        /// <summary>
        /// Remove the given license key if it exists. 
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RemoveLicenseKey", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RemoveLicenseKeyResponse")]
        [XmlSerializerFormat]
        RemoveLicenseKeyResponse RemoveLicenseKey(RemoveLicenseKeyRequest request);

        /// <summary>
        /// Retrieve the current list of valid licenses stored by the service.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetAllLicenseInfo", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetAllLicenseInfoResponse")]
        [XmlSerializerFormat]
        GetAllLicenseInfoResponse GetAllLicenseInfo(GetAllLicenseInfoRequest request);

        /// <summary>
        /// Retrieve the total of the seats (Non-Expired only) for the given product.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTotalSeatsInSystem", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTotalSeatsInSystemResponse")]
        [XmlSerializerFormat]
        GetTotalSeatsInSystemResponse GetTotalSeatsInSystem(GetTotalSeatsInSystemRequest request);

        /// <summary>
        /// Retrieve the total in use seats (non-expired only) for the given product and version.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTotalSeatsInUse", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTotalSeatsInUseResponse")]
        [XmlSerializerFormat]
        GetTotalSeatsInUseResponse GetTotalSeatsInUse(GetTotalSeatsInUseRequest request);

        /// <summary>
        /// Return the WSDiscoverData for all devices Dss is currently monitoring.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetAdaptedProbeMatch", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetAdaptedProbeMatchResponse")]
        [XmlSerializerFormat]
        GetAdaptedProbeMatchResponse GetAdaptedProbeMatch(GetAdaptedProbeMatchRequest request);

        /// <summary>
        /// Clear all logs in the DSS
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ClearLogs", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ClearLogsResponse")]
        [XmlSerializerFormat]
        ClearLogsResponse ClearLogs(ClearLogsRequest request);

        /// <summary>
        /// Removes the given adapted device by name
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RemoveAdaptedDevice", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RemoveAdaptedDeviceResponse")]
        [XmlSerializerFormat]
        RemoveAdaptedDeviceResponse RemoveAdaptedDevice(RemoveAdaptedDeviceRequest request);

        /// <summary>
        /// Are Novell Client technologies installed on this Dss machine?
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/IsNovellClientInstalled", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/IsNovellClientInstalledResponse")]
        [XmlSerializerFormat]
        IsNovellClientInstalledResponse IsNovellClientInstalled(IsNovellClientInstalledRequest request);

        /// <summary>
        /// Tells the Dss that the Config utility has saved new settings to their proper locations
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ApplySettingsComplete")]
        [XmlSerializerFormat]
        void ApplySettingsComplete(ApplySettingsComplete request);

        /// <summary>
        /// Check the status of the DSS operation
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/DssGetOperationStatus", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/DssGetOperationStatusResponse")]
        [XmlSerializerFormat]
        DssGetOperationStatusResponse DssGetOperationStatus(DssGetOperationStatusRequest request);

        /// <summary>
        /// Cancel a DSS operation
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/DssCancelOperation", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/DssCancelOperationRequestResponse")]
        [XmlSerializerFormat]
        DssCancelOperationResponse DssCancelOperation(DssCancelOperationRequest request);

        /// <summary>
        /// Tells the Dss that the Configuration Utility has started
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ConfigUtilityStarted")]
        [XmlSerializerFormat]
        void ConfigUtilityStarted(ConfigUtilityStarted request);

        /// <summary>
        /// Tells the Dss that the Configuration Utility has stopped
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ConfigUtilityStopped")]
        [XmlSerializerFormat]
        void ConfigUtilityStopped(ConfigUtilityStopped request);

        /// <summary>
        /// Sets whether or not the template apply summary should display when an operation is complete.
        /// </summary>
        [XmlSerializerFormat]
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetTurnOffTemplateApplySummary")]
        void SetTurnOffTemplateApplySummary(SetTurnOffTemplateApplySummary request);

        /// <summary>
        /// Gets whether or not the template apply summary should display when an operation is complete.
        /// </summary>
        [XmlSerializerFormat]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTurnOffTemplateApplySummary", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDisplayTemplateApplySummaryResponse")]
        GetTurnOffTemplateApplySummaryResponse GetTurnOffTemplateApplySummary(GetTurnOffTemplateApplySummaryRequest request);

        /// <summary>
        /// Determines whether or not the device running the Configuration Utility is an administrator.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/IsConfigUtilityAdmin", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/IsConfigUtilityAdminResponse")]
        [XmlSerializerFormat]
        IsConfigUtilityAdminResponse IsConfigUtilityAdmin(IsConfigUtilityAdminRequest request);

        /// <summary>
        /// Sets the SQL encryption setting.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetSqlConnectionEncryptionSetting", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetSqlConnectionEncryptionSettingResponse")]
        [XmlSerializerFormat]
        SetSqlConnectionEncryptionSettingResponse SetSqlConnectionEncryptionSetting(SetSqlConnectionEncryptionSettingRequest request);

        /// <summary>
        /// Gets the current SQL connection settings from the DSS.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetSqlConnectionSettings", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetSqlConnectionSettingsResponse")]
        [XmlSerializerFormat]
        GetSqlConnectionSettingsResponse GetSqlConnectionSettings(GetSqlConnectionSettingsRequest request);

        /// <summary>
        /// Tests the encryption setting against the SQL database.
        /// </summary>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/TestSqlConnection", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/TestSqlConnectionResponse")]
        [XmlSerializerFormat]
        TestSqlConnectionResponse TestSqlConnection(TestSqlConnectionRequest request);

        /// <summary>
        /// Called after a new SQL encryption setting has been written to the database 
        /// and the actual service has been restarted.
        /// 
        /// This sends the UDs and CUs an event to update their settings files.
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/FinalizeSqlEncryptionSetting")]
        [XmlSerializerFormat]
        void FinalizeSqlEncryptionSetting(FinalizeSqlEncryptionSettingRequest request);

        /// <summary>
        /// Handles whether or not the following settings are checked and the users that are allowed access
        /// and the appId being used.
        /// </summary>
        [FaultContract(typeof(VersionMismatchFault))]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetUserAccountAuthorizationSettings", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetUserAccountAuthorizationSettingsResponse")]
        [XmlSerializerFormat]
        GetUserAccountAuthorizationSettingsResponse GetUserAccountAuthorizationSettings(GetUserAccountAuthorizationSettingsRequest request);

        /// <summary>
        /// Handles whether or not the following settings are checked and the users that are allowed access
        /// and the appId being used.
        /// Set a verion constraint for params in fault handling.
        /// </summary>
        [FaultContract(typeof(VersionMismatchFault))]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetUserAccountAuthorizationSettingsWithVersionConstraint", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetUserAccountAuthorizationSettingsResponse")]
        [XmlSerializerFormat]
        GetUserAccountAuthorizationSettingsResponse GetUserAccountAuthorizationSettingsWithVersionConstraint(GetUserAccountAuthorizationSettingsRequest request);

        /// <summary>
        /// Sets new user authorized users and hotfolders.
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetUserAccountAuthorizationSettings")]
        [XmlSerializerFormat]
        void SetUserAccountAuthorizationSettings(SetUserAccountAuthorizationSettingsRequest request);

        /// <summary>
        /// Gets the TLS security settings.
        /// </summary>
        [XmlSerializerFormat]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTLSSettings", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTLSSettingsResponse")]        
        GetTLSSettingsResponse GetTLSSettings(GetTLSSettingsRequest request);

        /// <summary>
        /// Sends a request to test if responses from a device can be sent back through SMTP and through bidi
        /// </summary>
        [FaultContract(typeof(UnableToCommunicateWithDeviceFault))]
        [FaultContract(typeof(DeviceUnableToCommunicateDssFault))]
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/TestBiDiConnection", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/TestBiDirectionForDeviceResponse")]        
        [XmlSerializerFormat]
        TestBiDirectionDeviceResponse TestBiDiConnection(TestBiDirectionDeviceRequest request);
        
    }

    /// <summary>
    /// Interface for DSS service callback contract
    /// </summary>
    [ServiceContract(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", ConfigurationName = "IXVEVO.Dss.App.Web.Services.IDigitalSendingServiceCallback")]
    public interface IDigitalSendingServiceCallback
    {
        /// <summary>
        /// The operations in this callback contract are one-way: no reply message is sent, so the
        /// sender gets no result and no fault from the handler and cannot tell whether it ran.
        /// XmlSerializerFormat means the message types are written by XmlSerializer, so their Xml*
        /// attributes decide the wire shape. The Action string must stay identical on both ends, or
        /// the message will not be dispatched to this method.
        /// </summary>
        [XmlSerializerFormat]
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RestoreRequestAsyncComplete")]
        void RestoreRequestAsyncComplete(RestoreRequestAsyncComplete request);

        /// <summary>
        /// One-way with a fixed Action, like the other callbacks. Renaming the method or the
        /// message type does not change the Action, but editing the Action string does.
        /// </summary>
        [XmlSerializerFormat]
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/FindDeviceComplete")]
        void FindDeviceComplete(FindDeviceComplete request);

        /// <summary>
        /// One-way notification. Any work the receiver does here cannot hold up or fail the sender,
        /// because no reply is awaited.
        /// </summary>
        [XmlSerializerFormat]
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/BatchConfigureDeviceComplete")]
        void BatchConfigureDeviceComplete(BatchConfigureDeviceComplete request);

        /// <summary>
        /// One-way notification. Several of these may arrive without any reply, so the handler must
        /// not assume a strict order against the other callbacks.
        /// </summary>
        [XmlSerializerFormat]
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/AddDeviceComplete")]
        void AddDeviceComplete(AddDeviceComplete request);

        /// <summary>
        /// One-way event. Unlike the others in this interface, OperationContract comes before
        /// XmlSerializerFormat here. Attribute order has no effect, so the serializer choice is the
        /// same.
        /// </summary>
        [OperationContract(IsOneWay = true, Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ServiceSettingsChangedEvent")]
        [XmlSerializerFormat]
        void ServiceSettingsChangedEvent(ServiceSettingsChangedEvent request);
    }

    /// <summary>
    /// Checks the service settings file and determines if the file version needs updating.
    /// </summary>
    public interface ILegacyUpgrade
    {
        /// <summary>
        /// This interface has no ServiceContract attribute, so it is not exposed as a WCF operation
        /// and is called in-process only. The argument is a directory path, not a settings file
        /// path.
        /// </summary>
        void LoadSettingsFromDirectory(string ConfigurationDirectoryPath);
    }
}
