namespace IXVEVO.Dss.App.Web.Services
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;


    /// <summary>
    /// Enumeration of the different severity levels.
    /// LevelPriority Level Description:
    ///Fatal (1) – None of the functionality provided by the service is operational and cannot be recovered without maintenance action.                    
    ///Error (2) – The service is not operational but may be restarted.  
    ///Warning (3) – Some of the functionality provided by the service is still operational.  
    ///StrictWarning (4) – Some of the functionality provided by the service is still operational and may not be resloveable with maintenance action.  
    ///Info (5) – The service is fully operational.  Some informational message is available.  
    ///Debug (6) – The service is fully operational.  Some debugging information is available.  
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum Severity
    {
        
        /// <remarks/>
        Fatal,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        Warning,
        
        /// <remarks/>
        StrictWarning,
        
        /// <remarks/>
        Info,
        
        /// <remarks/>
        Debug,
    }
}
