namespace IXVEVO.Common.Types.DataDictionary
{
    using global::System.Xml.Serialization;

    /// <summary>
    /// How the user is notified about a job. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data.NotificationModeConverter.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum NotificationMode
    {
        /// <summary>Not notified.</summary>
        [XmlEnum("none")]
        None,

        /// <summary>A printed report.</summary>
        [XmlEnum("print")]
        Print,

        /// <summary>An e-mail.</summary>
        [XmlEnum("email")]
        Email,
    }
}
