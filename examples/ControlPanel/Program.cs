// Example host of the control panel libraries (004 framework, 005 controls). It does the part the MFP
// firmware's UIStartupService plays: resolves the forms manager and the popup commander through the
// component manager, opens an HPDialog with a DialogLaunchCommand and an HPMessageBox with a message-box
// popup command, and closes the topmost form on each key: pressed in a form, or a line on standard input,
// which it raises as the keypad's Back key through the KeypadEventService.
using System;
using System.Threading;
using System.Windows.Forms;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.ControlPanel.View.Framework;

namespace IXVEVO.Examples.ControlPanel
{
	internal static class Program
	{
		private static IFormsManager sFormsManager;

		[STAThread]
		private static void Main()
		{
			sFormsManager = ControlPanelFrameworkFactory.Instance.GlobalInstance.Resolve<IFormsManager>();
			PopupCommander popupCommander = (PopupCommander)UnmanagedComponentManager.Instance.Resolve(typeof(PopupCommander));

			new DialogLaunchCommand().Execute(new PopupParameters { PopupName = typeof(HPDialog).FullName });
			Report("dialog launched");
			popupCommander.ShowPopup(new MessageBoxPopupParameters { PopupName = typeof(HPMessageBox).FullName, MessageText = "Paper low", DetailText = "Press a key to close" });
			Report("message box launched");

			foreach (Form form in new[] { (Form)sFormsManager.TopmostForm, (Form)sFormsManager.TopmostForm.FormParent })
			{
				form.KeyPreview = true;
				form.KeyDown += delegate { CloseTopmost(); };
			}
			KeypadEventService.Instance.BackKey += delegate { CloseTopmost(); };
			Thread keys = new Thread(delegate()
			{
				while (Console.In.ReadLine() != null)
				{
					KeypadEventService.Instance.RaiseKeyEvent(Keys.Back);
				}
			});
			keys.IsBackground = true;
			keys.Start();
			Application.Run();
		}

		private static void CloseTopmost()
		{
			Form topmost = sFormsManager.TopmostForm as Form;
			if (topmost == null)
			{
				return;
			}
			string name = topmost.GetType().Name;
			topmost.Close();
			Report(name + " closed");
			if (sFormsManager.TopmostForm == null)
			{
				Application.Exit();
			}
		}

		private static void Report(string step)
		{
			IForm top = sFormsManager.TopmostForm;
			Console.WriteLine("{0}: topmost {1}, at home screen {2}", step, top == null ? "none" : top.GetType().Name, sFormsManager.AtHomeScreen);
		}
	}
}
