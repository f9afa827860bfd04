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
        public static LicenseNotifyStateProvider Instance { get; }

        public static LicenseNotifyStateProvider instanceOfLicenseNotifyStateProviderSingleton;

        static bool cinit;
        static object cinitLock;
    }
}
