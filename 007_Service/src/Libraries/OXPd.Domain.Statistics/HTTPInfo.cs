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
    public class HTTPInfo {
        
        private string userNameField;
        
        private string userDomainField;
        
        private string uriField;
        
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
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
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
            o.Add(this.uri, "uri");
            o.Add(this.digitalSendInfo, "digitalSendInfo");
            return o.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class DigitalSendInfo {
        
        private OXPd.Domain.Job.DigitalSendResult resultField;
        
        private long totalDataSizeField;
        
        private DeliveredFiles deliveredFilesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OXPd.Domain.Job.DigitalSendResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long totalDataSize {
            get {
                return this.totalDataSizeField;
            }
            set {
                this.totalDataSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DeliveredFiles deliveredFiles {
            get {
                return this.deliveredFilesField;
            }
            set {
                this.deliveredFilesField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder(this.result, "result");
            o.Add(this.totalDataSize, "totalDataSize");
            o.Add(this.deliveredFiles, "deliveredFiles");
            return o.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class DeliveredFiles {
        
        private File[] filesField;
        
        private File metadataFileField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public File[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public File metadataFile {
            get {
                return this.metadataFileField;
            }
            set {
                this.metadataFileField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder();
            o.AddList(this.files, "files", false);
            o.Add(this.metadataFile, "metadataFile");
            return o.ToString();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    public class File {
        
        private string fileNameField;
        
        private long dataSizeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long dataSize {
            get {
                return this.dataSizeField;
            }
            set {
                this.dataSizeField = value;
            }
        }

        public override string ToString()
        {
            var o = new OXPdStringBuilder(this.fileName, "fileName");
            o.Add(this.dataSize, "dataSize");
            return o.ToString();
        }
    }
}
