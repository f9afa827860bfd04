using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Creates WebKit COM objects.
    /// </summary>
    internal interface IWebKitActivation
    {
        /// <summary>
        /// WebKitActivation keeps each created object and releases it on Dispose.
        /// </summary>
        object ActivateObject(Type webkitObject);
    }
}
