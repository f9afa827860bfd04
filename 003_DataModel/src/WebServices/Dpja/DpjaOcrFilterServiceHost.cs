/*
 * Host for the DPJA OCR filter service, registered as a component and reached through a typed
 * Instance over the base class's singleton.
 */
using IXVEVO.Common.System.Components;

using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Services;
using IXVEVO.Mfp.App.Services.Oxp;
using IXVEVO.Mfp.App.Services.Oxp.Configuration;
using IXVEVO.Mfp.App.Web.Services.Dpja.Resources.Ocr;
using IXVEVO.Mfp.App.Web.Services.Dpja.Framework;

namespace IXVEVO.Mfp.App.Web.Services.Dpja.Resources.Ocr.Service
{
    [UnmanagedComponent("DpjaOcrFilterServiceHost", default(ComponentCreation))]
    public class DpjaOcrFilterServiceHost : DpjaResourceInstanceHost, ISingleton
    {
        /// <summary>
        /// Each access re-reads the base singleton and casts it, so it fails with a cast exception
        /// when another host type holds that singleton.
        /// </summary>
        public static new DpjaOcrFilterServiceHost Instance { get { return (DpjaOcrFilterServiceHost)DpjaResourceInstanceHost.Instance; } }
    }

}
