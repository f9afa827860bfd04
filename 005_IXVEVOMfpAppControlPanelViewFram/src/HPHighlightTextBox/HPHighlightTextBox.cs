using System;


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Represents a text box with the option to highlight certain sections.
    /// </summary>
    public class HPHighlightTextBox : HPTextBox
    {
        #region mainproperties
        public event EventHandler Scrolled = delegate { };

        /// <summary>
        /// Protected read-only view of visibleLine for derived classes.
        /// </summary>
        protected int SelectedLine
        {
            get
            {
                return visibleLine;
            }
        }

        public string Keyword
        {
            get
            {
                return "";
            }
        }
        private int visibleLine;

        #endregion mainproperties

        private bool mScrollNavigation = false;
    }
}
