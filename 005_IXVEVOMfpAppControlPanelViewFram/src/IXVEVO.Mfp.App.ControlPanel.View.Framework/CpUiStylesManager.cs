using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Icons and styles of the control panel UI.
    /// </summary>
    public static class CpUiStylesManager
    {
        /// <summary>
        /// Loads a control panel icon from the application's images.
        /// </summary>
        /// <returns>The icon, or null when the application has none of that name.</returns>
        public static Image GetCpIcon(string name)
        {
            return IXVEVO.Mfp.App.Framework.Application.GetImage(name);
        }
    }
}
