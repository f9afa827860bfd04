/*
 * Declares a license-management data factory registered through component attributes, holding a
 * static trace logger and a nested class that exposes one shared instance of itself.
 */
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.LicenseManagement
{
    /// <summary>
    /// License Management Data Factory
    /// </summary>
    [FactoryComponent("ILicenseManagementDataFactory")]
    [Factory("IXVEVO.Dss.App.LicenseManagement.ILicenseManagementData")]    
    public class ILicenseManagementDataFactory
    {
        /// <summary>
        /// One logger shared by the whole type.
        /// </summary>
        private static HPTrace TraceLog = new HPTrace("LMFactory", 0);

        public class LicenseManagementDataSingleton
        {
            /// <summary>
            /// Created once by the static initializer; the getter-only property returns that same
            /// object on every access.
            /// </summary>
            public static ILicenseManagementDataFactory.LicenseManagementDataSingleton Instance { get; } = new LicenseManagementDataSingleton();
        }
    }
}
