namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Body of the GetStatus request: asks when an enumeration expires.</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", IsNullable=false)]
    public partial class GetStatus
    {
        
        private string enumerationContextField;
        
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
    }
}
