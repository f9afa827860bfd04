using System.Collections.Generic;
using System.Windows.Data;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts DSFileType enum to bool
    /// </summary>
    public partial class FileTypeToEnableDisable : IValueConverter
    {
        private bool _disableWhenFalse = false;
        public bool DisableOnFalse
        {
            get { return _disableWhenFalse; }
            set { _disableWhenFalse = value; }
        }

        List<DSFileType> _enableStates;
    }
}
