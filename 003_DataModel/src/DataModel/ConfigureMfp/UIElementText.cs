using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    /// <summary>
    /// A text shown in a cell of the template apply summary: the localized string of its id, unless a value was set.
    /// </summary>
    public class UIElementText
    {
        private readonly string mStringId;
        private string mValue;

        public UIElementText(string stringId)
        {
            mStringId = stringId;
        }

        /// <summary>
        /// Shows <paramref name="value"/> instead of the localized string.
        /// </summary>
        public void SetValue(string value)
        {
            mValue = value;
        }

        public static explicit operator string(UIElementText element)
        {
            return element.mValue ?? LocalizedStrings.GetString(element.mStringId);
        }
    }
}
