/*
 * Drives WinForms controls for automated tests. It can press and drag, read properties, list and
 * find controls, wait for forms and type text. Every touch of a control runs on that control's UI
 * thread through OnUIThread, which waits at most clickTimeout and rethrows errors raised there.
 * Mouse input is built as a window message and passed straight to the control's WndProc. The
 * waiting methods poll every 50 ms on the calling thread; polling on the UI thread itself would
 * block the very forms they wait for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor;
using System.Xml.XPath;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.UIAutomation
{
    public class WinformInteraction : IAutomationStrategy, IDisposable
    {
        /// <summary>
        /// Standard Win32 message ids for left button down, left button up and mouse move.
        /// </summary>
        const int WM_LBUTTONDOWN = 0x0201;
        const int WM_LBUTTONUP = 0x0202;
        const int WM_MOUSEMOVE = 0x0200;

        /// <summary>
        /// Defaults for the two timeouts. clickTimeout also caps every OnUIThread call, not only
        /// clicks, and formTimeout caps WaitForForm.
        /// </summary>
        private const int MAX_CLICK_TIMEOUT = 5000; // 5 seconds
        private const int MAX_FORM_TIMEOUT = 180000; // 180 seconds (3 minutes)
        /// <summary>
        /// This is the default timeout in milliseconds
        /// for invoking a delegate.
        /// </summary>
        private const int cAsyncTimeout = 5000;

        /// <summary>
        /// Signature of all UI-thread work. OnUIThread always passes a null argument, so param
        /// carries nothing.
        /// </summary>
        private delegate object DoAsyncDelegate(object[] param);

        /// <summary>
        /// Created in the constructor and closed in Dispose.
        /// </summary>
        private ManualResetEvent resetEvent;
        private ManualResetEvent clickedEvent;
        private ManualResetEvent toggleEvent;

        private int clickTimeout;
        private int formTimeout;

        /// <summary>
        /// Holds the message of the last TimeoutException thrown by the waiting methods.
        /// </summary>
        private string errorMessage;
        private object result;
        private Exception error;

        public int ClickTimeout
        {
            get { return this.clickTimeout; }
            set { this.clickTimeout = value; }
        }

        public int FormTimeout
        {
            get { return this.formTimeout; }
            set { this.formTimeout = value; }
        }

        #region delegates
        private delegate Control FindKeyboardKeyDelegate(HPKeyboard keyboard, string keyText);

        private delegate void FindMatchesDelegate(Control root, string controlName, ref List<Control> controls);

        private delegate bool FocusFormDelegate();

        private delegate IDictionary<string, String> GetPropertiesDelegate(object target);

        private delegate object GetPropertyDelegate(Control control, String propertyPath);

        private delegate bool PressDelegate(Control control, int xPosition, int yPosition);

        private delegate bool PropertyExistsDelegate(Control control, String propertyPath);

        private delegate Control ScrollToItemByPropertyDelegate(Control parent, String propertyName, Object propertyValue, uint occurrance);

        private delegate Control ScrollToItemDelegate(Control control, ScrollableControlType type, string typeText);

        private delegate void WalkControlsDelegate(Control parent, ref List<string> list);

        #endregion delegates

        #region construction

        /// <summary>
        /// Creates the strategy with the longest click and form timeouts.
        /// </summary>
        public WinformInteraction()
        {
            this.clickTimeout = MAX_CLICK_TIMEOUT;
            this.formTimeout = MAX_FORM_TIMEOUT;
            this.resetEvent = new ManualResetEvent(false);
            this.clickedEvent = new ManualResetEvent(false);
            this.toggleEvent = new ManualResetEvent(false);
        }

        #endregion construction

        #region IAutomationStrategy methods

        public void Press(Control control)
        {
            // Presses the centre: a 100 by 40 control is pressed at (50, 20), and integer division
            // rounds odd sizes down.
            PressOffset(control, control.Width / 2, control.Height / 2);
        }

        public void PressOffset(Control control, int pixelsFromLeft, int pixelsFromTop)
        {
            // Down and up are two separate UI-thread calls, so other queued UI work can run
            // between them. Nothing waits after the release.
            SendMouse(control, WM_LBUTTONDOWN, pixelsFromLeft, pixelsFromTop);
            SendMouse(control, WM_LBUTTONUP, pixelsFromLeft, pixelsFromTop);
        }

        public void PressToNavigate(Control control, string newFormName)
        {
            PressToNavigate(control, newFormName, false);
        }

        public void PressToNavigate(Control control, string newFormName, bool ignorePopups)
        {
            // The wait starts once the release is handled. A form that was already on top before
            // the press still satisfies it, and so does "{wildcard}".
            Press(control);
            WaitForForm(newFormName, ignorePopups);
        }

        public void DragDrop(Control control, int locationX, int locationY, int distanceX, int distanceY)
        {
            // A single move goes straight to the end point, with no steps in between. From (10,
            // 10) with distances 30 and -5, both the move and the release land at (40, 5).
            SendMouse(control, WM_LBUTTONDOWN, locationX, locationY);
            SendMouse(control, WM_MOUSEMOVE, locationX + distanceX, locationY + distanceY);
            SendMouse(control, WM_LBUTTONUP, locationX + distanceX, locationY + distanceY);
        }

        public bool FocusForm()
        {
            // true only means a form was found; the call does not check whether Activate actually
            // gave it focus.
            Form form = TopForm(false);
            if (form == null)
            {
                return false;
            }
            OnUIThread(form, delegate { form.Activate(); return null; });
            return true;
        }

        public String CurrentForm()
        {
            Form form = TopForm(false);
            // Reports the form's type name, not its Name property. WaitForForm accepts either one.
            return (form == null) ? null : form.GetType().Name;
        }

        public Control ScrollToItem(Control scrollControl, ScrollableControlType type, String searchText)
        {
            // Controls that implement IScrollableControl scroll themselves, and all others go
            // through ScrollableControlSearch. The search runs inside the UI-thread call, so a
            // long scroll counts against clickTimeout.
            IScrollableControl scrollable = scrollControl as IScrollableControl;
            return (Control)OnUIThread(scrollControl, delegate
            {
                return (scrollable != null) ? scrollable.ScrollToItem(type, searchText) : ScrollableControlSearch.ScrollToItem(scrollControl, type, searchText);
            });
        }

        public Control ScrollToItem(Control scrollControl, string propertyName, Object propertyValue, uint occurrance)
        {
            IScrollableControl scrollable = scrollControl as IScrollableControl;
            return (Control)OnUIThread(scrollControl, delegate
            {
                return (scrollable != null) ? scrollable.ScrollToItemByProperty(propertyName, propertyValue, occurrance) : ScrollableControlSearch.ScrollToItemByProperty(scrollControl, propertyName, propertyValue, occurrance);
            });
        }

        public void WaitForPropertyValueString(Control control, string propertyName, string propertyValue, int millisecondTimeout)
        {
            // Compares with ordinal String.Equals every 50 ms. Convert.ToString turns a null value
            // into "", so an expected "" matches null. A timeout of 0 still gives one check, and a
            // path that doesn't resolve throws ArgumentException at once instead of waiting.
            DateTime end = DateTime.Now.AddMilliseconds(millisecondTimeout);
            while (!String.Equals(Convert.ToString(GetProperty(control, propertyName)), propertyValue))
            {
                if (DateTime.Now > end)
                {
                    this.errorMessage = control.Name + "." + propertyName + " did not become " + propertyValue;
                    throw new TimeoutException(this.errorMessage);
                }
                Thread.Sleep(50);
            }
        }

        public object GetProperty(Control control, String propertyPath)
        {
            return OnUIThread(control, delegate { return new GenericAccessor().GetProperty(control, propertyPath); });
        }

        public IDictionary<string, MemberData> GetProperties(Object target)
        {
            // Objects that are not controls are read on the calling thread; only Control targets
            // go to their UI thread.
            Control control = target as Control;
            if (control == null)
            {
                return new GenericAccessor().GetProperties(target);
            }
            return (IDictionary<string, MemberData>)OnUIThread(control, delegate { return new GenericAccessor().GetProperties(target); });
        }

        public IList<String> Controls()
        {
            List<string> names = new List<string>();
            Form form = TopForm(false);
            if (form != null)
            {
                // Collects names from every nesting level. Unnamed controls are left out, but
                // their children are still visited. Duplicates are kept, and the list is sorted
                // ordinally once the walk is done.
                OnUIThread(form, delegate { WalkControls(form, ref names); return null; });
            }
            names.Sort(StringComparer.Ordinal);
            return names;
        }

        public Control Find(string controlName)
        {
            Form form = TopForm(false);
            if (form == null)
            {
                return null;
            }
            // Searches every descendant of the form by Name and returns the first match, or null
            // when none is found.
            Control[] found = (Control[])OnUIThread(form, delegate { return form.Controls.Find(controlName, true); });
            return (found.Length > 0) ? found[0] : null;
        }

        public void WaitForForm(String formName)
        {
            WaitForForm(formName, false);
        }

        public void WaitForForm(String formName, Boolean ignoreTimedPopups)
        {
            // The deadline comes from formTimeout, 180000 ms by default. "{wildcard}" accepts any
            // top form; otherwise the form's type name or Name must equal formName exactly. A null
            // top form just keeps the loop polling, and a change of the system clock moves the
            // deadline.
            DateTime end = DateTime.Now.AddMilliseconds(this.formTimeout);
            while (true)
            {
                Form form = TopForm(ignoreTimedPopups);
                if (form != null && (formName == "{wildcard}" || form.GetType().Name == formName || form.Name == formName))
                {
                    return;
                }
                if (DateTime.Now > end)
                {
                    this.errorMessage = "Form " + formName + " was not shown";
                    throw new TimeoutException(this.errorMessage);
                }
                Thread.Sleep(50);
            }
        }

        public void TypeOnKeyboard(HPKeyboard keyboard, string textToType)
        {
            // Each character is looked up and pressed before the next. The lookup finds the
            // keyboard's descendants whose Text equals that one-character string,
            // case-sensitively, and the first match is pressed. A character with no key throws
            // ArgumentException after the earlier characters have already been typed.
            foreach (char character in textToType)
            {
                string keyText = character.ToString();
                Control[] keys = (Control[])OnUIThread(keyboard, delegate { return FindKeys(keyboard, keyText).ToArray(); });
                if (keys.Length == 0)
                {
                    throw new ArgumentException("No key " + keyText + " on the keyboard", "textToType");
                }
                Press(keys[0]);
            }
        }

        public void Type(string textToType)
        {
            // SendKeys.SendWait goes to the active window, not to a chosen control. It treats
            // characters such as + ^ % ~ ( ) { } as key syntax, so such text needs braces around
            // those characters.
            SendKeys.SendWait(textToType);
        }

        #endregion IAutomationStrategy methods

        #region IDisposable

        public void Dispose()
        {
            this.resetEvent.Close();
            this.clickedEvent.Close();
            this.toggleEvent.Close();
        }

        #endregion IDisposable

        #region helpers

        /// <summary>
        /// The form on top of the forms manager (its parent when a popup is ignored), else the active form.
        /// </summary>
        private static Form TopForm(bool ignorePopups)
        {
            // The topmost form from FormsManager comes first. With ignorePopups, an Unexpected
            // form that has a parent is replaced by that parent, one level only. If the result is
            // not a Form, including null, Form.ActiveForm is used instead.
            IForm top = FormsManager.Instance.TopmostForm;
            if (ignorePopups && top != null && top.TypeOfForm == FormType.Unexpected && top.FormParent != null)
            {
                top = top.FormParent;
            }
            return (top as Form) ?? Form.ActiveForm;
        }

        /// <summary>
        /// Delivers a mouse window message to the control on its UI thread.
        /// </summary>
        private void SendMouse(Control control, int message, int x, int y)
        {
            OnUIThread(control, delegate
            {
                // lParam packs y into the high 16 bits and x into the low 16. For x 50 and y 20,
                // (20 << 16) | 50 = 1310770. Reading Handle creates the window handle if none
                // exists yet. WndProc is invoked by reflection, so the message skips the queue and
                // is handled before this call returns.
                Message msg = Message.Create(control.Handle, message, IntPtr.Zero, (IntPtr)((y << 16) | (x & 0xFFFF)));
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(control, new object[] { msg });
                return null;
            });
        }

        /// <summary>
        /// Runs the work on the control's UI thread, waiting at most the click timeout.
        /// </summary>
        private object OnUIThread(Control control, DoAsyncDelegate work)
        {
            if (!control.InvokeRequired)
            {
                // On the right thread already, so the work runs directly with no timeout.
                return work(null);
            }
            IAsyncResult call = control.BeginInvoke(work, new object[] { null });
            // On timeout, the queued work is not cancelled and may still run later. EndInvoke
            // returns the result and rethrows any exception the work raised.
            if (!call.AsyncWaitHandle.WaitOne(this.clickTimeout))
            {
                throw new TimeoutException("The UI thread did not answer within " + this.clickTimeout + " ms");
            }
            return control.EndInvoke(call);
        }

        private static void WalkControls(Control parent, ref List<string> list)
        {
            foreach (Control child in parent.Controls)
            {
                if (!String.IsNullOrEmpty(child.Name))
                {
                    list.Add(child.Name);
                }
                // Depth first: a child's name is added before the names of its own children.
                WalkControls(child, ref list);
            }
        }

        private static List<Control> FindKeys(Control root, string keyText)
        {
            List<Control> keys = new List<Control>();
            foreach (Control child in root.Controls)
            {
                if (child.Text == keyText)
                {
                    keys.Add(child);
                }
                // Matches are collected at every depth, each one followed by its own matching
                // descendants.
                keys.AddRange(FindKeys(child, keyText));
            }
            return keys;
        }

        #endregion helpers
    }
}
