using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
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
        
        public SpinnerMode Mode { get; set; }
        #endregion
    } /* StringListSpinnerGraphic */
} /* IXVEVO.Mfp.App.ControlPanel.View.Framework */
