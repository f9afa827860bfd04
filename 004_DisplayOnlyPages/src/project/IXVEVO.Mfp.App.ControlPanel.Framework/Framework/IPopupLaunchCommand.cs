using System;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A command that launches a popup on the control panel.
    /// </summary>
    public interface IPopupLaunchCommand : ICommand
    {
        /// <summary>Result of the popup once it has closed.</summary>
        FormResult Result { get; set; }

        /// <summary>Raised when the popup has closed.</summary>
        event EventHandler PopupClosed;
    }
}
