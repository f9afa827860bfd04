using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// Settings of the Novell NDS authentication agent: the NDS trees users sign in to.
    /// </summary>
    public interface INovellService : IDataContract
    {
    }
}
