/*
 * Holds a user name and password as a plain XML-serializable record whose two elements are written
 * in the security schema namespace; the Windows and Novell NDS settings derive from it and add
 * their domain, or tree and context, elements beside these two.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security {
    using System.Xml.Serialization;

    /// <summary>
    /// User name and password sent to a device or server (the "SimpleAuthenticationSettings" element of the
    /// security schema): device administrator credentials, SMTP server credentials.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11", IsNullable=false)]
    public class SimpleAuthenticationSettings {

        /// <summary>
        /// Backing field of UserName; it stays null until it is set or read from XML.
        /// </summary>
        private string userNameField;

        private string passwordField;

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                // Stored as given: a null or empty name passes unchecked.
                this.userNameField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/security/2009/02/11")]
        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                // Kept as given, with no check or change, like the user name.
                this.passwordField = value;
            }
        }
    }
}
