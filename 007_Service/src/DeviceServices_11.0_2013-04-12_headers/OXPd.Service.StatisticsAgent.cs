namespace OXPd.Service.StatisticsAgent {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2011/08/18", ConfigurationName="OXPd.Service.StatisticsAgent.IStatisticsAgentService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IStatisticsAgentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2011/08/18/IStatisticsA" +
            "gentService/PrintedSheetDeliveredNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2011/08/18/IStatisticsA" +
            "gentService/PrintedSheetDeliveredNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void PrintedSheetDeliveredNotification(string deviceId, string jobId, OXPd.Common.XMLElementContainer payload, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2011/08/18/IStatisticsA" +
            "gentService/ScannedSheetDeliveredNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2011/08/18/IStatisticsA" +
            "gentService/ScannedSheetDeliveredNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ScannedSheetDeliveredNotification(string deviceId, string jobId, OXPd.Common.XMLElementContainer payload, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2011/08/18/IStatisticsA" +
            "gentService/EndJobNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/statisticsagent/2011/08/18/IStatisticsA" +
            "gentService/EndJobNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Common.Ack EndJobNotification(string deviceId, string jobId, uint ordinal, OXPd.Common.XMLElementContainer payload, string serverContextId);
    }
}
