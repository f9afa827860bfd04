/*
 * Describes, for XmlSerializer, an XML document of secure features. A SecureFeatures root holds
 * repeated SecureFeature elements, and each is read into a SecureFeatureInfo with an identifier, a
 * name message id, one feature permission and a list of sub-feature permissions. Each permission
 * is a PermissionInfo that pairs a permission string with the localization id of its name. The
 * classes only carry data, and every mapping comes from the attributes.
 */
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication
{
    /// <summary>
    /// The root element has no XML namespace, and IsNullable false means a null root is not written
    /// as an xsi:nil element.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SecureFeatures
    {

        private SecureFeatureInfo[] secureFeatureField;
        
        /// <summary>
        /// Each SecureFeature element directly under the root becomes one array entry, with no
        /// wrapping element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SecureFeature")]
        public SecureFeatureInfo[] SecureFeature
        {
            get
            {
                return this.secureFeatureField;
            }
            set
            {
                this.secureFeatureField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SecureFeatureInfo
    {
        
        private string featureIdentifierField;
        private string featureNameMessageIdField;
        private PermissionInfo featurePermissionField;
        private PermissionInfo[] subFeaturePermissionsField;
        
        public string FeatureIdentifier
        {
            get
            {
                return this.featureIdentifierField;
            }
            set
            {
                this.featureIdentifierField = value;
            }
        }
        
        public string FeatureNameMessageId
        {
            get
            {
                return this.featureNameMessageIdField;
            }
            set
            {
                this.featureNameMessageIdField = value;
            }
        }
        
        public PermissionInfo FeaturePermission
        {
            get
            {
                return this.featurePermissionField;
            }
            set
            {
                this.featurePermissionField = value;
            }
        }
        
        /// <summary>
        /// Unlike SecureFeature, these entries are wrapped: one SubFeaturePermissions element holds
        /// one PermissionInfo element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("PermissionInfo", IsNullable=false)]
        public PermissionInfo[] SubFeaturePermissions
        {
            get
            {
                return this.subFeaturePermissionsField;
            }
            set
            {
                this.subFeaturePermissionsField = value;
            }
        }
    }

    /// <summary>
    /// Mapped as an anonymous type like SecureFeatureInfo, so it is not emitted as a named schema
    /// type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PermissionInfo
    {
        
        private string permissionField;
        private string permissionNameLocalizationIdField;
        
        public string Permission
        {
            get
            {
                return this.permissionField;
            }
            set
            {
                this.permissionField = value;
            }
        }
        
        public string PermissionNameLocalizationId
        {
            get
            {
                return this.permissionNameLocalizationIdField;
            }
            set
            {
                this.permissionNameLocalizationIdField = value;
            }
        }
    }
}
