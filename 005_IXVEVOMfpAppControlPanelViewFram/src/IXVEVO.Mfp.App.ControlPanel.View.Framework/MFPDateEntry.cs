/*
 * Date entry control made of a label, a month drop-down list, and two numeric text boxes for day
 * and year.
 */
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// Implementation of HPDateEntry for USA MFPs
	/// </summary>
    public class MFPDateEntry : HPDateEntry
    {
        private HPLabel mDateLabel;
        private HPDropDownList mMonthsDropDown;
        private HPNumericTextBox mDayEntry;
        private HPNumericTextBox mYearEntry;
    }
}
