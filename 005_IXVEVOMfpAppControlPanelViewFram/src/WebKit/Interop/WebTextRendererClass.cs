/*
 * Binds a COM text renderer class by its GUID, so managed code can create it and hand it a font
 * file.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("24040CD6-AFF4-4A51-9C8B-71539580EE76")]
    [TypeLibType((short)2)]
    [ComVisible(true)]
    public class WebTextRendererClass : IWebTextRenderer, WebTextRenderer
    {
        /// <summary>
        /// The runtime forwards this call to the COM object. The path crosses as a null-terminated
        /// UTF-16 string (LPWStr), not a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void registerPrivateFont([In] [MarshalAs(UnmanagedType.LPWStr)] string fontFilePath);
    }
}
