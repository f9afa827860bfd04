/*
 * Root of the supported-models XML document, holding the SupportedModelSettings entries that
 * XmlSerializer reads into Items.
 */
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Organizes and references a collection of SupportedModelSettings objects.
    /// Used for serialization/deserialization with the SupportedDeviceModels.xml resource file.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute( AnonymousType = true )]
    [System.Xml.Serialization.XmlRootAttribute( Namespace = "", IsNullable = false )]
    public class TemplateSupportedDeviceModels
    {
        #region Local Objects

        /// <summary>
        /// Backing array; the root has no namespace and cannot be written as nil.
        /// </summary>
        private SupportedModelSettings[] itemsField;

        #endregion Local Objects

        #region Accessors

        /// <summary>
        /// Each entry is a SupportedModelSettings element directly under the root, with no wrapper
        /// element, in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute( "SupportedModelSettings", Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public SupportedModelSettings[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        #endregion Accessors
    }
}
