/*
 * Follows the same pattern for the folder device service: a component named
 * DpjaFolderDeviceServiceHost whose Instance returns the shared base instance typed as this host.
 */
using IXVEVO.Common.System.Components;

using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Services;
using IXVEVO.Mfp.App.Services.Oxp;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using IXVEVO.Mfp.App.Web.Services.Dpja.Resources.Folder;
using IXVEVO.Mfp.App.Web.Services.Dpja.Framework;

namespace IXVEVO.Mfp.App.Web.Services.Dpja.Resources.Folder.Service
{
    [UnmanagedComponent("DpjaFolderDeviceServiceHost", default(ComponentCreation))]
    public class DpjaFolderDeviceServiceHost : DpjaResourceInstanceHost, ISingleton
    {
        /// <summary>
        /// Hides the base Instance. An InvalidCastException results when the shared instance is not
        /// a folder host.
        /// </summary>
        public static new DpjaFolderDeviceServiceHost Instance { get { return (DpjaFolderDeviceServiceHost)DpjaResourceInstanceHost.Instance; } }
    }

}
