namespace OXPd.Service.Statistics {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18")]
    public enum PersistenceFrequency : int {
        
        Job = 0,
        
        JobAndSheet = 1,
    }
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18", ConfigurationName="OXPd.Service.Statistics.IStatisticsService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IStatisticsService {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/RegisterStatisticsAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/RegisterStatisticsAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RegisterStatisticsAgent(OXPd.Service.Statistics.StatisticsAgentRecord statisticsAgentRecord);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/UnregisterStatisticsAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/UnregisterStatisticsAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UnregisterStatisticsAgent(string agentId);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/GetStatisticsAgentRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/GetStatisticsAgentRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Statistics.GetStatisticsAgentRecordsResponse GetStatisticsAgentRecords(OXPd.Service.Statistics.GetStatisticsAgentRecordsRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/GetStatisticsAgentRecord", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/GetStatisticsAgentRecord")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Statistics.StatisticsAgentRecord GetStatisticsAgentRecord(string agentId);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/GetJobList", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/GetJobList")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Statistics.GetJobListResponse GetJobList(OXPd.Service.Statistics.GetJobListRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/GetJobData", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/GetJobData")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="payload")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Common.XMLElementContainer GetJobData(uint ordinal);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/UnregisterAllCriticalStatisticsAgents", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18/IStatisticsServic" +
            "e/UnregisterAllCriticalStatisticsAgents")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UnregisterAllCriticalStatisticsAgents();
    }
}
