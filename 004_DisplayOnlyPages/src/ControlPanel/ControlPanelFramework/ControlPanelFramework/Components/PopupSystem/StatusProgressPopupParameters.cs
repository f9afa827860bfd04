using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Parameter structure containing settings for a progress popup.
	/// </summary>
	public class StatusProgressPopupParameters : ProgressPopupParameters
	{
		/// <summary>
		/// Gets or sets the message mapping state associated with this popup launch command
		/// </summary>
		public MessageStateMapping MessageMapping
		{
			get
			{
				// The same default-null, unchecked rule as the other popup parameters.
				// MinimumDisplayTime keeps its 1000 ms floor from ProgressPopupParameters.
				return mMessageMapping;
			}
			set
			{
				mMessageMapping = value;
			}
		}
		#region Member Variables
		private MessageStateMapping mMessageMapping = null;
		#endregion
	}
}
