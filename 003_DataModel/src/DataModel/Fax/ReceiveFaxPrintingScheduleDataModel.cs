using System.Windows;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Provides an abstraction of the DataModel to manage the
    /// <see cref="Print.ReceiveFax.IReceiveFaxJobServiceConfiguration.ReceiveFaxPrintingSchedule"/>
    /// </summary>
    public abstract class ReceiveFaxPrintingScheduleDataModel : Framework.DataModel
    {
        #region Public Methods
        /// <summary>
        /// Designate the event when the print schedule is updated onto the device
        /// </summary>
        public abstract void UpdateReceiveFaxPrintingSchedule();

        /// <summary>
        /// Designate the event when the DataModel will be updated
        /// </summary>
        /// <param name="recieveFaxJobServiceConfiguration">
        /// The <see cref="IXVEVO.Mfp.Pja.Jobs.ReceiveFax.IReceiveFaxJobServiceConfiguration"/> to update
        /// the DataModel.
        /// </param>
        public abstract void UpdateDataSources(IReceiveFaxJobServiceConfiguration recieveFaxJobServiceConfiguration);

        /// <summary>
        /// Setups the data bindings.
        /// </summary>
        /// <param name="viewElement">The view element.</param>
        public abstract void SetupDataBinding(DependencyObject viewElement);

        #endregion
    }

}
