/*
 * Gives managed code a natively implemented scroll bar created through COM: new WebScrollBarClass
 * activates the coclass named by the Guid. Each extern member forwards through the runtime wrapper
 * to IWebScrollBarPrivate or WebScrollBar. init receives the callback object, host window,
 * orientation and size together, and the other members pass in geometry, step sizes, values, paint
 * requests and mouse messages.
 */
namespace WebKit.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None leaves the implemented interfaces as the only call paths, and the
    /// class itself keeps no managed state.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("24A53AD5-AA9F-44E6-AA22-2C7C250B661A"), ComVisible(true)]
    public class WebScrollBarClass : IWebScrollBarPrivate, WebScrollBar
    {
        /// <summary>
        /// The delegate is marshaled as a COM interface pointer, and the containing window handle
        /// crosses as a 32-bit int, as its OLE_HANDLE alias declares. Orientation and control size
        /// are enum values passed without managed checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void init([In, MarshalAs(UnmanagedType.Interface)] IWebScrollBarDelegatePrivate @delegate, [In, ComAliasName("stdole.OLE_HANDLE")] int containingWindow, [In] WebScrollBarOrientation orientation, [In] WebScrollBarControlSize controlSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setSteps([In] int lineStep, [In] int pageStep);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setProportion([In] int visibleSize, [In] int totalSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setRect([In] tagRECT bounds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void setValue([In] int value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int value();
        /// <summary>
        /// The device context is passed by ref in the _RemotableHandle form named by its alias. The
        /// damage rectangle is passed by value as a tagRECT copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void paint([In, ComAliasName("WebKit.Interop.wireHDC")] ref _RemotableHandle dc, [In] tagRECT damageRect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern tagRECT frameRect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int width();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int height();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int requestedWidth();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int requestedHeight();
        /// <summary>
        /// The message arguments arrive as separate 32-bit values exactly as declared: the window
        /// handle and lParam as int, and the message id and wParam as uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void handleMouseEvent([In, ComAliasName("stdole.OLE_HANDLE")] int hwnd, [In] uint msg, [In, ComAliasName("WebKit.Interop.UINT_PTR")] uint wParam, [In, ComAliasName("WebKit.Interop.LONG_PTR")] int lParam);
        /// <summary>
        /// Direction and granularity are enum values, and multiplier is a single-precision float
        /// that is forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void scroll([In] WebScrollDirection direction, [In] WebScrollGranularity granularity, [In] float multiplier);
    }
}
