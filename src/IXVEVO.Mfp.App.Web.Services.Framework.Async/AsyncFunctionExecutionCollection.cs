using System;
using System.Collections.ObjectModel;

namespace IXVEVO.Mfp.App.Web.Services.Framework.Async
{
    /// <summary>
    /// Asynchronous function executions started by an operation and not yet ended.
    /// </summary>
    public class AsyncFunctionExecutionCollection : Collection<IAsyncResult>
    {
    }
}
