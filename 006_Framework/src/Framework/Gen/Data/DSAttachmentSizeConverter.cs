namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    /// <summary>
    /// Maps <see cref="DSAttachmentSize"/> to and from its XML token (used by the <c>...AsString</c> settings properties).
    /// </summary>
    public class DSAttachmentSizeConverter : XmlEnumConverter<DSAttachmentSize> {
    }
}
