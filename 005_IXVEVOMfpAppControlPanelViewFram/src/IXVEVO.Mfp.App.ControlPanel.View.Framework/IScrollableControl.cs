using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// WinformInteraction.ScrollToItem calls these members on the UI thread when the control
	/// implements this interface; other controls go through ScrollableControlSearch instead.
	/// </summary>
	public interface IScrollableControl
    {
        /// <summary>
        /// Traverse the controls as a tree and scroll until the first control
        /// with the given type and label text is found
        /// </summary>
        /// <param name="type">type of scrollable control</param>
        /// <param name="text">label text for scrollable control</param>
        Control ScrollToItem(ScrollableControlType type, string text);

        /// <summary>
        /// Traverse the controls as a tree and scroll until the specified control value property
        /// is found.  Intended for comparing property values immediately after scrolling into
        /// view.
        /// </summary>
        /// <param name="propertyName">value property name of the control</param>
        /// <param name="propertyValue">value property value that matches the value property of the scrollable control</param>
        Control ScrollToItemByProperty(string propertyName, object propertyValue, uint occurrence);
    }
}
