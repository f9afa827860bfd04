/*
 * Models an authentication block for XmlSerializer as a credential-type string plus one settings
 * object whose class can vary. When reading, the element name that is found decides which of the
 * three settings classes is created and stored in Item. When writing, the runtime class held in
 * Item decides which element name is emitted. The two members are independent, so nothing here
 * keeps CredentialType consistent with the class held in Item.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;
    using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11", IsNullable=false)]
    
    public class AuthenticationSettings {
        
        /// <summary>
        /// Written as the CredentialType element only when non-null. The text is stored as read,
        /// with no check against the set of settings classes allowed for Item.
        /// </summary>
        private string credentialTypeField;
        
        /// <summary>
        /// Holds an instance of one of the three classes listed on Item, or null, in which case no
        /// settings element is written. Any other runtime type matches none of the declared
        /// elements, so serializing it fails instead of being skipped.
        /// </summary>
        private object itemField;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public string CredentialType
        {
            get
            {
                return this.credentialTypeField;
            }
            set
            {
                this.credentialTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("NovellNDSAuthenticationSettings", typeof(NovellNDSAuthenticationSettings), Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        [XmlElement("SimpleAuthenticationSettings", typeof(SimpleAuthenticationSettings), Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        [XmlElement("WindowsAuthenticationSettings", typeof(WindowsAuthenticationSettings), Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
