// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System.ServiceModel;
using OXPd.Common;
using OXPd.Service.Accessories;
using OXPd.Service.Authentication;
using OXPd.Service.Authorization;
using OXPd.Service.CertificateManagement;
using OXPd.Service.DeviceInfo;
using OXPd.Service.Quota;
using OXPd.Service.Scan;
using OXPd.Service.Statistics;
using OXPd.Service.Test;
using OXPd.Service.UIConfiguration;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using IXVEVO.Mfp.App.Web.Services.Framework.Transfer;
using AuthorizationConfiguration = OXPd.Service.Authorization.ProxyConfiguration;
using QuotaConfiguration = OXPd.Service.Quota.ProxyConfiguration;

namespace MfpDevice
{
    /// <summary>
    /// The device as one WCF service object: it takes every OXPd service's calls and hands each
    /// to the class that does that service's work.  One object behind one listener is what
    /// Mono serves quickly (ten listeners on one port hold up its thread pool for seconds);
    /// the endpoints are told apart by the actions of their contracts.  Calls are served one
    /// at a time.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, AddressFilterMode = AddressFilterMode.Any)]
    public class DeviceServices : IDeviceInfoService, IQuotaService, IAuthorizationService, IScanService, IStatisticsService,
        ICertificateManagementService, IUIConfigurationService, ITestService, IAccessoriesService, IAuthenticationService, Resource
    {
        private readonly DeviceInfoService deviceInfo;
        private readonly QuotaService quota = new QuotaService();
        private readonly AuthorizationService authorization;
        private readonly ScanService scan;
        private readonly StatisticsService statistics;
        private readonly CertificateManagementService certificateManagement = new CertificateManagementService();
        private readonly UIConfigurationService uiConfiguration;
        private readonly TestService test;
        private readonly AccessoriesService accessories;
        private readonly AuthenticationService authentication = new AuthenticationService();
        private readonly TransferResourceService resources = new TransferResourceService();

        /// <summary>
        /// Creates the services; those that share state get the same objects.
        /// </summary>
        public DeviceServices(DeviceSettings settings)
        {
            JobLog jobLog = new JobLog();
            deviceInfo = new DeviceInfoService(settings);
            uiConfiguration = new UIConfigurationService(settings);
            authorization = new AuthorizationService(uiConfiguration, authentication);
            scan = new ScanService(settings, jobLog);
            statistics = new StatisticsService(jobLog);
            test = new TestService(uiConfiguration);
            accessories = new AccessoriesService(settings);
        }

        #region IDeviceInfoService
        ManufacturerInfo IDeviceInfoService.GetManufacturerInfo() => deviceInfo.GetManufacturerInfo();
        CustomerInfo IDeviceInfoService.GetCustomerInfo() => deviceInfo.GetCustomerInfo();
        #endregion

        #region IQuotaService
        QuotaConfiguration IQuotaService.GetConfiguration() => quota.GetConfiguration();
        void IQuotaService.SetConfiguration(QuotaConfiguration proxyConfiguration) => quota.SetConfiguration(proxyConfiguration);
        #endregion

        #region IAuthorizationService
        GetPermissionsResponse IAuthorizationService.GetPermissions(GetPermissionsRequest request) => authorization.GetPermissions(request);
        GetSignInMethodsResponse IAuthorizationService.GetSignInMethods(GetSignInMethodsRequest request) => authorization.GetSignInMethods(request);
        AuthorizationConfiguration IAuthorizationService.GetConfiguration() => authorization.GetConfiguration();
        void IAuthorizationService.SetConfiguration(AuthorizationConfiguration proxyConfiguration) => authorization.SetConfiguration(proxyConfiguration);
        #endregion

        #region IScanService
        void IScanService.CancelScanJob(string uiContextId, string scanJobId) => scan.CancelScanJob(uiContextId, scanJobId);
        BasicOptionsProfile IScanService.GetBasicOptionsProfile(TransmissionMode transmissionMode) => scan.GetBasicOptionsProfile(transmissionMode);
        BasicOptions IScanService.GetDefaultBasicOptions(TransmissionMode transmissionMode) => scan.GetDefaultBasicOptions(transmissionMode);
        FileOptions IScanService.GetDefaultFileOptions(FileType fileType, ColorMode colorMode) => scan.GetDefaultFileOptions(fileType, colorMode);
        FileOptionsProfile IScanService.GetFileOptionsProfile(FileType fileType, ColorMode colorMode) => scan.GetFileOptionsProfile(fileType, colorMode);
        ScanJobStatus IScanService.GetScanJobStatus(string scanJobId) => scan.GetScanJobStatus(scanJobId);
        ScannerStatus IScanService.GetScannerStatus() => scan.GetScannerStatus();
        TransmissionModeProfile IScanService.GetTransmissionModeProfile() => scan.GetTransmissionModeProfile();
        string IScanService.StartScanJob(string uiContextId, string serverContextId, ScanTicket scanTicket) => scan.StartScanJob(uiContextId, serverContextId, scanTicket);
        ScanTicketValidation IScanService.ValidateScanTicket(ScanTicket scanTicket) => scan.ValidateScanTicket(scanTicket);
        #endregion

        #region IStatisticsService
        void IStatisticsService.RegisterStatisticsAgent(StatisticsAgentRecord statisticsAgentRecord) => statistics.RegisterStatisticsAgent(statisticsAgentRecord);
        void IStatisticsService.UnregisterStatisticsAgent(string agentId) => statistics.UnregisterStatisticsAgent(agentId);
        GetStatisticsAgentRecordsResponse IStatisticsService.GetStatisticsAgentRecords(GetStatisticsAgentRecordsRequest request) => statistics.GetStatisticsAgentRecords(request);
        StatisticsAgentRecord IStatisticsService.GetStatisticsAgentRecord(string agentId) => statistics.GetStatisticsAgentRecord(agentId);
        GetJobListResponse IStatisticsService.GetJobList(GetJobListRequest request) => statistics.GetJobList(request);
        XMLElementContainer IStatisticsService.GetJobData(uint ordinal) => statistics.GetJobData(ordinal);
        void IStatisticsService.UnregisterAllCriticalStatisticsAgents() => statistics.UnregisterAllCriticalStatisticsAgents();
        #endregion

        #region ICertificateManagementService
        ExportCertificatesResponse ICertificateManagementService.ExportCertificates(ExportCertificatesRequest request) => certificateManagement.ExportCertificates(request);
        ImportCertificateResponse ICertificateManagementService.ImportCertificate(ImportCertificateRequest request) => certificateManagement.ImportCertificate(request);
        RemoveCertificateResponse ICertificateManagementService.RemoveCertificate(RemoveCertificateRequest request) => certificateManagement.RemoveCertificate(request);
        #endregion

        #region IUIConfigurationService
        BrowserConfiguration IUIConfigurationService.GetBrowserConfiguration() => uiConfiguration.GetBrowserConfiguration();
        void IUIConfigurationService.SetBrowserConfiguration(BrowserConfiguration browserConfiguration) => uiConfiguration.SetBrowserConfiguration(browserConfiguration);
        UIProfile IUIConfigurationService.GetUIProfile() => uiConfiguration.GetUIProfile();
        void IUIConfigurationService.RegisterTopLevelButton(TopLevelButtonRecord topLevelButtonRecord) => uiConfiguration.RegisterTopLevelButton(topLevelButtonRecord);
        void IUIConfigurationService.UnregisterTopLevelButton(string buttonId) => uiConfiguration.UnregisterTopLevelButton(buttonId);
        GetTopLevelButtonRecordsResponse IUIConfigurationService.GetTopLevelButtonRecords(GetTopLevelButtonRecordsRequest request) => uiConfiguration.GetTopLevelButtonRecords(request);
        TopLevelButtonRecord IUIConfigurationService.GetTopLevelButtonRecord(string buttonId) => uiConfiguration.GetTopLevelButtonRecord(buttonId);
        string IUIConfigurationService.ReserveUIContext(BrowserTarget browserTarget) => uiConfiguration.ReserveUIContext(browserTarget);
        void IUIConfigurationService.ReleaseUIContext(string uiContextId) => uiConfiguration.ReleaseUIContext(uiContextId);
        void IUIConfigurationService.EndUserSession(string uiContextId) => uiConfiguration.EndUserSession(uiContextId);
        string IUIConfigurationService.GetCurrentLanguage() => uiConfiguration.GetCurrentLanguage();
        SetCustomMessageResponse IUIConfigurationService.SetCustomMessage(SetCustomMessageRequest request) => uiConfiguration.SetCustomMessage(request);
        GetCustomMessageResponse IUIConfigurationService.GetCustomMessage(GetCustomMessageRequest request) => uiConfiguration.GetCustomMessage(request);
        void IUIConfigurationService.SetHomescreenMessage(HomescreenMessage homescreenMessage) => uiConfiguration.SetHomescreenMessage(homescreenMessage);
        HomescreenMessage IUIConfigurationService.GetHomescreenMessage() => uiConfiguration.GetHomescreenMessage();
        GetApplicationAccessPointsResponse IUIConfigurationService.GetApplicationAccessPoints(GetApplicationAccessPointsRequest request) => uiConfiguration.GetApplicationAccessPoints(request);
        #endregion

        #region ITestService
        string ITestService.SyncEchoString(string message, uint millisecondsDelay) => test.SyncEchoString(message, millisecondsDelay);
        void ITestService.AsyncEchoString(string message, uint millisecondsDelay, WebResourceWithTimeout callback) => test.AsyncEchoString(message, millisecondsDelay, callback);
        SyncEchoBinaryResponse ITestService.SyncEchoBinary(SyncEchoBinaryRequest request) => test.SyncEchoBinary(request);
        AsyncEchoBinaryResponse ITestService.AsyncEchoBinary(AsyncEchoBinaryRequest request) => test.AsyncEchoBinary(request);
        string ITestService.ExecuteJavaScript(string uiContextId, string script) => test.ExecuteJavaScript(uiContextId, script);
        BrowserState ITestService.GetBrowserState() => test.GetBrowserState();
        GetScreenCaptureResponse ITestService.GetScreenCapture(GetScreenCaptureRequest request) => test.GetScreenCapture(request);
        void ITestService.PressKey(KeyCode keyCode, bool isAltPressed, bool isControlPressed, bool isShiftPressed) => test.PressKey(keyCode, isAltPressed, isControlPressed, isShiftPressed);
        void ITestService.PressScreen(ushort xCoordinate, ushort yCoordinate) => test.PressScreen(xCoordinate, yCoordinate);
        void ITestService.SetCaret(bool visible) => test.SetCaret(visible);
        #endregion

        #region IAccessoriesService
        AccessoryClass[] IAccessoriesService.GetSupportedAccessoryClasses() => accessories.GetSupportedAccessoryClasses();
        GetSharedAccessoryRecordsResponse IAccessoriesService.GetSharedAccessoryRecords(GetSharedAccessoryRecordsRequest request) => accessories.GetSharedAccessoryRecords(request);
        GetOwnedAccessoryRecordsResponse IAccessoriesService.GetOwnedAccessoryRecords(GetOwnedAccessoryRecordsRequest request) => accessories.GetOwnedAccessoryRecords(request);
        void IAccessoriesService.RegisterSharedAccessory(SharedAccessoryRecord sharedAccessoryRecord) => accessories.RegisterSharedAccessory(sharedAccessoryRecord);
        void IAccessoriesService.RegisterOwnedAccessory(OwnedAccessoryRecord ownedAccessoryRecord) => accessories.RegisterOwnedAccessory(ownedAccessoryRecord);
        void IAccessoriesService.UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber) => accessories.UnregisterAccessory(vendorId, productId, serialNumber);
        string IAccessoriesService.ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber) => accessories.ReserveSharedAccessoryContext(uiContextId, vendorId, productId, serialNumber);
        void IAccessoriesService.ReleaseSharedAccessoryContext(string accessoryContextId) => accessories.ReleaseSharedAccessoryContext(accessoryContextId);
        void IAccessoriesService.HidOpen(string accessoryContextId) => accessories.HidOpen(accessoryContextId);
        HidReport IAccessoriesService.HidReadReport(string accessoryContextId, HidReportType reportType) => accessories.HidReadReport(accessoryContextId, reportType);
        HidInfo IAccessoriesService.HidGetInfo(string accessoryContextId) => accessories.HidGetInfo(accessoryContextId);
        void IAccessoriesService.HidStartReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback) => accessories.HidStartReading(accessoryContextId, serverContextId, callback);
        void IAccessoriesService.HidStopReading(string accessoryContextId) => accessories.HidStopReading(accessoryContextId);
        void IAccessoriesService.HidWriteReport(string accessoryContextId, HidReport hidReport) => accessories.HidWriteReport(accessoryContextId, hidReport);
        void IAccessoriesService.HidClose(string accessoryContextId) => accessories.HidClose(accessoryContextId);
        void IAccessoriesService.ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber) => accessories.ResendOwnedAccessoryEvent(vendorId, productId, serialNumber);
        EnumerateAccessoriesResponse IAccessoriesService.EnumerateAccessories(EnumerateAccessoriesRequest request) => accessories.EnumerateAccessories(request);
        #endregion

        #region IAuthenticationService
        void IAuthenticationService.RegisterAuthenticationAgent(AuthenticationAgentRecord authenticationAgentRecord) => authentication.RegisterAuthenticationAgent(authenticationAgentRecord);
        void IAuthenticationService.UnregisterAuthenticationAgent(string agentId) => authentication.UnregisterAuthenticationAgent(agentId);
        GetAuthenticationAgentRecordsResponse IAuthenticationService.GetAuthenticationAgentRecords(GetAuthenticationAgentRecordsRequest request) => authentication.GetAuthenticationAgentRecords(request);
        AuthenticationAgentRecord IAuthenticationService.GetAuthenticationAgentRecord(string agentId) => authentication.GetAuthenticationAgentRecord(agentId);
        string IAuthenticationService.ReserveAuthenticationContext(string agentId) => authentication.ReserveAuthenticationContext(agentId);
        void IAuthenticationService.ReleaseAuthenticationContext(string authenticationContextId) => authentication.ReleaseAuthenticationContext(authenticationContextId);
        #endregion

        #region Resource (WS-Transfer)
        GetResponse Resource.Get(GetRequest request) => resources.Get(request);
        PutResponse Resource.Put(PutRequest request) => resources.Put(request);
        #endregion
    }
}
