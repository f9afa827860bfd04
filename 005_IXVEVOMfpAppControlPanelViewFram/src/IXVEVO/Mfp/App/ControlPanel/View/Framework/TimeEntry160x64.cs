using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Provides the View/Controller for a 160x64 time-entry control that displays hours representing 0 - 24 (2000-01-01 0:00 to 2000-01-02 0:00) 
    /// and minutes representing 0 - 59.
    /// </summary>
    public class TimeEntry160x64 : HPTimeEntry
    {
        #region Members
        private SpinnerGraphicBase160x64 mCurrentSpinner;
        private string mSetHourFieldStringId;
        private string mSetMinuteFieldStringId;
        private string mSetAmPmFieldStringId;

        private NumberSpinnerGraphic mHourSpinner;
        private TextCell mColonLabel;
        private NumberSpinnerGraphic mMinuteSpinner;
        private StringListSpinnerGraphic mAmPmSpinner;
        private HPLabel mSetFieldLabel;
        private HPLabel mPressOkLabel;
        #endregion

        /// <summary>
        /// Corresponds to the spinner control that is currently selected
        /// Changes to hour, minute, or am/pm spinner based on current state
        /// </summary>
        private SpinnerGraphicBase160x64 CurrentSpinner
        {
            get { return mCurrentSpinner; }
            set
            {
                mCurrentSpinner = value;
                // The label is picked by comparing references: the hour spinner gives the hour
                // text, the minute spinner the minute text, and anything else, null included, the
                // AM/PM text. mSetFieldLabel must exist first.
                mSetFieldLabel.Text = SystemPresenter.GetString(mCurrentSpinner == mHourSpinner ? Constants.SetHourFieldStringId : mCurrentSpinner == mMinuteSpinner ? Constants.SetMinuteFieldStringId : Constants.SetAmPmFieldStringId);
            } /* set */
        } /* CurrentSpinner */
    }
}
