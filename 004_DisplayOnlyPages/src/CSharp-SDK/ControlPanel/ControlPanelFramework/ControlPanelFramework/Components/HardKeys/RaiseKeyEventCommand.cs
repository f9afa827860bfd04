using System;
using System.ComponentModel;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.Framework 
{
	/// <summary>
	/// Command that raises a key event
	/// </summary>
	internal class RaiseKeyEventCommand : ICommand
	{
		#region ICommand Implementations

		/// <summary>
		/// Occurs when changes occur that affect whether or not the command should execute
		/// </summary>
		public event EventHandler CanExecuteChanged
		{
			add { this.mCanExecuteChangedHelper.AddHandler(value); }
			remove { this.mCanExecuteChangedHelper.RemoveHandler(value); }
		}
		#endregion
		#region Member Variables				
		private EventHandler<HandledEventArgs> mEventHandler;
		private HandledEventArgs mEventArgs;
		private ThreadSafeEventHelper mCanExecuteChangedHelper = new ThreadSafeEventHelper();
		#endregion
	}

}
