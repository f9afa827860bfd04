namespace OXPd.Domain.Job {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/job/2011/08/18")]
    public enum DigitalSendResult {
            
            /// <remarks/>
            Failed,
            
            /// <remarks/>
            Partial,
            
            /// <remarks/>
            Successful,
            
            /// <remarks/>
            Canceled,
    }
}
