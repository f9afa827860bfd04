/*
 * Chooses and holds the receive-fax printing schedule model that fits the device, feeds it the
 * receive-fax configuration, and writes its edits back before that configuration is sent. It also
 * carries a security PIN with change notification.
 */
using System;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class ReceiveFaxPrintingScheduleManager : Framework.DataModel
    {
        #region Backing Fields

        private ReceiveFaxPrintingScheduleDataModel mRecieveFaxPrintSchedule;
        private IReceiveFaxJobServiceConfiguration mReceiveFaxServiceConfiguration;
        private Boolean mIsJediDevice;
        private string _securityPin;
        private string _loadedSecurityPin;
      
        #endregion Backing Fields

        #region Public Properties

        public ReceiveFaxPrintingScheduleDataModel DataModel { get { return mRecieveFaxPrintSchedule; } }
        public override bool Dirty
        {
            // Only a Jedi device's schedule counts as dirty. On other devices schedule edits never
            // make this manager dirty, and before any data source it is clean.
            get { return mIsJediDevice && (mRecieveFaxPrintSchedule != null && mRecieveFaxPrintSchedule.Dirty); }
        }
        public string SecurityPin
        {
            get { return _securityPin; }
            set
            {
                if (_securityPin != value)
                {
                    _securityPin = value;
                    OnPropertyChanged("SecurityPin");
                }
            }
        }

        public bool ExistsSecurityPin
        {
            get{ 
                // A PIN counts as existing only when the loaded PIN is non-empty; the PIN being
                // edited plays no part.
                return ((_loadedSecurityPin != null) && (_loadedSecurityPin.Length > 0));
            }
        }
        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Shows the receive-fax printing schedule of <paramref name="receiveFaxServiceConfiguration"/>: a Jedi device
        /// (<paramref name="isJediDevice"/>) has an event based schedule of print and store events, an older device a
        /// store time and a print time.
        /// </summary>
        public void UpdateDataSources(IReceiveFaxJobServiceConfiguration receiveFaxServiceConfiguration, Boolean isJediDevice)
        {
            mReceiveFaxServiceConfiguration = receiveFaxServiceConfiguration;
            mIsJediDevice = isJediDevice;
            // The schedule model is kept when its kind already matches the device and replaced
            // otherwise. For example, a manager that showed a Jedi device and now gets an older
            // one makes a new legacy model, and the previous model's state is lost.
            if (mRecieveFaxPrintSchedule == null || (mRecieveFaxPrintSchedule is JediReceiveFaxPrintingScheduleDataModel) != isJediDevice)
            {
                mRecieveFaxPrintSchedule = isJediDevice ? (ReceiveFaxPrintingScheduleDataModel)new JediReceiveFaxPrintingScheduleDataModel() : new LegacyFaxPrintScheduleDataModel();
            }
            mRecieveFaxPrintSchedule.UpdateDataSources(receiveFaxServiceConfiguration);
            OnPropertyChanged("DataModel");
        }

        /// <summary>
        /// Puts the schedule shown into the receive-fax job service configuration that goes to the device.
        /// </summary>
        public void UpdateReceiveFaxPrintingSchedule()
        {
            // Before any UpdateDataSources call there is no schedule model, and nothing is
            // written.
            if (mRecieveFaxPrintSchedule != null)
            {
                mRecieveFaxPrintSchedule.UpdateReceiveFaxPrintingSchedule();
            }
        }

        #endregion Public Methods
    }
}
