using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// An on-screen keyboard control. It raises OK, cancel, erase, key and toggle events and tracks
	/// the Alt and Shift keys it presses itself.
	/// </summary>
	public class HPKeyboard : HPControl
	{
		#region Private

		private const int cLongerKeyWidth = 84; //CR580 Updated the keyboard for the correct key size in a larger window size
		private const int cLongKeyWidth = 80;
		private const int cSecondRowY = 47; //CR7612 Point is relative to the top of the Control not the window
		/// <summary>
		/// Key rows are 43 pixels apart: 47, 90, 133 and 176, measured from the top of the control.
		/// </summary>
		private const int cThirdRowY = 90;
		private const int cFourthRowY = 133;
		private const int cFifthRowY = 176;
		const uint cUnusedKey1ScanCode = 0x56;
		const uint cUnusedKey2ScanCode = 0xE9;
		private const int sInitialBackspaceInterval = 500;
		private const int sBackspaceInterval = 30;
		/// <summary>
		/// identifies modifier keys
		/// </summary>
		private enum ModifierKey : int
		{
			/// <summary>
			/// shift key
			/// </summary>
			Shift = 0x10,

			/// <summary>
			/// alt key
			/// </summary>
			Alt = 0x12,

			/// <summary>
			/// cap lock key
			/// </summary>
			CapsLock = 0x14,

			/// <summary>
			/// control key
			/// </summary>
			Control = 0x11
		}

		private delegate void ControlPanelKeyboardLayoutChanged(object sender, EventArgs e);

		/// <summary>
		/// Tracks one modifier key and tells a press made by this keyboard apart from one made
		/// outside it, using the KeyPressState values below.
		/// </summary>
		private class ModifierKeyPresser
		{
			public event EventHandler<ModifierKeyPresserEventArgs> KeyUp;
			public event EventHandler<ModifierKeyPresserEventArgs> KeyDown;

			private int mKeyCode;
			/// <summary>
			/// The explicit initializer matters: default(KeyPressState) is 0,
			/// VirtualPressedButNotReceived, which IsKeyHeldVirtually treats as held.
			/// </summary>
			private KeyPressState mKeyPressState = KeyPressState.NotPressed;

			/// <summary>
			/// Stores whether or not we expect the key to
			/// be down.
			/// </summary>
			public bool IsKeyHeldVirtually
			{
				get
				{
                    // Only the two virtually pressed states count as held.
                    // VirtualReleasedButNotReceived already counts as released, and an external
                    // press never counts.
                    return ((mKeyPressState == KeyPressState.VirtualPressedAndReceived) ||
                        (mKeyPressState == KeyPressState.VirtualPressedButNotReceived));
				}
			}

			/// <summary>
			/// ModifierKeyPresserEventArgs class
			/// </summary>
			public class ModifierKeyPresserEventArgs : EventArgs
			{
				private bool mIsKeyPressed = false;

				/// <summary>
				/// Stores whether the key is pressed.
				/// </summary>
				public bool IsKeyPressed
				{
					get
					{
						return mIsKeyPressed;
					}
				}
			}

			/// <summary>
			/// Represents what state we believe
			/// the key press to be in. This is the logic
			/// that keeps us from firing off extra
			/// events when the user is pressing and
			/// holding the shift key.
			/// </summary>
			enum KeyPressState
			{
				/// <summary>
				/// We've virtually pressed the key, but
				/// we haven't received the event that the key
				/// has been pressed.
				/// </summary>
				VirtualPressedButNotReceived = 0,

				/// <summary>
				/// We've virtually pressed the key and
				/// have received the key press event for the
				/// key being pressed.
				/// </summary>
				VirtualPressedAndReceived = 1,

				/// <summary>
				/// We've virtually released the key
				/// but havent' received the release event.
				/// </summary>
				VirtualReleasedButNotReceived = 2,

				/// <summary>
				/// Not set by the software, this means that
				/// the user has externally pressed the key.
				/// </summary>
				ExternallyPressed = 3,

				/// <summary>
				/// Not set by the software, this means that
				/// the user has externally let go
				/// of the key.
				/// </summary>
				NotPressed = 4
			}
		}

		/// <summary>
		/// Subclass responsible for building the key mappings.  They are stored in 
		/// a dictionary and are read on parsing time.
		/// </summary>
		private class KeyboardLabels : AsianKeyLabels
		{
			/// <summary>
			/// Dictionary for storing KeyCodeValues
			/// </summary>
			private Dictionary<int, KeyCodeValue> mKeyCodeLabelMap = null;

            // on the MFP we only use keycode lables from the device resource for
            // the Japanese keyboard (CompactKana keyboard layout). 
            // getting the layout directly from the device is more robust because it
            // does not depend on values entered by hand in the xml file.
            protected override Dictionary<int, KeyCodeValue> KeyCodeLabelMap
            {
                // Returns the stored map itself, not a copy. Callers see null while the map is
                // unset.
                get {
                    // take the keymap directly from the device
                    return mKeyCodeLabelMap; 
                }
            }
		}

        #region events

        //the EraseClicked event is handled externally so that the
        //event handler can stop the code from erasing
        /// <summary>
        /// sends back eraseClicked event
        /// </summary>
        public event EventHandler<HandledEventArgs> EraseClicked;

        /// <summary>
        /// sends back the Japanese key label width changed event
        /// </summary>
        public event EventHandler OnJapaneseKeylabelWidthChanged;
        /// <summary>
        /// sends back okClicked event
        /// </summary>
        public event EventHandler OkClicked;

        /// <summary>
        /// sends back cancelClicked event
        /// </summary>
        public event EventHandler CancelClicked;

        /// <summary>
        /// sends back keyPressed event
        /// </summary>
        public event EventHandler KeyPressed;

        /// <summary>
        /// Invokes when IR keyboard has toggle key pressed.
        /// </summary>
        public event EventHandler ToggleKeyPressed;

        #endregion

		#endregion Private

		#region Controls

		// Keyboard Controls.
		HPKeyboardButton mLayoutButton;
		HPKeyboardButton mCapsButton;
		HPKeyboardButton mShiftButton;
		HPKeyboardButton mAltButton;
		HPKeyboardButton mOkButton;
		HPKeyboardButton mCancelButton;
		HPKeyboardButton mEraseButton;

        HPKeyboardButton mAtSymbolButton;
        HPKeyboardButton mDotButton;
        HPKeyboardButton mUnderScoreButton;
        HPKeyboardButton mCandidateButton;
        HPKeyboardButton mSpecialBackSlashButton;	//Added to the top panel for the japanese keyboard
        HPKeyboardButton mKeyLabelWidthToggleButton; //used for the kana keyboard to toggle between the half width, symbols etc.

		// To set the Japanese specific candidates in the control.
		JapaneseSymbolsControl mJapaneseSymbolsControl;

		// Keyboard controls.
		HPKeyboard.KeyboardLabels mKeyboardLabels;

		#endregion

		private bool mIsOkButtonPressed = false;
		HPKeyboardButton mBackspaceButton;
		System.Windows.Forms.Timer mBackSpaceRepeatTimer;
		private HPKeyboardLayoutDialog mLayoutDialog;

		//Keyboard.cs Adding functionality to keyboard to function without a keyboard window
		//parameters for a keyboard to contain its own text
		bool mFirstKeyPress = false;		
		HPTextBox mOutputTextbox;
		IXVEVO.Mfp.App.Framework.HPImeIconMode mImeIconMode;

		HPKeyboardInputModeDialog mModeDialog;
		HPKeyboardButton mInputModeButton;
		KeyLabelWidth mJapaneseKeyLabelWidth;
		KeyboardUILayout mKeyboardUILayout;

		/// <summary>
		/// Controls the behavior for mode change from full to half width
		/// </summary>
		public KeyLabelWidth JapaneseKeyLabelWidth { get { return mJapaneseKeyLabelWidth; } }

		private ModifierKeyPresser mAltKeyPresser;
		private ModifierKeyPresser mShiftKeyPresser;

		private bool mSkipKeyPress = false; //flag for skipping the KeyPressed event. This is needed for handwriting
		//gesture support.

		//CR11809 Added CRD support in view
		// If the app wants to lock the keyboard layout, we save all the controls here so that
		// we can deselect the input mode layout key when the app switches to a different keyboard
		// layout.
		private List<Control> mAltHookControls;

         /// <summary>
        /// Is this enter key  implictit ok button.
        /// </summary>
        public bool EnterIsImplicitOk
        {
            // Defaults to false until a caller sets it.
            get;
            set;
        }
        #region Public
        //Keyboard.cs Adding functionality to keyboard to function without a keyboard window
        //sets the buttons of the windows
        /// <summary>
        /// Gets and Sets Outputing textbox
        /// </summary>
        public HPTextBox OutputTextbox
		{
			// May be null; nothing here assigns it except this setter.
			get{return mOutputTextbox;}
			set{mOutputTextbox = value;}
		}

		/// <summary>
		/// gets and sets the IME icon mode
		/// </summary>
		public IXVEVO.Mfp.App.Framework.HPImeIconMode ImeIconMode
		{
			get{return mImeIconMode;}
			set{mImeIconMode = value;}
		}

		internal AsianKeyLabels AsianKeyLabels { get; private set; }

		/// <summary>
		/// Stores and returns the KeyboardUILayout assigned to this input mode keyboard.
		/// </summary>
		public KeyboardUILayout KeyboardUILayout
		{
			get { return mKeyboardUILayout; }
			set { mKeyboardUILayout = value; }
		}

		/// <summary>
		/// Returns whether or not the alt key is held.
		/// </summary>
		public bool IsAltHeldVirtually
		{
			get
			{
				// mAltKeyPresser must be created before this is read, or the access throws
				// NullReferenceException. The same holds for the Shift property below.
				return this.mAltKeyPresser.IsKeyHeldVirtually;
			}
		}

		/// <summary>
		/// Returns whether or not the shift key is held.
		/// </summary>
		public bool IsShiftHeldVirtually
		{
			get
			{
				return this.mShiftKeyPresser.IsKeyHeldVirtually;
			}
		}

		#endregion

		#region Private



		/// <summary>
		/// Raises the ToggleKeyPressed event.
		/// </summary>
		/// <param name="e">The System.EventArgs that contains the event data.</param>
		protected virtual void OnToggleKeyPressed(HandledEventArgs e)
		{
			// ToggleKeyPressed is a plain EventHandler, so handlers receive e typed as EventArgs
			// and must cast it to HandledEventArgs to set Handled. With no subscriber this does
			// nothing.
			if(ToggleKeyPressed != null)
				ToggleKeyPressed(this, e);
		}

		/// <summary>
		/// Raises the OnJapaneseKeylabelWidthChanged event. (Only Kana keyboards have this support).
		/// </summary>
		/// <param name="e">The System.EventArgs that contains the event data.</param>
		protected virtual void OnJapaneseKeyLabelWidthChanged(EventArgs e)
		{
			// With no subscriber this does nothing.
			if(OnJapaneseKeylabelWidthChanged != null)
				OnJapaneseKeylabelWidthChanged(this, e);
		}

		#endregion Private

	}
}
