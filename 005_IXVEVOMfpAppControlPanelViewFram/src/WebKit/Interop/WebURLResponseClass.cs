/*
 * Wraps a COM URL response object that the runtime creates by its GUID. It implements the HTTP
 * response interface, so it offers status codes and headers besides URL, MIME type and encoding.
 * initWithURL sets the basic fields, and the getters read them back through COM. Strings cross as
 * BSTRs, and flags come back as ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((short)2)]
    [Guid("AB201196-8DD2-4D45-AEBD-029B6A37AA27")]
    [ComVisible(true)]
    public class WebURLResponseClass : IWebHTTPURLResponse, WebURLResponse
    {
        /// <summary>
        /// Read back as a 64-bit long, even though initWithURL takes the length as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual long expectedContentLength();
        /// <summary>
        /// Arguments are the URL, the MIME type, the length as an int, and the text encoding name,
        /// each string as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void initWithURL([In] [MarshalAs(UnmanagedType.BStr)] string url, [In] [MarshalAs(UnmanagedType.BStr)] string mimeType, [In] int expectedContentLength, [In] [MarshalAs(UnmanagedType.BStr)] string textEncodingName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string mimeType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string suggestedFilename();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string textEncodingName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string url();
        /// <summary>
        /// Headers come back as one COM property bag interface rather than a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CFDictionaryPropertyBag allHeaderFields();
        /// <summary>
        /// Takes a status code as an int, for example the value returned by statusCode, and returns
        /// its text as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string localizedStringForStatusCode([In] int statusCode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int statusCode();
        /// <summary>
        /// Returns an int flag rather than a bool, so test it against zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int isAttachment();
    }
}
