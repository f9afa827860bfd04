using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Command mode type.
    /// </summary>
    [Serializable]
    public enum CommandModeType
    {
        /// <summary>
        /// Auto means select the first instance of StandardCommandButton
        /// </summary>
        Auto = 0,

        /// <summary>
        /// The form must set one of Accept or Cancel buttons
        /// </summary>
        Manual = 1
    }
}
