using System.Collections.ObjectModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Mfp.Pja.Types;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    class BlockedFaxNumbersDataModel : Framework.DataModel
    {

        #region Members
        private HPTrace _trace;
        private IReceiveFaxJobServiceConfiguration mServiceConfiguration;
        private MfpFaxConfigurationDataModel mFaxDataModel;


        private ObservableCollection<FaxDestination> mCurrentSettings;
        private ObservableCollection<FaxDestination> mLoadedSettings;
        private FaxDestination mSelectedNumber;
        private string mEnteredFaxNumber;
        #endregion Members

        #region Properties
        public ObservableCollection<FaxDestination> BlockedFaxNumbers
        {
            get
            {
                return mCurrentSettings ?? (mCurrentSettings = new ObservableCollection<FaxDestination>());
            }
            set
            {
                mCurrentSettings = value;
                OnPropertyChanged("BlockedFaxNumbers");
            }
        }

        public FaxDestination SelectedNumber
        {
            get { return mSelectedNumber; }
            set
            {
                mSelectedNumber = value;
                OnPropertyChanged("SelectedNumber");
            }
        }

        public string EnteredFaxNumber
        {
            get { return mEnteredFaxNumber; }
            set
            {
                mEnteredFaxNumber = value;
                OnPropertyChanged("EnteredFaxNumber");
            }
        }

        TextBox _faxBlockedListNumberTextBox;
        Button _faxNumberAddButton;
        #endregion Properties

       
    }
}
