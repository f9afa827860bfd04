namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// State shared with the UI automation (test) strategies of the control panel.
    /// </summary>
    public sealed class AutomationManager
    {
        private static readonly AutomationManager sInstance = new AutomationManager();

        private AutomationManager()
        {
        }

        /// <summary>The process-wide automation manager.</summary>
        public static AutomationManager Instance
        {
            get { return sInstance; }
        }

        /// <summary>
        /// true when the UI forms are forced to take the focus (set by the forms manager's ForceFocus).
        /// </summary>
        public bool IsFocused { get; set; }
    }
}
