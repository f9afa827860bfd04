using System.Windows;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// IsResynching is set through a private key, so only this class can change it; others only
    /// read it.
    /// </summary>
    public class ListViewExtension
    {
        /// <summary>
        /// DependencyProperty for assigning the <see cref="ListView.SelectedItems"/> to a property
        /// </summary>
        public static readonly DependencyProperty SelectedItemsSourceProperty;

        /// <summary>
        /// DependencyPropertyKey for setting the IsResynching property internally
        /// </summary>
        private static readonly DependencyPropertyKey IsResynchingPropertyKey;
    }
}
