using System.Windows;
using System.Windows.Data;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.Types.Internal;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts FaxArchiveDestination, an MFP App/vertical type, to a System.Windows.Visibility enum
    /// </summary>
    [ValueConversion( typeof( IXVEVO.Common.Types.Internal.FaxArchiveDestination ), typeof( Visibility ) )]
    public partial class FaxArchiveDestinationToVisibility : IValueConverter
    {
        private bool _collapsedOnFalse;
        public bool CollapsedOnFalse
        {
            get { return _collapsedOnFalse; }
            set { _collapsedOnFalse = value; }
        }
    }
}
