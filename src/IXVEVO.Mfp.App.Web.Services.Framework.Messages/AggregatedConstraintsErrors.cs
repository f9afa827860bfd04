using System.Collections.ObjectModel;

namespace IXVEVO.Mfp.App.Web.Services.Framework.Messages
{
    /// <summary>
    /// Constraint errors gathered while the settings of a resource are applied, reported together.
    /// </summary>
    public class AggregatedConstraintsErrors : Collection<string>
    {
    }
}
