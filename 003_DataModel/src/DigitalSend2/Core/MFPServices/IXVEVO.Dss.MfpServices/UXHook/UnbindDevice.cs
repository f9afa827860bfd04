using System;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// The resulting action that tells a device to unbind from the DSS.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = WSConstants.BsiNameSpace)]
    public class UnbindDevice
    {
    }
}
