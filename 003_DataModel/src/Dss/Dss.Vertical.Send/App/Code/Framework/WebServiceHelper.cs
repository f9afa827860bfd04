using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using IXVEVO.Dss.App.Web.Framework.DataAccess.Client;
using System.Threading;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Web.Services.Framework.Enumeration;
using IXVEVO.Mfp.App.Web.Services.Framework.Transfer;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Helper functions for all web service functions ued by the configuration data models,
    /// interpretation of responses.
    /// </summary>
    public class WebServiceHelper : IDisposable
    {
        private HPTrace _trace;

        private int _maxEndpointRetries;
        private int _maxConnectRetries;
        private int _retryInterval;

        private int _maxMsgSize;


        /// <summary>
        /// Some device methods take arguments.  Compact wcf fails if we try to use named endpoints of the same
        /// contract where one method in the endpoint takes arguments and another doesn't.  So the Methods taking arguments
        /// go in their own endpoint, while the others can all share an endpiont.  We are explicitly using the "Get" or "Set"
        /// versions within the shared methods
        /// </summary>
        private static List<String> _explicitSetList =
            AppSettingsReader.GetValueAsList(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "EndpointExplicitSets");
        private static List<String> _explicitGetList =
            AppSettingsReader.GetValueAsList(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "EndpointExplicitGets");

        private static Boolean UseExplicitSetList => (_explicitSetList != null);
        private static Boolean UseExplicitGetList => (_explicitGetList != null);

        private static List<String> ExplicitSetList => _explicitSetList;
        private static List<String> ExplicitGetList => _explicitGetList;

        // An overall event that is not set typically, set this to "sleep" for any waiting.
        AutoResetEvent _thisIsNotSleep;

        private static DssCuAppSettingsReader _appSettingsReader;

        private static Boolean _serializeConfigurationData;

        /// <summary>
        /// Returns the username used with this object instance
        /// </summary>
        public String UserName { get; }


        /// <summary>
        /// Returns the password used with this object instance
        /// </summary>
        public String UserPassword { get; }
 
        /// <summary>
        /// An event that is not normally set to sleep in doing web service requests.
        /// </summary>
        protected AutoResetEvent ThisIsNotSleep => _thisIsNotSleep;


        /// <summary>
        /// Retry a web service request this many times, after this count is exceeded,
        /// abort. Use 0 for (1 attempt, but no retries)
        /// </summary>
        public int RetryCount { get; set; }

        /// <summary>
        /// Retry a number of times for endpoints, typically specified in app.config, and provided
        /// by the AppSettingsReader class, in the DssCUConnection category.
        /// </summary>
        public int RetryEndpointCount { get; set; }


        /// <summary>
        /// Retry a request this long in milliseconds after the initial attempt, then progressively
        /// increase the wait time by the intial value each time.
        /// </summary>
        public int RetryInterval { get; set; }


        /// <summary>
        /// A static reader of (mostly) timeouts and retry related appsettings.
        /// item
        /// </summary>
        public static DssCuAppSettingsReader AppSettingsReader
        {
            get
            {
                if (_appSettingsReader == null)
                    _appSettingsReader = new DssCuAppSettingsReader();

                return _appSettingsReader;
            }
        }



        /// <summary>
        /// Use one ChannelFactory per HttpBinding identified.  We create and cache it the first time it's used.
        /// </summary>
        internal ChannelFactory<Resource> ResourceChannelFactory
        {
            get { return FactoryOf("Resource"); }
        }
        internal ChannelFactory<Resource> RolePolicyResourceChannelFactory { get; }
        internal ChannelFactory<DataSource> DataSourceChannelFactory { get; }
        internal ChannelFactory<ResourceFactory> ResourceFactoryChannelFactory { get; }
        internal static ChannelFactory<Resource> _resourceChannelFactory;
        internal static ChannelFactory<Resource> _rolePolicyResourceChannelFactory;
        private static readonly Dictionary<String, ChannelFactory<Resource>> _channelFactories = new Dictionary<String, ChannelFactory<Resource>>();
        internal static ChannelFactory<DataSource> _dataSourceChannelFactory;
        internal static ChannelFactory<ResourceFactory> _resourceFactoryChannelFactory;

        //Flag: Has Dispose already been called?
        Boolean _disposed = false;

        /// <summary>
        /// Creates a helper that calls the web services with the credentials of the signed-in user.
        /// </summary>
        public WebServiceHelper() : this(true)
        {
        }

        /// <summary>
        /// Creates a helper; with <paramref name="useCredentials"/> false the requests carry no user credentials.
        /// Retry counts, interval and message size come from the DssCUConnection settings.
        /// </summary>
        public WebServiceHelper(Boolean useCredentials)
        {
            _trace = new HPTrace("WebServiceHelper");
            _thisIsNotSleep = new AutoResetEvent(false);
            _maxConnectRetries = AppSettingsReader.GetValueAsInt(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "MaxConnectRetries", 2);
            _retryInterval = AppSettingsReader.GetValueAsInt(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "RetryInterval", 1000);
            _maxMsgSize = AppSettingsReader.GetValueAsInt(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "MaxReceivedMessageSize", 65536000);
            _serializeConfigurationData = Boolean.TrueString.Equals(AppSettingsReader.GetValue(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "SerializeConfigurationData"), StringComparison.OrdinalIgnoreCase);
            RetryCount = _maxConnectRetries;
            RetryInterval = _retryInterval;
            if (useCredentials)
            {
                UserName = CredentialsProvider.Instance.UserName;
                UserPassword = CredentialsProvider.Instance.Password;
            }
        }

        /// <summary>
        /// Runs <paramref name="request"/>, retrying RetryCount times on communication failures and timeouts,
        /// waiting RetryInterval more each time.
        /// </summary>
        public T Invoke<T>(Func<T> request)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    return request();
                }
                catch (Exception ex) when ((ex is CommunicationException || ex is TimeoutException) && !(ex is FaultException) && attempt < RetryCount)
                {
                    _trace.WriteTrace(TraceLevel.Warning, "Web service request failed, retrying: " + ex.Message);
                    ThisIsNotSleep.WaitOne(RetryInterval * (attempt + 1));
                }
            }
        }

        /// <summary>
        /// Gets the XML representation of the WS-Transfer resource <paramref name="resourceUri"/> at <paramref name="address"/>.
        /// </summary>
        public XmlElement GetResource(EndpointAddress address, String resourceUri)
        {
            Resource channel = ResourceFactoryFor(resourceUri, UseExplicitGetList ? ExplicitGetList : null).CreateChannel(address);
            GetRequest request = new GetRequest();
            request.ResourceURI = CreateResourceUri(resourceUri);
            XmlElement representation;
            try
            {
                representation = Invoke(() => channel.Get(request)).GetResponseBody;
                ((IChannel)channel).Close();
            }
            catch (Exception)
            {
                ((IChannel)channel).Abort();
                throw;
            }
            if (_serializeConfigurationData && representation != null)
            {
                _trace.WriteTrace(TraceLevel.Verbose, resourceUri + ": " + representation.OuterXml);
            }
            return representation;
        }

        /// <summary>
        /// Replaces the WS-Transfer resource <paramref name="resourceUri"/> at <paramref name="address"/> with <paramref name="representation"/>.
        /// </summary>
        public void PutResource(EndpointAddress address, String resourceUri, XmlElement representation)
        {
            Resource channel = ResourceFactoryFor(resourceUri, UseExplicitSetList ? ExplicitSetList : null).CreateChannel(address);
            PutRequest request = new PutRequest();
            request.ResourceURI = CreateResourceUri(resourceUri);
            request.PutRequestBody = representation;
            try
            {
                Invoke(() => channel.Put(request));
                ((IChannel)channel).Close();
            }
            catch (Exception)
            {
                ((IChannel)channel).Abort();
                throw;
            }
        }

        /// <summary>
        /// Resources whose Get (or Set) methods take arguments have their own client endpoint, named by the resource
        /// in EndpointExplicitGets (EndpointExplicitSets); the others share the Resource endpoint. The endpoints
        /// accept messages up to MaxReceivedMessageSize.
        /// </summary>
        private ChannelFactory<Resource> ResourceFactoryFor(String resourceUri, List<String> explicitEndpoints)
        {
            ChannelFactory<Resource> factory = explicitEndpoints != null && explicitEndpoints.Contains(resourceUri) ? FactoryOf(resourceUri) : ResourceChannelFactory;
            System.ServiceModel.Channels.Binding binding = factory.Endpoint.Binding;
            if (factory.State != CommunicationState.Created)
            {
                return factory;
            }
            if (binding is BasicHttpBinding)
            {
                ((BasicHttpBinding)binding).MaxReceivedMessageSize = _maxMsgSize;
            }
            else if (binding is WSHttpBindingBase)
            {
                ((WSHttpBindingBase)binding).MaxReceivedMessageSize = _maxMsgSize;
            }
            return factory;
        }

        /// <summary>
        /// The cached factory of the client endpoint <paramref name="endpointName"/> whose channels carry this helper's
        /// UserName and UserPassword (a factory takes its credentials before it opens, so each user has their own).
        /// </summary>
        private ChannelFactory<Resource> FactoryOf(String endpointName)
        {
            ChannelFactory<Resource> factory;
            lock (_channelFactories)
            {
                if (!_channelFactories.TryGetValue(endpointName + "/" + UserName, out factory))
                {
                    factory = new ChannelFactory<Resource>(endpointName);
                    factory.Credentials.UserName.UserName = UserName;
                    factory.Credentials.UserName.Password = UserPassword;
                    _channelFactories[endpointName + "/" + UserName] = factory;
                }
            }
            return factory;
        }

        /// <summary>
        /// The WS-Management ResourceURI header naming the resource of a WS-Transfer request.
        /// </summary>
        private static ResourceURI CreateResourceUri(String resourceUri)
        {
            ResourceURI header = new ResourceURI();
            header.Value = resourceUri;
            return header;
        }

        /// <summary>
        /// Releases the wait event of this helper.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _thisIsNotSleep.Dispose();
            _disposed = true;
        }
    }
}
