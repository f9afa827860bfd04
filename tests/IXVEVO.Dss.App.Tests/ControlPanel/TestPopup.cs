/*
 * Lets tests drive an IPopupDialog without a window: Show with parameters stores them, which alone
 * makes Displaying true, and Close sets the closing reason and raises FormClosed when anyone has
 * subscribed.
 */
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
    /// <summary>
    /// A popup without a window: records what it was shown with, and closes when told to.
    /// </summary>
    public class TestPopup : IPopupDialog
    {
        public string ID { get { return "TestPopup"; } }
        public FormResult Result { get; set; }
        public ClosingReason ClosingReason { get; private set; }
        public IForm FormParent { get; set; }
        public FormType TypeOfForm { get; set; }
        public int Priority { get; set; }
        public bool Displaying { get { return this.ShownWith != null; } }
        public PopupParameters ShownWith { get; private set; }
        public event FormClosedEventHandler FormClosed;

        /// <summary>
        /// Showing without parameters stores nothing, so Displaying stays false after this call.
        /// </summary>
        public void Show() { }

        public void Show(PopupParameters parameters) { this.ShownWith = parameters; }

        public void Close()
        {
            this.ClosingReason = ClosingReason.Closed;
            this.FormClosed?.Invoke(this, new FormClosedEventArgs(CloseReason.UserClosing));
        }
    }
}
