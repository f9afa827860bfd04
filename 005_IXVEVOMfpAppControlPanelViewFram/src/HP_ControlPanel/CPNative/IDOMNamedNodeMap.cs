/*
 * Declares the COM interface through which managed code reaches a native map of IDOMNode objects,
 * looked up by name, by namespace URI plus local name, or by position; IDOMNode.attributes returns
 * one. Each call goes through the runtime-callable wrapper to the native vtable slot that matches
 * the member's declaration position, so the order of members is the binary contract. Strings cross
 * as BSTRs and nodes as interface pointers.
 */
namespace WebKit.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so the custom slots follow the three IUnknown slots
    /// with no IDispatch slots, and TypeLibType 0x100 is FOleAutomation. The Guid is the interface
    /// ID requested by QueryInterface when an object is cast to this type, so changing it makes the
    /// cast fail.
    /// </summary>
    [ComImport, Guid("E6CBF396-C9F9-431B-A8D6-BCB525067E9F"), InterfaceType((short) 1), TypeLibType((short) 0x100), ComVisible(true)]
    public interface IDOMNamedNodeMap : IDOMObject
    {
        #region Implementation of IDOMObject
        /// <summary>
        /// COM interop does not carry inherited members into a derived interface's vtable, so the
        /// IDOMObject members are repeated here first and in base order; moving or dropping one
        /// shifts every later slot onto the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int throwException([In, MarshalAs(UnmanagedType.BStr)] string exceptionMessage);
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

#region Methods

        /// <summary>
        /// With no PreserveSig, a failing HRESULT is raised as a COMException, and the returned
        /// node is the native method's trailing out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDOMNode getNamedItem([In, MarshalAs(UnmanagedType.BStr)] string name);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode setNamedItem([In, MarshalAs(UnmanagedType.Interface)] IDOMNode arg);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode removeNamedItem([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// index is a uint, so loop while index &lt; length(); writing length() - 1 wraps to
        /// uint.MaxValue on an empty map.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode item([In] uint index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        uint length();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode getNamedItemNS([In, MarshalAs(UnmanagedType.BStr)] string namespaceURI, [In, MarshalAs(UnmanagedType.BStr)] string localName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode setNamedItemNS([In, MarshalAs(UnmanagedType.Interface)] IDOMNode arg);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode removeNamedItemNS([In, MarshalAs(UnmanagedType.BStr)] string namespaceURI, [In, MarshalAs(UnmanagedType.BStr)] string localName);
#endregion
}
}
