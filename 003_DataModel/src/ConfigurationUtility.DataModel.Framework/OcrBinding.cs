/*
 * Binding for the OCR choice of attachment settings. EnableOcr holds the choice shown in the UI;
 * whenever a data source is taken, the current EnableOcr becomes LoadedEnableOcr, the value a
 * dirty check can compare it with.
 */
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.Types.Internal;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model binding class to encapsulate OCR Settings
    /// </summary>
    public class OcrBinding : JediBindingBase
    {

        #region Local Members

        private BoundDevice mDevice;

        #endregion

        #region Accessors

        private IAttachmentSettings _dataSource;
        public IAttachmentSettings DataSource
        {
            get { return _dataSource; }
            set { DataSourceContract = value; }
        }

        public bool RemoteRequired
        {
            get;
            set;
        }

        IXVEVO.Common.Types.DataDictionary.EnableDisable _enableOcr;
        public IXVEVO.Common.Types.DataDictionary.EnableDisable EnableOcr
        {
            get { return _enableOcr; }
            set { _enableOcr = value; }
        }

        private IXVEVO.Common.Types.DataDictionary.EnableDisable _loadedEnableOcr;
        /// <summary>
        /// Get-only: only UpdateCurrentValues changes it.
        /// </summary>
        public IXVEVO.Common.Types.DataDictionary.EnableDisable LoadedEnableOcr
        {
            get { return _loadedEnableOcr; }
        }

        #endregion

        /// <summary>
        /// Shows the attachment settings <paramref name="newSource"/>; the OCR choice shown with them becomes the loaded value.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IAttachmentSettings;
            // Snapshots the choice as it stands now, not a value from newSource, so EnableOcr must
            // hold the loaded value before the data source is set; a null or non-attachment source
            // still takes the snapshot.
            _loadedEnableOcr = _enableOcr;
            OnPropertyChanged(string.Empty);
        }
    }
}
