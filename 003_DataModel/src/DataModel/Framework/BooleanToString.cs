using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public partial class BooleanToString : IValueConverter
    {
        private string _falseStringId;
        private string _trueStringId;
    }
}
