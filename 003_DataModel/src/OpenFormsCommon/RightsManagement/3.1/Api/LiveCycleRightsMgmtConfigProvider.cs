/*
 * Declares a rights-management web service client holding its provider node, endpoint name,
 * credentials, service proxy and a channel factory that reads endpoints from a configuration file.
 */
using System.ServiceModel;
using System.Xml;
using adobe.com.idp.services;

namespace IXVEVO.Dss.App.RightsManagement
{
    public class LiveCycleRightsManagementWSClient : RightsManagementClient
    {
       
        private const string TRACE_TYPE_NAME = "LiveCycleRightsManagementWSClient";
        private XmlNode _providerNode;
        private string _RMEndpointName;
        internal string _RMUsername;
        internal string _RMPassword;
        private RightsManagementService _wsClient;
        private CustomChannelFactory<RightsManagementService> _wsChannelFactory;
    }
}
