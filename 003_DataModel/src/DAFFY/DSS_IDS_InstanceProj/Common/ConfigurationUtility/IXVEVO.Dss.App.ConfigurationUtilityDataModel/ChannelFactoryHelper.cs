using IXVEVO.Dss.App.Web.Services;
using System.ServiceModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class CachedChannelFactoriesHelper
    {

        #region Private Data

        private const string FRIENDLY_CLASS_NAME = "CachedChannelFactoriesHelper";

        private static readonly CachedChannelFactoriesHelper Singleton = new CachedChannelFactoriesHelper();

        private ChannelFactory<IDigitalSendingService> m_DigitalSendingServiceChanelFactoryDefaultTimeout;
        private ChannelFactory<IDigitalSendingService> m_DigitalSendingServiceChanelFactory;

        private ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource> m_ResourceChannelFactoryWithSpecifiedTimeout;
        private ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.IBsiContainer> m_BsiContainerChannelFactory;

        private ChannelFactory<IDigitalSendingService> m_DigitalSendingServiceChanelFactoryNoCredentials;

        #endregion Private Data

        #region Internal Properties
        internal IDigitalSendingService m_Client;
        internal IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource m_ResourceClient;
        #endregion Internal Properties

        #region Public Properties

        public static CachedChannelFactoriesHelper Instance { get { return CachedChannelFactoriesHelper.Singleton; } }

        private ChannelFactory<IDigitalSendingService> DigitalSendingServiceChannelFactoryDefaultTimeout
        {
            get
            {
                // Only ever read from channel open sync-lock
                if (this.m_DigitalSendingServiceChanelFactoryDefaultTimeout == null)
                {
                    // Synchronize with other thread that may have been opening channel on a different thread, deal with race condition
                    lock (this)
                    {
                        // Re-check the member within the sync-lock just in case a different thread may have already opened the DigitalSendingService SOAP channel
                        if (this.m_DigitalSendingServiceChanelFactoryDefaultTimeout == null)
                        {
                            this.m_DigitalSendingServiceChanelFactoryDefaultTimeout = new ChannelFactory<IDigitalSendingService>(DigitalSendingServiceProxy.ServiceConfigurationName, new EndpointAddress(DigitalSendingServiceProxy.ServiceAddress));
                        }
                    }
                }

                return this.m_DigitalSendingServiceChanelFactoryDefaultTimeout;
            }
            
        }

        private ChannelFactory<IDigitalSendingService> DigitalSendingServiceChannelFactory
        {
            get
            {
                if (this.m_DigitalSendingServiceChanelFactory == null)
                {
                    // Synchronize with other thread that may have been opening channel on a different thread, deal with race condition
                    lock (this)
                    {
                        if (this.m_DigitalSendingServiceChanelFactory == null)
                        {
                            this.m_DigitalSendingServiceChanelFactory = new ChannelFactory<IDigitalSendingService>(DigitalSendingServiceProxy.ServiceConfigurationName, new EndpointAddress(DigitalSendingServiceProxy.ServiceAddress));
                            this.m_DigitalSendingServiceChanelFactory.ConfigureEndpointTimeoutsInDigitalSendingServiceChannelFactory(TimeoutSetting.ConfigurationUtilityNormal);
                        }
                    }
                }

                return this.m_DigitalSendingServiceChanelFactory;
            }
        }

        private ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource> ResourceChannelFactorySpecifiedTimeout
        {
            get
            {
                // Only ever read from channel open sync-lock
                if (m_ResourceChannelFactoryWithSpecifiedTimeout == null)
                {
                    // Synchronize with other thread that may have been opening channel on a different thread, deal with race condition
                    lock (this)
                    {
                        // Re-check the member within the sync-lock just in case a different thread may have already opened the Resource SOAP channel
                        if (m_ResourceChannelFactoryWithSpecifiedTimeout == null)
                        {
                            this.m_ResourceChannelFactoryWithSpecifiedTimeout = new ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource>(DigitalSendingServiceProxy.ResourceServiceConfigurationName);
                            this.m_ResourceChannelFactoryWithSpecifiedTimeout.ConfigureEndpointTimeoutsInResourceChannelFactory(TimeoutSetting.ConfigurationUtilityNormal);
                        }
                    }
                }

                return this.m_ResourceChannelFactoryWithSpecifiedTimeout;
            }
        }

        public ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.IBsiContainer> BsiContainerChannelFactory
        {
            get
            {
                // Only ever read from channel open sync-lock
                if (m_BsiContainerChannelFactory == null)
                {
                    // Synchronize with other thread that may have been opening channel on a different thread, deal with race condition
                    lock (this)
                    {
                        // Re-check the member within the sync-lock just in case a different thread may have already opened the BsiContainer SOAP channel
                        if (m_BsiContainerChannelFactory == null)
                        {
                            this.m_BsiContainerChannelFactory = new ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.IBsiContainer>(IXVEVO.Mfp.App.Web.Services.IConfigurationServiceProxy.ConfigurationServiceProxy.ConfigurationServiceConfigurationName);
                            this.m_BsiContainerChannelFactory.ConfigureEndpointTimeoutsInBsiContainerChannelFactory(TimeoutSetting.ConfigurationUtilityNormal);
                        }
                    }
                }

                return this.m_BsiContainerChannelFactory;
            }
        }

        private ChannelFactory<IDigitalSendingService> DigitalSendingServiceChannelFactoryNoCredentials
        {
            get
            {
                if (m_DigitalSendingServiceChanelFactoryNoCredentials == null)
                {
                    // Synchronize with other thread that may have been opening channel on a different thread, deal with race condition
                    lock (this)
                    {
                        // Re-check the member within the sync-lock just in case a different thread may have already opened the DigitalSendingService SOAP channel
                        if (m_DigitalSendingServiceChanelFactoryNoCredentials == null)
                        {
                            this.m_DigitalSendingServiceChanelFactoryNoCredentials = new ChannelFactory<IDigitalSendingService>(DigitalSendingServiceProxy.ServiceConfigurationName, new EndpointAddress(DigitalSendingServiceProxy.ServiceAddress));
                        }
                    }
                }

                return this.m_DigitalSendingServiceChanelFactoryNoCredentials;
            }

        }
        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Opens a channel to the DSS service with the signed-in user's credentials; with
        /// <paramref name="defaultTimeout"/> the binding's own timeouts are kept, else the configured ones apply.
        /// </summary>
        public IDigitalSendingService GetDigitalSendingServiceClient(bool defaultTimeout)
        {
            ChannelFactory<IDigitalSendingService> factory = defaultTimeout ? DigitalSendingServiceChannelFactoryDefaultTimeout : DigitalSendingServiceChannelFactory;
            lock (this)
            {
                // The credentials can only be given before the factory opens its first channel.
                if (factory.State == CommunicationState.Created)
                {
                    factory.Credentials.UserName.UserName = CredentialsProvider.Instance.UserName;
                    factory.Credentials.UserName.Password = CredentialsProvider.Instance.Password;
                }
                m_Client = factory.CreateChannel();
                return m_Client;
            }
        }

        #endregion Public Methods
    }
}
