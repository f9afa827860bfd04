using System;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// The sound settings of the control panel, made by <see cref="IControlPanelDataContract.MakeSoundsSettings"/>.
    /// </summary>
    public interface IControlPanelSoundsSettings : IDisposable
    {
        /// <summary>Whether a key press sounds.</summary>
        OnOff KeyPressSound { get; }
    }
}
