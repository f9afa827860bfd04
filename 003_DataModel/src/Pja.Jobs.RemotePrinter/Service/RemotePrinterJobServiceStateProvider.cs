namespace IXVEVO.Dss.Pja.Jobs.RemotePrinter
{
    using System;
    using IXVEVO.Common.System.State;
    using IXVEVO.Common.System.Components;
    using IXVEVO.Common.System.DataModel;
    using IXVEVO.Mfp.Pja.Jobs.DigitalSend;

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
            // Returns null before Start runs and after Stop, so callers must check the result
            // before using it.
            get { return sInstance; }
        }

        private static RemotePrinterJobServiceStateProvider sInstance;

        /// <summary>
        /// Started by the component manager: this instance becomes the provider's singleton instance.
        /// </summary>
        public void Start()
        {
            // The last instance started replaces any earlier one.
            sInstance = this;
        }

        /// <summary>
        /// Stopped by the component manager: the singleton instance is released.
        /// </summary>
        public void Stop()
        {
            // After Stop, Instance reads null until Start runs again.
            sInstance = null;
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Providers must have a uniquie Id so they can be consumed by UI clients using a Uri 
        /// </summary>
        public static string ProviderName
        {
            // Taken from the type name, so renaming the class changes the Id that UI clients use
            // in the Uri.
            get;
        } = typeof(RemotePrinterJobServiceStateProvider).Name;
        #endregion
    }
}
