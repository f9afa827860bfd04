/*
 * Holds one configured notification's name and the array of addresses it goes to, as an
 * XML-serializable data type. The name is written in the system configuration namespace, while the
 * address array and its ToAddress items use the dictionaries namespace. Both properties only read
 * and write their backing fields, with no checks or copying.
 */
namespace IXVEVO.Test.Framework.WebServices.SystemConfiguration.Default {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>A notification set up to be sent, with its addressees.</summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20")]
    [XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20", IsNullable=false)]
    public class ConfiguredNotification {
        
        private string nameField;
        
        /// <summary>
        /// Null until set. Because IsNullable is false on the item attribute, null entries are not
        /// written as nil elements.
        /// </summary>
        private IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data.EmailAddressDisplay[] toAddressesField;
        
        /// <remarks>Name of the notification (one of the supported notifications).</remarks>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks>Addresses it is sent to.</remarks>
        [XmlArray(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [XmlArrayItem("ToAddress", IsNullable=false)]
        public IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data.EmailAddressDisplay[] ToAddresses {
            get {
                return this.toAddressesField;
            }
            set {
                this.toAddressesField = value;
            }
        }
    }
}
