/*
 * Binds a device's receive-fax job service configuration to the view. Setting DataSource keeps a
 * clone as the loaded copy and loads the binding under one key, and a refreshed source only makes
 * the view reread DataSource.
 */
using System.Windows.Controls;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class ReceiveFaxJobServiceConfigurationBinding : JediBindingBase
    {
        private const string FAX_RECEIVE_JOBSERVICE_KEY = "ReceiveFaxJobServiceConfiguration";

        #region Backing Fields

        private ReceiveFaxJobServiceConfiguration _dataSource;
        private ReceiveFaxJobServiceConfiguration _loadeddataSource;

        private ComboBox _FaxRingsToAnswerComboBox;

        #endregion Backing Fields

        #region Properties

        public ReceiveFaxJobServiceConfiguration DataSource
        {
            get { return _dataSource; }
            set
            {
                // The same instance assigned again is ignored; null clears the binding and drops
                // the loaded copy.
                if (_dataSource != value)
                {
                    _dataSource = value;
                    _loadeddataSource = _dataSource != null ? (ReceiveFaxJobServiceConfiguration)_dataSource.Clone() : null;

                    if (_dataSource != null)
                    {
                        this.LoadBinding(FAX_RECEIVE_JOBSERVICE_KEY, _dataSource);
                    }
                    else
                    {
                        this.Clear();
                    }
                }
            }
        }

        #endregion Properties

        /// <summary>
        /// The receive-fax job service configuration shown changed: the view rereads the data source.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // The new source itself is not used here; the view picks up the change by rereading
            // DataSource after this notice.
            OnPropertyChanged("DataSource");
        }
    }
}
