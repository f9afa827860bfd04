namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    using System;

    using System.Windows;
    using System.Windows.Data;

    public class BooleanToHiddenVisibility : IValueConverter
    {
        private Boolean _reverseLogic;

        public Boolean ReverseLogic { get { return _reverseLogic; } set { _reverseLogic = value; } }

        /// <summary>
        /// Visible for true and Hidden for false (the other way round with ReverseLogic).
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-Boolean or null value counts as false, and comparing with ReverseLogic flips
            // the result. Hidden, unlike Collapsed, keeps the element's layout space.
            Boolean visible = (value is Boolean && (Boolean)value) != _reverseLogic;
            return visible ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// True for Visible and false otherwise (the other way round with ReverseLogic).
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // Both Collapsed and Hidden give false, or true with ReverseLogic.
            return (value is Visibility && (Visibility)value == Visibility.Visible) != _reverseLogic;
        }

    }
}
