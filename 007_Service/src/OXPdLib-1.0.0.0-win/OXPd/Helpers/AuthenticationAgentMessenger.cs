namespace OXPd.Helpers
{
    using System;
    using System.ServiceModel;
    using OXPd.Service.AuthenticationAgent;

    /// <summary>
    /// Wrapper class for the Authentication Agent service
    /// </summary>
    public class AuthenticationAgentMessenger : AgentMessenger<IAuthenticationAgentServiceChannel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="uri">Device's IP address.</param>
        public AuthenticationAgentMessenger(string uri)
            : this(uri, null, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="uri">Device's IP address.</param>
        /// <param name="username">Username for Administrator web server.</param>
        /// <param name="password">Password for Administrator web server.</param>
        public AuthenticationAgentMessenger(string uri, string username, string password)
            : base(uri, username, password)
        { }

        /// <summary>
        /// Get the path portion of the service URI.
        /// </summary>
        protected override string GetServiceName()
        {
            // The returned name forms the path portion of the service URI and must match the
            // service name the device exposes.
            return "AuthenticationAgentService";
        }      

        /// <summary>
        /// Get post prompt result.
        /// </summary>
        /// <param name="authenticationContextId">Authentication context id.</param>
        /// <param name="languageCode">Local language code.</param>
        /// <param name="serverContextId">Server context id (optional).</param>
        public PostPromptResult GetPostPromptResult(string authenticationContextId, string languageCode, string serverContextId)
        {
            // This uses the parameterless GetProxy. The channel is closed on success and aborted
            // on any failure, including a failure inside Close.
            var proxy = GetProxy();
            try
            {
                // serverContextId is documented as optional. It is passed to the proxy unchanged,
                // null included.
                var result = proxy.GetPostPromptResult(authenticationContextId, languageCode, serverContextId);
                proxy.Close();
                // Both branches return the same value. A null result reaches the caller as null,
                // so callers must test for it before reading resultCode.
                if (result == null)
                {
                    // MFP didn't return a response to the request
                    return null;
                }
                else
                {
                    
                    return result;
                    
                }
            }
            catch (Exception)
            {
                // Closing a faulted channel can throw again, so the channel is aborted instead.
                // The bare "throw;" keeps the original stack trace.
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Get pre prompt result.
        /// </summary>
        /// <param name="authenticationContextId">Authentication context id.</param>
        /// <param name="languageCode">Local language code.</param>
        /// <param name="serverContextId">Server context id (optional).</param>
        public PrePromptResult GetPrePromptResult(string authenticationContextId, string languageCode, string serverContextId)
        {
            var proxy = GetProxy();
            try
            {
                var result = proxy.GetPrePromptResult(authenticationContextId, languageCode, serverContextId);
                proxy.Close();
                // As in GetPostPromptResult, a null result passes through to the caller as null.
                if (result == null)
                {
                    // MFP didn't return a response to the request
                    return null;
                }
                else
                {

                    return result;

                }
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Send a sign out notification to the authentication agent for the authentication context.
        /// </summary>
        /// <param name="authenticationContextId">Authentication context id.</param>
        /// <param name="serverContextId">Server context id (optional).</param>
        public void SignOutNotification(string authenticationContextId, string serverContextId)
        {
            var proxy = GetProxy();
            try
            {
                // No result is returned. A failure surfaces only as an exception after the channel
                // has been aborted.
                proxy.SignOutNotification(authenticationContextId, serverContextId);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }
    }
}
