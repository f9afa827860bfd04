namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using System.Xml.Serialization;

    /// <summary>
    /// When the user is notified about a job. The XML holds the token named by each member's <see cref="XmlEnumAttribute"/>; see NotificationConditionsConverter.
    /// </summary>
    public enum NotificationConditions {
        /// <summary>No notification.</summary>
        [XmlEnum("never")]
        Never,

        /// <summary>After every job.</summary>
        [XmlEnum("always")]
        Always,

        /// <summary>Only when the job fails.</summary>
        [XmlEnum("onError")]
        OnError,
    }
}
