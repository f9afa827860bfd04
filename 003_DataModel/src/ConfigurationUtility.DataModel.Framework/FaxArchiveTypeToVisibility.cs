using System.Windows;
using System.Windows.Data;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.Types.Internal;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts FaxArchiveType, an MFP App/vertical type, to a System.Windows.Visibility enum
    /// </summary>
    [ValueConversion( typeof( IXVEVO.Common.Types.Internal.FaxArchiveType ), typeof( Visibility ) )]
    public partial class FaxArchiveTypeToVisibility : IValueConverter
    {
        private bool _collapsedOnFalse = false;
        public bool CollapsedOnFalse
        {
            get { return _collapsedOnFalse; }
            set { _collapsedOnFalse = value; }
        }
    }
}
