using System.Windows.Data;
using System.Windows;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converts a <see cref="ConstraintEngine"/> instance to a
    /// <see cref="Visibility"/> if the <see cref="ConstraintEngine"/>
    /// supports the <see cref="ConstraintEngineFeatures.Availability"/>
    /// feature. Returns true if the <see cref="ConstraintEngine"/>
    /// does not support <see cref="ConstraintEngineFeatures.Availability"/>.
    /// </summary>
    [ValueConversion(typeof(ConstraintEngine), typeof(Visibility))]
    public partial class ConstraintNotAvailableToVisibility : IValueConverter
    {
        private bool _notAvailableReturnsCollapsed;
    }
}
