using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Data model for Jedi view
    /// </summary>
    public class FaxReportLanguageDataBinding : JediBindingBase
    {

        #region Public Members
        public ISendFaxSettings DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                DataSourceContract = value;
            }
        }

        /// <summary>
        /// Setting these two raises no PropertyChanged, so a bound view sees a new value only when
        /// it reads the property again.
        /// </summary>
        public bool IsComboBoxEnabled
        {
            get
            {
                return mIsLanguageComboBoxEnabled;
            }
            set
            {
                mIsLanguageComboBoxEnabled = value;
            }
        }

        public bool IsComboBoxVisible
        {
            get
            {
                return mIsLanguageComboBoxVisible;
            }
            set
            {
                mIsLanguageComboBoxVisible = value;
            }
        }

        public string SelectedLanguage
        {
            get
            {
                return _selectedLanguage;
            }
            set
            {
                _selectedLanguage = value;
            }
        }
        #endregion

        #region Private Members
        //Jedi Data object
        private ISendFaxSettings _dataSource;

        //Private variable
        private string _selectedLanguage;
        /// <summary>
        /// The language as loaded, kept apart from SelectedLanguage, which the view edits.
        /// </summary>
        private string _loadedData;

        //Device
        BoundDevice mDevice;

        /// <summary>
        /// Flag to disable language dropdown
        /// </summary>
        bool mIsLanguageComboBoxEnabled;
        /// <summary>
        /// Flag to enable language dropdown
        /// </summary>
        bool mIsLanguageComboBoxVisible;
        #endregion

        /// <summary>
        /// Shows the fax report language of the send-fax settings <paramref name="newSource"/> and keeps it as the
        /// loaded language.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as ISendFaxSettings;
            // A source of another type gives a null language.
            _loadedData = _dataSource == null ? null : _dataSource.FaxReportLanguage;
            SelectedLanguage = _loadedData;
            // Raised here because the SelectedLanguage setter raises nothing.
            OnPropertyChanged("SelectedLanguage");
        }
    }
}
