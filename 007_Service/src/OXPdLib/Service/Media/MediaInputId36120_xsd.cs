namespace OXPd.Domain.Media {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2011/08/18")]
    public enum MediaInputId {
            
            /// <remarks/>
            Adf,
            
            /// <remarks/>
            EnvelopeFeed,
            
            /// <remarks/>
            Flatbed,
            
            /// <remarks/>
            ManualFeedTray,
            
            /// <remarks/>
            Tray1,
            
            /// <remarks/>
            Tray2,
            
            /// <remarks/>
            Tray3,
            
            /// <remarks/>
            Tray4,
            
            /// <remarks/>
            Tray5,
            
            /// <remarks/>
            Tray6,
            
            /// <remarks/>
            Tray7,
            
            /// <remarks/>
            Tray8,
            
            /// <remarks/>
            Tray9,
            
            /// <remarks/>
            Tray10,
            
            /// <remarks/>
            Tray11,
            
            /// <remarks/>
            Tray12,
            
            /// <remarks/>
            Tray13,
            
            /// <remarks/>
            Tray14,
            
            /// <remarks/>
            Tray15,
            
            /// <remarks/>
            Tray16,
            
            /// <remarks/>
            Other,
    }
}
