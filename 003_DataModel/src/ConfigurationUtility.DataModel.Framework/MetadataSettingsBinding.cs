using System;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model binding class to encapsulate Metadata Settings.
    /// </summary>
    public class MetadataSettingsBinding : JediBindingBase
    {
        const string METADATA_SETTINGS_KEY = "MetadataSettings";

        private IMetadataSettings _dataSource;
        public IMetadataSettings DataSource
        {
            get { return _dataSource; }
            set { DataSourceContract = value; }
        }
        private IXVEVO.Mfp.Types.MetadataFileType _loadedOutputFormat;

        public IXVEVO.Mfp.Types.MetadataFileType OutputFormatSelectedValue { get; set; }

        public IXVEVO.Mfp.Types.MetadataFileType LoadedOutputFormat { get; set; }

        /// <summary>
        /// Shows the metadata settings <paramref name="newSource"/> and keeps a copy of them as the loaded values the
        /// dirty checks compare against; the output format shown with them becomes the loaded format.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IMetadataSettings;
            // The copy is stored only in the dictionary, with no field of its own. It is null when
            // there is no source.
            ComparisonInstanceDictionary[METADATA_SETTINGS_KEY] = _dataSource == null ? null : _dataSource.Clone();
            // Takes whatever OutputFormatSelectedValue holds at this moment. It has to be set
            // before the data source for it to count as loaded.
            LoadedOutputFormat = OutputFormatSelectedValue;
            OnPropertyChanged(String.Empty);
        }
    }
}
