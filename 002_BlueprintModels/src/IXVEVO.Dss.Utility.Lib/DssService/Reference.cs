/*
 * Declares the SOAP message shapes for a digital-sending service: request, response and completion
 * messages for licensing, templates, batch configuration, device discovery, log clearing,
 * operation status and cancellation, and probe-match conversion, plus the enums they use. None of
 * the classes has logic; the WCF message-contract and XmlSerializer attributes alone decide which
 * fields go in the SOAP header and which in the body, and the element names, namespaces and order
 * on the wire. The long-running calls share one pattern: the request carries a Callback endpoint
 * header, the response returns an OperationID header, and a later Complete message repeats that
 * OperationID header with the outcome.
 */
namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// IsWrapped=true places every body member inside one element named by WrapperName in
    /// WrapperNamespace, so the wire name comes from the attribute, not from the class name;
    /// renaming the class leaves the message unchanged, but editing WrapperName changes what the
    /// peer receives.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicenseKeyResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class AddLicenseKeyResponse {
        
        /// <summary>
        /// XmlAnyElement lets this field take whatever single element arrives as the result and
        /// keep it as raw XML, so callers must read LicenseKeyResult as an XmlElement tree rather
        /// than as a typed value.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement LicenseKeyResult;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The class is named ApplySettingsComplete but goes on the wire as
    /// ApplySettingsCompleteRequest; code that matches messages by name must use the WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplySettingsCompleteRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ApplySettingsComplete {
        
        /// <summary>
        /// This body member uses the dictionaries namespace rather than the wrapper's namespace, so
        /// NetworkID is written in a different namespace from its enclosing element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string NetworkID;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Order values fix the sequence of body elements: TemplateId (0) is written before DeviceId
    /// (1), and a peer that checks against a schema expects exactly that order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplyTemplateRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ApplyTemplateRequest {
        
        /// <summary>
        /// Form=Unqualified asks XmlSerializer to write this element without a namespace, even
        /// though the wrapper element is namespace-qualified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string TemplateId;
        
        /// <summary>
        /// Order=1 puts DeviceId after TemplateId; swapping the Order values would reverse them on
        /// the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        public string DeviceId;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Returns the same BoundDevice type as CreateTemplateResponse, so both template calls hand
    /// back one device shape.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplyTemplateResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ApplyTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Dss.App.Types.BoundDevice BoundDevice;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The completion message for a batch configuration; it repeats the OperationID header from
    /// BatchConfigureDeviceResponse so the receiver can tie the result back to the request that
    /// started it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchConfigureDeviceCompleteRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class BatchConfigureDeviceComplete {
        
        /// <summary>
        /// MessageHeader moves OperationID out of the body into the SOAP header, in a namespace
        /// separate from the body members.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        /// <summary>
        /// Results and failure text travel in the body, after the OperationID header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public IXVEVO.Dss.App.Web.Services.OperationResults OperationResults;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public string FailureDetails;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Starts a batch configuration: the Callback header names where the later
    /// BatchConfigureDeviceComplete should be sent, and BatchConfigureDeviceResponse returns only
    /// an OperationID.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchConfigureDeviceRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class BatchConfigureDeviceRequest {
        
        /// <summary>
        /// The endpoint reference travels as a SOAP header, not as a body element.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        /// <summary>
        /// XmlElement on an array writes each item as a repeated sibling element named
        /// BatchOperationsToPerform, with no enclosing list element; for example, {Email, Fax}
        /// becomes two such elements holding the text Email and Fax.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BatchOperationsToPerform", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Dss.App.Web.Services.BatchOperationType[] BatchOperationsToPerform;
        
        /// <summary>
        /// XmlAnyElement keeps the settings payload as untyped XML, so any element the caller
        /// builds is passed through without being checked against a schema here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        public System.Xml.XmlElement SettingsElement;
        
        /// <summary>
        /// A bool is a value type, so this element is always written; left unset it goes out as
        /// false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=2)]
        public bool FailureDetailsWanted;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Carries only the OperationID header; the actual outcome comes later in
    /// BatchConfigureDeviceComplete.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchConfigureDeviceResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class BatchConfigureDeviceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Values are written to XML by member name, so renaming a member changes the wire text; the
    /// numeric values Authentication=0 through Workflow=4 follow declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public enum BatchOperationType {
        
        Authentication,
        
        Email,
        
        Fax,
        
        Folder,
        
        Workflow,
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The body holds one Empty element and no data; the request asks for an action and carries no
    /// parameters.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearLogsRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ClearLogsRequest {
        
        /// <summary>
        /// XmlAnyElement accepts any element here, so whatever the caller places in Empty is sent
        /// as is.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement Empty;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The response body holds one untyped element captured as raw XML.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearLogsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ClearLogsResponse {
        
        /// <summary>
        /// Namespace is empty here, unlike the other body members, so this element is matched in
        /// the empty namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public System.Xml.XmlElement Any;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Named ConfigUtilityStarted but sent as ConfigUtilityStartedRequest, with a single free-text
    /// InformationString.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConfigUtilityStartedRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ConfigUtilityStarted {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string InformationString;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Shares the shape of ConfigUtilityStarted and differs only in its wrapper name, which is the
    /// only thing that tells the two messages apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConfigUtilityStoppedRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class ConfigUtilityStopped {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string InformationString;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Only the requested features are sent; the response returns the resulting BoundDevice.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemplateRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class CreateTemplateRequest {
        
        /// <summary>
        /// No XmlElement attribute is applied, so the array uses XmlSerializer's default layout of
        /// one enclosing element with an item element per feature.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public IXVEVO.Dss.App.Types.ProductFeatures[] EnabledFeatures;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Returns a BoundDevice in the service namespace, the same result type as
    /// ApplyTemplateResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemplateResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class CreateTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Dss.App.Types.BoundDevice BoundDevice;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Lower-case member names are written to XML exactly as spelled, so success, unableToConnect
    /// and invalidCredentials are the literal wire values; success is 0 as the first member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public enum DeviceConnectResult {
        
        success,
        
        unableToConnect,
        
        invalidCredentials,
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Cancels by OperationID, the value returned in the header of an earlier asynchronous
    /// response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DssCancelOperationRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class DssCancelOperationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string OperationID;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Reports progress at the moment of cancellation as two counts; TasksCompleted=3 with
    /// TotalTasks=5, for example, means three of five tasks had finished.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DssCancelOperationResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class DssCancelOperationResponse {
        
        /// <summary>
        /// Both counts are ints and therefore always serialized; 0 is written when no value is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public int TasksCompleted;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        public int TotalTasks;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Same shape as DssCancelOperationRequest, but it only queries status and leaves the operation
    /// running.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DssGetOperationStatusRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class DssGetOperationStatusRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string OperationID;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Same two counters as DssCancelOperationResponse, so code that displays progress can treat
    /// both responses alike.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DssGetOperationStatusResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class DssGetOperationStatusResponse {
        
        /// <summary>
        /// An int is always written, so 0 cannot tell a stated zero apart from a value that was
        /// never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public int TasksCompleted;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        public int TotalTasks;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Here WrapperName matches the class name, unlike the other Complete messages; the OperationID
    /// header pairs it with the FindDeviceResponse that issued that ID.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindDeviceComplete", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class FindDeviceComplete {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public IXVEVO.Dss.App.Web.Services.OperationResults OperationResults;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public string FailureDetails;
        
        /// <summary>
        /// XmlArrayItem writes the array as one enclosing DeviceModels element with a ModelNumber
        /// element per entry; the NMTOKEN data type restricts each value to name characters with no
        /// spaces, and IsNullable=false means null entries are left out rather than marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ModelNumber", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType="NMTOKEN", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=2)]
        public string[] DeviceModels;
        
        /// <summary>
        /// Same list layout as DeviceModels, with each entry written as a Hostname element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Hostname", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=3)]
        public string[] DeviceHostnames;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("IPAddress", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=4)]
        public string[] DeviceIpAddrs;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=5)]
        public string[] DeviceDescs;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Starts device discovery: the Callback header gives the endpoint for the later
    /// FindDeviceComplete.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindDeviceRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class FindDeviceRequest {
        
        /// <summary>
        /// Sent as a header so the service can read the reply address apart from the body.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        /// <summary>
        /// Always written because it is a bool; the default is false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public bool FailureDetailsWanted;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The immediate reply holds only the OperationID header; the discovered devices arrive in
    /// FindDeviceComplete.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindDeviceResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class FindDeviceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Sends one probe-match document as a string and gets a converted one back in
    /// GetAdaptedProbeMatchResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAdaptedProbeMatchRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetAdaptedProbeMatchRequest {
        
        /// <summary>
        /// The probe match travels as plain text in an unqualified element, so any XML it holds is
        /// escaped as string content rather than embedded as elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string LedmProbeMatch;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// The converted probe match comes back as a string, not as parsed XML.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAdaptedProbeMatchResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetAdaptedProbeMatchResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public string WSProbeMatch;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Like ClearLogsRequest, it takes no parameters; the body holds only the Empty element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllLicenseInfoRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class GetAllLicenseInfoRequest {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement Empty;
    }
}

namespace IXVEVO.Dss.App.Web.Services {
    /// <summary>
    /// Colons cannot appear in C# names, so XmlEnum maps each member to its colon-separated wire
    /// text; members without XmlEnum are written as their own names. Underlying values follow
    /// declaration order from ApplicationEntitlement=0 to SOE=22, so inserting a member renumbers
    /// later ones without changing their XML text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum Category {
        
        /// <summary>
        /// When XmlSerializer reads the text Application:Entitlement, it yields
        /// ApplicationEntitlement; text that matches no member fails deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Application:Entitlement")]
        ApplicationEntitlement,
        
        [System.Xml.Serialization.XmlEnumAttribute("Application:Installation")]
        ApplicationInstallation,
        
        [System.Xml.Serialization.XmlEnumAttribute("Application:Supply")]
        ApplicationSupply,
        
        [System.Xml.Serialization.XmlEnumAttribute("Application:Supply:HighUsage")]
        ApplicationSupplyHighUsage,
        
        [System.Xml.Serialization.XmlEnumAttribute("Application:Support")]
        ApplicationSupport,
        
        [System.Xml.Serialization.XmlEnumAttribute("Application:Timed")]
        ApplicationTimed,
        
        /// <summary>
        /// Device has no XmlEnum and is written as plain Device, the top-level category above the
        /// Device:... members that follow.
        /// </summary>
        Device,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:AlertTableChanged")]
        DeviceAlertTableChanged,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:Consumable")]
        DeviceConsumable,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:Consumable:Cartridge")]
        DeviceConsumableCartridge,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:Consumable:MaintenanceCartridge")]
        DeviceConsumableMaintenanceCartridge,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:Consumable:PrintHead")]
        DeviceConsumablePrintHead,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:Consumable:Wiper")]
        DeviceConsumableWiper,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:DeviceCapabilitiesChanged")]
        DeviceDeviceCapabilitiesChanged,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:EmailButtonEvent")]
        DeviceEmailButtonEvent,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:Maintenance")]
        DeviceMaintenance,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:MediaPath")]
        DeviceMediaPath,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:PowerUpEvent")]
        DevicePowerUpEvent,
        
        [System.Xml.Serialization.XmlEnumAttribute("Device:ScanButtonEvent")]
        DeviceScanButtonEvent,
        
        /// <summary>
        /// The plain Job category sits beside its single subcategory, Job:JobEvent.
        /// </summary>
        Job,
        
        [System.Xml.Serialization.XmlEnumAttribute("Job:JobEvent")]
        JobJobEvent,
        
        Service,
        
        /// <summary>
        /// SOE keeps its upper-case name on the wire because no XmlEnum renames it.
        /// </summary>
        SOE,
    }
}
