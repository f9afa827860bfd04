using System.Globalization;
using System.Windows.Controls;


using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication.DataValidation
{
   /// <summary>
   /// Validates the selection of a sign-in method to ensure that the authentication service is actually running
   /// </summary>
   internal class SignInMethodValidator : ValidationRule
   {
      #region Data
      /// <summary>
      /// Used to access the AuthenticationDataModel since we don't have (nor can have) a ref to the binding
      /// </summary>
      private static MfpAuthenticationDataModel s_MfpAuthenticationDataModel;
      #endregion

      /// <summary>
      /// Sets the reference to the authentication DataModel for use in validation checks
      /// </summary>
      public static MfpAuthenticationDataModel DataModel { set { s_MfpAuthenticationDataModel = value; } }

      /// <summary>
      /// A selected sign-in method is valid when it is None or when its authentication agent runs.
      /// </summary>
      public override ValidationResult Validate(object value, CultureInfo cultureInfo)
      {
         // Values that are not a DefaultAuthAgentId pass, as does any value when no model is
         // registered. The model is static: the MfpAuthenticationDataModel constructed last.
         if (!(value is DefaultAuthAgentId) || s_MfpAuthenticationDataModel == null)
         {
            return ValidationResult.ValidResult;
         }
         DefaultAuthAgentId signInMethod = (DefaultAuthAgentId)value;
         // None always counts as running. Ids other than Windows and LDAP never run.
         if (s_MfpAuthenticationDataModel.IsAuthAgentRunning(signInMethod))
         {
            return ValidationResult.ValidResult;
         }
         return new ValidationResult(false, "The authentication service of the sign-in method " + signInMethod + " is not running.");
      }
   }
}
