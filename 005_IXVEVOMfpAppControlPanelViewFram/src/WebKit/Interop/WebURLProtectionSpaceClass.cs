/*
 * Exposes a COM protection space object that the runtime creates by its GUID, and every method
 * call is forwarded to COM. It holds a host, port, realm and authentication method, plus either a
 * protocol or a proxy type. One of the two init methods sets these values, and the getters read
 * them back. Strings cross as BSTRs, and yes/no answers come back as ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F366A6E8-E43C-4FD4-AAB0-8E6E79C73E6E")]
    [TypeLibType((short)2)]
    [ComVisible(true)]
    public class WebURLProtectionSpaceClass : IWebURLProtectionSpace, WebURLProtectionSpace
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string authenticationMethod();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string host();
        /// <summary>
        /// Argument order is host, port, protocol, realm, then method. The proxy form below keeps
        /// that order but takes a proxy type in the third slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void initWithHost([In] [MarshalAs(UnmanagedType.BStr)] string host, [In] int port, [In] [MarshalAs(UnmanagedType.BStr)] string protocol, [In] [MarshalAs(UnmanagedType.BStr)] string realm, [In] [MarshalAs(UnmanagedType.BStr)] string authenticationMethod);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void initWithProxyHost([In] [MarshalAs(UnmanagedType.BStr)] string host, [In] int port, [In] [MarshalAs(UnmanagedType.BStr)] string proxyType, [In] [MarshalAs(UnmanagedType.BStr)] string realm, [In] [MarshalAs(UnmanagedType.BStr)] string authenticationMethod);
        /// <summary>
        /// Returns an int flag rather than a bool, so test it against zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int isProxy();
        /// <summary>
        /// The port crosses as a plain 32-bit int, with no managed-side range check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int port();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string protocol();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string proxyType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string realm();
        /// <summary>
        /// Like isProxy, this answers with an int that callers compare with zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int receivesCredentialSecurely();
    }
}
