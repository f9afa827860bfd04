/*
 * Declares the COM interface for a native ordered list of DOM nodes, such as the one
 * IDOMNode.childNodes returns. It offers only positional access: length() for the count and
 * item(index) for one node, each a separate call into native code. As with the other DOM
 * interfaces, member order fixes the vtable slots.
 */
namespace WebKit.Interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType((short) 0x100), Guid("10A05A96-CBD9-4493-83AD-FAFB952615CE"), InterfaceType((short) 1), ComVisible(true)]
    public interface IDOMNodeList : IDOMObject
    {
        #region Implementation of IDOMObject
        /// <summary>
        /// The IDOMObject members come first and in base order because interop gives a derived
        /// interface no inherited slots; item and length sit after them.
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
        /// index is a uint, so with length() == 0 the bound length() - 1 wraps to uint.MaxValue;
        /// iterate with index &lt; length() instead.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IDOMNode item([In] uint index);
        /// <summary>
        /// Calling this in a loop condition makes one native call per iteration; read it once into
        /// a local when the list will not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        uint length();
#endregion
}
}
