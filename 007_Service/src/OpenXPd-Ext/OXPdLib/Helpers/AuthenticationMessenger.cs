namespace OXPd.Helpers
{
    using System;
    using System.Linq;
    using System.ServiceModel;
    using OXPd.Service.Authentication;
    using System.ServiceModel.Description;

    /// <summary>
    /// Wrapper class for the Authentication service
    /// </summary>
    public class AuthenticationMessenger : Messenger<IAuthenticationServiceChannel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hostname">Hostname or a device's IP address.</param>
        public AuthenticationMessenger(string hostname)
            : this(hostname, true, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hostname">Hostname or a device's IP address.</param>
        /// <param name="adminPassword">Password for Administrator web server.</param>
        public AuthenticationMessenger(string hostname, string adminPassword)
            : this(hostname, true, adminPassword)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hostname">Hostname or a device's IP address.</param>
        /// <param name="useHttps">Use HTTPS for secure communication.</param>
        public AuthenticationMessenger(string hostname, bool useHttps)
            : this(hostname, useHttps, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hostname">Hostname or a device's IP address.</param>
        /// <param name="useHttps">Use HTTPS for secure communication.</param>
        /// <param name="adminPassword">Password for Administrator web server.</param>
        public AuthenticationMessenger(string hostname, bool useHttps, string adminPassword)
            : base(hostname, useHttps, adminPassword)
        {
            // This is set after the base constructor has run, so it replaces any value set there.
            // 1024 * 640 = 655,360 bytes (640 KiB).
            this.MaxReceivedMessageSize = 1024 * 640;
        }

        /// <summary>
        /// Get the path portion of the service URI.
        /// </summary>
        protected override string GetServiceName()
        {
            // The returned name forms the path portion of the service URI and must match the
            // service name the device exposes.
            return "AuthenticationService";
        }

        /// <summary>
        /// Get a particular authentication agent on the device.
        /// </summary>
        /// <param name="agentId">Record Id of the authentication agent</param>
        public AuthenticationAgentRecord GetAuthenticationAgentRecord(string agentId)
        {
            // Record queries and agent registration use GetProxy(true). Reserving and releasing
            // authentication contexts use the parameterless overload.
            var proxy = GetProxy(true);
            try
            {
                var result = proxy.GetAuthenticationAgentRecord(agentId);
                proxy.Close();
                // A null result passes through unchanged. Only GetAuthenticationAgentRecords turns
                // a null reply into an exception.
                return result;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Get all authentication agents on the device.
        /// </summary>
        public AuthenticationAgentRecord[] GetAuthenticationAgentRecords()
        {
            var proxy = GetProxy(true);
            try
            {
                // The request is built inside the try, so any failure from this point on reaches
                // the catch and aborts the proxy.
                var request = new GetAuthenticationAgentRecordsRequest();
                var response = proxy.GetAuthenticationAgentRecords(request);
                proxy.Close();
                // Here a null response throws instead of returning null. A non-null response can
                // still carry a null result array.
                if (response == null)
                {
                    // The channel has already been closed when this is thrown. The catch below
                    // still calls Abort before rethrowing.
                    throw new Exception("response is null");
                }
                return response.GetAuthenticationAgentRecordsResult;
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
        /// Create a new authentication agent on another OXPd application.
        /// </summary>
        /// <param name="record">The record of the authentication agent to be added.</param>
        public void RegisterAuthenticationAgent(AuthenticationAgentRecord record)
        {
            var proxy = GetProxy(true);
            try
            {
                proxy.RegisterAuthenticationAgent(record);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// To release an authentication context for an authentication session on the device.
        /// </summary>
        /// <param name="authenticationContextId">The authentication context id to release</param>
        public void ReleaseAuthenticationContext(string authenticationContextId)
        {
            var proxy = GetProxy();
            try
            {
                proxy.ReleaseAuthenticationContext(authenticationContextId);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Reserve an authentication context in order to conduct an authentication session on the device.
        /// </summary>
        /// <param name="agentId">The record id of the authentication agent to use.</param>
        /// <returns>The the authentication context id associated with the reservation.</returns>
        public string ReserveAuthenticationContext(string agentId)
        {
            var proxy = GetProxy();
            try
            {
                // The returned context ID is what ReleaseAuthenticationContext takes to end the
                // reservation.
                var result = proxy.ReserveAuthenticationContext(agentId);
                proxy.Close();
                return result;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Remove an authentication agent on another OXPd application from a device.
        /// </summary>
        /// <param name="agentId">The record id of the authentication agent to delete.</param>
        public void UnregisterAuthenticationAgent(string agentId)
        {
            var proxy = GetProxy(true);
            try
            {
                proxy.UnregisterAuthenticationAgent(agentId);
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
