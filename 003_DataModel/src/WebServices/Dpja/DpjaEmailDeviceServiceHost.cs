/*
 * Registers the DPJA email device service host as a named component and gives callers a typed view
 * of the shared host instance.
 */
using IXVEVO.Common.System.Components;

using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Services;
using IXVEVO.Mfp.App.Services.Oxp;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using IXVEVO.Mfp.App.Web.Services.Dpja.Resources.Email;
using IXVEVO.Mfp.App.Web.Services.Dpja.Framework;

namespace IXVEVO.Mfp.App.Web.Services.Dpja.Resources.Email.Service
{
    [UnmanagedComponent("DpjaEmailDeviceServiceHost", default(ComponentCreation))]
    public class DpjaEmailDeviceServiceHost : DpjaResourceInstanceHost, ISingleton
    {
        /// <summary>
        /// Casts the base class's single instance to this type. The cast throws if that instance is
        /// another host type.
        /// </summary>
        public static new DpjaEmailDeviceServiceHost Instance { get { return (DpjaEmailDeviceServiceHost)DpjaResourceInstanceHost.Instance; } }
    }

}
