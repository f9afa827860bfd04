using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Settings of the LDAP authentication agent: the server users sign in against and how their entry,
    /// e-mail address and groups are found there.
    /// </summary>
    public interface ILdapService : IDataContract
    {
        /// <summary>Whether users can sign in with the LDAP agent.</summary>
        EnableDisable Enable { get; set; }

        /// <summary>Name or address of the LDAP server.</summary>
        string ServerName { get; set; }

        /// <summary>Port of the LDAP server.</summary>
        uint Port { get; set; }

        /// <summary>Whether the connection to the server uses SSL.</summary>
        EnableDisable EnableSsl { get; set; }

        /// <summary>Attribute put before the user name to bind (e.g. "cn").</summary>
        string BindPrefix { get; set; }

        /// <summary>Where the search for users starts (the bind and search root).</summary>
        string BindRoot { get; set; }

        /// <summary>Attribute matched against the name the user entered.</summary>
        string SearchMatch { get; set; }

        /// <summary>Attribute holding the user's e-mail address.</summary>
        string EmailMatch { get; set; }

        /// <summary>Attribute holding the user's display name.</summary>
        string NameMatch { get; set; }

        /// <summary>Attribute holding the user's groups.</summary>
        string GroupSearch { get; set; }

        /// <summary>Whether group names must match exactly.</summary>
        EnableDisable ExactMatchOnGroup { get; set; }
    }
}
