using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Mfp.App.Web.Services.PolicyAgent;

namespace IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data
{
    /// <summary>
    /// The settings of the role policy agent as they are read from and written to its RolePolicyAgentService
    /// resource: the roles and the permissions each grants.
    /// </summary>
    [Serializable]
    [XmlRoot("RolePolicyAgentService")]
    public class RolePolicyAgentServiceData : IPolicyAgentService, ICommonPolicyAgentSettings
    {
        private List<Role> _roles = new List<Role>();

        /// <summary>The roles as read from the service (null until AcceptChanges).</summary>
        private List<Role> _loadedRoles = null;

        /// <summary>The roles.</summary>
        [XmlArrayItem("Role")]
        public List<Role> Roles
        {
            get { return _roles; }
            set { _roles = value ?? new List<Role>(); }
        }

        /// <summary>
        /// Whether a role was added or removed, or grants other permissions, since the roles were read from
        /// (or written to) the service.
        /// </summary>
        [XmlIgnore]
        public bool Dirty
        {
            get
            {
                if (_loadedRoles == null)
                {
                    return false;
                }
                if (_loadedRoles.Count != _roles.Count)
                {
                    return true;
                }
                for (int i = 0; i < _roles.Count; i++)
                {
                    if (_roles[i].Id != _loadedRoles[i].Id ||
                        !new HashSet<string>(_roles[i].Permissions).SetEquals(_loadedRoles[i].Permissions))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <inheritdoc/>
        public bool IsDirty
        {
            get { return Dirty; }
        }

        /// <summary>
        /// The current roles become the ones read from (or written to) the service: the data is no longer dirty.
        /// </summary>
        public void AcceptChanges()
        {
            _loadedRoles = _roles.Select(role => (Role)role.Clone()).ToList();
        }
    }
}
