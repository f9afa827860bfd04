/*
 * Process-wide static values shared by the data models: the DSS network id, the device being
 * configured and a version string. ConfigureMfpDataModel's constructor sets BoundDevice, so the
 * last model created decides what every reader sees.
 */
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public static class Helper
    {
        private static string dssNetworkId=string.Empty;
        public static string DssNetworkId
        {
            get { return dssNetworkId; }
            set
            {
                dssNetworkId = value;
            }
        }

        private static BoundDevice boundDeviceEndPointAddress = null;
        public static BoundDevice BoundDevice
        {
            get { return boundDeviceEndPointAddress; }
            set { boundDeviceEndPointAddress = value; }
        }

        private static HPTrace _trace = new HPTrace();
        public static string CU_Version { get; set; }
    }
}
