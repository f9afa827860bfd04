namespace OXPd.Service.UIConfiguration {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
    public enum HomescreenMessageVisibility : int {
        
        Always = 0,
        
        GuestUsers = 1,
    }
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", ConfigurationName="OXPd.Service.UIConfiguration.IUIConfigurationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IUIConfigurationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetBrowserConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetBrowserConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.UIConfiguration.BrowserConfiguration GetBrowserConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/SetBrowserConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/SetBrowserConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetBrowserConfiguration(OXPd.Service.UIConfiguration.BrowserConfiguration browserConfiguration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetUIProfile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetUIProfile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.UIConfiguration.UIProfile GetUIProfile();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/RegisterTopLevelButton", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/RegisterTopLevelButton")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RegisterTopLevelButton(OXPd.Service.UIConfiguration.TopLevelButtonRecord topLevelButtonRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/UnregisterTopLevelButton", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/UnregisterTopLevelButton")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UnregisterTopLevelButton(string buttonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetTopLevelButtonRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetTopLevelButtonRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.UIConfiguration.GetTopLevelButtonRecordsResponse GetTopLevelButtonRecords(OXPd.Service.UIConfiguration.GetTopLevelButtonRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetTopLevelButtonRecord", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetTopLevelButtonRecord")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.UIConfiguration.TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/ReserveUIContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/ReserveUIContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ReserveUIContext(OXPd.Service.UIConfiguration.BrowserTarget browserTarget);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/ReleaseUIContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/ReleaseUIContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ReleaseUIContext(string uiContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/EndUserSession", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/EndUserSession")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void EndUserSession(string uiContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetCurrentLanguage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetCurrentLanguage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string GetCurrentLanguage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/SetCustomMessage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/SetCustomMessage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.UIConfiguration.SetCustomMessageResponse SetCustomMessage(OXPd.Service.UIConfiguration.SetCustomMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetCustomMessage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetCustomMessage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.UIConfiguration.GetCustomMessageResponse GetCustomMessage(OXPd.Service.UIConfiguration.GetCustomMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/SetHomescreenMessage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/SetHomescreenMessage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetHomescreenMessage(OXPd.Service.UIConfiguration.HomescreenMessage homescreenMessage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetHomescreenMessage", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetHomescreenMessage")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.UIConfiguration.HomescreenMessage GetHomescreenMessage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetApplicationAccessPoints", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUICon" +
            "figurationService/GetApplicationAccessPoints")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.UIConfiguration.GetApplicationAccessPointsResponse GetApplicationAccessPoints(OXPd.Service.UIConfiguration.GetApplicationAccessPointsRequest request);
    }
}
