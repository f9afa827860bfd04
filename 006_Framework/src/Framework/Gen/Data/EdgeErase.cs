namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Widths of the margins erased from each edge of a scanned page.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    public class EdgeErase {
        private int topField;

        private int bottomField;

        private int leftField;

        private int rightField;

        /// <summary>Gets or sets the width erased at the top edge.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int Top
        {
            get
            {
                return this.topField;
            }
            set
            {
                this.topField = value;
            }
        }
        
        /// <summary>Gets or sets the width erased at the bottom edge.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int Bottom
        {
            get
            {
                return this.bottomField;
            }
            set
            {
                this.bottomField = value;
            }
        }
        
        /// <summary>Gets or sets the width erased at the left edge.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int Left
        {
            get
            {
                return this.leftField;
            }
            set
            {
                this.leftField = value;
            }
        }
        
        /// <summary>Gets or sets the width erased at the right edge.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
        public int Right
        {
            get
            {
                return this.rightField;
            }
            set
            {
                this.rightField = value;
            }
        }
    }
}
