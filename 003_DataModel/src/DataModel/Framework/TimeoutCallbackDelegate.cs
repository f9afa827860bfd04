using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Callback delegate with the same shape as CancelCallbackDelegate: one object cookie.
    /// </summary>
    public delegate void TimeoutCallbackDelegate(Object cookie);
}
