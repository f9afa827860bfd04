using System;
using System.Collections.Generic;
using IXVEVO.Mfp.App.ControlPanel.View.Framework.Keyboard;
using IXVEVO.Mfp.App.Framework;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// HPDataDrivenListBox. This control is similar to a radiobuttongrid except the entries are in a
    /// list type format rather than images showing the different values.
    /// </summary>
    public class HPDataDrivenListBox : HPDataDrivenControl
    {

        private const int cNoDisplayedHeadingTopMargin = 17;

        /// <summary>
        /// The Heading for the List Box
        /// </summary>
        private HPListBox mListBox;

        /// <summary>
        /// Flag indicator if listbox should be always visible regardless of ChoicesFlags setting.
        /// </summary>
        private bool mAlwaysVisible = false;

        /// <summary>
        /// The Heading for the List Box
        /// </summary>
        [DefaultValue("")]
        public virtual string Heading
        {
            // The heading is held only by the list box.
            get { return mListBox.Heading; }
            set { mListBox.Heading = value; }
        }

        /// <summary>
        /// The true/false flag indicating if the Heading is visible.
        /// </summary>
        [DefaultValue("")]
        public virtual bool DisplayHeading
        {
            get { return mListBox.DisplayHeading; }
            set
            {
                mListBox.DisplayHeading = value;
                // With a heading, the list starts at the top with line height 50. Without one, it
                // moves down 17 and uses 49. Each pair is set together.
                if (value == true)
                {
                    mListBox.Top = 0;
                    mListBox.LineHeight = 50;
                }
                else
                {
                    mListBox.Top = cNoDisplayedHeadingTopMargin;
                    mListBox.LineHeight = 49;
                }
            }
        }

        /// <summary>
        /// The Number to Display
        /// </summary>
        [DefaultValue("")]
        public virtual int NumberToDisplay
        {
            get { return mListBox.NumberToDisplay; }
            set { mListBox.NumberToDisplay = value; }
        }

        /// <summary>
        /// Enum indicating type of listbox - radiobutton for mutually exclusive choices, checkbox for 0 or more choices.
        /// </summary>
        public virtual HPListBoxType ListType
        {
            get { return mListBox.ListType; }
            set { mListBox.ListType = value; }
        }

        /// <summary>
        /// Border style maps to the backcolor of the corresponding data driven page container
        /// </summary>
        public virtual HPListBoxBorderStyle ListBoxBorderStyle
        {
            get
            {
                return mListBox.BorderStyle;
            }

            set
            {
                mListBox.BorderStyle = value;
            }
        }
    }
}
