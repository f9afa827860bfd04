using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// If the device has a child group, depufilicate the parent group.
    /// If the device don't has a child group, group =UnboundTemplateList.TemplatesParameter.GroupName.
    /// </summary>
    public partial class UniqueTemplateGroupToMenuItem : IValueConverter
    {
        #region Constant variables
        /// <summary>
        /// How to connect between parent and child group.
        /// </summary>
        public const string PARENTANDCHILDGROUPNAMESEPARATOR = "F4FC4AAC-99C9-4f89-8FDF-9F303FFE36C2";
        #endregion

        /// <summary>
        /// A group name "parent" + PARENTANDCHILDGROUPNAMESEPARATOR + "child" is shown as its child group only, so a parent
        /// group holding child groups appears once; a group without child is shown by its own name.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null or a non-string value passes through unchanged.
            string groupName = value as string;
            if (groupName == null)
            {
                return value;
            }
            // Ordinal LastIndexOf: for "A" + separator + "B" + separator + "C", only "C" is shown.
            int separator = groupName.LastIndexOf(PARENTANDCHILDGROUPNAMESEPARATOR, System.StringComparison.Ordinal);
            return separator < 0 ? groupName : groupName.Substring(separator + PARENTANDCHILDGROUPNAMESEPARATOR.Length);
        }

        /// <summary>
        /// The parent of a shown child group is not known to the menu item: the source is left unchanged.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }

    }
}
