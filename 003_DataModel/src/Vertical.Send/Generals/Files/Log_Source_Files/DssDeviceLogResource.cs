/*
 * Exposes device job log entries as a web resource built on ResourceBase. Its address is the
 * shared DSS base URI followed by "Logs/Entries". Each instance keeps the bound device together
 * with its Guid and network identifier.
 */
using System;
using System.ServiceModel.Web;

using IXVEVO.Mfp.Api.Authentication;
using IXVEVO.Mfp.Api.Device;
using IXVEVO.Mfp.App.Types;
using IXVEVO.Mfp.App.Utility;
using IXVEVO.Mfp.App.Types.Collections;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Api.App.Lifecycle;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Dss.App.Types;
using ConditionSet = IXVEVO.Mfp.Types.ConditionSet;
using DeviceType = IXVEVO.Mfp.Types.DeviceType;
using IXVEVO.Mfp.App.Exceptions;
using IXVEVO.Mfp.App.Web.Services.Framework.Utility;
using IXVEVO.Mfp.App.Utility.NetUtility;

namespace IXVEVO.Dss.App.DssLogManager
{
    public class DssDeviceLogResource : ResourceBase
    {
        public static string Uri
        {
            get
            {
                // The address is built on the first read and cached in a static field. There is no
                // lock, so two first reads at the same time can each build it, and a null or empty
                // result is rebuilt on every read.
                if (string.IsNullOrEmpty(uri))
                {
                    uri = DSSBaseUri + "Logs/Entries";
                }
                return (uri);
            }
        }

        static string uri;

        private BoundDevice mDevice;
        private Guid _deviceId;
        private string _networkId;
    }
}
