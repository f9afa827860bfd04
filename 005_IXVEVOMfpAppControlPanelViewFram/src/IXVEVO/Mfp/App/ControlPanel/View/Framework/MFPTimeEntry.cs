using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Provides the View/Controller for a MFP time-entry control which 
    /// takes into consideration AM/PM and SnT conventions.  In general
    /// when setting or getting the time this control will use the SnT convention
    /// unless the TimeFormat property is set.
    /// </summary>
    public class MFPTimeEntry : HPTimeEntry
    {
        #region Members

        private HPLabel mTimeLabel;
        private HPLabel mColonLabel;
        private HPNumericTextBox mHourEntry;
        private HPNumericTextBox mMinuteEntry;
        private HPLocalButton mTimeButton;

        #endregion

        #region Properties

        /// <summary>
        /// A private auto-property, so its string info can only be read or replaced from inside
        /// this class.
        /// </summary>
        private StringInfo mLabelStringInfo { get; set; }

        #endregion
    }
}
