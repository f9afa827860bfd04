/*
 * Declares three XML-serializable int enums in the digital-sending schema namespace: a device's
 * bind state, a feature's authentication source and a feature's enabled state. XmlSerializer
 * writes a member by its name, so renaming a member changes the XML text even when its number
 * stays the same. Each enum ends with a jediUnknown member holding its highest value.
 */
namespace IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data
{
    using System.Xml.Serialization;
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public enum BindStatus : int {
        
        /// <summary>
        /// Value 0 is the default for a fresh field, so a BindStatus never assigned reads and
        /// serializes as unbound.
        /// </summary>
        unbound = 0,
        
        hijacked = 1,
        
        unableToConnect = 2,
        
        invalidDeviceCredentials = 3,
        
        dssDisallowed = 4,
        
        bound = 5,
        
        unset = 6,
        
        waiting = 7,
        
        jediUnknown = 8,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public enum FeatureAuthenticationType : int {
        
        /// <summary>
        /// Value 0 makes none the default, so an authentication type never assigned serializes as
        /// none.
        /// </summary>
        none = 0,
        
        local = 1,
        
        service = 2,
        
        jediUnknown = 3,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public enum FeatureStatus : int {
        
        /// <summary>
        /// Value 0 makes disabled the default, so a feature status never assigned serializes as
        /// disabled.
        /// </summary>
        disabled = 0,
        
        enabled = 1,
        
        notApplicable = 2,
        
        jediUnknown = 3,
    }
}
