namespace IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data {
    using IXVEVO.Common.Types.DataDictionary;

    /// <summary>
    /// Maps <see cref="DSFileType"/> to and from its XML token (used by the <c>...AsString</c> settings properties).
    /// </summary>
    public class DSFileTypeConverter : XmlEnumConverter<DSFileType> {
    }
}
