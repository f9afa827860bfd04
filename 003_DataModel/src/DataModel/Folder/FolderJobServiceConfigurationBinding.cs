using System;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.Folder;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    /// <summary>
    /// Jedi data model binding class to encapsulate the send-to-folder job service configuration.
    /// </summary>
    public class FolderJobServiceConfigurationBinding : JediBindingBase
    {
        private const string FOLDER_JOB_SERVICE_KEY = "FolderJobService";

        private FolderJobServiceConfiguration _dataSource;
        private FolderJobServiceConfiguration _loadedDataSource;

        public FolderJobServiceConfiguration DataSource
        {
            get { return _dataSource; }
            set { DataSourceContract = value; }
        }

        /// <summary>
        /// Shows the folder job service configuration <paramref name="newSource"/> and keeps a copy of it as the loaded
        /// values the dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as FolderJobServiceConfiguration;
            _loadedDataSource = _dataSource == null ? null : (FolderJobServiceConfiguration)_dataSource.Clone();
            ComparisonInstanceDictionary[FOLDER_JOB_SERVICE_KEY] = _loadedDataSource;
            OnPropertyChanged(String.Empty);
        }
    }
}
