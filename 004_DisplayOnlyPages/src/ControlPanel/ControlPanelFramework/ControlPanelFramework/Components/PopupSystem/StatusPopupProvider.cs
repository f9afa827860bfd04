using System;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Framework;
using IXVEVO.Mfp.Pml.Application.Status;
using IXVEVO.Common.System;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Concrete implementation of <see cref="IStatusPopupProvider"/> that provides a status bar type
	/// indicator for error and warning messages.
	/// </summary>
	public partial class StatusPopupProvider : ProviderBase, IStatusPopupProvider
	{
		#region IStatusPopupProvider Implementation
		/// <summary>
		/// Gets or sets the control helper instance used to maintain this provider
		/// </summary>
		public IHPControlHelper ControlHelper
		{
			get
			{
				return mControlHelper;
			}
			set
			{
				mControlHelper = value;
			}
		}

		/// <summary>
		/// Gets or sets the image id for the status popup
		/// </summary>
		public string CurrentImageId
		{
			get
			{
				string currentImageId = string.Empty;
				// CurrentStatusMessageStateMapping must be set before this getter runs, because it
				// is dereferenced here. The lookup can change the stored id as a side effect.
				bool messageFound = TextMapping.Instance.CompareAndSetTextMapping(this.CurrentStatusMessageStateMapping.Messages, out currentImageId);

				// An empty lookup keeps the last stored id, which starts as the error image id.
				if (!string.IsNullOrEmpty(currentImageId))
					CurrentImageId = currentImageId;
				
				return mCurrentImageId;
			}
			set
			{
				mCurrentImageId = value;
			}
		}

		/// <summary>
		/// Gets or sets the image down id for the status popup
		/// </summary>
		public string CurrentImageDownId
		{
			get
			{
				string currentImageDownId = string.Empty;
				// Same rule as CurrentImageId, but using the MessagesDown list.
				bool messageFound = TextMapping.Instance.CompareAndSetTextMapping(this.CurrentStatusMessageStateMapping.MessagesDown, out currentImageDownId);

				if (!string.IsNullOrEmpty(currentImageDownId))
					CurrentImageDownId = currentImageDownId;
				
				return mCurrentImageDownId;
			}
			set
			{
				mCurrentImageDownId = value;
			}
		}

		/// <summary>
		/// Gets or sets the image focus id for the status popup
		/// </summary>
		public string CurrentImageFocusId
		{
			get
			{
				string currentImageFocusId = string.Empty;
				// Same rule as CurrentImageId, but using the MessagesFocus list.
				bool messageFound = TextMapping.Instance.CompareAndSetTextMapping(this.CurrentStatusMessageStateMapping.MessagesFocus, out currentImageFocusId);

				if (!string.IsNullOrEmpty(currentImageFocusId))
					CurrentImageFocusId = currentImageFocusId;
				
				return mCurrentImageFocusId;
			}
			set
			{
				mCurrentImageFocusId = value;
			}
		}

		/// <summary>
		/// Event raised when the Highest Priority Message Type Changes 
		/// </summary>
		public event EventHandler HighestPriorityMessageTypeChanged
		{
			add { this.mHighestPriorityMessageTypeChangedHelper.AddHandler(value); }
			remove { this.mHighestPriorityMessageTypeChangedHelper.RemoveHandler(value); }
		}

		/// <summary>
		/// Gets or sets the message type that currently has the highest priority.
		/// </summary>
		public ErrorAndWarningMessageType HighestPriorityMessageType
		{
			get
			{
				return mHighestPriorityMessageType;
			}
			protected set
			{
				// The event is raised only on a real change, so assigning the current type again
				// is silent.
				if(mHighestPriorityMessageType !=value)
				{
					mHighestPriorityMessageType = value;
					this.mHighestPriorityMessageTypeChangedHelper.Raise(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Gets or sets a value that indicates whether the provider is active
		/// </summary>
		public bool ShowPopupsOnly
		{
			get
			{
				return mShowPopupsOnly;
			}
			set
			{
				SetShowPopupsOnly(value);
			}
		}

		/// <summary>
		/// Gets or sets the Status Popup
		/// </summary>
		protected IStatusPopupLaunchCommand  CurrentStatusPopupCommand
		{
			get
			{
				return mCurrentStatusPopupCommand;
			}
			set
			{
				// Null is ignored, so once a command is set it can be replaced but never cleared.
				if (value != null)
				{
					mCurrentStatusPopupCommand = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the Status Popup
		/// </summary>
		protected MessageStateMapping CurrentStatusMessageStateMapping
		{
			get
			{
				return mCurrentStatusMessageStateMapping;
			}
			set
			{
				// Null is ignored. A non-null mapping is also pushed into the current command, so
				// both share the same object. A command set later does not receive the existing
				// mapping.
				if(value != null)
				{
					mCurrentStatusMessageStateMapping = value;
					if (CurrentStatusPopupCommand!=null)
					{
						this.CurrentStatusPopupCommand.MessageMapping = value;
					}
				}
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Sets whether the provider shows the messages as popups only
		/// </summary>
		private void SetShowPopupsOnly(bool showPopupsOnly)
		{
			// Writes are serialized on mSynchRoot.
			lock (mSynchRoot)
			{
				mShowPopupsOnly = showPopupsOnly;
			}
		}
		#endregion

		#region Member Variables
		private IHPControlHelper mControlHelper = null;
		private object mSynchRoot = new object();
		private static string mErrorUpImageId = "ID_STS_ERROR";
		private static string mErrorDnImageId = "ID_STS_ERROR_DN";
		private static string mErrorFocusImageId = "ID_STS_ERROR_CHECK";
		private static string mWarningUpImageId = "ID_STS_WARN";
		private static string mWarningDnImageId = "ID_STS_WARN_DN";
		private static string mWarningFocusImageId = "ID_STS_WARN_CHECK";
		private ThreadSafeEventHelper mHighestPriorityMessageTypeChangedHelper = new ThreadSafeEventHelper();
		private ErrorAndWarningMessageType mHighestPriorityMessageType = ErrorAndWarningMessageType.NotApplicable;
		/// <summary>
		/// The image ids start as the error set until a mapping lookup returns an id.
		/// </summary>
		private string mCurrentImageId = mErrorUpImageId;
		private string mCurrentImageDownId = mErrorDnImageId;
		private string mCurrentImageFocusId = mErrorFocusImageId;
		private bool mShowPopupsOnly = false;
		private IStatusPopupLaunchCommand mCurrentStatusPopupCommand = null;
		private MessageStateMapping mCurrentStatusMessageStateMapping = null;
		#endregion
	}
}
