using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// A role of the device's role-policy agent: the permissions its users get.
    /// </summary>
    public interface IRole
    {
        /// <summary>
        /// Gets the data-dictionary id of the role.
        /// </summary>
        RoleId RoleId { get; }

        /// <summary>
        /// Gets the ids of the permissions the role grants.
        /// </summary>
        IDataModelCollection<string> PermissionSet { get; }

        /// <summary>
        /// Gets the name of the role.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the kind of the role.
        /// </summary>
        RoleType Type { get; }

        /// <summary>
        /// Gets whether the permissions of the role cannot be changed.
        /// </summary>
        bool IsReadOnly { get; }

        /// <summary>
        /// Gets the number identifying the role; 0 for a role customized for every sign-in method.
        /// </summary>
        int UniqueIdentifier { get; }

        /// <summary>
        /// Gets the permission sets of the role: what its users may do, per authentication (sign-in method).
        /// </summary>
        PermissionSet[] PermissionSets { get; }
    }
}
