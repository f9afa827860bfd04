/*
 * Declares the COM interface for a native DOM node: reading its name, value, type and namespace
 * parts, walking to parent, children and siblings, and editing its child list and text. Tree
 * navigation returns further IDOMNode pointers, childNodes returns an IDOMNodeList, attributes
 * returns an IDOMNamedNodeMap and ownerDocument an IDOMDocument, so one node leads to the rest of
 * the tree. Every member maps by position to a native vtable slot, so declaration order must match
 * the native interface exactly.
 */
namespace WebKit.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// IUnknown-based (InterfaceType 1) with the FOleAutomation flag (0x100); the Guid is the ID
    /// the wrapper passes to QueryInterface, so it must match the native interface for casts to
    /// succeed.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), Guid("3EEA3E20-72DA-4BE7-954F-79B5A14AD726"), InterfaceType((short) 1), ComVisible(true)]
    public interface IDOMNode : IDOMObject
    {
        #region Implementation of IDOMObject
        /// <summary>
        /// These repeat IDOMObject's members in its slot order because interop gives a derived
        /// interface no inherited slots; the node-specific slots start only after them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int throwException([In, MarshalAs(UnmanagedType.BStr)] string exceptionMessage);
        /// <summary>
        /// args travels as one VARIANT by reference and cArgs as a separate count; nothing on the
        /// managed side checks that the two agree.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object callWebScriptMethod([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] ref object args, [In] int cArgs);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object evaluateWebScript([In, MarshalAs(UnmanagedType.BStr)] string script);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void removeWebScriptKey([In, MarshalAs(UnmanagedType.BStr)] string name);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string stringRepresentation();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object webScriptValueAtIndex([In] uint index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void setWebScriptValueAtIndex([In] uint index, [In, MarshalAs(UnmanagedType.Struct)] object val);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void setException([In, MarshalAs(UnmanagedType.BStr)] string description);
        #endregion

#region Properties

        /// <summary>
        /// Although grouped as properties, these are plain methods, so they are called as
        /// node.nodeName() and each call is a separate COM call into native code rather than a
        /// cached field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string nodeName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string nodeValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void setNodeValue([In, MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// The node type arrives as an unsigned 16-bit number; compare it with the DOM node-type
        /// constants rather than casting to a managed enum of different width.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        ushort nodeType();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode parentNode();
        /// <summary>
        /// Returns a separate IDOMNodeList wrapper whose item and length calls go back to native
        /// code for each access.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNodeList childNodes();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode firstChild();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode lastChild();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode previousSibling();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode nextSibling();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNamedNodeMap attributes();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMDocument ownerDocument();
        /// <summary>
        /// Both arguments go out as interface pointers; a failing HRESULT from the native side
        /// surfaces as a COMException instead of a null return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode insertBefore([In, MarshalAs(UnmanagedType.Interface)] IDOMNode newChild, [In, MarshalAs(UnmanagedType.Interface)] IDOMNode refChild);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode replaceChild([In, MarshalAs(UnmanagedType.Interface)] IDOMNode newChild, [In, MarshalAs(UnmanagedType.Interface)] IDOMNode oldChild);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IDOMNode oldChild);
        /// <summary>
        /// The parameter is named oldChild, but it is the node being appended; the returned pointer
        /// is the native method's out value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IDOMNode appendChild([In, MarshalAs(UnmanagedType.Interface)] IDOMNode oldChild);
        /// <summary>
        /// The result is a raw int, not a bool, because the marshaller does no conversion here;
        /// test it against zero. The same holds for hasAttributes, isSameNode, isEqualNode and
        /// isSupported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int hasChildNodes();
        /// <summary>
        /// deep is passed as an int, so callers pass 0 or a non-zero value rather than a bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode cloneNode([In] int deep);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void normalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int isSupported([In, MarshalAs(UnmanagedType.BStr)] string feature, [In, MarshalAs(UnmanagedType.BStr)] string version);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string namespaceURI();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string prefix();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void setPrefix([In, MarshalAs(UnmanagedType.BStr)] string prefix);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string localName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int hasAttributes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int isSameNode([In, MarshalAs(UnmanagedType.Interface)] IDOMNode other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int isEqualNode([In, MarshalAs(UnmanagedType.Interface)] IDOMNode other);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string textContent();
        /// <summary>
        /// text is marshalled to a BSTR that the interop layer allocates and frees around the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void setTextContent([In, MarshalAs(UnmanagedType.BStr)] string text);
#endregion
}
}
