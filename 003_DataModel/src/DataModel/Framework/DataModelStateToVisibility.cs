using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Converter that converts a <see cref="DataModelState">DataModelState</see>
    /// to a visibility
    /// </summary>
    public partial class DataModelStateToVisibility : IValueConverter
    {
        #region DataMembers
        /// <summary>
        /// A list of states that correspond with a visible item
        /// </summary>
        private List<DataModelState> _visibleStates = new List<DataModelState>();


        #endregion

        /// <summary>
        /// The states for which the item is visible.
        /// </summary>
        public List<DataModelState> VisibleStates
        {
            // There is no setter, so states are added to this list. An empty list collapses every
            // state.
            get { return _visibleStates; }
        }

        /// <summary>
        /// Visible when the state is one of VisibleStates, else collapsed.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null or a non-state value collapses.
            return (value is DataModelState && _visibleStates.Contains((DataModelState)value)) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// A visibility names no single state: the source is left unchanged.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }



    }
}
