using System;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent.Data
{
    /// <summary>
    /// The settings of the Windows authentication agent service as its WindowsAuthenticationAgentService resource
    /// hands them over.
    /// </summary>
    [Serializable]
    [XmlRoot("WindowsAuthenticationAgentService")]
    public class WindowsAuthenticationAgentServiceData : WindowsServiceData
    {
    }
}
