/*
 * A data type holding only the name of a notification the system can send. It is serialized in the
 * system configuration namespace, and can also be the root element of a document.
 */
namespace IXVEVO.Test.Framework.WebServices.SystemConfiguration.Default {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>A notification the system can send.</summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20")]
    [XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20", IsNullable=false)]
    public class Notification {
        
        /// <summary>
        /// Null until set; a null name is not written to the XML.
        /// </summary>
        private string nameField;
        
        /// <remarks>Name of the notification.</remarks>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
