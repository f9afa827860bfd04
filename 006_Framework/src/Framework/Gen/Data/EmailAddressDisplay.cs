/*
 * Holds one e-mail address and the name shown for it as two plain strings for the XML serializer,
 * which reads and writes them as EmailAddress and DisplayName elements in the dictionaries
 * namespace. ToAddresses keeps a list of these objects. Neither value is checked, so an empty or
 * malformed address passes through unchanged.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// An e-mail address with the name shown for it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public class EmailAddressDisplay {
        /// <summary>
        /// Null until set; the XML serializer writes no element for a null string here.
        /// </summary>
        private string emailAddressField;

        private string displayNameField;

        /// <summary>Gets or sets the e-mail address.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string EmailAddress
        {
            get
            {
                return this.emailAddressField;
            }
            set
            {
                this.emailAddressField = value;
            }
        }
        
        /// <summary>Gets or sets the name shown for the address.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                // Stored exactly as given, with no trimming or checking.
                this.displayNameField = value;
            }
        }
    }
}
