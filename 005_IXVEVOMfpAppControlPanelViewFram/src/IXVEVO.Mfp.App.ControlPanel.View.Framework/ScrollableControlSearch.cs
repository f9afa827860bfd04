using System;
using System.Reflection;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Finds an item among the child controls of a scrollable control and scrolls it into view
    /// (the work behind <see cref="IScrollableControl"/>).
    /// </summary>
    public static class ScrollableControlSearch
    {
        /// <summary>
        /// Traverses the children of <paramref name="root"/> as a tree and scrolls to the first control whose name
        /// (ByName, ByStringId) or text (ByText) is <paramref name="text"/>.
        /// </summary>
        /// <returns>The control found, or null.</returns>
        public static Control ScrollToItem(Control root, ScrollableControlType type, string text)
        {
            uint occurrence = 1;
            return Scroll(root, Find(root, delegate(Control c) { return (type == ScrollableControlType.ByText ? c.Text : c.Name) == text; }, ref occurrence));
        }

        /// <summary>
        /// Traverses the children of <paramref name="root"/> as a tree and scrolls to the
        /// <paramref name="occurrence"/>-th control whose property <paramref name="propertyName"/> equals <paramref name="propertyValue"/>.
        /// </summary>
        /// <returns>The control found, or null.</returns>
        public static Control ScrollToItemByProperty(Control root, string propertyName, object propertyValue, uint occurrence)
        {
            occurrence = Math.Max(1u, occurrence);
            return Scroll(root, Find(root, delegate(Control c)
            {
                PropertyInfo property = c.GetType().GetProperty(propertyName);
                return property != null && Equals(property.GetValue(c, null), propertyValue);
            }, ref occurrence));
        }

        private static Control Find(Control root, Predicate<Control> match, ref uint occurrence)
        {
            foreach (Control child in root.Controls)
            {
                if (match(child) && --occurrence == 0)
                {
                    return child;
                }
                Control found = Find(child, match, ref occurrence);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static Control Scroll(Control root, Control found)
        {
            ScrollableControl scrollable = root as ScrollableControl;
            if (found != null && scrollable != null && scrollable.AutoScroll)
            {
                scrollable.ScrollControlIntoView(found);
            }
            return found;
        }
    }
}
