using System;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Components;

namespace IXVEVO.Mfp.App.ControlPanel.Framework 
{
	/// <summary>
	/// The class is responsible for watching for key presses and raising the appropriate events      
	/// </summary> 
	[UnmanagedComponent("HardKeyManager", ComponentCreation.Auto, FailureAction.Abort)]
	public class HardKeyManager : IManageKeyState
	{
		#region IManageKeyState Members
		/// <summary>
		/// Get or sets the ClearKeyState
		/// </summary>
		public HPHardKeyState ClearKeyState
		{
			// Only StartKeyState raises a change event. The other key states are stored silently,
			// so callers that need to react to them must poll.
			get
			{
				return this.mClearKeyState;
			}
			set
			{
				this.mClearKeyState = value;
			}
		}

		/// <summary>
		/// Get or sets the InterruptKeyState
		/// </summary>
		public HPHardKeyState InterruptKeyState
		{
			get
			{
				return this.mInterruptKeyState;
			}
			set
			{
				this.mInterruptKeyState = value;
			}
		}

		/// <summary>
		/// Get or sets the PowerOffKeyState
		/// </summary>
		public HPHardKeyState PowerOffKeyState
		{
			get
			{
				return this.mPowerOffKeyState;
			}
			set
			{
				this.mPowerOffKeyState = value;
			}
		}

		/// <summary>
		/// Get or sets the ResetKeyState
		/// </summary>
		public HPHardKeyState ResetKeyState
		{
			get
			{
				return this.mResetKeyState;
			}
			set
			{
				this.mResetKeyState = value;
			}
		}

		/// <summary>
		/// Get or sets the SleepKeyState
		/// </summary>
		public HPHardKeyState SleepKeyState
		{
			get
			{
				return this.mSleepKeyState;
			}
			set
			{
				this.mSleepKeyState = value;
			}
		}

		/// <summary>
		/// Get or sets the StartKeyState
		/// </summary>
		public HPHardKeyState StartKeyState
		{
			get
			{
				return this.mStartKeyState;
			}
			set
			{
				// Store the value before raising, so handlers that read StartKeyState see the new
				// value.
				this.mStartKeyState = value;
				// Raised on every assignment, even when the value is unchanged. Handlers must
				// tolerate repeated notifications.
				this.mStartKeyStateChangedHelper.Raise(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Event raised when the Start Key's state is changed by the
		/// Control Panel UI
		/// </summary>
		public event EventHandler StartKeyStateChanged
		{
			add { this.mStartKeyStateChangedHelper.AddHandler (value); }
			remove { this.mStartKeyStateChangedHelper.RemoveHandler (value); }
		}
		/// <summary>
		/// Get or sets the StopKeyState
		/// </summary>
		public HPHardKeyState StopKeyState
		{
			get
			{
				return this.mStopKeyState;
			}
			set
			{
				this.mStopKeyState = value;
			}
		}

		/// <summary>
		/// Get or sets the MenuKeyState
		/// </summary>
		public HPHardKeyState MenuKeyState
		{
			get
			{
				return this.mMenuKeyState;
			}
			set
			{
				this.mMenuKeyState = value;
			}
		}

		/// <summary>
		/// Get or sets the HelpKeyState
		/// </summary>
		public HPHardKeyState HelpKeyState
		{
			get
			{
				return this.mHelpKeyState;
			}
			set
			{
				this.mHelpKeyState = value;
			}
		}
		#endregion

		#region Member Variable
        /// <summary>
        /// Every key state holds the default HPHardKeyState value until it is first assigned.
        /// </summary>
        private HPHardKeyState mClearKeyState;
        private HPHardKeyState mInterruptKeyState;
        private HPHardKeyState mPowerOffKeyState;
        private HPHardKeyState mResetKeyState;
        private HPHardKeyState mSleepKeyState;
        private HPHardKeyState mStartKeyState;
		/// <summary>
		/// Created with the object, so subscribing, unsubscribing and raising never see a null
		/// helper.
		/// </summary>
		private ThreadSafeEventHelper mStartKeyStateChangedHelper = new ThreadSafeEventHelper();
		private HPHardKeyState mStopKeyState;
        private HPHardKeyState mMenuKeyState;
        private HPHardKeyState mHelpKeyState;
		#endregion
	}
}
