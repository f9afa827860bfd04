namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Body of the GetStatus response: the expiry of the enumeration.</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", IsNullable=false)]
    public partial class GetStatusResponse
    {
        
        private string expiresField;
        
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
