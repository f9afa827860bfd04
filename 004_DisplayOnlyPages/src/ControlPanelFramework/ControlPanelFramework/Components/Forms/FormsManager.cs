using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// This classes manages all of the Forms used in the UI Presentation.
	/// </summary>
	[UnmanagedComponent("FormsManager",ComponentCreation.Manual)]
	public sealed class FormsManager : ISingleton, IFormsManager
	{
		#region Member Variables
		private Stack mFormStack = new Stack();
		private HPTrace mTrace = new HPTrace("FormsManager");
		private static bool mFirstDisplay = true;
		private bool mResetting = false;
		private HPResetReason mResettingReason = HPResetReason.ButtonPress;
		// events
		private ThreadSafeEventHelper mHomeScreenDisplayedHelper = new ThreadSafeEventHelper();
		private ThreadSafeEventHelper mFormDisplayedHelper = new ThreadSafeEventHelper();
		private bool mForceFocus = false;
		#endregion

		#region IFormsManagerProvider Implementation		
		/// <summary>
		/// Gets the Instance of this Singleton object.
		/// </summary>
		public static FormsManager Instance
		{			
			get
			{				
				// Created manually, so this is null until the FormsManager is registered. It is
				// resolved on every access.
				return UnmanagedComponentManager.Instance.Resolve(typeof(FormsManager)) as FormsManager;
			}
		}
					
		/// <summary>
		/// Stack of currently displayed forms.
		/// </summary>
		public Stack FormStack
		{
			get
			{
				return mFormStack;
			}
		}

		/// <summary>
		/// Gets the top most form in the stack, returns null if stack is empty.
		/// </summary>
		public IForm TopmostForm
		{
			get
			{
				IForm topMost = null;
				// Stack.Peek throws on an empty stack, hence the count check.
				if (this.FormStack.Count > 0)
				{
					topMost = (IForm)this.FormStack.Peek();

				}

				return topMost;
			}
		}
		/// <summary>
		/// Gets the bottom most form in the stack, returns null if stack is empty.
		/// </summary>
		public IForm BottommostForm
		{
			get
			{
				IForm bottomMost = null;
				if (this.FormStack.Count > 0)
				{
					// Stack.ToArray lists the top first, so the last element is the bottom form.
					Object[] formStackArray = this.FormStack.ToArray();
					bottomMost = (IForm)formStackArray[formStackArray.Length - 1];
				}
				return bottomMost;
			}
		}
		/// <summary>
		/// Determines if the app is at the home screen or not.
		/// </summary>
		public bool AtHomeScreen
		{
			get
			{
				bool atHome = false;
				// Zero or one form counts as home. The bottom form is the home screen, and an
				// empty stack also reports true.
				if (this.FormStack.Count < 2)
				{
					atHome = true;
				}		
				return atHome;
			}			
		}
		/// <summary>
		/// Signals the occurance of the homescreen has been dislpayed.
		/// </summary>
		public event EventHandler HomeScreenDisplayed
		{
			add { this.mHomeScreenDisplayedHelper.AddHandler(value); }
			remove { this.mHomeScreenDisplayedHelper.RemoveHandler(value); }
		}
		/// <summary>
		/// Signals the occurance of a form displayed event.
		/// </summary>
		public event EventHandler FormDisplayed
		{
			add { this.mFormDisplayedHelper.AddHandler (value); }
			remove { this.mFormDisplayedHelper.RemoveHandler (value); }
		}

		/// <summary>
		/// Forces XYsurface UI forms to focus. 
		/// </summary>
		/// <remarks>
		/// The default value is false.
		/// </remarks>
		[DefaultValue(false)]
		public bool ForceFocus
		{
			get { return mForceFocus; }
			set
			{
				// Only a real change is mirrored to the automation manager.
				if (value != mForceFocus)
				{
					mForceFocus = value;
					// pbm 1250995 - pass the value set onto the automation manager also.
					((AutomationManager)AutomationManager.Instance).IsFocused = value;
				}
			}
		}
		#endregion

		#region Form Stack
		/// <summary>
		/// Puts a form that is being shown on top of the stack and signals that it is displayed.
		/// </summary>
		public void PushForm(IForm form)
		{
			// The same SyncRoot guards PushForm and PopForm.
			lock (this.mFormStack.SyncRoot)
			{
				this.mFormStack.Push(form);
			}
			// Tracing and raising happen outside the lock, so handlers can push or pop forms. The
			// form, not the manager, is the sender.
			this.mTrace.WriteTrace(TraceLevel.Info, "Form displayed: " + form.ID);
			this.mFormDisplayedHelper.Raise(form, EventArgs.Empty);
		}

		/// <summary>
		/// Takes a closed form, and every form above it, off the stack; signals when the home screen is shown again.
		/// </summary>
		public void PopForm(IForm form)
		{
			lock (this.mFormStack.SyncRoot)
			{
				// A form not on the stack is ignored, and no event is raised.
				if (!this.mFormStack.Contains(form))
				{
					return;
				}
				// Pops until the given form itself is removed, which drops every form above it.
				// For example, with Home, A and B on the stack, PopForm(A) removes B and then A.
				while (this.mFormStack.Pop() != form)
				{
				}
			}
			// Raised after every pop that leaves at most one form, including the pop that removes
			// the bottom form.
			if (this.AtHomeScreen)
			{
				this.mHomeScreenDisplayedHelper.Raise(this, EventArgs.Empty);
			}
		}
		#endregion

		#region ISingleton Members		
		/// <summary>
		/// Not used - This ISingleton is actually registered manually as 
		/// Unmanaged Component
		/// </summary>
		public void Start()
		{
		}
	
		/// <summary>
		/// Not used - This ISingleton is actually registered manually as 
		/// Unmanaged Component
		/// </summary>
		public void Stop()
		{
		}
		#endregion
	}
}
