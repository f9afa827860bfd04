namespace IXVEVO.Test.Framework.WebServices.SystemConfiguration.Default {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>Where a <see cref="Capacity"/> figure comes from.</summary>
    [Serializable()]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum MeasurementSource {
        
        /// <remarks>Measured by the device.</remarks>
        measured,
        
        /// <remarks>Estimated (nominal) value.</remarks>
        estimated,
    }
}
