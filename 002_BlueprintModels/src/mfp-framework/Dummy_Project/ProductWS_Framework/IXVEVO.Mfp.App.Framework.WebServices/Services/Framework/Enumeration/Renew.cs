namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Body of the Renew request: extends an enumeration.</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", IsNullable=false)]
    public partial class Renew
    {
        
        private string enumerationContextField;
        
        private string expiresField;
        
        /// <remarks>Opaque context the data source handed out for this enumeration.</remarks>
        public string EnumerationContext
        {
            get
            {
                return this.enumerationContextField;
            }
            set
            {
                this.enumerationContextField = value;
            }
        }
        
        /// <remarks>Expiry of the enumeration: an xs:dateTime or an xs:duration.</remarks>
        public string Expires
        {
            get
            {
                return this.expiresField;
            }
            set
            {
                this.expiresField = value;
            }
        }
    }
}
