namespace OXPd.Service.Quota {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quota/2011/08/18", ConfigurationName="OXPd.Service.Quota.IQuotaService")]
    public interface IQuotaService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quota/2011/08/18/IQuotaService/GetCon" +
            "figuration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quota/2011/08/18/IQuotaService/GetCon" +
            "figuration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Quota.ProxyConfiguration GetConfiguration();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quota/2011/08/18/IQuotaService/SetCon" +
            "figuration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quota/2011/08/18/IQuotaService/SetCon" +
            "figuration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetConfiguration(OXPd.Service.Quota.ProxyConfiguration proxyConfiguration);
    }
}
