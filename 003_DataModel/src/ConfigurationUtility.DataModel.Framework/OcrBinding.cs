using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.Types.Internal;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Vertical.Send.Framework;
using IXVEVO.Mfp.BusinessLogic.Devices.DataTypes;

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
            set { _dataSource = value; }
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
        public IXVEVO.Common.Types.DataDictionary.EnableDisable LoadedEnableOcr
        {
            get { return _loadedEnableOcr; }
        }

        #endregion
    }
}
