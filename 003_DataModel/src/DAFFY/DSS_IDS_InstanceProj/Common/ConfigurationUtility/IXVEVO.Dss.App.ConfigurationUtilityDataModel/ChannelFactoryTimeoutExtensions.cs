using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Applies a <see cref="TimeoutSetting"/> to the binding of the Configuration Utility's channel factories.
    /// </summary>
    public static class ChannelFactoryTimeoutExtensions
    {
        public static void ConfigureEndpointTimeoutsInDigitalSendingServiceChannelFactory(this ChannelFactory<IDigitalSendingService> factory, TimeoutSetting setting)
        {
            ConfigureEndpointTimeouts(factory, setting);
        }

        public static void ConfigureEndpointTimeoutsInResourceChannelFactory(this ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource> factory, TimeoutSetting setting)
        {
            ConfigureEndpointTimeouts(factory, setting);
        }

        public static void ConfigureEndpointTimeoutsInBsiContainerChannelFactory(this ChannelFactory<IXVEVO.Mfp.App.Web.Services.Framework.IBsiContainer> factory, TimeoutSetting setting)
        {
            ConfigureEndpointTimeouts(factory, setting);
        }

        /// <summary>
        /// Sets open, close, send and receive timeouts of the factory's binding to the configured seconds of the setting.
        /// </summary>
        private static void ConfigureEndpointTimeouts(ChannelFactory factory, TimeoutSetting setting)
        {
            int seconds = new DssCuAppSettingsReader().GetValueAsInt(DssCuAppSettingsConstData.DssCuAppSettingsCategory, setting + "Timeout", 120);
            Binding binding = factory.Endpoint.Binding;
            TimeSpan timeout = TimeSpan.FromSeconds(seconds);
            binding.OpenTimeout = timeout;
            binding.CloseTimeout = timeout;
            binding.SendTimeout = timeout;
            binding.ReceiveTimeout = timeout;
        }
    }
}
