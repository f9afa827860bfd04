using System;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using Data = IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;


namespace IXVEVO.Dss.App.DeviceManagement
{
    public partial class ConfigurationProviderBindCommand : BaseDeviceBindCommand
    {
        public override string DebugCommandName
        {
            get { return "ConfigurationProviderBindCommand"; }
        }

        /// <summary>
        /// Makes this DSS the configuration provider of the device: the device's system configuration
        /// service is given the network id of the machine the DSS runs on.
        /// </summary>
        /// <param name="device">The device being bound</param>
        public override void Bind(BoundDevice device)
        {
            // The device is given this machine's name, not an IP address.
            PutConfigurationProvider(device, Environment.MachineName);
        }

        /// <summary>
        /// The device is no longer configured by this DSS: its configuration provider is cleared.
        /// </summary>
        /// <param name="device">The device being unbound</param>
        /// <param name="originalBindStatus">The device's original bind status</param>
        public override void Unbind(BoundDevice device, BindStatus originalBindStatus)
        {
            // Puts string.Empty in place of the machine name. originalBindStatus is not used.
            PutConfigurationProvider(device, string.Empty);
        }

        /// <summary>
        /// Puts the configuration provider settings resource of the device (at its first endpoint reference);
        /// a device without web-service endpoints (DSMP) has no system configuration service to tell.
        /// </summary>
        private static void PutConfigurationProvider(BoundDevice device, string configurationProviderNetworkId)
        {
            // A device without endpoint references makes no call. Bind and Unbind then succeed for
            // it without doing anything.
            if (device.EndpointReferences == null || device.EndpointReferences.Length == 0)
            {
                return;
            }
            Data.ConfigurationProviderSettingsData settings = new Data.ConfigurationProviderSettingsData();
            settings.ConfigurationProviderNetworkId = configurationProviderNetworkId;
            XmlDocument document = new XmlDocument();
            // The writer must be disposed before DocumentElement is read, because closing it is
            // what completes the serialized element in the document.
            using (XmlWriter writer = document.CreateNavigator().AppendChild())
            {
                new XmlSerializer(typeof(Data.ConfigurationProviderSettingsData)).Serialize(writer, settings);
            }
            using (WebServiceHelper helper = new WebServiceHelper(false))
            {
                // Only the first endpoint reference is used. A failure in PutResource propagates
                // to the caller.
                helper.PutResource(new EndpointAddress(device.EndpointReferences[0].Address.Value),
                    ResourceUriConstants.SystemConfigurationServiceConfigurationProviderSettings, document.DocumentElement);
            }
        }
    }
}
