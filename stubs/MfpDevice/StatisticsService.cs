// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System.Collections.Generic;
using OXPd.Common;
using OXPd.Faults;
using OXPd.Service.Statistics;

namespace MfpDevice
{
    /// <summary>
    /// The device's job log (the jobs it ran) and the statistics agents registered with it.
    /// "Critical" agents are those that must acknowledge job data before the device deletes it.
    /// </summary>
    public class StatisticsService : IStatisticsService
    {
        private readonly JobLog jobLog;
        private readonly List<StatisticsAgentRecord> agents = new List<StatisticsAgentRecord>();

        public StatisticsService(JobLog jobLog)
        {
            this.jobLog = jobLog;
        }

        public void RegisterStatisticsAgent(StatisticsAgentRecord statisticsAgentRecord)
        {
            DeviceCaller.RequireAdmin();
            if (statisticsAgentRecord == null || string.IsNullOrEmpty(statisticsAgentRecord.id) ||
                statisticsAgentRecord.statisticsAgent == null || string.IsNullOrEmpty(statisticsAgentRecord.statisticsAgent.uri))
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "A statistics agent record needs an id and an agent uri.");
            }
            agents.RemoveAll(agent => agent.id == statisticsAgentRecord.id);
            agents.Add(statisticsAgentRecord);
        }

        public void UnregisterStatisticsAgent(string agentId)
        {
            DeviceCaller.RequireAdmin();
            agents.Remove(Find(agentId));
        }

        public GetStatisticsAgentRecordsResponse GetStatisticsAgentRecords(GetStatisticsAgentRecordsRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetStatisticsAgentRecordsResponse(agents.ToArray());
        }

        public StatisticsAgentRecord GetStatisticsAgentRecord(string agentId)
        {
            DeviceCaller.RequireAdmin();
            return Find(agentId);
        }

        public GetJobListResponse GetJobList(GetJobListRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetJobListResponse(jobLog.Jobs);
        }

        public XMLElementContainer GetJobData(uint ordinal)
        {
            DeviceCaller.RequireAdmin();
            return jobLog.GetData(ordinal);
        }

        public void UnregisterAllCriticalStatisticsAgents()
        {
            DeviceCaller.RequireAdmin();
            agents.RemoveAll(agent => agent.ackRequiredForDelete);
        }

        private StatisticsAgentRecord Find(string agentId)
        {
            StatisticsAgentRecord record = agents.Find(agent => agent.id == agentId);
            if (record == null)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "No statistics agent " + agentId + " is registered.");
            }
            return record;
        }
    }
}
