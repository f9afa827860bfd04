using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Settings of the Novell NDS authentication agent: the NDS trees users sign in to.
    /// </summary>
    public interface INovellService : IDataContract
    {
        /// <summary>Whether users can sign in with the Novell NDS agent.</summary>
        EnableDisable Enable { get; set; }
    }
}
