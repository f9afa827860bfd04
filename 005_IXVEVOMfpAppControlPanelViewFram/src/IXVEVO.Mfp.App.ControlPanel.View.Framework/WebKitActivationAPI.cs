/*
 * Declarations used to create WebKit COM objects: DllGetClassObject is called directly in
 * WebKit.dll, and the factory it returns is used through IClassFactory.
 */
using System;
using System.Runtime.InteropServices;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// COM activation entry points of the WebKit library.
    /// </summary>
    internal class WebKitActivationAPI
    {
        /// <summary>
        /// PreserveSig = false turns a failing HRESULT into a thrown exception, so callers get no
        /// return code.
        /// </summary>
        [DllImport("WebKit.dll", EntryPoint = "DllGetClassObject", PreserveSig = false)]
        public static extern void DllGetClassObject([In] ref Guid rclsid, [In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppv);

        /// <summary>
        /// The methods of a ComImport interface must follow COM vtable order: CreateInstance first,
        /// then LockServer.
        /// </summary>
        [ComImport]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [Guid("00000001-0000-0000-C000-000000000046")]
        public interface IClassFactory
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            object CreateInstance([MarshalAs(UnmanagedType.IUnknown)] object pOuterUnk, ref Guid iid);

            void LockServer(bool Lock);
        }
    }
}
