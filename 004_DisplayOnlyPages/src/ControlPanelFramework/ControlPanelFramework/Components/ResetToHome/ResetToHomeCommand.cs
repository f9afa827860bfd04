using System;
using System.ComponentModel;
using IXVEVO.Common.System;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Components;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// IXVEVO Component responsible for handling the ControlPanelFramework Reset To Home Command.<br />
	/// This component is registered and intantiated by the IXVEVO Component framework.<br /><br /><br />
	/// The native framework and components running on the MFP can process an activity timeout.  This may occur
	/// during a system slumber or configured time out processing.  This must be provided as part of the responsibilities
	/// of managed code via the command.
	/// </summary>
	[UnmanagedComponent("ResetToHomeCommand", ComponentCreation.Auto)]
	public class ResetToHomeCommand : ICommand, IQualificationTask
	{
		#region Implementation of ICommand
		/// <summary>
		/// Occurs when the ability to reset is affected by changes in the state of the ControlPanelFramework.
		/// </summary>
		public event EventHandler CanExecuteChanged
		{
			add { this.mCanExecuteChangedHelper.AddHandler(value); }
			remove { this.mCanExecuteChangedHelper.RemoveHandler(value); }
		}

		/// <summary>
		/// A reset is possible while a form is shown above the home screen.
		/// </summary>
		public bool CanExecute(object parameter)
		{
			// The parameter is ignored. With zero or one form on the stack there is nothing to
			// close.
			return !FormsManager.Instance.AtHomeScreen;
		}

		/// <summary>
		/// Resets the UI to the home screen: closes every form shown above it, top first.
		/// </summary>
		public void Execute(object parameter)
		{
			// The array is a snapshot, so forms that leave the stack as they close do not disturb
			// the loop. ToArray lists the top first.
			object[] forms = FormsManager.Instance.FormStack.ToArray();
			// Closes every form except the last one, the bottom form. For example, with C, B, A
			// and Home it closes C, B and A. An empty stack gives a bound of -1, so nothing runs.
			for (int i = 0; i < forms.Length - 1; i++)
			{
				((IForm)forms[i]).Close();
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
		private ThreadSafeEventHelper mCanExecuteChangedHelper = new ThreadSafeEventHelper();
		#endregion

		#region Implementation of IQualificationTask
		/// <summary>
		/// Gets the name of this qualification task
		/// </summary>
		public string Name
		{
			get
			{
				// The same string as the UnmanagedComponent name on this class.
				return "ResetToHomeCommand";
			}
		}
		#endregion
	}
}
