using System.Windows.Data;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts ProcessingLocation enum to bool
    /// </summary>
    [ValueConversion( typeof( IXVEVO.Common.Types.DataDictionary.ProcessingLocation ), typeof( bool ) )]
    public partial class ProcessingLocationToEnableDisable : IValueConverter
    {
        private bool _disableWhenFalse = false;
        public bool DisableOnFalse
        {
            get { return _disableWhenFalse; }
            set { _disableWhenFalse = value; }
        }
    }
}
