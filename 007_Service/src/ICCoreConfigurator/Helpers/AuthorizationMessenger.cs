/*
 * Sends authorization-service calls to a device named by hostname, through the shared Messenger
 * base. Every public method takes a new proxy from GetProxy(true) and makes exactly one remote
 * call. It closes the channel on success; on any exception it aborts the channel and rethrows the
 * original exception. The two calls that return arrays unwrap them from response messages and
 * treat a null response as an error.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using OXPd.Service.Authorization;

namespace OXPd.Helpers
{
    public class AuthorizationMessenger : Messenger<IAuthorizationService>
    {
        #region Constructors

        /// <summary>
        /// Defaults to HTTPS and a null admin password, and chains into the four-argument
        /// constructor like the other shorter constructors.
        /// </summary>
        public AuthorizationMessenger(string hostname) :
            this(hostname, true, null)
        {
        }

        public AuthorizationMessenger(string hostname, string adminPassword) :
            this(hostname, true, adminPassword)
        {
        }

        public AuthorizationMessenger(string hostname, bool useHttps) :
            this (hostname, useHttps, null)
        {
        }

        public AuthorizationMessenger(string hostname, bool useHttps, string adminPassword) : 
            base(hostname, useHttps, adminPassword)
        {
        }

        #endregion

        protected override string GetServiceName()
        {
            return "AuthorizationService";
        }

        public void SetConfiguration(ProxyConfiguration proxy)
        {
            // The proxy is obtained before the try, so if GetProxy itself fails there is no
            // channel to abort and the exception escapes directly.
            IAuthorizationService proxyConnection = GetProxy(true);

            try
            {
                // Close sits inside the try, so a failure while closing also reaches the catch and
                // the channel is aborted rather than left open.
                proxyConnection.SetConfiguration(proxy);
                ((IChannel)proxyConnection).Close();
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public ProxyConfiguration GetConfiguration()
        {
            IAuthorizationService proxyConnection = GetProxy(true);

            try
            {
                // The result is held in a local so the channel can be closed before the value is
                // returned.
                ProxyConfiguration outValue = proxyConnection.GetConfiguration();
                ((IChannel)proxyConnection).Close();
                return outValue;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public Permission[] GetPermissions(string languageCode)
        {
            IAuthorizationService proxyConnection = GetProxy(true);

            try
            {
                GetPermissionsRequest request = new GetPermissionsRequest(languageCode);
                request.languageCode = languageCode;

                GetPermissionsResponse wrappedResponse = proxyConnection.GetPermissions(request);
                ((IChannel)proxyConnection).Close();

                // This throw happens after Close but still inside the try, so the catch calls
                // Abort on the already closed channel before the exception leaves.
                if (wrappedResponse == null)
                {
                    throw new Exception("response is null");
                }

                return wrappedResponse.GetPermissionsResult;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public SignInMethod[] GetSignInMethods(string languageCode)
        {
            IAuthorizationService proxyConnection = GetProxy(true);

            try
            {
                GetSignInMethodsRequest request = new GetSignInMethodsRequest(languageCode);

                GetSignInMethodsResponse wrappedResponse = proxyConnection.GetSignInMethods(request);
                ((IChannel)proxyConnection).Close();

                if (wrappedResponse == null)
                {
                    throw new Exception("response is null");
                }

                return wrappedResponse.GetSignInMethodsResult;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

    }

}
