using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Spinner showing one string from StringList at a time, selected by StringListIndex.
    /// </summary>
    public class StringListSpinnerGraphic : SpinnerGraphicBase160x64, IScrollableControl
    {
        #region Members

        private int mStringListIndex;
        private List<string> mStringList;

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the index into the StringList of the current highlighted string.
        /// </summary>
        public int StringListIndex
        {
            get
            {
                return mStringListIndex;
            }
            set
            {
                // The index is stored before the list is read. StringList must be set, and for a
                // non-empty list the index must be inside it. An empty list leaves
                // CurrentCharacters unchanged.
                mStringListIndex = value;

                if (StringList.Count > 0)
                {
                    CurrentCharacters = StringList[mStringListIndex];
                } /* if */
            } /* set */
        } /* StringListIndex */

        /// <summary>
        /// Gets and sets the strings to display.
        /// </summary>
        public List<string> StringList
        {
            get { return mStringList; }
            set { mStringList = value; }
        } /* StringList */
        #endregion

        #region IScrollableControl Members

        /// <summary>
        /// Scrolls to the first child control with the given name or text.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItem(ScrollableControlType type, string text)
        {
            return ScrollableControlSearch.ScrollToItem(this, type, text);
        }

        /// <summary>
        /// Scrolls to the given occurrence of a child control whose property has the given value.
        /// </summary>
        public System.Windows.Forms.Control ScrollToItemByProperty(string propertyName, object propertyValue, uint occurrence)
        {
            return ScrollableControlSearch.ScrollToItemByProperty(this, propertyName, propertyValue, occurrence);
        }

        #endregion
    } /* StringListSpinnerGraphic */
} /* IXVEVO.Mfp.App.ControlPanel.View.Framework */
