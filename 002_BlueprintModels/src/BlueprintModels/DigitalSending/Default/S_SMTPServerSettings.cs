/*
 * Describes outgoing mail servers for XmlSerializer. SMTPServersWithSettings holds a list of
 * SMTPServerSettings, each carrying connection and credential options, an embedded
 * AuthenticationSettings and a UsageOrder. The UsageOrder's SMTPUsageOrder entries pair a usage
 * kind with an order number. Value-type options follow the XmlSerializer Specified convention: a
 * paired bool decides whether the element is written and is set to true when the element is read.
 * Elements come from the dictionaries, digital-sending and security namespaces, and each property
 * binds only to elements in its declared namespace.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    

    public class SMTPServersWithSettings {
        
        /// <summary>
        /// Each server is written as a separate SMTPServerSettings element with no wrapping list
        /// element. A null list writes no servers.
        /// </summary>
        private List<SMTPServerSettings> sMTPServerSettingsField;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public List<SMTPServerSettings> SMTPServerSettings
        {
            get
            {
                return this.sMTPServerSettingsField;
            }
            set
            {
                this.sMTPServerSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    

    public class SMTPServerSettings {
        
        /// <summary>
        /// Null omits the element. The text is kept as given, with no address or host-name check.
        /// </summary>
        private string networkIDField;
        
        /// <summary>
        /// A ushort, so only 0 to 65535 fit. An input value outside that range fails
        /// deserialization instead of wrapping.
        /// </summary>
        private ushort portField;
        
        /// <summary>
        /// Must be true for Port to be written; setting Port alone leaves the element out. After
        /// reading, true means the element was present. For example, Port 0 with this flag false
        /// means no port was given, not port 0.
        /// </summary>
        private bool portSpecified;
        
        /// <summary>
        /// A string with no Specified flag, so null omits it. Its text is not parsed here, so the
        /// number format or unit is left to whoever produces and consumes it.
        /// </summary>
        private string maxAttachmentSizeField;
        
        /// <summary>
        /// Unlike its neighbours, this element is in the digital-sending namespace. A
        /// MaxSessionSize element in another namespace is not bound, which leaves the value 0 and
        /// MaxSessionSizeSpecified false.
        /// </summary>
        private int maxSessionSizeField;
        
        /// <summary>
        /// Setting MaxSessionSize does not set this flag. Both must be set for the limit to appear
        /// in the output.
        /// </summary>
        private bool maxSessionSizeSpecified;
        
        /// <summary>
        /// With its Specified flag false the element is omitted entirely. A stated false and an
        /// unstated value are therefore distinct in the document.
        /// </summary>
        private bool serverRequiresAuthenticationField;
        
        private bool serverRequiresAuthenticationSpecified;
        
        /// <summary>
        /// Bound in the security namespace and written only when non-null. Its presence is not tied
        /// to ServerRequiresAuthentication by anything in this class.
        /// </summary>
        private AuthenticationSettings authenticationSettingsField;
        
        /// <summary>
        /// Serialized only when UseMFPUsersCredentialsSpecified is true. Otherwise the element is
        /// left out and a reader sees no choice made.
        /// </summary>
        private bool useMFPUsersCredentialsField;
        
        private bool useMFPUsersCredentialsSpecified;
        
        /// <summary>
        /// A reference type with no Specified flag, so null simply omits the UsageOrder element.
        /// </summary>
        private UsageOrder usageOrderField;
        
        /// <summary>
        /// Like the other flags, a UseSSL of true is still dropped from the output unless
        /// UseSSLSpecified is also set.
        /// </summary>
        private bool useSSLField;
        
        private bool useSSLSpecified;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string NetworkID
        {
            get
            {
                return this.networkIDField;
            }
            set
            {
                this.networkIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ushort Port
        {
            get
            {
                return this.portField;
            }
            set
            {
                this.portField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PortSpecified
        {
            get
            {
                return this.portSpecified;
            }
            set
            {
                this.portSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MaxAttachmentSize
        {
            get
            {
                return this.maxAttachmentSizeField;
            }
            set
            {
                this.maxAttachmentSizeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int MaxSessionSize
        {
            get
            {
                return this.maxSessionSizeField;
            }
            set
            {
                this.maxSessionSizeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MaxSessionSizeSpecified
        {
            get
            {
                return this.maxSessionSizeSpecified;
            }
            set
            {
                this.maxSessionSizeSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool ServerRequiresAuthentication
        {
            get
            {
                return this.serverRequiresAuthenticationField;
            }
            set
            {
                this.serverRequiresAuthenticationField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ServerRequiresAuthenticationSpecified
        {
            get
            {
                return this.serverRequiresAuthenticationSpecified;
            }
            set
            {
                this.serverRequiresAuthenticationSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public AuthenticationSettings AuthenticationSettings
        {
            get
            {
                return this.authenticationSettingsField;
            }
            set
            {
                this.authenticationSettingsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool UseMFPUsersCredentials
        {
            get
            {
                return this.useMFPUsersCredentialsField;
            }
            set
            {
                this.useMFPUsersCredentialsField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool UseMFPUsersCredentialsSpecified
        {
            get
            {
                return this.useMFPUsersCredentialsSpecified;
            }
            set
            {
                this.useMFPUsersCredentialsSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public UsageOrder UsageOrder
        {
            get
            {
                return this.usageOrderField;
            }
            set
            {
                this.usageOrderField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public bool UseSSL
        {
            get
            {
                return this.useSSLField;
            }
            set
            {
                this.useSSLField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool UseSSLSpecified
        {
            get
            {
                return this.useSSLSpecified;
            }
            set
            {
                this.useSSLSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    

    public class SMTPUsageOrder {
        
        /// <summary>
        /// The enum used by code. It reaches XML only through SMTPUsageAsString, which shares this
        /// field.
        /// </summary>
        private SMTPUsage sMTPUsageField;
        
        /// <summary>
        /// A ushort that is always written, as 0 when unset. Entries are kept in document order;
        /// this class neither sorts them by Order nor rejects duplicate values.
        /// </summary>
        private ushort orderField;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public SMTPUsage SMTPUsage
        {
            get
            {
                return this.sMTPUsageField;
            }
            set
            {
                this.sMTPUsageField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("SMTPUsage", Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public string SMTPUsageAsString
        {
            get
            {
                // Converts the current enum on every write. The element text is whatever
                // SMTPUsageConverter produces for that value.
                return SMTPUsageConverter.ToString(SMTPUsage);
            }
            set
            {
                // Stores only the converted enum, not the text. Reading then writing can therefore
                // change the element's spelling to the converter's form.
                SMTPUsage = SMTPUsageConverter.FromString(value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public ushort Order
        {
            get
            {
                return this.orderField;
            }
            set
            {
                this.orderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    

    public class UsageOrder {
        
        /// <summary>
        /// Each entry is one SMTPUsageOrder element directly under UsageOrder. A null list writes
        /// an empty UsageOrder element when the UsageOrder object itself exists.
        /// </summary>
        private List<SMTPUsageOrder> sMTPUsageOrderField;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public List<SMTPUsageOrder> SMTPUsageOrder
        {
            get
            {
                return this.sMTPUsageOrderField;
            }
            set
            {
                this.sMTPUsageOrderField = value;
            }
        }
    }
}
