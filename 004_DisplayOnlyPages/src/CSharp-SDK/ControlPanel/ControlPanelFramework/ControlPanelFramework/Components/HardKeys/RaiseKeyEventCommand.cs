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

		/// <summary>
		/// Creates the command that raises the given key event with the given arguments
		/// </summary>
		public RaiseKeyEventCommand(EventHandler<HandledEventArgs> eventHandler, HandledEventArgs eventArgs)
		{
			// The delegate is captured at construction. Handlers added to the key event after this
			// point are not called by this command.
			this.mEventHandler = eventHandler;
			this.mEventArgs = eventArgs;
		}

		/// <summary>
		/// The command can execute when the key event has handlers
		/// </summary>
		public bool CanExecute(object parameter)
		{
			// The parameter is ignored. A null delegate means the key event had no subscribers.
			return this.mEventHandler != null;
		}

		/// <summary>
		/// Raises the key event
		/// </summary>
		public void Execute(object parameter)
		{
			if (this.mEventHandler != null)
			{
				// Handlers run synchronously on the calling thread. The caller reads Handled from
				// the same args object once this returns.
				this.mEventHandler(this, this.mEventArgs);
			}
		}

		public string ContentionTitle { get; set; }

		public StringInfo ContentionTitleString { get; set; }

		public string ContentionText { get; set; }

		public StringInfo ContentionTextString { get; set; }

		public IContentionProvider ContentionProvider { get; set; }

		public IContentionConsumer ContentionConsumer { get; set; }
		#endregion
		#region Member Variables				
		private EventHandler<HandledEventArgs> mEventHandler;
		private HandledEventArgs mEventArgs;
		private ThreadSafeEventHelper mCanExecuteChangedHelper = new ThreadSafeEventHelper();
		#endregion
	}

}
