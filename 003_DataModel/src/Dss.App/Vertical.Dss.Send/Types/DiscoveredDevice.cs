using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// Container for a Discovered Device.
    /// </summary>
    public class DiscoveredDevice
    {
        /// <summary>
        /// Elements are written in the Order values given. Once any member sets Order,
        /// XmlSerializer requires every serialized member to set it.
        /// </summary>
        private string networkIDField;

        private string hostnameField;

        private string ipaddrField;

        /// <summary>
        /// Backs MakeAndModel, written last (Order 4) after Description and in the system namespace
        /// rather than dictionaries. Field order here does not decide XML order.
        /// </summary>
        private string modelField;

        private string descriptionField;

        /// <summary>
        /// The network shared id of the discovered device
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public string NetworkID { get => this.networkIDField; set => this.networkIDField = value; }

        /// <summary>
        /// The hostname of the discovered device
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public string Hostname { get => this.hostnameField; set => this.hostnameField = value; }

        /// <summary>
        /// The IP address of the discovered device
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order=2)]
        public string IpAddress { get => this.ipaddrField; set => this.ipaddrField = value; }

        /// <summary>
        /// The description of the discovered device.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/dictionaries/1.0/", Order=3)]
        public string Description { get => this.descriptionField; set => this.descriptionField = value; }

        /// <summary>
        /// Device make and model
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.vendor.example/schemas/imaging/con/system/2009/02/20", Order=4)]
        public string MakeAndModel { get => this.modelField; set => this.modelField = value; }
    }
}
