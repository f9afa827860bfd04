using System.Windows;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Used a mechanism for load or unloading
    /// a password value when using a PasswordBox
    /// </summary>
    public class PasswordBoxAssistant
    {
        /// <summary>
        /// A Bound password dependency property
        /// </summary>
        public static readonly DependencyProperty BoundPassword;

        /// <summary>
        /// Dependency property used to denote whether a value is bound to the PasswordBox
        /// </summary>
        public static readonly DependencyProperty BindPassword;

        /// <summary>
        /// Dependency property that indicates whether or not the password field is being updated externally.
        /// </summary>
        /// <remarks>
        /// See: http://stackoverflow.com/questions/4878877/mvvm-passwordfield-box-is-always-dirty
        /// </remarks>
        private static readonly DependencyProperty UpdatingPassword;
    }
}
