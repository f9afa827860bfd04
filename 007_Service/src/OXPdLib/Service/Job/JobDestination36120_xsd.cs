namespace OXPd.Domain.Job {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/job/2011/08/18")]
    public enum JobDestination {
            
            /// <remarks/>
            InternalStorage,
            
            /// <remarks/>
            RemovableStorage,
            
            /// <remarks/>
            PrintEngine,
            
            /// <remarks/>
            Email,
            
            /// <remarks/>
            NetworkFolder,
            
            /// <remarks/>
            Ftp,
            
            /// <remarks/>
            Http,
            
            /// <remarks/>
            FaxCard,
            
            /// <remarks/>
            Scanner,
            
            /// <remarks/>
            WebService,
            
            /// <remarks/>
            Other,
    }
}
