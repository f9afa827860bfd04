using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Activates WebKit COM objects and keeps track of them.
    /// </summary>
    internal class WebKitActivation : IWebKitActivation, IDisposable
    {
        private Stack<KeyValuePair<bool, object>> mInstantiatedObjects;
    }
}
