/*
 * Carries the width and height of a custom media size as two integers for the XML serializer. The
 * type itself sits in the digitalsending namespace, while both of its elements are read and
 * written in the dictionaries namespace. No unit is fixed here and no range is checked, so zero or
 * negative values pass through.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Width and height of a custom scan media size.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable=false)]
    public class MediaSizeDimensions {
        /// <summary>
        /// Both fields start at 0 and, being value types, are always written, so an unset size
        /// serializes as 0 by 0.
        /// </summary>
        private int xDimensionField;

        private int yDimensionField;

        /// <summary>Gets or sets the width.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int XDimension
        {
            get
            {
                return this.xDimensionField;
            }
            set
            {
                this.xDimensionField = value;
            }
        }
        
        /// <summary>Gets or sets the height.</summary>
        [XmlElement(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public int YDimension
        {
            get
            {
                return this.yDimensionField;
            }
            set
            {
                this.yDimensionField = value;
            }
        }
    }
}
