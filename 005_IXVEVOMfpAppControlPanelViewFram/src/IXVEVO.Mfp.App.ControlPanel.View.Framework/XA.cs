using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Layout attachments (DO912 "XA") of a form: named layout values and the side its content is attached to.
    /// </summary>
    public class XA
    {
        private readonly Dictionary<string, object> mValues = new Dictionary<string, object>();

        /// <summary>
        /// True once the layout generator has loaded its resources (see <see cref="DO912XAHelper"/>).
        /// </summary>
        public static bool LayoutGeneratorInitialized
        {
            get { return DO912XAHelper.GetResourceDictionary().Count > 0; }
        }

        /// <summary>
        /// Side of the form the content is attached to.
        /// </summary>
        public DockStyle LayoutSide { get; set; } = DockStyle.Top;

        /// <summary>
        /// A layout value, or null when it is not set.
        /// </summary>
        public object GetValue(string name)
        {
            object value;
            return mValues.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// Sets a layout value.
        /// </summary>
        public void SetValue(string name, object value)
        {
            mValues[name] = value;
        }
    }
}
