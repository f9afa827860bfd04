/*
 * WPF value converter between a DataModelState and its localized display text. The three string
 * ids are set per instance, usually from XAML; Convert looks up the id of the given state, and
 * ConvertBack searches every state for one whose localized text equals the given string.
 */
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using System.Windows.Data;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Used for converting state from bound data to a string
    /// </summary>
    public partial class DataModelStateToString : IValueConverter
    {
        private string _fetchingStateStringId;
        public string FetchingStateStringId
        {
            get { return _fetchingStateStringId; }
            set { _fetchingStateStringId = value; }
        }

        private string _invalidStateStringId;
        public string InvalidStateStringId
        {
            get { return _invalidStateStringId; }
            set { _invalidStateStringId = value; }
        }

        private string _activeStateStringId;
        public string ActiveStateStringId
        {
            get { return _activeStateStringId; }
            set { _activeStateStringId = value; }
        }

        /// <summary>
        /// Returns the localized string of the id set for the state (empty for a newly created model).
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not a DataModelState becomes a null nullable and so maps to a null
            // id, just like a state without an id.
            return LocalizedStrings.GetString(StringIdOf(value as DataModelState?));
        }

        /// <summary>
        /// Returns the state whose string is given.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Walks the states in enum order, so if two ids localize to the same text the first
            // state wins.
            foreach (DataModelState state in System.Enum.GetValues(typeof(DataModelState)))
            {
                string stringId = StringIdOf(state);
                // States with no id set are skipped; the comparison is exact object equality, so
                // case and spacing must match.
                if (stringId != null && Equals(value, LocalizedStrings.GetString(stringId)))
                {
                    return state;
                }
            }
            // No match: Binding.DoNothing leaves the bound source unchanged.
            return Binding.DoNothing;
        }

        private string StringIdOf(DataModelState? state)
        {
            switch (state)
            {
                case DataModelState.Fetching:
                    return _fetchingStateStringId;
                case DataModelState.Invalid:
                    return _invalidStateStringId;
                case DataModelState.Active:
                    return _activeStateStringId;
                default:
                    return null;
            }
        }

    }
}
