using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Parameter structure containing settings for a Status popup.
	/// </summary>
	public class StatusPopupLaunchParameters : PopupParameters
	{
		#region Public Properties
		/// <summary>
		/// Gets or sets the message mapping state associated with this popup
		/// </summary>
		public MessageStateMapping MessageMapping
		{
			get
			{
				return mMessageMapping;
			}
			set
			{
				// Null is accepted and is the default.
				mMessageMapping = value;
			}
		}

		/// <summary>
		/// Get or set whether the APP button should be surpressed.  
		/// </summary>
		/// <remarks>Note that this will cause the home button to be 
		/// pressed upon closing of the error and warning screem.</remarks>
		public bool SuppressAppButton
		{
			get
			{
				return mSuppressAppButton;
			}
			set
			{
				// Defaults to false, so the APP button is shown unless a launcher sets this.
				mSuppressAppButton = value;
			}
		}
		#endregion
		#region Member Variables
		private MessageStateMapping mMessageMapping = null;
		private bool mSuppressAppButton = false;
		#endregion
	}
}
