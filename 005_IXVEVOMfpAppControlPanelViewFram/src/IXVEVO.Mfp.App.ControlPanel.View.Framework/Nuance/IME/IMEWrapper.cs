using System;
using System.Collections.Generic;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Nuance.IME
{
    /// <summary>
    /// A wrapper around the Zi language engine that supports the Chinese, Korean and Japanese languages.
    /// <para>This static class provides an .NET wrapper for the unmanaged code contained
    /// in the language engine from Nuance. The API is the same for each of the languages.</para>
    /// <para>For additional information see the Nuance Zi Language Engine SDK Programmer's Guide.</para>
    /// </summary>
    public class IMEWrapper : IDisposable
    {
        #region fields
        private HPKeyboardZiMap mZiMap; //used to convert virtual keycodes to Zi input codes
        private KeyboardLayout mKeyboardLayout;
        private InputMethod mJapaneseInputMethod;
        private Boolean mJapaneseFullWidth;
        private Mode mMode;
        private Context mContext;
        private Option mOption;
        private UInt16[] mCandidates;
        private Boolean mDisposed = false;
        private Boolean mInitialized = false;
        private List<String> mParsedCandidates;//one Nuance "candidate" can actually be a string containing many words
        #endregion
        #region public properties
        /// <summary>
        /// Gets or sets the input method mode.
        /// </summary>
        public Mode Mode
        {
            get { return mMode; }
            // Stores the value, then passes it to the engine as a byte; the getter returns the
            // stored copy, not a value read back from the engine.
            set { mMode = value; ZiNativeMethods.SetMode((Byte)value); }
        }
        /// <summary>
        /// Gets or sets the input method context. Logically OR or separate multiple contexts with the | symbol, for example Context = Context.None | Context.SingleChar;
        /// </summary>
        public Context Context
        {
            get { return mContext; }
            // Flags combine into one byte, e.g. SMS | SingleChar is 1 | 32 = 33.
            set { mContext = value; ZiNativeMethods.SetContext((Byte)value); }
        }
        /// <summary>
        /// Gets or sets the input method options. Note that setting an option will override the mode setting.
        /// </summary>
        public Option Option
        {
            get { return mOption; }
            // Option values 4 and 7 share bit 4, so OR-ing them gives 7.
            set { mOption = value; ZiNativeMethods.SetOptions((Byte)value); }
        }
        /// <summary>
        /// Gets the number of candidates for the most recently processed input
        /// </summary>
        public Int32 CandidateCount
        {
            // The native count is a byte, so this never exceeds 255.
            get { return ZiNativeMethods.GetCandidatesCount(); }
        }
        /// <summary>
        /// Gets the number of button presses used to get the most recently processed candidate. Always zero for Chinese language options.
        /// </summary>
        public Int32 ElementCount
        {
            // Also a native byte, so 0 to 255.
            get { return ZiNativeMethods.GetElementCount(); }
        }
        /// <summary>
        /// Gets the maximum length of any candidate.  For the Chinese language engine this value is always 1
        /// </summary>
        public Int32 MaximumCanidateStringLength
        {
            // The native value is a ushort, 0 to 65535, widened to Int32.
            get { return ZiNativeMethods.GetMaximumCanidateStringLength(); }
        }
        /// <summary>
        /// Gets the number of characters in the currently selected word. For the Chinese language engine, this value is always 0.
        /// </summary>
        public Int32 WordCharacterCount
        {
            get { return ZiNativeMethods.WordCharacterCount(); }
        }
        /// <summary>
        /// Gets the raw Zi input codes.
        /// </summary>
        public UInt16[] Candidates
        {
            // Returns the field itself, so callers changing the array change the wrapper's copy.
            get { return mCandidates; }
        }
        /// <summary>
        /// Gets the strings processed into text by replacing US ASCII code characters(hex 32-126) that are part of the other language's charactrer set. The IME returns a mix of both multibyte strings and ASCII characters. To display this in a textbox, characters not in the Japanese or Korean language's character set are converted into their US ASCII equivalent.
        /// </summary>
        public List<String> ParsedCandidates
        {
            get { return mParsedCandidates; }
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the memory the language engine holds, once, when it was initialized.
        /// </summary>
        public void Dispose()
        {
            // Repeated calls do nothing; ReleaseMemory runs at most once, and only while
            // mInitialized is true.
            if (!mDisposed)
            {
                if (mInitialized)
                {
                    ZiNativeMethods.ReleaseMemory();
                    mInitialized = false;
                }
                mDisposed = true;
            }
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
