namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// Kind of value a workflow prompt asks for. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see PromptTypeConverter.
    /// </summary>
    public enum PromptType {
        /// <summary>Text.</summary>
        [XmlEnum("string")]
        String,

        /// <summary>A number.</summary>
        [XmlEnum("numeric")]
        Numeric,

        /// <summary>A date.</summary>
        [XmlEnum("date")]
        Date,

        /// <summary>A time of day.</summary>
        [XmlEnum("time")]
        Time,
    }
}
