namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Body of the Pull request: asks for the next items of an enumeration.</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", IsNullable=false)]
    public partial class Pull
    {
        
        private string enumerationContextField;
        
        private string maxTimeField;
        
        private string maxElementsField;
        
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
        
        /// <remarks>Longest time the data source may take to answer (xs:duration).</remarks>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MaxTime
        {
            get
            {
                return this.maxTimeField;
            }
            set
            {
                this.maxTimeField = value;
            }
        }
        
        /// <remarks>Most items wanted in the answer.</remarks>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxElements
        {
            get
            {
                return this.maxElementsField;
            }
            set
            {
                this.maxElementsField = value;
            }
        }
    }
}
