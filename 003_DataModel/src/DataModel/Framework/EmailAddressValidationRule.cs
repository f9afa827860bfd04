using System.Windows.Controls;
using IXVEVO.Common.System.ConstraintEngine;
using System.Windows;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// This class validates one or multiple email addresses. <see cref="EmailAddressValidationRule.TryValidate"/> handles two
    /// cases. If two parameters are passed in, our use is to validate an email address from a destination that has a search method
    /// associated with it (modern ui). If one parameter is passed in, our use is to validate email addresses in that parameter separated
    /// by commas (PHUI). 
    /// </summary>
    public partial class EmailAddressValidationRule : ValidationRule
    {
        /// <summary>
        /// The constraint engine that validation is being performed on
        /// </summary>
        private ConstraintEngine mEngine;

        /// <summary>
        /// Used to store a reference to the error text element on screen
        /// </summary>
        private StackPanel mNotificationEmailAddressStackPanel;

        /// <summary>
        /// Stores the constraint that maps to this Rule.
        /// </summary>
        private JediConstraintEngineRule mContraintEngineRule;
    }
}
