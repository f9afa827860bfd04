using System.Windows.Data;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts FaxMethod enum to bool
    /// </summary>
    [ValueConversion( typeof( IXVEVO.Common.Types.DataDictionary.FaxMethod ), typeof( bool ) )]
    public partial class FaxMethodToEnableDisable : IValueConverter
    {
        private bool _disableOnFalse;
        public bool DisableOnFalse
        {
            get { return _disableOnFalse; }
            set { _disableOnFalse = value; }
        }
    }
}
