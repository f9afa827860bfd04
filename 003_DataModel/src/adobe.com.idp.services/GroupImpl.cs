namespace adobe.com.idp.services {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupImpl", Namespace="http://adobe.com/idp/services")]
    public class GroupImpl : Group {
        
        private bool mutableField;
        
        private string relAppNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool mutable {
            get {
                return this.mutableField;
            }
            set {
                this.mutableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string relAppName {
            get {
                return this.relAppNameField;
            }
            set {
                this.relAppNameField = value;
            }
        }
    }
}
