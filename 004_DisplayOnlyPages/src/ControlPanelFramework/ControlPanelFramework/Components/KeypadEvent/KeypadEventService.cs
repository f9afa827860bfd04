using System;
using System.Collections.Generic;                
using System.Windows.Forms;
using System.ComponentModel;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Components;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// This class is responsible for handling hard key events a
	/// Singleton manageable component.
	/// </summary>
	[ManagedComponent("KeypadEventService", ComponentCreation.Auto, FailureAction.Abort)]
	public class KeypadEventService : IKeypadEventProvider 
	{
		#region IKeypadEventProvider events
		/// <summary>
		/// This event is fired when a key is pressed.  If fired while being handled
		/// by the FormsManager, the keypress will be ignored.
		/// </summary>
		public event EventHandler<HandledEventArgs> FolderKey
		{
			// Each key has its own lock guarding only its own delegate field, so subscriptions to
			// different keys do not contend.
			add { lock (this.mFolderKeyEventLock) mFolderKeyEvent += value; }
            remove { lock (this.mFolderKeyEventLock) mFolderKeyEvent -= value; }
		}

		/// <summary>
		/// This event is fired when a key is pressed.  If fired while being handled
		/// by the FormsManager, the keypress will be ignored.
		/// </summary>
		public event EventHandler<HandledEventArgs> HashKey
		{
			add { lock (this.mHashKeyEventLock) mHashKeyEvent += value; }
			remove { lock (this.mHashKeyEventLock) mHashKeyEvent -= value; }
		}
		
		/// <summary>
		/// Fires when the clear key is pressed.
		/// </summary>
		public event EventHandler<HandledEventArgs> ClearKey
		{
			add { lock (this.mClearKeyEventLock) mClearKeyEvent += value; }
			remove { lock (this.mClearKeyEventLock) mClearKeyEvent -= value; }
		}

		/// <summary>
		/// Event fired when the Interrupt key is pressed.  
		/// This event cannot be handled.
		/// </summary>
		public event EventHandler<HandledEventArgs> InterruptKey
		{
			add { lock (this.mInterruptKeyEventLock) mInterruptKeyEvent += value; }
			remove { lock (this.mInterruptKeyEventLock) mInterruptKeyEvent -= value; }
        }

		/// <summary>
		/// This event fires when the PowerOff key is pressed.  
		/// This event cannot be handled.
		/// </summary>
		public event EventHandler<HandledEventArgs> PowerOffKey
		{
			add { lock (this.mPowerOffKeyEventLock) mPowerOffKeyEvent += value; }
			remove { lock (this.mPowerOffKeyEventLock) mPowerOffKeyEvent -= value; }
        }

		/// <summary>
		/// This event fires when the Reset key is pressed.  
		/// This event cannot be handled.
		/// </summary>
		public event EventHandler<HandledEventArgs> ResetKey
		{
			add { lock (this.mResetKeyEventLock) mResetKeyEvent += value; }
			remove { lock (this.mResetKeyEventLock) mResetKeyEvent -= value; }
        }

		/// <summary>
		/// Event is fired when the Sleep key is pressed.
		/// </summary>
		public event EventHandler<HandledEventArgs> SleepKey
		{
			add { lock (this.mSleepKeyEventLock) mSleepKeyEvent += value; }
			remove { lock (this.mSleepKeyEventLock) mSleepKeyEvent -= value; }
		}

		/// <summary>
		/// This event is fired when the Start Button is pressed.  
		/// </summary>
		public event EventHandler<HandledEventArgs> StartKey
		{
			add { lock (this.mStartKeyEventLock) mStartKeyEvent += value; }
			remove { lock (this.mStartKeyEventLock) mStartKeyEvent -= value; }
		}

		/// <summary>
		/// This event is fired when the Stop Button is pressed.  
		/// </summary>
        public event EventHandler<HandledEventArgs> StopKey
        {
			add { lock (this.mStopKeyEventLock) mStopKeyEvent += value; }
			remove { lock (this.mStopKeyEventLock) mStopKeyEvent -= value; }
		}

		/// <summary>
		/// This event is fired when the menu key is pressed.
		/// </summary>
		public event EventHandler<HandledEventArgs> MenuKey
		{
			add { lock (this.mMenuKeyEventLock) mMenuKeyEvent += value; }
			remove { lock (this.mMenuKeyEventLock) mMenuKeyEvent -= value; }
        }

		/// <summary>
		/// This event is fired when the Help Key is pressed.
		/// </summary>
		public event EventHandler<HandledEventArgs> HelpKey
		{
			add { lock (this.mHelpKeyEventLock) mHelpKeyEvent += value; }
			remove { lock (this.mHelpKeyEventLock) mHelpKeyEvent -= value; }
		}

		/// <summary>
		/// This event is fired when the OK Key is pressed.
		/// </summary>
		public event EventHandler<HandledEventArgs> OkKey
		{
			add { lock (this.mOkKeyEventLock) mOkKeyEvent += value; }
			remove { lock (this.mOkKeyEventLock) mOkKeyEvent -= value; }
		}

		/// <summary>
		/// This event is fired for anyone interested that the Back key has been pressed.
		/// </summary>
		public event EventHandler<HandledEventArgs> BackKey
		{
			add { lock (this.mBackKeyEventLock) mBackKeyEvent += value; }
			remove { lock (this.mBackKeyEventLock) mBackKeyEvent -= value; }
		}
		#endregion

        #region Properties
        /// <summary>
        /// Gets the Instance of this KeypadEventService object.
        /// </summary>
        public static KeypadEventService Instance
		{			
			get
			{				
				// Resolved on every access, and null when the service is not registered.
				return ManagedComponentManager.Instance.Resolve(typeof(KeypadEventService)) as KeypadEventService;
			}
		}

		/// <summary>
		/// Gets the instance of the FormsManager.
		/// </summary>
		private IFormsManager FormsManager
		{
			get
			{
                // Resolved on every call. RaiseKeyEvent needs an IFormsManager registered, because
                // it reads TopmostForm from it.
                return ServiceLocator.Instance.Resolve(typeof(IFormsManager)) as IFormsManager;
			}
		}

        /// <summary>
        /// Determines whehter the app is in initial setup mode.
        /// </summary>
        [DefaultValue(false)]
        public bool InInitialSetupMode
        {
            get
            {
                return this.mInInitialSetupMode;
            }
            set
            {
                this.mInInitialSetupMode = value;
            }
        }

		/// <summary>
		/// The sound manager used to play key press sounds.
		/// </summary>
		private ISoundProvider SoundProvider
		{
			get
			{
                return ServiceLocator.Instance.Resolve(typeof(ISoundProvider)) as ISoundProvider;
			}
		}
		#endregion
		
		#region Key Presses
		/// <summary>
		/// Raises the event of a key pressed on the keypad (the firmware's keypad calls this), on the
		/// thread of the topmost form when one is shown. The keys: Folder BrowserFavorites, # Shift+D3,
		/// Clear Clear, Interrupt Attn, Reset BrowserHome, Sleep Sleep, Start Play, Stop MediaStop,
		/// Menu Apps, Help Help, OK Enter, Back Back; any other key raises nothing.
		/// </summary>
		/// <returns>true when a handler of the key's event handled the key press.</returns>
		public bool RaiseKeyEvent(Keys key)
		{
			EventHandler<HandledEventArgs> eventHandler;
			switch (key)
			{
				// The delegate field is read once without its lock. Delegates are immutable, so
				// this snapshot stays valid if handlers change later, but handlers added after the
				// read are not called.
				case Keys.BrowserFavorites: eventHandler = this.mFolderKeyEvent; break;
				// The # key arrives as Shift combined with D3. Only that exact combined value
				// matches, so D3 alone, or Shift+D3 with other modifiers, raises nothing.
				case Keys.Shift | Keys.D3: eventHandler = this.mHashKeyEvent; break;
				case Keys.Clear: eventHandler = this.mClearKeyEvent; break;
				case Keys.Attn: eventHandler = this.mInterruptKeyEvent; break;
				case Keys.BrowserHome: eventHandler = this.mResetKeyEvent; break;
				case Keys.Sleep: eventHandler = this.mSleepKeyEvent; break;
				case Keys.Play: eventHandler = this.mStartKeyEvent; break;
				case Keys.MediaStop: eventHandler = this.mStopKeyEvent; break;
				case Keys.Apps: eventHandler = this.mMenuKeyEvent; break;
				case Keys.Help: eventHandler = this.mHelpKeyEvent; break;
				case Keys.Enter: eventHandler = this.mOkKeyEvent; break;
				case Keys.Back: eventHandler = this.mBackKeyEvent; break;
				// A key not in this table returns false without creating args or touching any
				// form.
				default: return false;
			}
			// One args object is shared by all handlers. Any handler setting Handled makes the
			// whole call return true.
			HandledEventArgs eventArgs = new HandledEventArgs();
			// Null when the stack is empty or the topmost form is not a Control. In that case the
			// event is raised on the calling thread.
			Control form = this.FormsManager.TopmostForm as Control;
			if (form != null && form.InvokeRequired)
			{
				// Invoke is synchronous, so handlers have finished and Handled is final before the
				// return below. BeginInvoke would return before they ran.
				form.Invoke(new RaiseEventDelegate(this.RaiseEvent), key, eventHandler, eventArgs);
			}
			else
			{
				this.RaiseEvent(key, eventHandler, eventArgs);
			}
			// False when no handler is subscribed or none set Handled.
			return eventArgs.Handled;
		}

		/// <summary>
		/// Raises a key event through a <see cref="RaiseKeyEventCommand"/>: when the event has handlers.
		/// </summary>
		private void RaiseEvent(Keys key, EventHandler<HandledEventArgs> eventHandler, HandledEventArgs eventArgs)
		{
			RaiseKeyEventCommand command = new RaiseKeyEventCommand(eventHandler, eventArgs);
			// Skips raising when the snapshot had no subscribers.
			if (command.CanExecute(key))
			{
				command.Execute(key);
			}
		}
		#endregion

		#region Delegates

		/// <summary>
		/// Matches RaiseEvent so it can be passed to Control.Invoke with its three arguments.
		/// </summary>
		private delegate void RaiseEventDelegate(Keys key, EventHandler<HandledEventArgs> eventHandler, HandledEventArgs eventArgs);
		#endregion

		#region Member Variables
		private bool mInitialized = false;
        private List<IManageKeyState> mKeyManagers = new List<IManageKeyState>();
		private object mSynchLock = new Object();
		private IFormsManager mFormsManager = null;
		private ISoundProvider mSoundProvider = null;
        private object mFolderKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mFolderKeyEvent = null;
		private object mHashKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mHashKeyEvent = null;
		private EventHandler<HandledEventArgs> mClearKeyEvent = null;
        private object mClearKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mInterruptKeyEvent = null;
        private object mInterruptKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mPowerOffKeyEvent = null;
        private object mPowerOffKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mResetKeyEvent = null;
        private object mResetKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mSleepKeyEvent = null;
        private object mSleepKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mStartKeyEvent = null;
        private object mStartKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mStopKeyEvent = null;
        private object mStopKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mMenuKeyEvent = null;
        private object mMenuKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mHelpKeyEvent = null;
        private object mHelpKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mOkKeyEvent = null;
        private object mOkKeyEventLock = new Object();
		private EventHandler<HandledEventArgs> mBackKeyEvent = null;
        private object mBackKeyEventLock = new Object();
        private bool mInInitialSetupMode = false;
		#endregion
	}
}
