using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// The control panel's settings data model (see <see cref="ControlPanelUtilities"/>).
    /// </summary>
    public interface IControlPanelDataContract
    {
        /// <summary>
        /// Makes the sound settings of the control panel; the caller disposes them once read.
        /// </summary>
        IControlPanelSoundsSettings MakeSoundsSettings();

        /// <summary>Whether the UI resets to the home screen once a job has started.</summary>
        bool ResetAfterJobStart { get; }

        /// <summary>Whether the network instructional text is displayed.</summary>
        bool DisplayNetworkInstructionalText { get; }

        /// <summary>Security context of the user signed in at the control panel.</summary>
        ISecurityContext SecurityContext { get; }
    }
}
