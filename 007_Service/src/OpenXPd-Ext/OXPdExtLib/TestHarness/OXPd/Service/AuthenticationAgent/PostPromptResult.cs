namespace OXPd.Service.AuthenticationAgent {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PostPromptResult
    {
        
        private PostPromptResultCode resultCodeField;
        
        private AuthenticationInfo authenticationInfoField;
        
        private string failureMessageField;

        public override string ToString()
        {
            Common.OXPdStringBuilder sb = new Common.OXPdStringBuilder(this.resultCode, "resultCode");
            sb.Add(this.authenticationInfo, "authenticationInfo");
            sb.Add(this.failureMessage, "failureMessage");
            return sb.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PostPromptResultCode resultCode
        {
            get
            {
                return this.resultCodeField;
            }
            set
            {
                this.resultCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AuthenticationInfo authenticationInfo
        {
            get
            {
                return this.authenticationInfoField;
            }
            set
            {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string failureMessage
        {
            get
            {
                return this.failureMessageField;
            }
            set
            {
                this.failureMessageField = value;
            }
        }
    }
}
