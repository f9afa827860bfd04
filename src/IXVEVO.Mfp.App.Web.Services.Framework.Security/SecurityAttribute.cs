using System;

namespace IXVEVO.Mfp.App.Web.Services.Framework.Security
{
    /// <summary>
    /// Names the permission set a caller needs to read or write a web-service data class or member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class SecurityAttribute : Attribute
    {
        /// <summary>
        /// Name of the permission set; none means the default permissions of the service.
        /// </summary>
        public string PermissionSetName { get; set; }
    }
}
