using System.Windows.Controls;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Evaluates a <see cref="ReceiveFaxPrintingScheduleContract"/>
    /// to ensure that the given set of days Mon - Sun satisfies the
    /// <see cref="ReceiveFaxPrintingScheduleContract.IsValid"/>. IsValid
    /// will be true so long as select any single day between Mon - Sun.
    /// </summary>
    internal partial class SingleEventPerDayRule : ValidationRule
    {
        /// <summary>
        /// Holds the day combinations for validation
        /// </summary>
        private ReceiveFaxPrintingScheduleContract mSchedule;

        /// <summary>
        /// Stores the
        /// <see cref="JediReceiveFaxPrintingScheduleDataModel"/> to
        /// ensure that no invalid combinations appear in the print schedule
        /// with respect to how the ReceiveFaxPrintingScheduleContract.IsValid
        /// would handle it.
        /// </summary>
        private JediReceiveFaxPrintingScheduleDataModel mManager;
    }
}
