namespace OXPd.Domain.Job {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/job/2011/08/18")]
    public enum JobDataSource {
            
            /// <remarks/>
            NetworkIO,
            
            /// <remarks/>
            DirectIO,
            
            /// <remarks/>
            InternalStorage,
            
            /// <remarks/>
            RemovableStorage,
            
            /// <remarks/>
            Scanner,
            
            /// <remarks/>
            WebService,
            
            /// <remarks/>
            Ews,
            
            /// <remarks/>
            FaxCard,
            
            /// <remarks/>
            Internal,
            
            /// <remarks/>
            IPPWalkup,
            
            /// <remarks/>
            Other,
    }
}
