/*
 * Wraps the device's UI configuration operations behind plain methods on a Messenger base: user
 * sessions, top-level buttons, UI contexts, browser configuration, custom and home-screen
 * messages, language and UI profile. Each method gets its own proxy and makes one call. It closes
 * the channel on success, or aborts it and rethrows on any exception, so no proxy outlives the
 * call. The constructors fold into the full one, giving useHttps true and a null admin password
 * when these are left out, and only the received-message size is raised. The three operations that
 * read a generated response type also throw when that response is null.
 */
using OXPd.Common;
using OXPd.Service.UIConfiguration;
using System;
using System.ServiceModel;
using IChannel = System.ServiceModel.Channels.IChannel;

namespace OXPd.Helpers
{
    /// <summary>
    /// Add-on helper library wrapper for the access to standard OXPd UIConfigurationService.
    /// This helper uses WCF.
    /// </summary>
    public class UIConfigurationMessenger : Messenger<IUIConfigurationService>
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="hostname">a valid hostname.</param>
        public UIConfigurationMessenger(string hostname)
            : this(hostname, true)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="hostname">a valid hostname.</param>
        /// <param name="adminPassword">a valid admin password for the printer.</param>
        public UIConfigurationMessenger(string hostname, string adminPassword)
            : this(hostname, true, adminPassword)
        {
        }

        /// <summary>
        /// Constructor that allows the binding choice to be over-ridden.
        /// </summary>
        /// <param name="hostname">a valid hostname.</param>
        /// <param name="useHttps">whether to use https or http.</param>
        public UIConfigurationMessenger(string hostname, bool useHttps)
            : this(hostname, useHttps, null)
        {
        }

        /// <summary>
        /// Full constructor.
        /// </summary>
        /// <param name="hostname">a valid hostname.</param>
        /// <param name="useHttps">whether to use https or http.</param>
        /// <param name="adminPassword">a valid admin password for the printer.</param>
        public UIConfigurationMessenger(string hostname, bool useHttps, string adminPassword)
            :
            base(hostname, useHttps, adminPassword)
        {
            // Update the max message size to what a service can handle.
            MaxReceivedMessageSize = 655360;
        }

        /// <summary>
        /// GetServiceName
        /// </summary>
        /// <returns></returns>
        protected override string GetServiceName()
        {
            // Returning a constant keeps the service name fixed for the object's lifetime,
            // whatever host or scheme it was built with.
            return "UIConfigurationService";
        }

        #region UIConfigurationService implementations

        /// <summary>
        /// EndUserSession
        /// </summary>
        /// <param name="uiContextId"></param>
        public void EndUserSession(string uiContextId)
        {
            // EndUserSession and GetCurrentLanguage are the only operations here that pass false
            // to GetProxy; every other one passes true.
            IUIConfigurationService proxy = base.GetProxy(false);

            try
            {
                // uiContextId is forwarded as given; the call returns nothing, so success shows
                // only as the absence of an exception.
                proxy.EndUserSession(uiContextId);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                // Abort is used rather than Close because Close on a faulted WCF channel throws
                // again; the bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// GetApplicationAccessPoints
        /// </summary>
        /// <param name="languageCode"></param>
        /// <returns></returns>
        public ApplicationAccessPoint[] GetApplicationAccessPoints(string languageCode)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                GetApplicationAccessPointsRequest request =
                                                    new GetApplicationAccessPointsRequest();
                // languageCode is the only field set on the request, and a null code is sent as
                // null rather than rejected here.
                request.languageCode = languageCode;
                
                GetApplicationAccessPointsResponse response =
                                                    proxy.GetApplicationAccessPoints(request);

                ((ICommunicationObject)(proxy)).Close();

                // This check runs after Close, so the channel is already closed when the exception
                // is raised; that exception then passes through the same catch, which calls Abort
                // and rethrows it.
                if (response == null)
                {
                    // Callers see a plain Exception with this message for a missing response,
                    // distinct from anything the proxy call itself raises.
                    throw new Exception("response is null");
                }

                // The result array is returned as received, with no check for null or empty.
                return response.GetApplicationAccessPointsResult;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// GetBrowserConfiguration
        /// </summary>
        /// <returns></returns>
        public BrowserConfiguration GetBrowserConfiguration()
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                // The configuration comes straight from the proxy without a response wrapper, so
                // no null check is made, unlike the request and response operations.
                BrowserConfiguration retValue = proxy.GetBrowserConfiguration();
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }

        }

        /// <summary>
        /// GetCurrentLanguage
        /// </summary>
        /// <returns></returns>
        public string GetCurrentLanguage()
        {
            IUIConfigurationService proxy = base.GetProxy(false);

            try
            {
                string retValue = proxy.GetCurrentLanguage();
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// GetCustomMessage
        /// </summary>
        /// <returns></returns>
        public LocalizedString[] GetCustomMessage()
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                // The request has no fields to set; the messages come back as a LocalizedString
                // array inside the response.
                GetCustomMessageRequest request = new GetCustomMessageRequest();
                GetCustomMessageResponse response =
                                                    proxy.GetCustomMessage(request);

                ((ICommunicationObject)(proxy)).Close();

                // As in GetApplicationAccessPoints, Close has already run by the time a null
                // response is detected, and the thrown exception goes through the Abort path.
                if (response == null)
                {
                    throw new Exception("response is null");
                }

                LocalizedString[] retValue = response.GetCustomMessageResult;               
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// GetHomescreenMessage
        /// </summary>
        /// <returns></returns>
        public HomescreenMessage GetHomescreenMessage()
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                HomescreenMessage retValue = proxy.GetHomescreenMessage();
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// GetTopLevelButtonRecord
        /// </summary>
        /// <param name="buttonId"></param>
        /// <returns></returns>
        public TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                // This single-record lookup uses a plain parameter, while GetTopLevelButtonRecords
                // below wraps its call in request and response types.
                TopLevelButtonRecord retValue = 
                                    proxy.GetTopLevelButtonRecord(buttonId);
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// GetTopLevelButtonRecords
        /// </summary>
        /// <returns></returns>
        public TopLevelButtonRecord[] GetTopLevelButtonRecords()
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                GetTopLevelButtonRecordsRequest request = 
                                            new GetTopLevelButtonRecordsRequest();
                GetTopLevelButtonRecordsResponse response = 
                                            proxy.GetTopLevelButtonRecords(request);

                ((ICommunicationObject)(proxy)).Close();

                // A null response becomes the same plain Exception used by the other wrapped
                // operations.
                if (response == null)
                {
                    throw new Exception("response is null");
                }

                return response.GetTopLevelButtonRecordsResult; 
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// GetUIProfile
        /// </summary>
        /// <returns></returns>
        public UIProfile GetUIProfile()
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                UIProfile retValue = proxy.GetUIProfile();
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// RegisterTopLevelButton
        /// </summary>
        /// <param name="topLevelButtonRecord"></param>
        public void RegisterTopLevelButton(TopLevelButtonRecord topLevelButtonRecord)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                // Registration sends the whole record, while UnregisterTopLevelButton needs only
                // the button id.
                proxy.RegisterTopLevelButton(topLevelButtonRecord);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// ReleaseUIContext
        /// </summary>
        /// <param name="uiContextId"></param>
        public void ReleaseUIContext(string uiContextId)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                // Nothing in this class tracks which context ids have been reserved, so pairing
                // this call with a ReserveUIContext result is up to the caller.
                proxy.ReleaseUIContext(uiContextId);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// ReserveUIContext
        /// </summary>
        /// <param name="browserTarget"></param>
        /// <returns></returns>
        public string ReserveUIContext(BrowserTarget browserTarget)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                // The caller-built BrowserTarget is sent unchanged, and the service's string reply
                // is returned.
                string retValue = proxy.ReserveUIContext(browserTarget);
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// ReserveUIContext
        /// </summary>
        /// <param name="webApplicationUri"></param>
        /// <returns></returns>
        public string ReserveUIContext(string webApplicationUri)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            // This overload builds a minimal target from just a URI: no initial post query string
            // and a web resource with no credentials, so the uri is the only caller-supplied
            // value.
            BrowserTarget browserTarget = new BrowserTarget();
            browserTarget.initialPostQueryFormatString = null;
            browserTarget.webApplication = new WebResource();
            // Plain is chosen over Soap12, the Binding enum's only other value.
            browserTarget.webApplication.binding = Binding.Plain;
            browserTarget.webApplication.networkCredentials = null;
            // webApplicationUri is stored as given, without validation; a null is passed through.
            browserTarget.webApplication.uri = webApplicationUri;

            try
            {
                // From here on this overload behaves exactly like the one that takes a
                // BrowserTarget.
                string retValue = proxy.ReserveUIContext(browserTarget);
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// SetBrowserConfiguration
        /// </summary>
        /// <param name="browserConfiguration"></param>
        public void SetBrowserConfiguration(BrowserConfiguration browserConfiguration)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                proxy.SetBrowserConfiguration(browserConfiguration);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// SetCustomMessage
        /// </summary>
        /// <param name="message"></param>
        public void SetCustomMessage(LocalizedString[] message)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                // The array is wrapped in a request object, whereas SetHomescreenMessage passes
                // its HomescreenMessage directly.
                SetCustomMessageRequest request = new SetCustomMessageRequest();
                request.message = message;

                // No return value of the proxy call is used, so success shows only as the absence
                // of an exception.
                proxy.SetCustomMessage(request);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// SetHomescreenMessage
        /// </summary>
        /// <param name="message"></param>
        public void SetHomescreenMessage(HomescreenMessage message)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                proxy.SetHomescreenMessage(message);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// UnregisterTopLevelButton
        /// </summary>
        /// <param name="buttonId"></param>
        public void UnregisterTopLevelButton(string buttonId)
        {
            IUIConfigurationService proxy = base.GetProxy(true);

            try
            {
                // buttonId is forwarded as given, and failure surfaces only as an exception from
                // the proxy call or from Close.
                proxy.UnregisterTopLevelButton(buttonId);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        #endregion

    }

}
