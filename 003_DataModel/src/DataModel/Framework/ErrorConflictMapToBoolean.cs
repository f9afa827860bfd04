using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    [ValueConversion(typeof(Dictionary<string, ValidationError>), typeof(string))]
    public partial class ErrorConflictMapToBoolean : IValueConverter
    {
        #region Private Fields
        private List<string> _controlsToIntersect;
        #endregion
    }
}
