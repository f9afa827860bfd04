using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Parameter structure containing settings for a Status Feedback popup.
	/// </summary>
    public class StatusFeedbackPopupParameters : MessageBoxPopupParameters
    {
		/// <summary>
		/// Gets or sets whether the message mapping state should be updated when the popup closes
		/// </summary>
        public bool UpdateStateOnClose { get; set; }

		/// <summary>
		/// Gets or sets the message mapping state associated with this popup launch command
		/// </summary>
        public MessageStateMapping MessageMapping
        {
            get
            {
				return mMessageMapping;
            }
            set
            {
				// Null is accepted, unlike StatusPopupProvider, which ignores null mappings.
				mMessageMapping = value;
            }
        }

		#region Member Variables
		private MessageStateMapping mMessageMapping = null;
		#endregion
    }
}
