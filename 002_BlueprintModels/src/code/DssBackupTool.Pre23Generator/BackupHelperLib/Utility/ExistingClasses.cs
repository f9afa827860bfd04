namespace IXVEVO.Dss.App.Web.Services {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OperationResults {
        
        OperationInvalidValue,
        
        OperationUnexpectedError,
        
        Success,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OperationStatus {
        
        OperationInProgress,
        
        OperationInvalidValue,
        
        OperationUnexpectedError,
        
        OperationCompleted,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PasswordStatus {
        
        set,
        
        notSet,
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveSystemLogRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RetrieveSystemLogRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SearchCriteria;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNovellClientInstalledRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class IsNovellClientInstalledRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Xml.XmlElement Empty;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNovellClientInstalledResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class IsNovellClientInstalledResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsNovellInstalled;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestoreModeRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetRestoreModeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Xml.XmlElement Empty;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestoreModeResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetRestoreModeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RestoreMode;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerMacAddressesRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetServerMacAddressesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Xml.XmlElement Empty;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerMacAddressesResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetServerMacAddressesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MacAddress", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] MacAddress;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReclaimDeviceRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ReclaimDeviceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string DeviceID;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReclaimDeviceResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ReclaimDeviceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data.BoundDevice BoundDevice;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveAdaptedDeviceRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RemoveAdaptedDeviceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BoundDeviceInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MacAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IPAddress;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveAdaptedDeviceResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RemoveAdaptedDeviceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsBoundDeviceDeleted;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenseKeyRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RemoveLicenseKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LicenseKey;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenseKeyResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RemoveLicenseKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Xml.XmlElement LicenseKeyResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalSeatsInSystemRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetTotalSeatsInSystemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Empty;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalSeatsInSystemResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetTotalSeatsInSystemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TotalSeatsInSystem;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalSeatsInUseRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetTotalSeatsInUseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Empty;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalSeatsInUseResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetTotalSeatsInUseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TotalSeatsInUse;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrustedDomainListRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetTrustedDomainListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Xml.XmlElement Empty;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrustedDomainListResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetTrustedDomainListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Xml.XmlElement TrustedDomainList;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateGroupListRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetTemplateGroupListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Xml.XmlElement Empty;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateGroupListResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetTemplateGroupListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Xml.XmlElement TemplateGroupList;
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", ConfigurationName="IXVEVO.Dss.App.Web.Services.IDigitalSendServiceStream")]
    public interface IDigitalSendServiceStream {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RetrieveSystemLo" +
            "g", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RetrieveSystemLo" +
            "gResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RetrieveSystemLogResponse RetrieveSystemLog(RetrieveSystemLogRequest request);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", ConfigurationName="IXVEVO.Dss.App.Web.Services.IDigitalSendingService")]
    public interface IDigitalSendingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetBasicDevice" +
            "Information", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetBasicDevice" +
            "InformationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetBasicDeviceInformationResponse GetBasicDeviceInformation(GetBasicDeviceInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ReclaimDevice" +
            "", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ReclaimDevice" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReclaimDeviceResponse ReclaimDevice(ReclaimDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetBoundDevic" +
            "eCredentials", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetBoundDevic" +
            "eCredentialsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetBoundDeviceCredentialsResponse SetBoundDeviceCredentials(SetBoundDeviceCredentialsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetDefaultDev" +
            "iceCredentials")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetDefaultDeviceCredentials(SetDefaultDeviceCredentials request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDefaultDev" +
            "iceCredentials", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDefaultDev" +
            "iceCredentialsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDefaultDeviceCredentialsResponse GetDefaultDeviceCredentials(GetDefaultDeviceCredentialsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetServerMacA" +
            "ddresses", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetServerMacA" +
            "ddressesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerMacAddressesResponse GetServerMacAddresses(GetServerMacAddressesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetRestoreMode" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetRestoreMode(SetRestoreMode request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRestoreMode" +
            "", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRestoreMode" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetRestoreModeResponse GetRestoreMode(GetRestoreModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/UpdateDeviceBindS" +
            "tatus", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/UpdateDeviceBindS" +
            "tatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateDeviceBindStatusResponse UpdateDeviceBindStatus(UpdateDeviceBindStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/CreateTemplate" +
            "", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/CreateTemplate" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateTemplateResponse CreateTemplate(CreateTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ApplyTemplate" +
            "", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ApplyTemplate" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ApplyTemplateResponse ApplyTemplate(ApplyTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRemotePr" +
            "interInformation", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetRemotePr" +
            "interInformationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetRemotePrinterInformationResponse GetRemotePrinterInformation(GetRemotePrinterInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetPromptLis" +
            "t", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetPromptLis" +
            "tResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetPromptListResponse GetPromptList(GetPromptListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetPromptLis" +
            "t")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetPromptList(SetPromptList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/FindDevice", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/FindDeviceRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        FindDeviceResponse FindDevice(FindDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/BatchConfigure" +
            "Device", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/BatchConfigure" +
            "DeviceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BatchConfigureDeviceResponse BatchConfigureDevice(BatchConfigureDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDeviceGroup" +
            "List", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetDeviceGroup" +
            "ListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDeviceGroupListResponse GetDeviceGroupList(GetDeviceGroupListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetDeviceGroupLis" +
            "t")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetDeviceGroupList(SetDeviceGroupList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTemplateGr" +
            "oupList", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTemplateGr" +
            "oupListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetTemplateGroupListResponse GetTemplateGroupList(GetTemplateGroupListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/SetTemplateGr" +
            "oupList")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetTemplateGroupList(SetTemplateGroupList request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTrustedDomai" +
            "nList", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTrustedDomai" +
            "nListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetTrustedDomainListResponse GetTrustedDomainList(GetTrustedDomainListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/AddLicenseKey" +
            "", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/AddLicenseKey" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddLicenseKeyResponse AddLicenseKey(AddLicenseKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RemoveLicenseK" +
            "ey", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RemoveLicenseK" +
            "eyResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RemoveLicenseKeyResponse RemoveLicenseKey(RemoveLicenseKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetAllLicense" +
            "Info", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetAllLicense" +
            "InfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetAllLicenseInfoResponse GetAllLicenseInfo(GetAllLicenseInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTotalSeatsI" +
            "nSystem", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTotalSeatsI" +
            "nSystemResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetTotalSeatsInSystemResponse GetTotalSeatsInSystem(GetTotalSeatsInSystemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTotalSeatsI" +
            "nUse", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetTotalSeatsI" +
            "nUseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetTotalSeatsInUseResponse GetTotalSeatsInUse(GetTotalSeatsInUseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetAdaptedPro" +
            "beMatch", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/GetAdaptedPro" +
            "beMatchResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetAdaptedProbeMatchResponse GetAdaptedProbeMatch(GetAdaptedProbeMatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ClearLogs", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ClearLogsRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ClearLogsResponse ClearLogs(ClearLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RemoveAdapted" +
            "Device", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RemoveAdapted" +
            "DeviceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RemoveAdaptedDeviceResponse RemoveAdaptedDevice(RemoveAdaptedDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/IsNovellClient" +
            "Installed", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/IsNovellClient" +
            "InstalledResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IsNovellClientInstalledResponse IsNovellClientInstalled(IsNovellClientInstalledRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ApplySettings" +
            "Complete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ApplySettingsComplete(ApplySettingsComplete request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/DssGetOperation" +
            "Status", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/DssGetOperation" +
            "StatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DssGetOperationStatusResponse DssGetOperationStatus(DssGetOperationStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/DssCancelOpera" +
            "tion", ReplyAction="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/DssCancelOpera" +
            "tionRequestResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DssCancelOperationResponse DssCancelOperation(DssCancelOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ConfigUtilityS" +
            "tarted")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ConfigUtilityStarted(ConfigUtilityStarted request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ConfigUtilit" +
            "yStopped")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ConfigUtilityStopped(ConfigUtilityStopped request);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", ConfigurationName="IXVEVO.Dss.App.Web.Services.IDigitalSendingServiceCallback")]
    public interface IDigitalSendingServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/FindDeviceCom" +
            "plete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void FindDeviceComplete(FindDeviceComplete request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/BatchConfigure" +
            "DeviceComplete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void BatchConfigureDeviceComplete(BatchConfigureDeviceComplete request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/ServiceSetting" +
            "sChangedEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ServiceSettingsChangedEvent(ServiceSettingsChangedEvent request);
    }
}
