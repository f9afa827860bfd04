// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.Generic;
using OXPd.Faults;
using OXPd.Service.Authentication;

namespace MfpDevice
{
    /// <summary>
    /// The authentication agents registered on the device (each becomes a sign-in method),
    /// and the authentication contexts reserved for sign-in sessions with them.
    /// </summary>
    public class AuthenticationService : IAuthenticationService
    {
        private readonly List<AuthenticationAgentRecord> agents = new List<AuthenticationAgentRecord>();
        private readonly Dictionary<string, string> agentIdByContextId = new Dictionary<string, string>();

        /// <summary>
        /// The agents registered now, in the order they were registered.
        /// </summary>
        public AuthenticationAgentRecord[] Agents
        {
            get
            {
                lock (agents)
                {
                    return agents.ToArray();
                }
            }
        }

        public void RegisterAuthenticationAgent(AuthenticationAgentRecord authenticationAgentRecord)
        {
            DeviceCaller.RequireAdmin();
            if (authenticationAgentRecord == null || string.IsNullOrEmpty(authenticationAgentRecord.id) ||
                authenticationAgentRecord.authenticationAgent == null || string.IsNullOrEmpty(authenticationAgentRecord.authenticationAgent.uri))
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "An authentication agent record needs an id and an agent uri.");
            }
            lock (agents)
            {
                agents.RemoveAll(agent => agent.id == authenticationAgentRecord.id);
                agents.Add(authenticationAgentRecord);
            }
        }

        public void UnregisterAuthenticationAgent(string agentId)
        {
            DeviceCaller.RequireAdmin();
            lock (agents)
            {
                agents.Remove(Find(agentId));
            }
        }

        public GetAuthenticationAgentRecordsResponse GetAuthenticationAgentRecords(GetAuthenticationAgentRecordsRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetAuthenticationAgentRecordsResponse(Agents);
        }

        public AuthenticationAgentRecord GetAuthenticationAgentRecord(string agentId)
        {
            DeviceCaller.RequireAdmin();
            lock (agents)
            {
                return Find(agentId);
            }
        }

        public string ReserveAuthenticationContext(string agentId)
        {
            lock (agents)
            {
                Find(agentId);
                string contextId = Guid.NewGuid().ToString();
                agentIdByContextId.Add(contextId, agentId);
                return contextId;
            }
        }

        public void ReleaseAuthenticationContext(string authenticationContextId)
        {
            lock (agents)
            {
                if (authenticationContextId == null || !agentIdByContextId.Remove(authenticationContextId))
                {
                    throw DeviceFault.Create(FaultSubCode.InvalidParameter, "No authentication context " + authenticationContextId + " is reserved.");
                }
            }
        }

        private AuthenticationAgentRecord Find(string agentId)
        {
            AuthenticationAgentRecord record = agents.Find(agent => agent.id == agentId);
            if (record == null)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "No authentication agent " + agentId + " is registered.");
            }
            return record;
        }
    }
}
