namespace IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security {
    using System.Xml.Serialization;

    /// <summary>
    /// User name and password of a Novell NDS account, with the tree and context that hold it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11", IsNullable=false)]
    public class NovellNDSAuthenticationSettings : SimpleAuthenticationSettings {

        private string treeField;

        private string contextField;

        /// <summary>Gets or sets the NDS tree of the account.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public string Tree
        {
            get
            {
                return this.treeField;
            }
            set
            {
                this.treeField = value;
            }
        }

        /// <summary>Gets or sets the NDS context of the account.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public string Context
        {
            get
            {
                return this.contextField;
            }
            set
            {
                this.contextField = value;
            }
        }
    }
}
