namespace IXVEVO.Test.Framework.WebServices.SystemConfiguration.Default {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>What an <see cref="Interval"/> counts: elapsed time or device usage.</summary>
    [Serializable()]
    [XmlType(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum IntervalType {
        
        /// <remarks>The interval is a time span (Unit e.g. days).</remarks>
        time,
        
        /// <remarks>The interval is an amount of use (Unit e.g. pages).</remarks>
        usage,
    }
}
