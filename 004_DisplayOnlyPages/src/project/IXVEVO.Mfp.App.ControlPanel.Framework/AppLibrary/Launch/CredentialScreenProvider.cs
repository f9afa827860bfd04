using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// popup commander, singleton wrapper for CredentialScreen provider and launch command type.
    /// </summary>
    /// <logBehavior>
    /// By design, we do not use HPTrace for this component.
    /// </logBehavior>
    [UnmanagedComponent( "CredentialScreenProvider", ComponentCreation.Main, FailureAction.Restart )]
    public sealed class CredentialScreenProvider : ISingleton, ICredentialScreenProvider
    {
        #region Fields

        private IHPControlHelper mControlHelper;

      
        //Never null. Points to single-instance of CredentialScreenPopupLaunchCommand type.
        private CredentialScreenPopupLaunchCommand mCredentialScreenPopupLaunchCommand;
        
        #endregion

        /// <summary>
        /// Returns singleton instance of CredentialScreenProvider.
        /// </summary>
        public static CredentialScreenProvider Instance
        {
            get
            {
                // Throws InvalidCastException if the registered ICredentialScreenProvider is
                // another type.
                return (CredentialScreenProvider)ControlPanelFrameworkFactory.Instance.GlobalInstance.Resolve<ICredentialScreenProvider>();
            }
        }

        /// <summary>
        /// Returns control helper instance CredentialScreenProvider.
        /// </summary>
        public IHPControlHelper ControlHelper
        {
            get
            {
                // Resolved from the container on every read; the field above is not consulted.
                return ControlPanelFrameworkFactory.Instance.GlobalInstance.Resolve<IHPControlHelper>();
            }
        }
    
        #region ISingleton Members

        /// <summary>
        /// Creates the single credential screen launch command.
        /// </summary>
        public void Start()
        {
            // Each call replaces the command; an earlier instance is not disposed here.
            this.mCredentialScreenPopupLaunchCommand = new CredentialScreenPopupLaunchCommand();
        }

        /// <summary>
        /// Releases the credential screen launch command.
        /// </summary>
        public void Stop()
        {
            // Start must have run first: before it the field is null and this call throws
            // NullReferenceException.
            this.mCredentialScreenPopupLaunchCommand.Dispose();
        }

        #endregion
    }
}
