namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>Body of the Pull response: the next items, and whether the sequence has ended.</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration", IsNullable=false)]
    public partial class PullResponse
    {
        
        private string enumerationContextField;
        
        private ItemListType itemsField;
        
        private object endOfSequenceField;
        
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
        
        /// <remarks>The items.</remarks>
        public ItemListType Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks>Present (an empty element) when no item is left.</remarks>
        public object EndOfSequence
        {
            get
            {
                return this.endOfSequenceField;
            }
            set
            {
                this.endOfSequenceField = value;
            }
        }
    }
}
