namespace IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security {
    using System.Xml.Serialization;

    /// <summary>
    /// User name and password of a Windows account, with the domain that holds it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11", IsNullable=false)]
    public class WindowsAuthenticationSettings : SimpleAuthenticationSettings {

        private string domainField;

        /// <summary>Gets or sets the Windows domain of the account.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public string Domain
        {
            get
            {
                return this.domainField;
            }
            set
            {
                this.domainField = value;
            }
        }
    }
}
