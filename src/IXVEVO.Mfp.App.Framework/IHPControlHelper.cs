using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Gives controls and forms access to the services of the control-panel UI.
    /// </summary>
    public interface IHPControlHelper
    {
        /// <summary>The forms manager of the UI.</summary>
        IFormsManager FormsManager { get; }
    }
}
