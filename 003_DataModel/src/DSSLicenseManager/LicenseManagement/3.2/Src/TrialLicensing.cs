using System.Linq;
using System.Text;
using System.Runtime.InteropServices;


using HP.Platform.Resource;
using IXVEVO.Dss.App.ResourceManager;
using HP.Platform.Prompt;
using HP.Common.System.Diagnostics;
using HP.Common.System.Exceptions;
using HP.Common.Services;

using LM = IXVEVO.Dss.App.LicenseManagement;
using LicenseManager = IXVEVO.Dss.App.LicenseManagement.LicenseManager;

using DSSObject = IXVEVO.Dss.App.Types.DssObject;

using DataModel = IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.LicenseManagement;
using DssRes = IXVEVO.Dss.App.Resource;
using HP.Common.Types;
using HP.Common.Services.Authorization;
using IXVEVO.Mfp.Types;
using FileExt = HP.FutureSmart.Types.FileExt;
using HP.Device.BaseComponent;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Dss.App.DssLogManager;
using System.CodeDom.Compiler;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using IXVEVO.Dss.App.ServerSettings;

namespace IXVEVO.Dss.App.LicenseManagement
{
    /// <summary>
    /// Includes helper methods for Trial Licensing computations.
    /// </summary>
    public static class TrialLicensing
    {
        /// <summary>
        /// The trace log.
        /// </summary>
        private static HPTrace TraceLog = new HPTrace(Constants.TRACE_HARDWARE_COMPONENT_NAME, Constants.TRACE_TYPE_NAME);

        /// <summary>
        /// Gets the license manager data.
        /// </summary>
        /// <value>The license manager data.</value>
        private static ILicenseManagementData mLicenseManagementData;
        /// <summary>
        /// Read on first use and then cached for all later calls. If the read gives null, it is
        /// tried again on the next call.
        /// </summary>
        private static ILicenseManagementData LicenseManagementData
        {
            get
            {
                if (mLicenseManagementData == null)
                {
                    // This call will only work within the context of the DSS
                    // Service itself. It won't work when called from add-ons 
                    // because the framework loads the wrong assemblies, and 
                    // the cast eventually fails.
                    HP.Platform.Types.RequestContext cntx = new HP.Platform.Types.RequestContext();
                    // The request context must carry the device account principal before
                    // ReadSingleton is called, so these steps must stay in this order.
                    cntx.SetValue(HP.Platform.Types.PlatformContext.THREAD_PRINCIPAL, IXVEVO.Dss.App.Types.AppPlatformData.DeviceAccountPrincipal);
                    HP.Platform.Types.PlatformContext.SetRequestContext(cntx);

                    // The as cast gives null rather than throwing when the object read is not
                    // ILicenseManagementData.
                    mLicenseManagementData = LicenseManagementDataContext.DataModelContext.ReadSingleton() as ILicenseManagementData;
                }
                return mLicenseManagementData;
            }
        }
        /// <summary>
        /// Both buffers are marshalled as ANSI strings (LPStr). Each StringBuilder must have enough
        /// capacity for the text written into it.
        /// </summary>
        [DllImport("HP.Dss.App.Dsmp.LegacyHelper.dll", EntryPoint = "GetLegacyTrialLicenseData", CharSet = CharSet.Auto)]
        private static extern bool GetLegacyTrialLicenseData([MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] StringBuilder expTime, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] StringBuilder lastRunTime);
    }
}
