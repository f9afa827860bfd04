/*
 * Binds a device's e-mail job service configuration to the view. Setting DataSource keeps a clone
 * as the loaded copy and loads the binding under one key; a refreshed source only makes the view
 * reread DataSource.
 */
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.Email;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email
{
    public class EmailJobServiceConfigurationBinding : JediBindingBase
    {
        private const string EMAIL_JOB_SERVICE_KEY = "EmaILJobService";

        #region Backing Fields

        private IEmailJobServiceConfiguration  _dataSource;
        private IEmailJobServiceConfiguration  _loadedDataSource;

        #endregion Backing Fields

        #region Public Properties

        public IEmailJobServiceConfiguration DataSource
        {
            get { return _dataSource; }
            set
            {
                // Assigning the same instance again does nothing, so neither the loaded clone nor
                // the binding is renewed. A null source clears the binding and drops the loaded
                // copy.
                if (_dataSource != value)
                {
                    _dataSource = value;
                    // The clone is taken before LoadBinding, so it holds the values as they came
                    // in.
                    _loadedDataSource = _dataSource != null ? (IEmailJobServiceConfiguration)_dataSource.Clone() : null;

                    if (_dataSource != null)
                    {
                        this.LoadBinding(EMAIL_JOB_SERVICE_KEY, _dataSource);
                    }
                    else
                    {
                        this.Clear();
                    }
                }
            }
        }
        #endregion Public Properties

        /// <summary>
        /// The e-mail job service configuration shown changed: the view rereads the data source.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            OnPropertyChanged("DataSource");
        }
    }
}
