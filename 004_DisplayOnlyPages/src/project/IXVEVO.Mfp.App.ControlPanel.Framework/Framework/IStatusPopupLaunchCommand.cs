using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A command that launches the popup of a status message.
    /// </summary>
    public interface IStatusPopupLaunchCommand : IPopupLaunchCommand
    {
        /// <summary>The status message the popup shows.</summary>
        MessageStateMapping MessageMapping { get; set; }
    }
}
