namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;


    /// <para xml:lang="en">
    /// Specifies the status of a DSS protocol password in a device application.
    /// </para>
    /// <para>
    /// Defined in the CON_Security:device.wsdl
    /// </para>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum PasswordStatus
    {
        /// <para xml:lang="en">
        /// Indicates that the DSS protocol password has been configured for the device.
        /// </para>
        @set,
        /// <para xml:lang="en">
        /// Indicates that the DSS protocol password has not been configured for the device.
        /// </para>
        notSet,
    }
}
