using System.Linq;
using System.Windows.Data;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Dss.App.Services.Framework;
using System.Windows.Controls;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Framework.DataModels;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Used for converting state from bound data to a string
    /// </summary>
    public partial class DataModelStateToString : IValueConverter
    {
        private string _fetchingStateStringId;
        public string FetchingStateStringId
        {
            get { return _fetchingStateStringId; }
            set { _fetchingStateStringId = value; }
        }

        private string _invalidStateStringId;
        public string InvalidStateStringId
        {
            get { return _invalidStateStringId; }
            set { _invalidStateStringId = value; }
        }

        private string _activeStateStringId;
        public string ActiveStateStringId
        {
            get { return _activeStateStringId; }
            set { _activeStateStringId = value; }
        }
    }
}
