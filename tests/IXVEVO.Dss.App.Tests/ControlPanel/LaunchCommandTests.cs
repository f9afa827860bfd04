/*
 * Tests the launch commands that drive the shared FormsManager stack. PopupCommander and
 * DialogLaunchCommand show named popups on top. ResetToHomeCommand closes everything above the
 * home form. DefaultCommand opens the dialog named by DialogComponentName.
 * UnmanagedComponentManager resolves components by type or by name, either as one kept instance or
 * as a new one for each call. A test that pushes its own home form pops it again at the end, so
 * the next test starts with an empty stack.
 */
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.ControlPanel.Framework.Snmp;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    [Collection("ControlPanel")]
    public class LaunchCommandTests
    {
        [Fact]
        public void PopupGoesOnTopOfTheFormsManagerUntilItCloses()
        {
            // The IFormsManager registered in the global container is the FormsManager singleton,
            // so both names reach the same stack.
            IFormsManager formsManager = ControlPanelFrameworkFactory.Instance.GlobalInstance.Resolve<IFormsManager>();
            Assert.Same(FormsManager.Instance, formsManager);
            bool closed = false;
            MessageBoxPopupParameters parameters = new MessageBoxPopupParameters { PopupName = typeof(TestPopup).FullName, MessageText = "Paper low" };

            PopupLaunchCommand command = PopupCommander.Instance.ShowPopup(parameters);
            command.PopupClosed += delegate { closed = true; };

            TestPopup popup = Assert.IsType<TestPopup>(formsManager.TopmostForm);
            // The popup is handed the same parameters object that was passed to ShowPopup.
            Assert.Same(parameters, popup.ShownWith);
            // While the popup shows, its name is the first line of the SNMP console description.
            Assert.Equal("TestPopup", ((string[])ControlPanelSnmp.Instance.ConsoleDescription)[0]);
            Assert.True(command.Showing);
            // A command that is showing refuses to run again until its popup closes.
            Assert.False(command.CanExecute(parameters));

            // The result set before Close is the one the command reports in Result.
            popup.Result = FormResult.Ok;
            popup.Close();
            Assert.True(closed);
            Assert.Equal(FormResult.Ok, command.Result);
            Assert.Null(formsManager.TopmostForm);
            Assert.True(formsManager.AtHomeScreen);
            // Once the popup has closed, the same command can run again.
            Assert.True(command.CanExecute(parameters));
        }

        [Fact]
        public void DialogClosingPopsEveryFormAboveIt()
        {
            FormsManager formsManager = FormsManager.Instance;
            TestPopup home = new TestPopup();
            // Pushes a home form so the dialogs have a form below them. It is popped at the end of
            // the test.
            formsManager.PushForm(home);
            DialogLaunchCommand first = new DialogLaunchCommand();
            DialogLaunchCommand second = new DialogLaunchCommand();
            first.Execute(new PopupParameters { PopupName = "TestPopup" });
            TestPopup dialog = (TestPopup)formsManager.TopmostForm;
            second.Execute(new PopupParameters { PopupName = "TestPopup" });

            // The second dialog sits on the first, which is its FormParent.
            Assert.Same(dialog, formsManager.TopmostForm.FormParent);
            Assert.False(formsManager.AtHomeScreen);
            // Closing the lower dialog also closes the one above it, leaving only the home form.
            dialog.Close();
            Assert.Same(home, formsManager.TopmostForm);
            Assert.True(formsManager.AtHomeScreen);
            formsManager.PopForm(home);
        }

        [Fact]
        public void ResetToHomeClosesEveryFormAboveTheHomeScreen()
        {
            FormsManager formsManager = FormsManager.Instance;
            ResetToHomeCommand reset = (ResetToHomeCommand)UnmanagedComponentManager.Instance.Resolve(typeof(ResetToHomeCommand));
            TestPopup home = new TestPopup();
            formsManager.PushForm(home);
            // With only the home form on the stack there is nothing to reset, so CanExecute is
            // false.
            Assert.False(reset.CanExecute(null));
            new DialogLaunchCommand().Execute(new PopupParameters { PopupName = "TestPopup" });
            // Puts a popup on top of a dialog, so the reset below must close two forms.
            PopupCommander.Instance.ShowPopup(new PopupParameters { PopupName = "TestPopup" });

            Assert.True(reset.CanExecute(null));
            // Closes both forms and leaves the home form on top.
            reset.Execute(null);

            Assert.Same(home, formsManager.TopmostForm);
            Assert.True(formsManager.AtHomeScreen);
            formsManager.PopForm(home);
        }

        [Fact]
        public void DataDrivenCommandLaunchesItsSettingsDialogUntilItCloses()
        {
            FormsManager formsManager = FormsManager.Instance;
            // Resolved by name. The command cannot run until DialogComponentName is set.
            DefaultCommand command = (DefaultCommand)UnmanagedComponentManager.Instance.Resolve("DefaultCommand");
            Assert.False(command.CanExecute(null));
            command.DialogComponentName = typeof(TestSettingsDialog).Name;

            command.Execute(null);

            TestSettingsDialog dialog = Assert.IsType<TestSettingsDialog>(formsManager.TopmostForm);
            // The dialog is shown with a PopupName equal to the component name given to the
            // command.
            Assert.Equal(typeof(TestSettingsDialog).Name, dialog.ShownWith.PopupName);
            // While its dialog is open, the command refuses to run again.
            Assert.False(command.CanExecute(null));
            dialog.Result = FormResult.Cancel;
            dialog.Close();
            // The dialog's Cancel result is passed on to the command's Result.
            Assert.Equal(FormResult.Cancel, command.Result);
            Assert.True(formsManager.AtHomeScreen);
            Assert.True(command.CanExecute(null));
        }

        [Fact]
        public void UnknownPopupNameFailsTheCommandAndEndsIt()
        {
            PopupLaunchCommand command = new PopupLaunchCommand();
            bool completed = false;
            command.CommandExecutionComplete += delegate { completed = true; };

            // An unknown popup name throws InvalidOperationException. CommandExecutionComplete is
            // still raised and Executing turns false, so the command does not stay busy.
            Assert.Throws<System.InvalidOperationException>(() => command.Execute(new PopupParameters { PopupName = "NoSuchPopup" }));
            Assert.True(completed);
            Assert.False(command.Executing);
        }

        [Fact]
        public void SingletonComponentIsKeptAndFactoryComponentIsNew()
        {
            // PopupCommander is kept as one instance, and each request for TestPopup by name gives
            // a new object.
            Assert.Same(UnmanagedComponentManager.Instance.Resolve(typeof(PopupCommander)), PopupCommander.Instance);
            Assert.NotSame(UnmanagedComponentManager.Instance.Resolve("TestPopup"), UnmanagedComponentManager.Instance.Resolve("TestPopup"));
        }
    }
}
