/*
 * Each test puts forms on the shared FormsManager stack through DialogLaunchCommand,
 * PopupCommander or the keypad service, and leaves the stack empty when it ends. AtHomeScreen is
 * true while only the bottom form is on the stack. The ControlPanel collection keeps these tests
 * from running at the same time as others that share the same singletons.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.ControlPanel.View.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
	/// <summary>
	/// The 005 forms shown by the 004 launch commands: an HPDialog and an HPMessageBox go on top of the
	/// forms manager and leave it when they close; the message box takes its buttons and timeout; the
	/// keypad's keys reach the topmost form.
	/// </summary>
	[Collection("ControlPanel")]
	public class FormsOnTheFormsManagerTests
	{
		[Fact]
		public void DialogAndMessageBoxGoOnTopAndClosingPopsThem()
		{
			FormsManager formsManager = FormsManager.Instance;
			// The form to show is named by the full name of its type.
			new DialogLaunchCommand().Execute(new PopupParameters { PopupName = typeof(HPDialog).FullName });
			HPDialog dialog = Assert.IsType<HPDialog>(formsManager.TopmostForm);
			// With only the dialog on the stack, the dialog counts as the home screen.
			Assert.True(formsManager.AtHomeScreen);

			PopupCommander.Instance.ShowPopup(new MessageBoxPopupParameters { PopupName = typeof(HPMessageBox).FullName, MessageText = "Paper low", DetailText = "Load tray 2" });
			HPMessageBox messageBox = Assert.IsType<HPMessageBox>(formsManager.TopmostForm);
			Assert.Equal("Paper low", messageBox.MessageText);
			Assert.Equal("Load tray 2", messageBox.DetailText);
			// A form's FormParent is the form directly below it, and the dialog stays at the
			// bottom.
			Assert.Same(dialog, messageBox.FormParent);
			Assert.Same(dialog, formsManager.BottommostForm);
			Assert.False(formsManager.AtHomeScreen);

			messageBox.Close();
			// Closing the form directly sets ClosingReason.Closed, and the form leaves the stack.
			Assert.Equal(ClosingReason.Closed, messageBox.ClosingReason);
			Assert.Same(dialog, formsManager.TopmostForm);
			Assert.True(formsManager.AtHomeScreen);

			dialog.Close();
			// An empty stack has no topmost form, so TopmostForm is null.
			Assert.Null(formsManager.TopmostForm);
		}

		[Fact]
		public void MessageBoxTakesTheButtonsOfItsTypeAndClosesAfterItsTimeout()
		{
			PopupLaunchCommand command = PopupCommander.Instance.ShowPopup(new MessageBoxPopupParameters { PopupName = typeof(HPMessageBox).FullName, MessageText = "Job sent", DialogType = MessageBoxPopupType.OkCancel, Timeout = 1 });
			// OkCancel gives the message box two buttons.
			Assert.Equal(2, Assert.IsType<HPMessageBox>(FormsManager.Instance.TopmostForm).NumberOfButtons);

			// Pumps window messages while waiting for the timeout to close the box, up to a
			// 10-second limit so the test always ends.
			DateTime end = DateTime.Now.AddSeconds(10);
			while (command.Showing && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Assert.False(command.Showing);
			Assert.Null(FormsManager.Instance.TopmostForm);
		}

		[Fact]
		public void BackKeyOfTheKeypadReachesTheTopmostForm()
		{
			// The keypad provider resolved from the global container is the same
			// KeypadEventService singleton that is used below.
			Assert.Same(KeypadEventService.Instance, ControlPanelFrameworkFactory.Instance.GlobalInstance.Resolve<IXVEVO.Mfp.App.Framework.IKeypadEventProvider>());
			new DialogLaunchCommand().Execute(new PopupParameters { PopupName = typeof(HPDialog).FullName });
			IForm reached = null;
			// Records the form that got the key, closes it and marks the key as handled.
			// RaiseKeyEvent then returns true.
			EventHandler<HandledEventArgs> back = (sender, e) => { reached = FormsManager.Instance.TopmostForm; reached.Close(); e.Handled = true; };
			KeypadEventService.Instance.BackKey += back;

			Assert.True(KeypadEventService.Instance.RaiseKeyEvent(Keys.Back));
			// Unhooks the handler from the singleton before asserting, so later tests do not run
			// it.
			KeypadEventService.Instance.BackKey -= back;
			Assert.IsType<HPDialog>(reached);
			Assert.Null(FormsManager.Instance.TopmostForm);
		}
	}
}
