using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// The control panel's settings data model, held in memory (the firmware keeps it in flash).
    /// </summary>
    public class ControlPanelDataContract : IControlPanelDataContract
    {
        #region Properties

        /// <summary>Whether a key press sounds.</summary>
        public OnOff KeyPressSound { get; set; }

        /// <summary>Whether the UI resets to the home screen once a job has started.</summary>
        public bool ResetAfterJobStart { get; set; }

        /// <summary>Whether the network instructional text is displayed.</summary>
        public bool DisplayNetworkInstructionalText { get; set; }

        /// <summary>Security context of the user signed in at the control panel.</summary>
        public ISecurityContext SecurityContext { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Makes the sound settings, read from this model until they are disposed.
        /// </summary>
        public IControlPanelSoundsSettings MakeSoundsSettings()
        {
            return new ControlPanelSoundsSettings(this);
        }

        #endregion
    }
}
