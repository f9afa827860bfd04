/*
 * Process-wide singleton holding IME state for the control panel: whether Asian keyboard layouts
 * are on, whether the field being edited is numeric, and which Japanese input method the platform
 * set. It also offers a JapaneseInputModeChanged event whose handlers live in a
 * ThreadSafeEventHelper. Setting JapaneseInputMethod only stores the value; nothing shown here
 * raises the event.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Operate IME icon on top of window.
    /// </summary>
    internal sealed class HPIMEHelper
    {
        #region Private members

        private static HPIMEHelper sInstance;
        private Dictionary<HPImeIconMode, Dictionary<KeyboardLayout, string>> mImeIconMap;
        private Dictionary<bool, Dictionary<int, string>> mSpecialKeyImageMap;
        private Dictionary<HPImeIconMode, Dictionary<InputMethod, string>>
                                                mImeInputMethodIconMap;
        private bool mAsianLayoutEnabled = false;
        /// <summary>
        /// Starts as English until the platform reports another method.
        /// </summary>
        private InputMethod sJapaneseInputMethod = InputMethod.English;
        private bool mStateFlag;
        
        #endregion

        #region Internal members
        
        /// <summary>
        /// The instance is created on first access. Every later caller gets the same object, so
        /// state set by one screen is seen by all others.
        /// </summary>
        public static HPIMEHelper Instance
        {
            get
            {
                if (sInstance == null)
                {
                    sInstance = new HPIMEHelper();
                }
                return sInstance;
            } 
        }

        public bool AsianLayoutEnabled
        {
            get { return mAsianLayoutEnabled; }
            set { mAsianLayoutEnabled = value; }
        }

        [DefaultValue(false)]
        public bool IsNumericField { get; set; }

        /// <summary>
        /// The Japanese input method set by platform
        /// </summary>
        public InputMethod JapaneseInputMethod
        {
            get { return sJapaneseInputMethod; }
            set { sJapaneseInputMethod = value; }
        }

        private IXVEVO.Common.System.ThreadSafeEventHelper mJapaneseInputModeChangedHelper
                                            = new ThreadSafeEventHelper();

        /// <summary>
        /// Handlers are kept in the helper rather than in a delegate field, so whatever raises this
        /// event has to go through mJapaneseInputModeChangedHelper.
        /// </summary>
        public event EventHandler JapaneseInputModeChanged
        {
            add { mJapaneseInputModeChangedHelper.Subscribe(value); }
            remove { mJapaneseInputModeChangedHelper.Unsubscribe(value); }
        }
        
        #endregion
    }
}
