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
                return ((_loadedSecurityPin != null) && (_loadedSecurityPin.Length > 0));
            }
        }
        #endregion Public Properties
    }
}
