namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Body of the EnumerationEnd message the data source sends when it ends an enumeration itself.</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", IsNullable=false)]
    public partial class EnumerationEnd
    {
        
        private string enumerationContextField;
        
        private string codeField;
        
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
        
        /// <remarks>Why it ended (SourceShuttingDown or SourceCancelling URI).</remarks>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
    }
}
