/*
 * Wraps a COM credential object that the runtime creates by its GUID. None of the extern methods
 * has a managed body, and each call is routed to the COM object. A caller fills it through
 * initWithUser and reads the user, password and persistence back through the getters. Strings
 * cross the boundary as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((short)2)]
    [Guid("7433F53B-7FE9-484A-9432-72909457A646")]
    [ComVisible(true)]
    public class WebURLCredentialClass : IWebURLCredential, WebURLCredential
    {
        /// <summary>
        /// The answer comes back as a raw int rather than a bool, so callers compare it with zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int hasPassword();
        /// <summary>
        /// Persistence is passed as its integer code from WebURLCredentialPersistence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void initWithUser([In] [MarshalAs(UnmanagedType.BStr)] string User, [In] [MarshalAs(UnmanagedType.BStr)] string Password, [In] [ComAliasName("WebKit.Interop.WebURLCredentialPersistence")] WebURLCredentialPersistence persistence);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string Password();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("WebKit.Interop.WebURLCredentialPersistence")]
        public extern virtual WebURLCredentialPersistence persistence();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string User();
    }
}
