namespace OXPd.Service.Statistics {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract(WrapperName="GetStatisticsAgentRecords", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetStatisticsAgentRecordsRequest {
        
        public GetStatisticsAgentRecordsRequest() {
        }
    }
    
    [MessageContract(WrapperName="GetStatisticsAgentRecordsResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetStatisticsAgentRecordsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18", Order=0)]
        public StatisticsAgentRecord[] GetStatisticsAgentRecordsResult;
        
        public GetStatisticsAgentRecordsResponse() {
        }
        
        public GetStatisticsAgentRecordsResponse(StatisticsAgentRecord[] GetStatisticsAgentRecordsResult) {
            this.GetStatisticsAgentRecordsResult = GetStatisticsAgentRecordsResult;
        }
    }
    
    [MessageContract(WrapperName="GetJobList", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetJobListRequest {
        
        public GetJobListRequest() {
        }
    }
    
    [MessageContract(WrapperName="GetJobListResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetJobListResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [MessageBodyMember(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/statistics/2011/08/18", Order=0)]
        public JobIdByOrdinal[] GetJobListResult;
        
        public GetJobListResponse() {
        }
        
        public GetJobListResponse(JobIdByOrdinal[] GetJobListResult) {
            this.GetJobListResult = GetJobListResult;
        }
    }
}
