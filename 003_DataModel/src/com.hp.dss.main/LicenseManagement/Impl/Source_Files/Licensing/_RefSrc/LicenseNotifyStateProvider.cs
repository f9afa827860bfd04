using System;
using System.CodeDom.Compiler;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using IXVEVO.Common.System.State;

namespace IXVEVO.Dss.App.LicenseManagement
{
    [DataModelContract]
    [DataOwner(DataOwner.CertifiedDomain)]
    [Serializable]
    [ManagedComponent("LicenseNotifyStateProvider", ComponentCreation.Singleton)]
    [GeneratedCode("DataModelGenerator", "1")]
    public class LicenseNotifyStateProvider : StateProvider, ILicenseNotifyStateProvider, ISingleton
    {
        public static LicenseNotifyStateProvider Instance { get { return instanceOfLicenseNotifyStateProviderSingleton; } }

        /// <summary>
        /// Started by the component manager: this instance becomes the provider's singleton instance.
        /// </summary>
        public void Start()
        {
            instanceOfLicenseNotifyStateProviderSingleton = this;
        }

        /// <summary>
        /// Stopped by the component manager: the singleton instance is released.
        /// </summary>
        public void Stop()
        {
            instanceOfLicenseNotifyStateProviderSingleton = null;
        }

        public static LicenseNotifyStateProvider instanceOfLicenseNotifyStateProviderSingleton;

        static bool cinit;
        static object cinitLock;
    }
}
