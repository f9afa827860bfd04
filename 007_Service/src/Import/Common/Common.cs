using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace OXPd.Common {

    /// <remarks/>
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class BrowserTargetCommon {
        
        private string initialPostQueryFormatStringField;
        
        private WebResource webApplicationField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string initialPostQueryFormatString {
            get {
                return this.initialPostQueryFormatStringField;
            }
            set {
                this.initialPostQueryFormatStringField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public WebResource webApplication {
            get {
                return this.webApplicationField;
            }
            set {
                this.webApplicationField = value;
            }
        }

        public override string ToString() 
        {
            OXPdStringBuilder sb
                = new OXPdStringBuilder(initialPostQueryFormatString, "initialPostQueryFormatString");
            sb.Add(webApplication, "webApplication");
            return sb.ToString();
        }
    }

    internal class NamespaceDoc {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    [XmlIncludeAttribute(typeof(WebResourceWithTimeout))]
    [XmlIncludeAttribute(typeof(WebResourceWithTimeoutAndRetry))]
    [DesignerCategoryAttribute("code")]
    public class WebResource {
        
        private string uriField;
        
        private Binding bindingField;
        
        private NetworkCredentials networkCredentialsField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0, DataType="anyURI")]
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public Binding binding {
            get {
                return this.bindingField;
            }
            set {
                this.bindingField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public NetworkCredentials networkCredentials {
            get {
                return this.networkCredentialsField;
            }
            set {
                this.networkCredentialsField = value;
            }
        }
        
        public override string ToString() {
            OXPdStringBuilder sb = new OXPdStringBuilder(binding, "binding");
            sb.Add(networkCredentials, "networkCredentials");
            sb.Add(uri, "uri");
            return sb.ToString();
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class NetworkCredentials {
        
        private string userNameField;
        
        private string passwordField;
        
        private string domainField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }

        public override string ToString() 
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("[");
            sb.Append("domain=");
            sb.Append(domain==null?"null":domain.ToString());
            sb.Append(", password=" + (string.IsNullOrEmpty(passwordField)?"null":"********"));
            sb.Append(", userName=");
            sb.Append(userName==null?"null":userName.ToString());
            sb.Append("]");
            return sb.ToString();
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class Timestamp {
        
        private System.DateTime timeField;
        
        private short offsetField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public short offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }

        public override string ToString() 
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(); 
            sb.AddGMT(time, "time", false);
            sb.Add(offset, "offset");
            return sb.ToString();
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class CallerId {
        
        private string numberField;
        
        private string nameField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public override string ToString() 
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(number, "number");
            sb.Add(name, "name");
            return sb.ToString();
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class DialogMessage {
        
        private string headerField;
        
        private string bodyField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }

        public override string ToString() 
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(header, "header");
            sb.Add(body, "body");
            return sb.ToString();
        }

        public DialogMessage(string header, string body) {
            this.header = header;
            this.body = body;
        }

        public DialogMessage() {
        }
    }
}
