namespace OXPd.Service.DeviceInfo {
    using System.Xml.Serialization;
    using OXPd.Common;
    using OXPd.Domain.Security;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/deviceinfo/2011/08/18")]
    public partial class ManufacturerInfo {
        
        private string modelNameField;
        
        private string productNumberField;
        
        private string deviceSerialNumberField;
        
        private string deviceIdField;
        
        private string hrDeviceIdField;
        
        private string firmwareVersionField;
        
        private string formatterSerialNumberField;
        
        private string hostNameField;
        
        private string ipAddressField;
        
        private string macAddressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string modelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string productNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string deviceSerialNumber {
            get {
                return this.deviceSerialNumberField;
            }
            set {
                this.deviceSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string hrDeviceId {
            get {
                return this.hrDeviceIdField;
            }
            set {
                this.hrDeviceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string firmwareVersion {
            get {
                return this.firmwareVersionField;
            }
            set {
                this.firmwareVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string formatterSerialNumber {
            get {
                return this.formatterSerialNumberField;
            }
            set {
                this.formatterSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string macAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
            }
        }

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(deviceId, "deviceId");
            sb.Add(deviceSerialNumber, "deviceSerialNumber");
            sb.Add(firmwareVersion, "firmwareVersion");
            sb.Add(formatterSerialNumber, "formatterSerialNumber");
            sb.Add(hostName, "hostName");
            sb.Add(hrDeviceId, "hrDeviceId");
            sb.Add(ipAddress, "ipAddress");
            sb.Add(macAddress, "macAddress");
            sb.Add(modelName, "modelName");
            sb.Add(productNumber, "productNumber");
            return sb.ToString();
        }
    }
}
