using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
   /// <summary>
   /// Rules of the customized-role form.
   /// </summary>
   public static class Form_CustomizedRole_Extension
   {
      /// <summary>
      /// A customized role holds one permission set per sign-in method that authenticates users: every
      /// <see cref="DefaultAuthAgentId"/> but None (Ldap, Windows, NovellNds).
      /// </summary>
      public const int PERMISSION_SETS_IN_EVERY_CUSTOMIZED_ROLE = 3;
   }
}
