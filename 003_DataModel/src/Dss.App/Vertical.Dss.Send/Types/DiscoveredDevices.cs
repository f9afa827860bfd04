using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Collection of Discovered Devices.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class DiscoveredDevices
    {
        private DiscoveredDevice[] boundDiscoveredDevicesField;

        /// <summary>
        /// The collection of discovered devices.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("DiscoveredDevice", Namespace="http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public DiscoveredDevice[] DiscoveredDevicesElement { get => this.boundDiscoveredDevicesField; set => this.boundDiscoveredDevicesField = value; }
    }
}
