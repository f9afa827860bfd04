using System.ComponentModel;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Defines the SequenceDialogLaunchCommand class type.
    /// </summary>
    /// <remarks>
    /// This is the concrete implementation of a data-driven launch command, used to launch a dialog
    /// of a sequence.
    /// </remarks>
    public class SequenceDialogLaunchCommand : DataDrivenDialogLaunchCommand
    {
        #region Fields
        private bool mIsLastSequence;
        private SequenceNavigationMode mSequenceNavigationMode;
        #endregion

        #region Private
        /// <summary>
        /// Private, so only this class reads or changes the last-sequence flag.
        /// </summary>
        private bool IsLastSequence
        {
            get
            { return this.mIsLastSequence; }
            set
            { this.mIsLastSequence = value; }
        }
        #endregion

        #region Public

        /// <summary>
        /// The attribute declares Normal as the default; the field itself starts at the zero value
        /// of the enum.
        /// </summary>
        [IXVEVO.Common.System.DataModel.DefaultValue(SequenceNavigationMode.Normal)]
        public SequenceNavigationMode SequenceNavigationMode
        {
            get
            { return this.mSequenceNavigationMode; }
            set
            { this.mSequenceNavigationMode = value; }
        }
        #endregion
    }
}
