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
        const int WM_LBUTTONDOWN = 0x0201;
        const int WM_LBUTTONUP = 0x0202;
        const int WM_MOUSEMOVE = 0x0200;

        private const int MAX_CLICK_TIMEOUT = 5000; // 5 seconds
        private const int MAX_FORM_TIMEOUT = 180000; // 180 seconds (3 minutes)
        /// <summary>
        /// This is the default timeout in milliseconds
        /// for invoking a delegate.
        /// </summary>
        private const int cAsyncTimeout = 5000;

        private delegate object DoAsyncDelegate(object[] param);

        private ManualResetEvent resetEvent;
        private ManualResetEvent clickedEvent;
        private ManualResetEvent toggleEvent;

        private int clickTimeout;
        private int formTimeout;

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
    }
}
