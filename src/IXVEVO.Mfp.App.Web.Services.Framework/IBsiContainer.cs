using System.ServiceModel;

namespace IXVEVO.Mfp.App.Web.Services.Framework
{
    /// <summary>
    /// The BSI (web services) container of a device or of the DSS: a WS-Transfer resource whose representation
    /// is the container's configuration.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.xmlsoap.org/ws/2004/09/transfer", ConfigurationName = "IXVEVO.Mfp.App.Web.Services.Framework.IBsiContainer")]
    public interface IBsiContainer : Transfer.Resource
    {
    }
}
