namespace IXVEVO.Test.Framework.WebServices.SystemConfiguration.Default {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>What the AutoSend ticket carries.</summary>
    [Serializable()]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum TicketType {
        
        /// <remarks>The device configuration.</remarks>
        configuration,
        
        /// <remarks>The device usage counters.</remarks>
        usage,
    }
}
