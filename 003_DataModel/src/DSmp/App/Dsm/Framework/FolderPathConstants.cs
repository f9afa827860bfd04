/*
 * Three string constants naming folder-path tags; both user-folder tags begin with a backslash
 * followed by a space.
 */
namespace IXVEVO.Dss.App.Dsmp.Framework
{
    public static class FolderPathConstants
    {
        public const string HOME_FOLDER_TAG = "LDAP_ATTRIB";
        public const string CREATE_USERNAME_FOLDER_TAG = @"\ USER_FOLDER";
        public const string CREATE_RESTRICTED_USERNAME_FOLDER_TAG = @"\ USER_ACCESS";
    }


    
}
