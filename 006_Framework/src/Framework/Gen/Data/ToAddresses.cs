/*
 * Wraps a list of EmailAddressDisplay entries for the XML serializer. Each entry becomes its own
 * ToAddress element directly under this root, with no wrapper element around the list.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// The addresses a notification is sent to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", IsNullable=false)]
    public class ToAddresses {
        /// <summary>
        /// Null until set. A null or empty list writes no ToAddress elements, and duplicate entries
        /// are kept in their order.
        /// </summary>
        private List<EmailAddressDisplay> toAddressField;

        /// <summary>Gets or sets the addresses.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public List<EmailAddressDisplay> ToAddress
        {
            get
            {
                return this.toAddressField;
            }
            set
            {
                this.toAddressField = value;
            }
        }
    }
}
