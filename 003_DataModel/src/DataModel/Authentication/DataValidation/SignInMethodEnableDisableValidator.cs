using System.Globalization;
using System.Windows.Controls;

using IXVEVO.Common.Types.DataDictionary;

using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication.DataValidation
{
   /// <summary>
   /// Validates the selection of a sign-in method to ensure that the authentication service is actually running
   /// </summary>
   public class SignInMethodEnableDisableValidator : ValidationRule
   {
      #region Data
      /// <summary>
      /// Used to access the AuthenticationDataModel since we don't have (nor can have) a ref to the binding
      /// </summary>
      private static MfpAuthenticationDataModel s_MfpAuthenticationDataModel;

      /// <summary>
      /// If the authentication service is not running, it is an invalid selection
      /// </summary>
      private DefaultAuthAgentId _authAgent;
      #endregion

      /// <summary>
      /// Sets the reference to the authentication DataModel for use in validation checks
      /// </summary>
      public static MfpAuthenticationDataModel DataModel { set { s_MfpAuthenticationDataModel = value; } }

      /// <summary>
      /// The authentication agent whose enable/disable setting this rule checks (set by the view).
      /// </summary>
      public DefaultAuthAgentId AuthAgent
      {
         get { return _authAgent; }
         set { _authAgent = value; }
      }

      /// <summary>
      /// Disabling the authentication agent is invalid while it is the default sign-in method: its service would
      /// no longer run.
      /// </summary>
      public override ValidationResult Validate(object value, CultureInfo cultureInfo)
      {
         // Accepts an EnableDisable or a bool, where true means Enable. Any other value is treated
         // as null and passes.
         EnableDisable enable = value as EnableDisable ?? (value is bool ? new EnableDisable((bool)value ? EnableDisable.Enable : EnableDisable.Disable) : null);
         // Valid when enabling, when no model is registered, or when this agent is not the default
         // sign-in method. The static model is the MfpAuthenticationDataModel constructed last,
         // and every instance of this rule shares it.
         if (enable == null || enable == EnableDisable.Enable || s_MfpAuthenticationDataModel == null ||
             s_MfpAuthenticationDataModel.DefaultSignInMethod != _authAgent)
         {
            return ValidationResult.ValidResult;
         }
         return new ValidationResult(false, "The authentication service " + _authAgent + " is the default sign-in method and cannot be disabled.");
      }

   }
}
