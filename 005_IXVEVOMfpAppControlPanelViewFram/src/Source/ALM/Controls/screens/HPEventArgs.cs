/*
 * Event data with a Handled flag and an open property bag. Control and IsFocused are typed views
 * over entries in that same HybridDictionary, so setting e.Control and reading
 * e.Properties["Control"] give the same object.
 */
using System;
using System.Collections.Specialized;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    [Serializable]
    public class HPEventArgs : EventArgs
    {
        private bool m_Handled;
        private HybridDictionary mProperties = new HybridDictionary();

        public bool Handled
        {
            set { m_Handled = value; }
            get { return m_Handled; }
        }

        public HybridDictionary Properties
        {
            get { return mProperties; }
        }

        

        /// <summary>
        /// Control the event is about.
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            // An unset key makes the HybridDictionary indexer return null, so this yields null. A
            // value stored under "Control" that is not a Control throws InvalidCastException on
            // the cast.
            get { return (System.Windows.Forms.Control)mProperties["Control"]; }
            set { mProperties["Control"] = value; }
        }

        /// <summary>
        /// Whether that control has the focus.
        /// </summary>
        public bool IsFocused
        {
            // The type test comes first, so a missing entry or a non-bool entry reads as false
            // instead of failing the unboxing cast.
            get { return mProperties["IsFocused"] is bool && (bool)mProperties["IsFocused"]; }
            set { mProperties["IsFocused"] = value; }
        }
    }
}
