// Stand-in for IDOMDocument of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface IDOMDocument.
    /// </summary>
    public interface IDOMDocument : IDOMObject
    {
        /// <summary>Text content of the document.</summary>
        string TextContent { get; }
    }
}
