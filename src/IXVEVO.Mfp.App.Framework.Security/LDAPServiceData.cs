using System;
using System.Xml.Serialization;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The settings of the LDAP authentication agent as they are read from and written to its service.
    /// </summary>
    [Serializable]
    public class LDAPServiceData : ILdapService, ICloneable
    {
        /// <summary>Whether the settings may be changed (set when a binding hands them to the view).</summary>
        [XmlIgnore]
        public bool Updatable { get; set; }

        /// <inheritdoc/>
        public EnableDisable Enable { get; set; }

        /// <inheritdoc/>
        public string ServerName { get; set; }

        /// <inheritdoc/>
        public uint Port { get; set; }

        /// <inheritdoc/>
        public EnableDisable EnableSsl { get; set; }

        /// <inheritdoc/>
        public string BindPrefix { get; set; }

        /// <inheritdoc/>
        public string BindRoot { get; set; }

        /// <inheritdoc/>
        public string SearchMatch { get; set; }

        /// <inheritdoc/>
        public string EmailMatch { get; set; }

        /// <inheritdoc/>
        public string NameMatch { get; set; }

        /// <inheritdoc/>
        public string GroupSearch { get; set; }

        /// <inheritdoc/>
        public EnableDisable ExactMatchOnGroup { get; set; }

        /// <summary>
        /// A copy of the settings (the loaded copy the bindings compare against).
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
