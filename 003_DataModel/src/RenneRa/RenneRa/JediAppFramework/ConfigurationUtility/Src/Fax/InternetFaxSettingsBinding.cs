/*
 * Binds one set of internet fax settings to the view and keeps a loaded copy for comparison.
 * UpdateCurrentValues keeps the live settings for editing and stores a clone of them in
 * ComparisonInstanceDictionary under a single key as the loaded values. It then raises the change
 * for DataSource.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.SendFax;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class InternetFaxSettingsBinding : JediBindingBase
    {
        #region Members

        #region Private Members
        private const string INTERNETFAX_SETTINGS_KEY = "InternetFaxSettings";

        /// <summary>
        /// Private variable to store data object for the JEDI ViewModel
        /// </summary>
        private IInternetFaxSettings _dataSource;
        private IInternetFaxSettings _loadedDataSource;

        //Text Boxes
        TextBox _faxEmailTextBox;
        TextBox _faxProviderDomainTextBox;

        TextBox _faxAreaCodeTextBox;
        CheckBox _faxAreaCheckBox;

        BindingExpression mFaxAutoCompleteTextBoxBE;
        #endregion

        #region Public Members
        public IInternetFaxSettings DataSource
        {
            get { return _dataSource; }
            // Setting goes through the base class's DataSourceContract. _dataSource itself changes
            // only in UpdateCurrentValues.
            set { DataSourceContract = value; }
        }

        public TextBox FaxEmailTextBox
        {
            get
            {
                return this._faxEmailTextBox;
            }
        }

        public TextBox FaxProviderDomainTextBox
        {
            get
            {
                return this._faxProviderDomainTextBox;
            }
        }

        public CheckBox FaxAreaCheckBox
        {
            get
            {
                return this._faxAreaCheckBox;
            }
        }

        public TextBox FaxAreaCodeTextBox
        {
            get
            {
                return this._faxAreaCodeTextBox;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Shows the internet fax settings <paramref name="newSource"/> and keeps a copy as the loaded values the dirty
        /// checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IInternetFaxSettings;
            // The clone is taken at load time, so later edits to _dataSource do not reach it. A
            // null or wrong-typed source leaves both fields null.
            _loadedDataSource = _dataSource == null ? null : (IInternetFaxSettings)_dataSource.Clone();
            // Written on every load, null included, so the comparison never keeps an earlier
            // source's snapshot.
            ComparisonInstanceDictionary[INTERNETFAX_SETTINGS_KEY] = _loadedDataSource;
            OnPropertyChanged("DataSource");
        }
    }
}
