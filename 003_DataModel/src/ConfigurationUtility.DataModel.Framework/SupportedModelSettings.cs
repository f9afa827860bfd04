/*
 * XML-serialized description of one group of supported device models: its protocol, a product
 * family string id, a support message id and two lists of model names. XmlSerializer fills it
 * through the parameterless constructor and the public setters; AllApplicableDeviceModels is
 * computed from the two lists and left out of the XML.
 */
using System.Xml.Serialization;
using System.Text;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Used for serialization/deserialization with the SupportedDeviceModels.xml resource file.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute( AnonymousType = true )]
    public class SupportedModelSettings
    {
        #region Member Attributes
        private ProductProtocol productProtocolField;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; the reference fields start null.
        /// </summary>
        public SupportedModelSettings()
        {
        }
        #endregion Member Attributes

        #region Accessors
        /// <summary>
        /// Read as an unqualified XML attribute of the element, not a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public ProductProtocol ProductProtocol
        {
            get
            {
                return this.productProtocolField;
            }
            set
            {
                this.productProtocolField = value;
            }
        }

        private string productFamilyStringIdField;

        [System.Xml.Serialization.XmlAttributeAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public string ProductFamilyStringId
        {
            get
            {
                return this.productFamilyStringIdField;
            }
            set
            {
                this.productFamilyStringIdField = value;
            }
        }

        private string genericSupportMessageIdField;

        /// <summary>
        /// Unlike the two ids above, this is a child element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public string GenericSupportMessageId
        {
            get
            {
                return this.genericSupportMessageIdField;
            }
            set
            {
                this.genericSupportMessageIdField = value;
            }
        }

        private string[] specificDeviceModelsField;

        /// <summary>
        /// Serialized as a wrapper element holding one Model element per name; a missing wrapper
        /// leaves the array null.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute( "Model", Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        [System.Xml.Serialization.XmlArrayAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public string[] SpecificDeviceModels
        {
            get
            {
                return this.specificDeviceModelsField;
            }
            set
            {
                this.specificDeviceModelsField = value;
            }
        }

        private string[] applicableDeviceModelsField;

        /// <summary>
        /// Same shape as SpecificDeviceModels: a wrapper element with Model children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        [System.Xml.Serialization.XmlArrayItemAttribute( "Model", Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
        public string[] ApplicableDeviceModels
        {
            get
            {
                return this.applicableDeviceModelsField;
            }
            set
            {
                this.applicableDeviceModelsField = value;
            }
        }

        /// <summary>
        /// Joins the specific models then the applicable ones with ", ": specific {A, B} and
        /// applicable {C} give "A, B, C"; both null gives an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string AllApplicableDeviceModels
        {
            get
            {
                StringBuilder modelsList = new StringBuilder();
                // Checks the field, not the property, so a null list is skipped rather than
                // enumerated.
                if ( null != specificDeviceModelsField )
                {
                    foreach ( string modelName in SpecificDeviceModels )
                    {
                        // A separator goes before a name only once text exists, so there is no
                        // leading comma; an empty first name adds nothing, so the next name
                        // follows without one.
                        if ( 0 < modelsList.Length )
                        {
                            modelsList.Append( ", " );
                        }
                        modelsList.Append( modelName );
                    }
                }

                if ( null != applicableDeviceModelsField )
                {
                    foreach ( string modelName in ApplicableDeviceModels )
                    {
                        if ( 0 < modelsList.Length )
                        {
                            modelsList.Append( ", " );
                        }
                        modelsList.Append( modelName );
                    }
                }
                return modelsList.ToString();
            }
        }
        #endregion Accessors
    }
}
