/*
 * Loads and saves the General tab of one device: the administrator contact information and the
 * configuration provider settings. Both are resources of the device's system configuration
 * service, read and written over WS-Transfer through WebServiceHelper. GetData reads both and
 * passes them to ShowSettings, which keeps a clone as the loaded values. SetData puts only what
 * differs and then shows the sent values as the new loaded ones.
 */
using System;

using IXVEVO.Common.System.Diagnostics;

using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;
using System.ServiceModel;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    public class MfpGeneralConfigurationDataModel : GeneralConfigurationDataModel
    {
        private Types.BoundDevice mDevice;

        private EndpointAddress mServiceEndpiontAddress;


        /// <summary>
        /// Creates the General tab model of <paramref name="device"/>, whose web services are reached at
        /// <paramref name="serviceEndpointAddress"/>.
        /// </summary>
        public MfpGeneralConfigurationDataModel(Types.BoundDevice device, EndpointAddress serviceEndpointAddress)
        {
            mDevice = device;
            mServiceEndpiontAddress = serviceEndpointAddress;
        }

        public override Boolean Dirty {
            get { return base.Dirty; }
        }

        /// <summary>
        /// Fetches the administrator contact information (customer information) and the configuration provider
        /// settings of the device's system configuration service.
        /// </summary>
        public override void GetData()
        {
            // Filled by the first delegate and read by the second, so both are locals captured by
            // the lambdas.
            AdminSettings adminSettings = null;
            ConfigurationProviderSettingsData configurationProvider = null;
            RunGetData(() =>
            {
                adminSettings = FromXml<AdminSettings>(WebServiceHelper.GetResource(mServiceEndpiontAddress, ResourceUriConstants.SystemConfigurationServiceCustomerInformation));
                configurationProvider = FromXml<ConfigurationProviderSettingsData>(WebServiceHelper.GetResource(mServiceEndpiontAddress, ResourceUriConstants.SystemConfigurationServiceConfigurationProviderSettings));
            }, () => ShowSettings(adminSettings, configurationProvider));
        }

        /// <summary>
        /// Sends the changed administrator contact information and configuration provider settings to the device.
        /// </summary>
        public override void SetData()
        {
            RunSetData(() =>
            {
                // Unchanged contact information is not sent.
                if (AdminSettingsBinding.Dirty)
                {
                    WebServiceHelper.PutResource(mServiceEndpiontAddress, ResourceUriConstants.SystemConfigurationServiceCustomerInformation, ToXml((AdminSettings)AdminSettingsBinding.DataSource));
                }
                // The provider is sent only when its network id differs from the clone taken at
                // load, the same test the base Dirty uses.
                if (ConfigurationProviderSettingsData != null && ConfigurationProviderSettingsData.ConfigurationProviderNetworkId != _configurationProviderSettings.ConfigurationProviderNetworkId)
                {
                    WebServiceHelper.PutResource(mServiceEndpiontAddress, ResourceUriConstants.SystemConfigurationServiceConfigurationProviderSettings, ToXml(ConfigurationProviderSettingsData));
                }
                _trace.WriteTrace(TraceLevel.Info, "General settings of " + mDevice.NetworkID + " sent");
                // Reshowing takes a new clone, so the provider comparison starts again from the
                // values just sent.
                ShowSettings(AdminSettingsBinding.DataSource, ConfigurationProviderSettingsData);
            });
        }

    }
}
