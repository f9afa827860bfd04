using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Dss.App.Services.Framework;
using IXVEVO.Mfp.Vertical.Send.Framework;
using IXVEVO.Mfp.BusinessLogic.Devices.DataTypes;
using IXVEVO.TALTETRA.AdminWcfClient.AdminWcfServices;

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
            set { _dataSource = value; }
        }
        private IXVEVO.Mfp.Types.MetadataFileType _loadedOutputFormat;

        public IXVEVO.Mfp.Types.MetadataFileType OutputFormatSelectedValue { get; set; }

        public IXVEVO.Mfp.Types.MetadataFileType LoadedOutputFormat { get; set; }
    }
}
