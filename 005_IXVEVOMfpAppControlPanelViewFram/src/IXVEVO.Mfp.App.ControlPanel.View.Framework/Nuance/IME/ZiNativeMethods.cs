/*
 * P/Invoke declarations for the entry points of Nuance.IME.dll. None of these calls takes a
 * handle, so every call acts on the same engine state inside the library. IMEWrapper calls
 * SetMode, SetContext and SetOptions from its property setters, reads the count functions through
 * its properties, and calls ReleaseMemory from Dispose only once initialized.
 */
using System;
using System.Runtime.InteropServices;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
    /// <summary>
    /// Native entry points of the Zi language engine.
    /// </summary>
    internal static class ZiNativeMethods
    {
        /// <summary>
        /// The enum values go in as single bytes and the result comes back as a one-byte bool.
        /// maxCandidates is a 32-bit int.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "Initialize")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool Initialize([MarshalAs(UnmanagedType.U1)] byte language, [MarshalAs(UnmanagedType.U1)] byte subLanguage, [MarshalAs(UnmanagedType.U1)] byte mode, [MarshalAs(UnmanagedType.U1)] byte context, [MarshalAs(UnmanagedType.U1)] byte options, int maxCandidates);

        /// <summary>
        /// The count comes back as a byte, so it can't exceed 255. IMEWrapper widens it to Int32.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "GetElementCount")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern byte GetElementCount();

        /// <summary>
        /// Returns only an address into native memory; no length comes with it.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "GetElementBuffer")]
        public static extern IntPtr GetElementBuffer();

        [DllImport("Nuance.IME.dll", EntryPoint = "WordCharacterCount")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern byte WordCharacterCount();

        [DllImport("Nuance.IME.dll", EntryPoint = "GetCurrentWordBuffer")]
        public static extern IntPtr GetCurrentWordBuffer();

        /// <summary>
        /// The candidate count is also a single byte, capped at 255.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "GetCandidatesCount")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern byte GetCandidatesCount();

        /// <summary>
        /// The size comes back as a 16-bit unsigned value.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "GetJapaneseCandidateBufferSize")]
        public static extern ushort GetJapaneseCandidateBufferSize();

        [DllImport("Nuance.IME.dll", EntryPoint = "GetMaximumCanidateStringLength")]
        public static extern ushort GetMaximumCanidateStringLength();

        /// <summary>
        /// Like the other buffer getters, this returns a bare native address with no length.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "GetCandidatesBuffer")]
        public static extern IntPtr GetCandidatesBuffer();

        /// <summary>
        /// IMEWrapper.Mode casts its enum to Byte before calling here.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "SetMode")]
        public static extern void SetMode([MarshalAs(UnmanagedType.U1)] byte mode);

        [DllImport("Nuance.IME.dll", EntryPoint = "SetContext")]
        public static extern void SetContext([MarshalAs(UnmanagedType.U1)] byte context);

        [DllImport("Nuance.IME.dll", EntryPoint = "SetOptions")]
        public static extern void SetOptions([MarshalAs(UnmanagedType.U1)] byte option);

        /// <summary>
        /// Takes one 16-bit code, the same width as the UInt16 values of the HPKeyboardZiMap
        /// tables.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "ProcessInput")]
        public static extern void ProcessInput([MarshalAs(UnmanagedType.U2)] ushort processedElement);

        /// <summary>
        /// Both paging calls return a one-byte bool.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "GetMoreCandidates")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetMoreCandidates();

        [DllImport("Nuance.IME.dll", EntryPoint = "GetPreviousCandidates")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool GetPreviousCandidates();

        /// <summary>
        /// The input element is marshaled as a 32-bit signed int.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "SelectWord")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool SelectWord([MarshalAs(UnmanagedType.I4)] int inputElement);

        [DllImport("Nuance.IME.dll", EntryPoint = "DeleteElement")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern bool DeleteElement();

        [DllImport("Nuance.IME.dll", EntryPoint = "Clear")]
        public static extern void Clear();

        /// <summary>
        /// IMEWrapper.Dispose calls this at most once per wrapper, guarded by its mInitialized
        /// flag.
        /// </summary>
        [DllImport("Nuance.IME.dll", EntryPoint = "ReleaseMemory")]
        public static extern void ReleaseMemory();
    }
}
