using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Activates WebKit COM objects and keeps track of them.
    /// </summary>
    internal class WebKitActivation : IWebKitActivation, IDisposable
    {
        private Stack<KeyValuePair<bool, object>> mInstantiatedObjects;

        /// <summary>
        /// IID of IClassFactory.
        /// </summary>
        private static readonly Guid sClassFactoryIid = new Guid("00000001-0000-0000-C000-000000000046");

        /// <summary>
        /// IID of IUnknown.
        /// </summary>
        private static readonly Guid sUnknownIid = new Guid("00000000-0000-0000-C000-000000000046");

        /// <summary>
        /// Creates the WebKit COM object of the given coclass through the class factory of WebKit.dll
        /// and keeps it to release on Dispose.
        /// </summary>
        public object ActivateObject(Type webkitObject)
        {
            // The coclass Type's GUID is its CLSID, taken from its Guid attribute.
            Guid clsid = webkitObject.GUID;
            Guid factoryIid = sClassFactoryIid;
            Guid unknownIid = sUnknownIid;
            object factory;
            // PreserveSig is false, so a failed HRESULT throws COMException before anything is
            // stored.
            WebKitActivationAPI.DllGetClassObject(ref clsid, ref factoryIid, out factory);
            // No outer object, so no aggregation; only IUnknown is requested.
            object instance = ((WebKitActivationAPI.IClassFactory)factory).CreateInstance(null, ref unknownIid);
            if (mInstantiatedObjects == null)
            {
                mInstantiatedObjects = new Stack<KeyValuePair<bool, object>>();
            }
            // The instance is pushed before the factory, so Dispose pops and releases the factory
            // first.
            mInstantiatedObjects.Push(new KeyValuePair<bool, object>(true, instance));
            mInstantiatedObjects.Push(new KeyValuePair<bool, object>(true, factory));
            return instance;
        }

        /// <summary>
        /// Releases the COM objects created, newest first.
        /// </summary>
        public void Dispose()
        {
            while (mInstantiatedObjects != null && mInstantiatedObjects.Count > 0)
            {
                KeyValuePair<bool, object> entry = mInstantiatedObjects.Pop();
                // Only entries flagged true that are COM objects are released; others are just
                // dropped.
                if (entry.Key && Marshal.IsComObject(entry.Value))
                {
                    Marshal.ReleaseComObject(entry.Value);
                }
            }
        }
    }
}
