using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// The sound settings of a <see cref="ControlPanelDataContract"/>: read from the model until disposed.
    /// </summary>
    public sealed class ControlPanelSoundsSettings : IControlPanelSoundsSettings
    {
        private ControlPanelDataContract mDataContract;

        /// <summary>
        /// Creates the sound settings of <paramref name="dataContract"/>.
        /// </summary>
        internal ControlPanelSoundsSettings(ControlPanelDataContract dataContract)
        {
            this.mDataContract = dataContract;
        }

        /// <summary>Whether a key press sounds.</summary>
        public OnOff KeyPressSound
        {
            get { return this.mDataContract.KeyPressSound; }
        }

        /// <summary>
        /// Releases the data model the settings are read from.
        /// </summary>
        public void Dispose()
        {
            this.mDataContract = null;
        }
    }
}
