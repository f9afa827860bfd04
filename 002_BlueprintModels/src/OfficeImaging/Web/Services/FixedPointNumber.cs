namespace IXVEVO.Test.Framework.WebServices.SystemConfiguration.Default {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>A decimal number written as an integer value and a power-of-ten exponent (Value x 10^Exponent).</summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public class FixedPointNumber {
        
        private string valueField;
        
        private int exponentField;
        
        /// <remarks>Integer digits of the number.</remarks>
        [XmlElement(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks>Power of ten the value is multiplied by.</remarks>
        public int Exponent {
            get {
                return this.exponentField;
            }
            set {
                this.exponentField = value;
            }
        }
    }
}
