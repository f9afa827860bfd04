using System;
using System.CodeDom.Compiler;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.State;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;

namespace IXVEVO.Dss.App.DssLogManager
{
    [DataModelContract]
    [DataOwner(DataOwner.CertifiedDomain)]
    [Serializable]
    [GeneratedCode("DataModelGenerator", "1")]
    [ManagedComponent("ErrorNotifyStateProvider", ComponentCreation.Singleton)]
    public class ErrorNotifyStateProvider : StateProvider, ISingleton, IErrorNotifyStateProvider
    {
        public static ErrorNotifyStateProvider instanceOfErrorNotifyStateProviderSingleton;

        public static ErrorNotifyStateProvider Instance { get { return instanceOfErrorNotifyStateProviderSingleton; } }

        /// <summary>
        /// Started by the component manager: this instance becomes the provider's singleton instance.
        /// </summary>
        public void Start()
        {
            instanceOfErrorNotifyStateProviderSingleton = this;
        }

        /// <summary>
        /// Stopped by the component manager: the singleton instance is released.
        /// </summary>
        public void Stop()
        {
            instanceOfErrorNotifyStateProviderSingleton = null;
        }

        static bool cinit;
        static object cinitLock;
    }
}
