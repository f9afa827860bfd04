/*
 * Message contracts for calls to the digital sending service, each class being one request or one
 * response. Because each contract is wrapped, every message travels as one element named by
 * WrapperName in the service's schema namespace, with its fields as child elements in Order
 * sequence. Typed fields carry single values or objects. Lists and bodies with no data are carried
 * as raw XmlElement values that the sender must build and the receiver must parse. The
 * XmlSerializer attributes on fields take effect only when the contract is serialized by
 * XmlSerializer.
 */
namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// A request carries exactly one key, so adding several keys takes one call per key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicenseKeyRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class AddLicenseKeyRequest {
        
        /// <summary>
        /// Unqualified form writes the LicenseKey element without a namespace, even though the
        /// wrapper around it is namespaced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string LicenseKey;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The license details come back as one raw element rather than as typed objects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllLicenseInfoResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetAllLicenseInfoResponse {
        
        /// <summary>
        /// XmlAnyElement keeps whatever element arrives here unparsed, so the caller reads its
        /// child nodes itself. The field stays null if the response holds no element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement LicenseInfo;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The request names the device by its network id and supplies the administrator credentials
    /// used to reach it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBasicDeviceInformationRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetBasicDeviceInformationRequest {
        
        /// <summary>
        /// The two body members each name their own schema namespace, and these differ; Order 0 and
        /// 1 fix their sequence in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string NetworkID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order=1)]
        public IXVEVO.Test.Framework.WebServices.Security.Default.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The device data and the outcome of connecting to the device are returned together.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBasicDeviceInformationResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetBasicDeviceInformationResponse {
        
        /// <summary>
        /// Order 0 places the device before the connect result within the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data.BoundDevice BoundDevice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        public IXVEVO.Dss.App.Web.Services.DeviceConnectResult DeviceConnectResult;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// A request with no input still sends an element named Empty inside the wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDeviceCredentialsRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetDefaultDeviceCredentialsRequest {
        
        /// <summary>
        /// Empty is held as a raw XmlElement, so it can be left null or given any element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement Empty;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The response carries only the stored default credentials for devices, typed from the
    /// security schema.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultDeviceCredentialsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetDefaultDeviceCredentialsResponse {
        
        /// <summary>
        /// This member uses the security namespace, not the wrapper's namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order=0)]
        public IXVEVO.Test.Framework.WebServices.Security.Default.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceGroupListRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetDeviceGroupListRequest {
        
        /// <summary>
        /// The same empty-body pattern as the credentials request, with a raw element as the only
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement Empty;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceGroupListResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetDeviceGroupListResponse {
        
        /// <summary>
        /// The group list arrives unparsed, so its structure is read by whoever receives it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement DeviceGroupList;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPromptListRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetPromptListRequest {
        
        /// <summary>
        /// Attribute order has no effect; this field serializes the same way as the other Empty
        /// members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Empty;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPromptListResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetPromptListResponse {
        
        /// <summary>
        /// The prompt list is returned as one raw element, not as typed items.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement PromptList;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRemotePrinterInformationRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetRemotePrinterInformationRequest {
        
        /// <summary>
        /// Unlike the other requests, Empty here is a string, so it is written as a text element
        /// rather than as an arbitrary XML element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string Empty;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRemotePrinterInformationResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetRemotePrinterInformationResponse {
        
        /// <summary>
        /// The remote printer information arrives as a single string value, not as structured XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string RemotePrinters;
    }
}
