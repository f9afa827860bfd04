using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Names of the Configuration Utility's client endpoints (App.Config system.serviceModel/client) to the DSS service,
    /// and the DSS service address, read from the DssCUConnection settings (never a fixed host).
    /// </summary>
    public static class DigitalSendingServiceProxy
    {
        /// <summary>
        /// Client endpoint configuration of the IDigitalSendingService contract.
        /// </summary>
        public const string ServiceConfigurationName = "DigitalSendingService";

        /// <summary>
        /// Client endpoint configuration of the WS-Transfer Resource contract.
        /// </summary>
        public const string ResourceServiceConfigurationName = "DigitalSendingServiceResource";

        /// <summary>
        /// Address of the DSS service, from the DssServiceAddress setting.
        /// </summary>
        public static string ServiceAddress
        {
            get
            {
                string address = new DssCuAppSettingsReader().GetValue(DssCuAppSettingsConstData.DssCuAppSettingsCategory, DssCuAppSettingsConstData.DssServiceAddress);
                if (String.IsNullOrEmpty(address))
                {
                    throw new InvalidOperationException("The setting " + DssCuAppSettingsConstData.DssServiceAddress + " holds no DSS service address.");
                }
                return address;
            }
        }
    }
}
