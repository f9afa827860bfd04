/*
 * A date entry laid out for a 160 by 64 display, built from day and year number spinners, a month
 * string spinner, two slash cells between them, and two labels. CurrentSpinner holds whichever
 * spinner is active.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System;
    using System.Diagnostics.CodeAnalysis;

    #endregion Imports Directives

    public class DateEntry160x64 : HPDateEntry
    {
        #region Member Variables

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        private SpinnerGraphicBase160x64 mCurrentSpinner;

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        private String mSetDayFieldStringId;

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        private String mSetMonthFieldStringId;

        [SuppressMessageAttribute( "Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate" )]
        private String mSetYearFieldStringId;

        private NumberSpinnerGraphic mDaySpinner;
        private NumberSpinnerGraphic mYearSpinner;
        private TextCell mSlashCell0;
        private TextCell mSlashCell1;
        private StringListSpinnerGraphic mMonthsSpinner;
        private HPLabel mSetFieldLabel;
        private HPLabel mPressOkLabel;

        #endregion Member Variables

        private SpinnerGraphicBase160x64 CurrentSpinner 
        {
            get 
            {
                return this.mCurrentSpinner;
            }
            set 
            {
                // Assigning the spinner that is already current returns at once; any other value,
                // null included, replaces it.
                if( this.mCurrentSpinner == value )
                {
                    return;
                }
                this.mCurrentSpinner = value;
                return;
            }
        } // end CurrentSpinner
    }
}
