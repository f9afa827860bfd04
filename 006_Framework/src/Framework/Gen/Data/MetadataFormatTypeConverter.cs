namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    /// <summary>
    /// Maps <see cref="MetadataFormatType"/> to and from its XML token (used by the <c>...AsString</c> settings properties).
    /// </summary>
    public class MetadataFormatTypeConverter : XmlEnumConverter<MetadataFormatType> {
    }
}
