using System.Collections.Generic;
using System.Collections.ObjectModel;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Mfp.Pja.Types;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Edits the blocked fax numbers of a receive-fax job service configuration and compares them
    /// with the list that was loaded.
    /// </summary>
    public class BlockedFaxNumbersDataModel : Framework.DataModel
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
                // Created on the first read, so callers never get null, even before a load.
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

        /// <summary>
        /// True when the blocked numbers differ from the loaded ones.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                // False until a list has been loaded. The comparison goes by number and by
                // position, so reordering the same numbers also counts as a change.
                return mLoadedSettings != null && !FaxNumberRule.SameNumbers(BlockedFaxNumbers, mLoadedSettings);
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Shows the blocked fax numbers of the receive-fax job service configuration
        /// <paramref name="serviceConfiguration"/> of the device whose fax configuration is <paramref name="faxDataModel"/>;
        /// a copy is kept as the loaded values.
        /// </summary>
        internal void UpdateDataSource(IReceiveFaxJobServiceConfiguration serviceConfiguration, MfpFaxConfigurationDataModel faxDataModel)
        {
            // The trace is created on the first load only and reused on later loads.
            if (_trace == null)
            {
                _trace = new HPTrace(HPTrace.ConfigurationUtility, "BlockedFaxNumbersDataModel");
            }
            mServiceConfiguration = serviceConfiguration;
            mFaxDataModel = faxDataModel;
            // A null list from the configuration shows as empty. The view edits a collection of
            // its own, and the configuration is changed only by UpdateServiceConfiguration.
            BlockedFaxNumbers = new ObservableCollection<FaxDestination>(serviceConfiguration.BlockedFaxNumbers ?? new List<FaxDestination>());
            // Built from mCurrentSettings after the setter above, so the loaded copy holds the
            // same FaxDestination objects in a separate collection.
            mLoadedSettings = new ObservableCollection<FaxDestination>(mCurrentSettings);
            // Each load subscribes to its new collection, so Dirty is re-raised on every add or
            // remove.
            mCurrentSettings.CollectionChanged += (sender, e) => OnPropertyChanged("Dirty");
            _trace.WriteTrace(TraceLevel.Verbose, mCurrentSettings.Count + " blocked fax numbers");
        }

        /// <summary>
        /// Blocks the fax number entered when it is a valid fax number (<see cref="FaxNumberRule"/>) not blocked yet; the
        /// entry is then cleared.
        /// </summary>
        public bool AddEnteredFaxNumber()
        {
            FaxDestination destination = FaxNumberRule.AddValidNumber(BlockedFaxNumbers, mEnteredFaxNumber);
            if (destination != null)
            {
                SelectedNumber = destination;
                // Cleared only when the number was added, so a refused number stays in the box to
                // be corrected.
                EnteredFaxNumber = string.Empty;
            }
            return destination != null;
        }

        /// <summary>
        /// Unblocks the selected number.
        /// </summary>
        public void RemoveSelectedNumber()
        {
            if (mSelectedNumber != null)
            {
                BlockedFaxNumbers.Remove(mSelectedNumber);
                SelectedNumber = null;
            }
        }

        /// <summary>
        /// Puts the blocked numbers shown into the receive-fax job service configuration that goes to the device.
        /// </summary>
        internal void UpdateServiceConfiguration()
        {
            if (mServiceConfiguration != null)
            {
                // A fresh list, so later edits in the view do not reach the configuration until
                // this method runs again.
                mServiceConfiguration.BlockedFaxNumbers = new List<FaxDestination>(BlockedFaxNumbers);
            }
        }

        #endregion Methods

       
    }
}
