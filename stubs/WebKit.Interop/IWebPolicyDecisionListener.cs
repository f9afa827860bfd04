// Stand-in for IWebPolicyDecisionListener of Apple's WebKit for Windows COM type library (WebKit.Interop); the native WebKit.dll is not here.

namespace WebKit.Interop
{
    /// <summary>
    /// WebKit COM interface IWebPolicyDecisionListener.
    /// </summary>
    public interface IWebPolicyDecisionListener
    {
    }
}
