namespace IXVEVO.Mfp.App.Web.Services.Framework.Async
{
    /// <summary>
    /// The context a device-management function runs in; in-process calls share one
    /// (DeviceManager keeps it for the overloads called without a context).
    /// </summary>
    public class AsyncFunctionExecutionContext
    {
    }
}
