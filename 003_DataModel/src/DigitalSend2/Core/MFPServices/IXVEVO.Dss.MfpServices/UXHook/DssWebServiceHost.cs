/*
 * Specializes the WCF WebServiceHost for web-style endpoints, keeping one process id shared by
 * every host instance.
 */
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.Web.Services
{
    public class DssWebServiceHost : WebServiceHost
    {
        private static string _processId;
        private string ProcessId { get; }
    }
}
