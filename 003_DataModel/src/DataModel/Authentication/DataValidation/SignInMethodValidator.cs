using System.Windows.Controls;


using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Security;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel;
using IXVEVO.Mfp.Device.FW;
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
   }
}
