using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using OXPd.Common;

namespace OXPd.Domain.Statistics
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class FTPInfo {
        
        private string userNameField;
        
        private string ipAddressField;
        
        private string hostNameField;
        
        private string portField;
        
        private string directoryPathField;
        
        private DigitalSendInfo digitalSendInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string directoryPath {
            get {
                return this.directoryPathField;
            }
            set {
                this.directoryPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DigitalSendInfo digitalSendInfo {
            get {
                return this.digitalSendInfoField;
            }
            set {
                this.digitalSendInfoField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder(this.userName, "userName");
            o.Add(this.ipAddress, "ipAddress");
            o.Add(this.hostName, "hostName");
            o.Add(this.port, "port");
            o.Add(this.directoryPath, "directoryPath");
            o.Add(this.digitalSendInfo, "digitalSendInfo");
            return o.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class FolderInfo {
        
        private string userNameField;
        
        private string userDomainField;
        
        private string uncPathField;
        
        private DigitalSendInfo digitalSendInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string userDomain {
            get {
                return this.userDomainField;
            }
            set {
                this.userDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string uncPath {
            get {
                return this.uncPathField;
            }
            set {
                this.uncPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DigitalSendInfo digitalSendInfo {
            get {
                return this.digitalSendInfoField;
            }
            set {
                this.digitalSendInfoField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder(this.userName, "userName");
            o.Add(this.userDomain, "userDomain");
            o.Add(this.uncPath, "uncPath");
            o.Add(this.digitalSendInfo, "digitalSendInfo");
            return o.ToString();
        }
    }
}
