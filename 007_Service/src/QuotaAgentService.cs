namespace OXPd.Service.QuotaAgent {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
    public enum LimitReachedAction {
        
        /// <remarks/>
        Stop,
        
        /// <remarks/>
        Continue,
        
        /// <remarks/>
        Prompt,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
    public enum PostPromptAction {
        
        /// <remarks/>
        Stop,
        
        /// <remarks/>
        Continue,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
    public enum PrePromptAction {
        
        /// <remarks/>
        Stop,
        
        /// <remarks/>
        Continue,
        
        /// <remarks/>
        Prompt,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
    public enum QuotaResult {
        
        /// <remarks/>
        Stopped,
        
        /// <remarks/>
        Completed,
    }
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18", ConfigurationName="OXPd.Service.QuotaAgent.IQuotaAgentService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IQuotaAgentService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/GetPostAuthCreditsString", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/GetPostAuthCreditsString")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.GetPostAuthCreditsStringResult GetPostAuthCreditsString(OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfo, string languageCode, string serverContextId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/GetStartJobPrePromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/GetStartJobPrePromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.StartJobPrePromptResult GetStartJobPrePromptResult(string quotaContextId, OXPd.Service.QuotaAgent.JobData jobData, string languageCode, string serverContextId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/GetStartJobPostPromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/GetStartJobPostPromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.StartJobPostPromptResult GetStartJobPostPromptResult(string quotaContextId, OXPd.Service.QuotaAgent.JobData jobData, string languageCode, string serverContextId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/GetLimitReachedPostPromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/GetLimitReachedPostPromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.LimitReachedPostPromptResult GetLimitReachedPostPromptResult(string quotaContextId, string languageCode, string serverContextId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/Reconcile", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18/IQuotaAgentServi" +
            "ce/Reconcile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        OXPd.Service.QuotaAgent.ReconcileResult Reconcile(string quotaContextId, long totalJobCost, long totalMonoImpressionCost, long totalColorImpressionCost, OXPd.Service.QuotaAgent.QuotaResult quotaResult, OXPd.Domain.Job.JobDoneStatus jobDoneStatus, string jobDoneStatusReason, string languageCode, string serverContextId);
    }
}
