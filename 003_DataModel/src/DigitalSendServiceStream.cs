namespace IXVEVO.Dss.App.Web.Services
{
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ServiceModel;

    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetAllLicenseInfo  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetAllLicenseInfoResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetAllLicenseInfoResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement LicenseInfo;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetBasicDeviceInformation  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetBasicDeviceInformationRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetBasicDeviceInformationRequest
    {
        
        /// <summary>
        /// The NetworkID is the ipAddress:port of the device, within the network.  
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order = 0)]
        public string NetworkID;
        
        /// <summary>
        /// This class defines the types of authentication credential types that may be used to authenticate the administrator against the device.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order = 1)]
        public IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetBasicDeviceInformation  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetBasicDeviceInformationResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetBasicDeviceInformationResponse
    {
        
        /// <summary>
        /// information about a device that is not maintained by the DSS
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        public IXVEVO.Dss.App.Types.BoundDevice BoundDevice;

        /// <summary>
        /// This class defines result of device connection. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 1)]
        public DeviceConnectResult DeviceConnectResult;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetDefaultDeviceCredentials  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultDeviceCredentialsRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetDefaultDeviceCredentialsRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetDefaultDeviceCredentials  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetDefaultDeviceCredentialsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetDefaultDeviceCredentialsResponse
    {
        
        /// <summary>
        /// This class defines the types of authentication credential types that may be used to authenticate the administrator against the device.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order = 0)]
        public IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetDeviceAsync  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceAsyncRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetDeviceAsyncRequest
    {
        
        /// <summary>
        /// A web service callback that will be notified when the async operation concludes.
        /// </summary>
        [MessageHeader(Namespace = "http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        /// <summary>
        /// The NetworkID is the ipAddress:port of the device, within the network.  
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order = 0)]
        public string NetworkID;
        
        /// <summary>
        /// This class defines the types of authentication credential types that may be used to authenticate the administrator against the device.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order = 1)]
        public IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
        
        /// <summary>
        /// A bool flag that indicates if the DigitalSend Service should go ahead and add and DB the device if it doesn't exist or if it's not DSS enabled. 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/security/2009/02/11", Order = 0)]
        public bool AddDeviceRequest;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetDeviceAsync  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceAsyncResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetDeviceAsyncResponse
    {
        
        /// <summary>
        /// An OperationID that identifies this operation with its callback.
        /// </summary>
        [MessageHeader(Namespace = "http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationId;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetDeviceGroupList  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceGroupListRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetDeviceGroupListRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetDeviceGroupList  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceGroupListResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetDeviceGroupListResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement DeviceGroupList;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetPromptList  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetPromptListRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetPromptListRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetPromptList  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetPromptListResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetPromptListResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement PromptList;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetRemotePrinterInformation  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetRemotePrinterInformationRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetRemotePrinterInformationRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetRemotePrinterInformation  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetRemotePrinterInformationResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetRemotePrinterInformationResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RemotePrinters;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetRemotePrinterInformationEx  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetRemotePrinterInformationResponseEx", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetRemotePrinterInformationResponseEx
    {
        
        /// <summary>
        /// An array of remote printers names
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement("RemotePrinters", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] RemotePrinters;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetRestoreMode  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetRestoreModeRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetRestoreModeRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetRestoreMode  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetRestoreModeResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetRestoreModeResponse
    {
        
        /// <summary>
        /// Mode for restore operatoin, normal or complete.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IXVEVO.Dss.App.Types.RestoreOperationModes RestoreMode;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetServerAndDBDetails  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetServerAndDBDetailsRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetServerAndDBDetailsRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetServerAndDBDetails  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetServerAndDBDetailsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetServerAndDBDetailsResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DssIndentifierID;
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 1)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DatabaseServer;
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 2)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DatabaseName;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetServerMacAddresses  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetServerMacAddressesRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetServerMacAddressesRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetServerMacAddresses  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetServerMacAddressesResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetServerMacAddressesResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement("MacAddress", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] MacAddress;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetSqlConnectionSettings  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetSqlConnectionSettingsRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetSqlConnectionSettingsRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetSqlConnectionSettings  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetSqlConnectionSettingsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetSqlConnectionSettingsResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsSqlConnectionEncrypted;

        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 1)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsExternalDatabase;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTLSSettings  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetTLSSettingsRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTLSSettingsRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTLSSettings  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetTLSSettingsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTLSSettingsResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IXVEVO.Dss.App.Types.HostMachineSettings hostSettings;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTemplateGroupList  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetTemplateGroupListRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTemplateGroupListRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTemplateGroupList  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetTemplateGroupListResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTemplateGroupListResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement TemplateGroupList;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTotalSeatsInSystem  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetTotalSeatsInSystemRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTotalSeatsInSystemRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Empty;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTotalSeatsInSystem  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetTotalSeatsInSystemResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTotalSeatsInSystemResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TotalSeatsInSystem;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTotalSeatsInUse  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetTotalSeatsInUseRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTotalSeatsInUseRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Empty;
    }

    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTotalSeatsInUse  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetTotalSeatsInUseResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTotalSeatsInUseResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TotalSeatsInUse;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTrustedDomainList  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetTrustedDomainListRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTrustedDomainListRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTrustedDomainList  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetTrustedDomainListResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetTrustedDomainListResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement TrustedDomainList;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTurnOffTemplateApplySummary  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetTurnOffTemplateApplySummaryRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetTurnOffTemplateApplySummaryRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetTurnOffTemplateApplySummary  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetTurnOffTemplateApplySummaryResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetTurnOffTemplateApplySummaryResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TurnOffTemplateApplySummary;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetUsageDataSharing  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetUsageDataSharingRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUsageDataSharingRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetUsageDataSharing  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetUsageDataSharingResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetUsageDataSharingResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Sharing;
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 1)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProxyUrl;
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 2)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ProxyPort;
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 3)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProxyUserName;
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 4)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProxyPassword;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetUserAccountAuthorizationSettings  Request message.
    /// </summary>
    [MessageContract(WrapperName = "GetUserAccountAuthorizationSettingsRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetUserAccountAuthorizationSettingsRequest
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlAnyElement()]
        public System.Xml.XmlElement Empty;
    }
    
    /// <summary>
    ///  Defines the layout and contents of the Message body for 
    /// GetUserAccountAuthorizationSettings  Response message.
    /// </summary>
    [MessageContract(WrapperName = "GetUserAccountAuthorizationSettingsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class GetUserAccountAuthorizationSettingsResponse
    {
        
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IXVEVO.Dss.App.Types.UserAccountAuthorizationType UserAccountAuthorizationSetting;
    }
    
    [ServiceContract(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", ConfigurationName = "IXVEVO.Dss.App.Web.Services.IDigitalSendServiceStream")]
    public interface IDigitalSendServiceStream
    {
        
        /// <summary>
        /// This is the request for the Perform System Log Retrieval Operation.
        /// </summary>
        /// <param name="request">Defines the layout and contents of the Message body for RetrieveSystemLog  Request message</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RetrieveSystemLog", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RetrieveSystemLogResponse")]
        [XmlSerializerFormat()]
        RetrieveSystemLogResponse RetrieveSystemLog(RetrieveSystemLogRequest request);

        /// <summary>
        /// This is the gateway to the Backup operation.
        /// </summary>
        /// <param name="request">Defines the layout and contents of the Message body for Backup  Request message</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/Backup", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/BackupResponse")]
        [XmlSerializerFormat()]
        BackupResponse Backup(BackupRequest request);

        /// <summary>
        /// This is the gateway to the Partial Backup operation.
        /// </summary>
        /// <param name="request">Defines the layout and contents of the Message body for PartialBackup  Request message</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/PartialBackup", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/BackupResponse")]
        [XmlSerializerFormat()]
        BackupResponse PartialBackup(PartialBackupRequest request);
               
        /// <summary>
        /// This is the gateway to the Partial Restore operation.
        /// </summary>
        /// <param name="request">Defines the layout and contents of the Message body for PartialRestore  Request message</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/PartialRestore", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RestoreResponse")]
        [XmlSerializerFormat()]
        RestoreResponse PartialRestore(PartialRestoreRequest request);
        
        /// <summary>
        /// This is the service operation for an asynchronous Restore request.
        /// </summary>
        /// <param name="request">Defines the layout and contents of the Message body for RestoreRequestAsync  Request message</param>
        [OperationContract(Action = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RestoreRequestAsync", ReplyAction = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11/RestoreResponseAsync")]
        [XmlSerializerFormat()]
        RestoreRequestAsyncResponse RestoreRequestAsync(RestoreRequestAsyncRequest request);
        
    }   
}
