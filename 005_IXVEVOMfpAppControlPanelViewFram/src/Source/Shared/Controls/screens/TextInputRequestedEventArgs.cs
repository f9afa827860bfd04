using System;
using System.ComponentModel;

using WebKit.Interop;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Event data for a text input request raised by the browser.
    /// </summary>
    public class TextInputRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// Setters are private, so handlers can only read which element and form asked for input.
        /// </summary>
        private IDOMHTMLElement mRequestingElement;
        private IDOMHTMLFormElement mContainingForm;

        /// <summary>
        /// The element requesting text input
        /// </summary>
        [DefaultValue((string)null)]
        public IDOMHTMLElement RequestingElement
        {
            // The string cast picks the object overload of DefaultValue, declaring null as the
            // default.
            get { return mRequestingElement; }
            private set { mRequestingElement = value; }
        }

        /// <summary>
        /// The form containing the requesting element
        /// </summary>
        [DefaultValue((string)null)]
        public IDOMHTMLFormElement ContainingForm
        {
            get { return mContainingForm; }
            private set { mContainingForm = value; }
        }
    }
}
