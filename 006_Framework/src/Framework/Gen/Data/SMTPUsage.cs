namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// What an SMTP server is used for. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see SMTPUsageConverter.
    /// </summary>
    public enum SMTPUsage {
        /// <summary>Send to e-mail.</summary>
        [XmlEnum("email")]
        Email,

        /// <summary>Internet fax.</summary>
        [XmlEnum("internetFax")]
        InternetFax,

        /// <summary>Alerts and other automated e-mails.</summary>
        [XmlEnum("alert")]
        Alert,
    }
}
