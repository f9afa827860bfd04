using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Collection of Bound Device.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class BoundDevices
    {
        private BoundDevice[] boundDevicesField;

        /// <summary>
        /// List of Bound Device.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("BoundDevice", Namespace="http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public BoundDevice[] BoundDevicesElement { get => this.boundDevicesField; set => this.boundDevicesField = value; }
    }
}
