/*
 * Client wrapper that sends user authorization requests and change notifications to an
 * authorization agent service. It uses the proxy handling of AgentMessenger. Each public call gets
 * a proxy from GetProxy, makes one service call, and closes the proxy. If anything fails, it
 * aborts the proxy and rethrows.
 */
namespace OXPd.Helpers {
    using System;
    using System.ServiceModel;
    using OXPd.Service.AuthorizationAgent;
    
    public class AuthorizationAgentMessenger : AgentMessenger<IAuthorizationAgentService> {
        
        /// <summary>
        /// Connects without credentials by passing null for both username and password.
        /// </summary>
        public AuthorizationAgentMessenger(String uri)
            : this(uri, null, null) {
        }
        
        public AuthorizationAgentMessenger(String uri, String username, String password)
            : base(uri, username, password) {
        }
        
        /// <summary>
        /// Gives the AgentMessenger base the service name for this agent.
        /// </summary>
        protected override string GetServiceName() {
            return "AuthorizationAgentService";
        }
        
        public UserAuthorizationResult AuthorizeUser(UserAuthorizationData userAuthorizationData, String serverContextId) 
        {
            IAuthorizationAgentService proxy = GetProxy();
            try {
                UserAuthorizationResult retVal = proxy.AuthorizeUser(userAuthorizationData, serverContextId);
                ((ICommunicationObject)proxy).Close();
                // A null reply from the agent reaches the caller as null, not as an exception.
                if (retVal != null) {
                    return retVal;
                }
                else {
                    return null;
                }
            }
            catch (System.Exception) {
                ((ICommunicationObject)proxy).Abort();
                // Abort tears down the channel without throwing, so the bare throw passes on the
                // original exception and its stack trace.
                throw;
            }
        }
    
        public void ChangeNotification(ChangeNotificationEventData changeNotificationEventData, String serverContextId)
        {
            IAuthorizationAgentService proxy = GetProxy();
            try {
                proxy.ChangeNotification(changeNotificationEventData, serverContextId);
                ((ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((ICommunicationObject)proxy).Abort();
                throw;
            }
        }
    }
}
