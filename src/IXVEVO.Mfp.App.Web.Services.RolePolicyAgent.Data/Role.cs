using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data
{
    /// <summary>
    /// A role of the role policy agent (a Role resource): the permissions its users get.
    /// </summary>
    [Serializable]
    public class Role : ICloneable
    {
        private List<string> _permissions = new List<string>();

        /// <summary>Id of the role.</summary>
        public string Id { get; set; }

        /// <summary>Name of the role.</summary>
        public string Name { get; set; }

        /// <summary>Data-dictionary ids of the permissions the role grants.</summary>
        [XmlArrayItem("Permission")]
        public List<string> Permissions
        {
            get { return _permissions; }
            set { _permissions = value ?? new List<string>(); }
        }

        /// <summary>
        /// A copy of the role with its own list of permissions.
        /// </summary>
        public object Clone()
        {
            Role copy = (Role)MemberwiseClone();
            copy._permissions = new List<string>(_permissions);
            return copy;
        }
    }
}
