namespace IXVEVO.Dss.Pja.Jobs.RemotePrinter
{
    using System;
    using IXVEVO.Common.System.State;
    using IXVEVO.Common.System.Components;
    using IXVEVO.Common.System.Storage;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
    using IXVEVO.Mfp.Pja.Types;
    using IXVEVO.Mfp.Pja.Jobs.Administration;

    /// <summary>
    /// The states of the remote printer job service that are made available to UI clients.
    /// </summary>
    [UnmanagedComponent("IXVEVO.Dss.Pja.Jobs.RemotePrinter.RemotePrinterJobServiceStateProvider", ComponentCreation.AutoCreate)]
    sealed internal class RemotePrinterJobServiceStateProvider : StateProvider, ISingleton
    {
        #region Singleton
        /// <summary>
        /// The mandatory singleton property for mandatory component management
        /// </summary>
        public static RemotePrinterJobServiceStateProvider Instance
        {
            get;
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Providers must have a uniquie Id so they can be consumed by UI clients using a Uri 
        /// </summary>
        public static string ProviderName
        {
            get;
        }
        #endregion
    }
}
