using System;
using System.Threading;
using System.Collections.Generic;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Common.System;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Represents a Session instance in the Session Management domain.
	/// </summary>
	public class Session
		: ICredentialSession
	{
		#region Public Events
		/// <summary>
		/// Raised when the result of an authentication operation has been determined.  This includes
		/// session creation events.
		/// </summary>
		public event EventHandler<CredentialResultEventArgs> CredentialResultEvent
		{
			// Each event uses its own helper, created with the session, so subscribing and
			// unsubscribing work from any thread.
			add { this.mCredentialResultEventHelper.AddHandler(value); }
			remove { this.mCredentialResultEventHelper.RemoveHandler(value); }
		}

		/// <summary>
		/// Event raised when the popup should be cancelled
		/// </summary>
		public event EventHandler CancelCredentialScreenEvent
		{
			add { this.mCancelCredentialScreenEventHelper.AddHandler(value); }
			remove { this.mCancelCredentialScreenEventHelper.RemoveHandler(value); }
		}

		/// <summary>
		/// Event raised when non-UI credentials are provided.
		/// </summary>
		public event EventHandler<ProvideNonUICredentialsEventArgs> ProvideNonUICredentialsEvent
		{
			add { this.mProvideNonUICredentialsEventHelper.AddHandler(value); }
			remove 
			{
				this.mProvideNonUICredentialsEventHelper.RemoveHandler(value);
			}
		}

		/// <summary>
		/// Event raised when the credential result changes.
		/// </summary>
		public event EventHandler CredentialResultChanged
		{
			add { this.mCredentialResultChangedHelper.AddHandler(value); }
			remove { this.mCredentialResultChangedHelper.RemoveHandler(value); }
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// A reference to the main popup that is used.
		/// </summary>
		public IPopupDialog MainForm
		{
			get
			{
				return this.mMainForm;
			}
			set
			{
				this.mMainForm = value;
			}
		}
		/// <summary>
		/// The sessionId associated with any authentication result.
		/// </summary>
		public int SessionId
		{
			get
			{
				return mSessionId;
			}
			set
			{
				this.mSessionId = value;
			}
		}
		/// <summary>
		/// The set of credential agents that this session was created to support.
		/// </summary>
		public IList<ICommonAgentSettings> CredentialAgents
		{
			// The list is stored by reference, so later changes made by the caller are visible
			// through the session.
			get
			{
				return mCredentialAgents;
			}
			set
			{
				mCredentialAgents = value;
			}
		}
		/// <summary>
		/// Assign a pointer to the ICredentialProcessor for use in navigating the 
		/// credential controls
		/// </summary>
		public IXVEVO.Mfp.App.Framework.ICredentialProcessor CredentialProcessor
		{
			get
			{
				return this.mCredentialProcessor;
			}
			set
			{
				this.mCredentialProcessor = value;
			}
		}
		/// <summary>
		/// Null until assigned, and the session neither creates nor disposes it. As an
		/// AutoResetEvent, each Set releases a single waiting thread and then resets itself.
		/// </summary>
		public AutoResetEvent ProgressPopupReset
		{
			get
			{
				return this.mProgressPopupReset;
			}
			set
			{
				this.mProgressPopupReset = value;
			}
		}

        
		/// <summary>
		/// The credential agent associated with any authentication result.
		/// </summary>
		public ICredentialAgentInfo CurrentAgent
		{
			get
			{
				return this.mCurrentAgent;
			}
			set
			{
				this.mCurrentAgent = value;
			}
		}
		/// <summary>
		/// The result of an authentication operation.
		/// </summary>
		public IAuthResult CredentialResult
		{
			get
			{
				return this.mCredentialResult;
			}
			// Assigning a result raises neither CredentialResultEvent nor CredentialResultChanged.
			set
			{
				this.mCredentialResult = value;
			}
		}

		/// <summary>
		/// The result of the credential form.
		/// </summary>
		public ICredentialFormResult CredentialFormResult
		{
			get
			{
				return this.mCredentialFormResult;
			}
		}

		/// <summary>
		/// The callback to use Asynchronous Pattern.
		/// </summary>
		public AsyncCredentialScreenComplete Callback
		{
			get
			{
				return this.mCallback;
			}
			set
			{
				// Stored only; the callback is invoked from elsewhere.
				this.mCallback = value;
			}
		}
		#endregion

		#region Member Variables
		private IXVEVO.Mfp.App.Framework.ICredentialProcessor mCredentialProcessor;
		private IPopupDialog mMainForm = null;
		private int mSessionId = 0;
		private IList<ICommonAgentSettings> mCredentialAgents = null;
		private ICredentialAgentInfo mCurrentAgent = null;
		private ThreadSafeEventHelper<CredentialResultEventArgs> mCredentialResultEventHelper =
			new ThreadSafeEventHelper<CredentialResultEventArgs>();
		
		private ThreadSafeEventHelper mCancelCredentialScreenEventHelper =
			new ThreadSafeEventHelper();
		private ThreadSafeEventHelper mCredentialResultChangedHelper =
			new ThreadSafeEventHelper();		
		private ThreadSafeEventHelper<ProvideNonUICredentialsEventArgs> mProvideNonUICredentialsEventHelper =
			new ThreadSafeEventHelper<ProvideNonUICredentialsEventArgs>();
		private IAuthResult mCredentialResult = null;
		private ICredentialFormResult mCredentialFormResult = null;
		private AutoResetEvent mProgressPopupReset;
		private AsyncCredentialScreenComplete mCallback;
		#endregion
	}
}
