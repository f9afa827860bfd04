using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Settings of the Windows authentication agent: the domains users sign in to and the attributes that give
    /// their e-mail address and home folder.
    /// </summary>
    public interface IWindowsService : IDataContract
    {
        /// <summary>Whether users can sign in with the Windows agent.</summary>
        EnableDisable Enable { get; set; }

        /// <summary>The domain used when the user names none (the primary domain).</summary>
        string DefaultDomain { get; set; }

        /// <summary>The domains users can sign in to.</summary>
        IDataModelCollection<string> DomainNames { get; }

        /// <summary>Attribute matched against the name the user entered.</summary>
        string SearchMatch { get; set; }

        /// <summary>Attribute holding the user's e-mail address.</summary>
        string EmailMatch { get; set; }

        /// <summary>Attribute holding the user's home folder.</summary>
        string HomeFolderMatch { get; set; }

        /// <summary>Whether the connection to the domain controller uses SSL.</summary>
        EnableDisable EnableSsl { get; set; }
    }
}
