namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The properties of a permission set of a customized role.
    /// </summary>
    public class PermissionSetProperties
    {
        /// <summary>
        /// The locations (URLs) the permission set applies to.
        /// </summary>
        public string[] Locations { get; set; }
    }
}
