using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Concrete implementation of IPopupLaunchCommand that can launch any popup that is
	/// registered with the PopupSystem.  This ICommand implementation supplies the ability to
	/// <list type="disc">
	/// <item>Register message mapping states</item>
	/// <item>Unregister message mapping states</item>
	/// <item>Change the state of a message mapping</item>
	/// <item>Provide a CanExecute behavior based on the state of a message mapping</item>
	/// </list>
	/// </summary>
	public class StatusPopupLaunchCommand : PopupLaunchCommand, IStatusPopupLaunchCommand
	{
		#region IStatusPopupLaunchCommand Methods
		/// <summary>
		/// Gets the message mapping state
		/// </summary>
		public MessageStateMapping MessageMapping { get; set; }
		#endregion
	}
}
