using System;

using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.General
{
    /// <summary>
    /// Base of the General tab models of the service and of a device. Subclasses supply the fetch
    /// and the send.
    /// </summary>
    public abstract class GeneralConfigurationDataModel : DataModel.Framework.DataModel, DataModel.Framework.IDataModel
    {
        protected HPTrace _trace;
        private String _dssNetworkId;

        protected ConfigurationProviderSettings _configurationProviderSettings;
        protected ConfigurationProviderSettingsData _configurationProviderSettingsData;

        private AdminSettingsBinding _adminSettingsBinding;
        /// <summary>
        /// Creates the General tab model with its administrator settings binding.
        /// </summary>
        protected GeneralConfigurationDataModel()
        {
            // GetType().Name names the trace after the concrete subclass.
            _trace = new HPTrace(HPTrace.ConfigurationUtility, GetType().Name);
            _adminSettingsBinding = new AdminSettingsBinding();
            // The binding gets this model as its parent before any data is shown.
            _adminSettingsBinding.Parent = this;
        }

        public ConfigurationProviderSettingsData ConfigurationProviderSettingsData { get { return _configurationProviderSettingsData; } }

        public AdminSettingsBinding AdminSettingsBinding { get { return _adminSettingsBinding; } }

        /// <summary>
        /// Dirty when the administrator settings or the configuration provider differ from the loaded ones.
        /// </summary>
        public override Boolean Dirty
        {
            get
            {
                // A null provider never counts as dirty. A non-null provider is compared only by
                // network ID, against the clone taken in ShowSettings.
                return _adminSettingsBinding.Dirty || (_configurationProviderSettingsData != null
                    && _configurationProviderSettingsData.ConfigurationProviderNetworkId != _configurationProviderSettings.ConfigurationProviderNetworkId);
            }
        }

        /// <summary>
        /// Fetches the general settings.
        /// </summary>
        public abstract void GetData();

        /// <summary>
        /// Sends the changed general settings.
        /// </summary>
        public abstract void SetData();

        /// <summary>
        /// Shows <paramref name="adminSettings"/> and <paramref name="configurationProvider"/> and keeps copies as the loaded values.
        /// </summary>
        protected void ShowSettings(IAdminSettings adminSettings, ConfigurationProviderSettingsData configurationProvider)
        {
            _adminSettingsBinding.DataSource = adminSettings;
            _configurationProviderSettingsData = configurationProvider;
            // A clone, so edits made through ConfigurationProviderSettingsData never reach the
            // copy Dirty compares against.
            _configurationProviderSettings = configurationProvider == null ? null : (ConfigurationProviderSettings)configurationProvider.Clone();
            OnPropertyChanged("ConfigurationProviderSettingsData");
        }

    }
}
