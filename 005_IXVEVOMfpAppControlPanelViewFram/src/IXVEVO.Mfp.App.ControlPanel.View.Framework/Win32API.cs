/*
 * P/Invoke declarations for ole32 and user32 functions, plus the key message ids used with
 * SendMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Win32 entry points used by the web browser host.
    /// </summary>
    internal class Win32API
    {
        public static readonly string Platform;

        /// <summary>
        /// Returns an HRESULT as an int. Passing IntPtr.Zero makes the function allocate its own
        /// memory, and fDeleteOnRelease frees that memory when the stream is released.
        /// </summary>
        [DllImport("ole32.dll", EntryPoint = "CreateStreamOnHGlobal", CharSet = CharSet.Auto)]
        public static extern int CreateStreamOnHGlobal(IntPtr hGlobal, bool fDeleteOnRelease, out WebKit.Interop.IStream istream);

        /// <summary>
        /// Returns the handle that had focus before.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetFocus")]
        public static extern IntPtr SetFocus(IntPtr hwnd);

        [DllImport("user32.dll", EntryPoint = "MoveWindow")]
        public static extern bool MoveWindow(IntPtr hwnd, int x, int y, int width, int height, bool repaint);

        /// <summary>
        /// SendMessage blocks until the target window procedure returns.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "DestroyWindow")]
        public static extern int DestroyWindow(IntPtr hwnd);

        public enum WindowMessageConstants
        {
            WM_KEYDOWN = 0x0100,
            WM_KEYUP = 0x0101
        }
    }
}
