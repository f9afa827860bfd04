namespace IXVEVO.Dss.App.Web.Services
{
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveSystemLogResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class RetrieveSystemLogResponse
    {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement Body;
        
        public RetrieveSystemLogResponse()
        {
        }
        
        public RetrieveSystemLogResponse(System.Xml.XmlElement Body)
        {
            this.Body = Body;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ServiceSettingsChangedEvent", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class ServiceSettingsChangedEvent
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string EventID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public Payload Payload;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=2)]
        public Any Any;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=3)]
        public Category Category;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=4)]
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=5)]
        public string Language;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=6)]
        public string SequenceNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=7)]
        public Severity Severity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=8)]
        public System.DateTime TimeStamp;
        
        public ServiceSettingsChangedEvent()
        {
        }
        
        public ServiceSettingsChangedEvent(string EventID, Payload Payload, Any Any, Category Category, string Description, string Language, string SequenceNumber, Severity Severity, System.DateTime TimeStamp)
        {
            this.EventID = EventID;
            this.Payload = Payload;
            this.Any = Any;
            this.Category = Category;
            this.Description = Description;
            this.Language = Language;
            this.SequenceNumber = SequenceNumber;
            this.Severity = Severity;
            this.TimeStamp = TimeStamp;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBoundDeviceCredentialsRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class SetBoundDeviceCredentialsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order=1)]
        public IXVEVO.Test.Framework.WebServices.Security.Default.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
        
        public SetBoundDeviceCredentialsRequest()
        {
        }
        
        public SetBoundDeviceCredentialsRequest(string DeviceID, IXVEVO.Test.Framework.WebServices.Security.Default.SimpleAuthenticationSettings AdministratorAuthenticationSettings)
        {
            this.DeviceID = DeviceID;
            this.AdministratorAuthenticationSettings = AdministratorAuthenticationSettings;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBoundDeviceCredentialsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class SetBoundDeviceCredentialsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data.BoundDevice BoundDevice;
        
        public SetBoundDeviceCredentialsResponse()
        {
        }
        
        public SetBoundDeviceCredentialsResponse(IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data.BoundDevice BoundDevice)
        {
            this.BoundDevice = BoundDevice;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDefaultDeviceCredentialsRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class SetDefaultDeviceCredentials
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/security/2009/02/11", Order=0)]
        public IXVEVO.Test.Framework.WebServices.Security.Default.SimpleAuthenticationSettings AdministratorAuthenticationSettings;
        
        public SetDefaultDeviceCredentials()
        {
        }
        
        public SetDefaultDeviceCredentials(IXVEVO.Test.Framework.WebServices.Security.Default.SimpleAuthenticationSettings AdministratorAuthenticationSettings)
        {
            this.AdministratorAuthenticationSettings = AdministratorAuthenticationSettings;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDeviceGroupListRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class SetDeviceGroupList
    {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement DeviceGroupList;
        
        public SetDeviceGroupList()
        {
        }
        
        public SetDeviceGroupList(System.Xml.XmlElement DeviceGroupList)
        {
            this.DeviceGroupList = DeviceGroupList;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPromptListRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class SetPromptList
    {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement PromptList;
        
        public SetPromptList()
        {
        }
        
        public SetPromptList(System.Xml.XmlElement PromptList)
        {
            this.PromptList = PromptList;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRestoreModeRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class SetRestoreMode
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RestoreMode;
        
        public SetRestoreMode()
        {
        }
        
        public SetRestoreMode(bool RestoreMode)
        {
            this.RestoreMode = RestoreMode;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTemplateGroupListRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class SetTemplateGroupList
    {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public System.Xml.XmlElement TemplateGroupList;
        
        public SetTemplateGroupList()
        {
        }
        
        public SetTemplateGroupList(System.Xml.XmlElement TemplateGroupList)
        {
            this.TemplateGroupList = TemplateGroupList;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDeviceBindStatusRequest", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class UpdateDeviceBindStatusRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string DeviceID;
        
        public UpdateDeviceBindStatusRequest()
        {
        }
        
        public UpdateDeviceBindStatusRequest(string DeviceID)
        {
            this.DeviceID = DeviceID;
        }
    }

    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDeviceBindStatusResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public partial class UpdateDeviceBindStatusResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data.BoundDevice BoundDevice;
        
        public UpdateDeviceBindStatusResponse()
        {
        }
        
        public UpdateDeviceBindStatusResponse(IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data.BoundDevice BoundDevice)
        {
            this.BoundDevice = BoundDevice;
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum Severity : int {
        
        Fatal = 0,
        
        Error = 1,
        
        Warning = 2,
        
        StrictWarning = 3,
        
        Info = 4,
        
        Debug = 5,
    }
}
