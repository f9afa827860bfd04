/*
 * Tests ProgressPopupCommand: DoWork runs in the background while a popup shows, and its result
 * reaches RunWorkerCompleted. If the work ends first, the popup closes. If the popup is closed
 * first, the work is told to stop through CancellationPending and RunWorkerCanceled is raised.
 * ManualResetEvents with 10-second limits are used to wait for the background events.
 */
using System.Threading;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    [Collection("ControlPanel")]
    public class ProgressPopupCommandTests
    {
        [Fact]
        public void PopupClosesWhenTheOperationCompletes()
        {
            ProgressPopupCommand command = new ProgressPopupCommand();
            ManualResetEvent completed = new ManualResetEvent(false);
            ManualResetEvent closed = new ManualResetEvent(false);
            object result = null;
            bool canceled = false;
            // The work doubles its argument, so 21 should give 42.
            command.DoWork = (s, e) => e.Result = (int)e.Argument * 2;
            command.RunWorkerCompleted = (s, e) => { result = e.Result; completed.Set(); };
            command.RunWorkerCanceled = delegate { canceled = true; };
            command.PopupClosed += delegate { closed.Set(); };

            // MinimumDisplayTime is 0 for this run.
            command.Execute(new ProgressPopupParameters { PopupName = "TestPopup", DoWorkArgument = 21, MinimumDisplayTime = 0 });
            TestPopup popup = (TestPopup)FormsManager.Instance.TopmostForm;

            // Completion and closing happen in the background, so the test waits for each of them
            // separately.
            Assert.True(completed.WaitOne(10000));
            Assert.True(closed.WaitOne(10000));
            Assert.Equal(42, result);
            Assert.False(canceled);
            // The popup is no longer anywhere on the form stack, not only off the top.
            Assert.DoesNotContain(popup, FormsManager.Instance.FormStack.ToArray());
        }

        [Fact]
        public void ClosingThePopupFirstCancelsTheOperation()
        {
            ProgressPopupCommand command = new ProgressPopupCommand();
            ManualResetEvent started = new ManualResetEvent(false);
            ManualResetEvent completed = new ManualResetEvent(false);
            bool canceled = false;
            bool sawCancel = false;
            command.DoWork = (s, e) =>
            {
                started.Set();
                // Polls every 10 milliseconds, up to 500 times (about 5 seconds), and leaves as
                // soon as cancellation is requested.
                for (int i = 0; i < 500 && !command.CancellationPending; i++)
                {
                    Thread.Sleep(10);
                }
                // Records whether the request to stop reached the work.
                sawCancel = command.CancellationPending;
            };
            command.RunWorkerCompleted = (s, e) => completed.Set();
            command.RunWorkerCanceled = delegate { canceled = true; };

            command.Execute(new ProgressPopupParameters { PopupName = "TestPopup" });
            Assert.True(started.WaitOne(10000));
            // Closing the popup while the work is still running requests cancellation.
            FormsManager.Instance.TopmostForm.Close();

            // Checked straight after Close, with no wait, so RunWorkerCanceled must already have
            // run inside Close.
            Assert.True(canceled);
            // RunWorkerCompleted is still raised after a cancel, once DoWork returns.
            Assert.True(completed.WaitOne(10000));
            Assert.True(sawCancel);
        }
    }
}
