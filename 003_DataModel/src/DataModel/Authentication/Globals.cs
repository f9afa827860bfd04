using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   /// <summary>
   /// Keys shared by the authentication pages.
   /// </summary>
   public static class Globals
   {
      /// <summary>
      /// Key of the guest role (users who have not signed in) in a feature's role-based sign-in settings.
      /// </summary>
      public static readonly string s_guestKey = RoleId.Guest.ToString();
   }
}
