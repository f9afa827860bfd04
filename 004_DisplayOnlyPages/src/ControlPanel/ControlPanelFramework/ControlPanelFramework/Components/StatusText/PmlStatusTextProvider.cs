using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// This class is an implementation of the StatusTextProviderBase class
	/// and provides the implementation for text messages on the PML Pages.
	/// </summary>
	public class PmlStatusTextProvider : StatusTextProvider
	{
		#region Properties to Implement
		/// <summary>
		/// Gets the message that is currently at the top of the stack.
		/// </summary>
		public MessageStateMapping CurrentTopStatusMessage { get { return TopMessage(); } }

		#endregion
	}
}
