/*
 * Host for the DPJA FTP device service, registered under its own component name and exposing the
 * singleton held by DpjaResourceInstanceHost.
 */
using IXVEVO.Common.System.Components;

using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Services;
using IXVEVO.Mfp.App.Services.Oxp;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using IXVEVO.Mfp.App.Web.Services.Dpja.Resources.Ftp;
using IXVEVO.Mfp.App.Web.Services.Dpja.Framework;

namespace IXVEVO.Mfp.App.Web.Services.Dpja.Resources.Ftp.Service
{
    [UnmanagedComponent("DpjaFtpDeviceServiceHost", default(ComponentCreation))]
    public class DpjaFtpDeviceServiceHost : DpjaResourceInstanceHost, ISingleton
    {
        /// <summary>
        /// No separate instance is kept here. Each read casts DpjaResourceInstanceHost.Instance,
        /// which throws if that instance is not this type.
        /// </summary>
        public static new DpjaFtpDeviceServiceHost Instance { get { return (DpjaFtpDeviceServiceHost)DpjaResourceInstanceHost.Instance; } }
    }

}
