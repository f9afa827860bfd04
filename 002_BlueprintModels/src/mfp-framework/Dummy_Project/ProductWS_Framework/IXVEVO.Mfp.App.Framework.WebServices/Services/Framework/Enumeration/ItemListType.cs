/*
 * Holds the items of a Pull answer as raw XML elements. XmlAnyElement makes the serializer put
 * every child element here unread, whatever its name or namespace, so callers parse the items
 * themselves.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Enumeration
{
    
    
    /// <summary>The items of a Pull response, each an element of the enumerated resource.</summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/enumeration")]
    public partial class ItemListType
    {
        
        /// <summary>
        /// Each element keeps its own name and namespace.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks>The item elements.</remarks>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
