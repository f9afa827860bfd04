using IXVEVO.Common.System.Components;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Entry point of the control-panel framework to the components of the UI
    /// (forms manager, popup commander, credential screen provider ...).
    /// </summary>
    public sealed class ControlPanelFrameworkFactory
    {
        private static readonly ControlPanelFrameworkFactory sInstance = new ControlPanelFrameworkFactory();

        private ControlPanelFrameworkFactory()
        {
        }

        /// <summary>The process-wide factory.</summary>
        public static ControlPanelFrameworkFactory Instance
        {
            get { return sInstance; }
        }

        /// <summary>
        /// Locator of the components shared by the whole UI.
        /// </summary>
        public ServiceLocator GlobalInstance
        {
            get { return ServiceLocator.Instance; }
        }
    }
}
