/*
 * Wraps a COM URL request object that the runtime creates by its GUID, and every method call is
 * forwarded to COM. Either requestWithURL or initWithURL sets the URL, cache policy and timeout,
 * and the getters read the request's fields back. Headers come back as a COM property bag or one
 * value at a time by name. The body comes back as a COM IStream. mutableCopy returns a separate
 * WebMutableURLRequest object, and IsEqual compares against any IWebURLRequest. Yes/no answers
 * come back as ints, not bools.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebKit.Interop
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((short)2)]
    [Guid("2FB5499A-BB5D-4469-8517-789FEC8FD9BA")]
    [ComVisible(true)]
    public class WebURLRequestClass : IWebURLRequest, WebURLRequest
    {
        /// <summary>
        /// Takes the same three arguments as initWithURL below: a URL as a BSTR, a cache policy
        /// enum, and a timeout as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void requestWithURL([In] [MarshalAs(UnmanagedType.BStr)] string theURL, [In] _WebURLRequestCachePolicy cachePolicy, [In] double timeoutInterval);
        /// <summary>
        /// All headers arrive as one COM property bag interface, not a managed dictionary. Use
        /// valueForHTTPHeaderField for a single header.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CFDictionaryPropertyBag allHTTPHeaderFields();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual _WebURLRequestCachePolicy cachePolicy();
        /// <summary>
        /// Both body getters hand back a COM IStream, which is read through that interface rather
        /// than as a byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IStream HTTPBody();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IStream HTTPBodyStream();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string HTTPMethod();
        /// <summary>
        /// Returns an int flag, so callers compare it with zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int HTTPShouldHandleCookies();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void initWithURL([In] [MarshalAs(UnmanagedType.BStr)] string url, [In] _WebURLRequestCachePolicy cachePolicy, [In] double timeoutInterval);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string mainDocumentURL();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual double timeoutInterval();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string url();
        /// <summary>
        /// The header name is passed as a BSTR, and the value comes back as one as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string valueForHTTPHeaderField([In] [MarshalAs(UnmanagedType.BStr)] string field);
        /// <summary>
        /// Reports emptiness as an int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int isEmpty();
        /// <summary>
        /// The copy is a distinct COM object of type WebMutableURLRequest, not another
        /// WebURLRequestClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual WebMutableURLRequest mutableCopy();
        /// <summary>
        /// Accepts any IWebURLRequest implementation and answers with an int, so compare the result
        /// with zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IWebURLRequest other);
    }
}
