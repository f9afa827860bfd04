using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// The drop down list is a control that combines a unified button with a
    /// listbox.  The button displays the last value selected from the list,
    /// and clicking anywhere on the control will popup a list of possible
    /// options.
    /// Since the internals of the list are handled by HPListBox, the same
    /// limitations apply (such as ScrollDown being a no-op).
    /// </summary>
    public partial class HPDropDownList : HPDataDrivenControl, System.ComponentModel.ISupportInitialize, IScrollableControl
    {
        #region Private Member Variables

        private int mNumberToDisplay;

        /// <summary>
        /// True from InternalShowDropDown until InternalHideDropDown; ShowingDropdown and
        /// DropDownVisible both read it.
        /// </summary>
        private bool mShowingDropdown;
        //saved off keyboard enter and escape buttons
        private HPControl mCachedEnterControl;
        private HPControl mCachedEscapeControl;
        private bool mIsImeControl;

        #region Components of the DropDownList (button, list, etc.)
        private HPLabel mTitleLabel;

        private string mTitleStringId;
        private bool mShowTitle;

        private int sOuterRectangleThickness = 1;
        private int sInnerRectangleThickness = 2;
        private int sInnerBorderThickness = 2;
        private int sBorderThickness = 2;

        /// <summary>
        /// Button for the selection list. Shows/hides the dropdown on click; and contains the underline
        /// </summary>
        private HPLocalButton mButton;

        /// <summary>
        /// Dropdown of selections
        /// </summary>
        private HPListBox mListBox;

        /// <summary>
        /// Panel which serves as the dropdown window. It contains the actual listbox of options.
        /// </summary>
        private DropDownPanel mPane;
        #endregion

        #endregion // Private Member Variables

        #region Public Properties

        /// <summary>
        /// Indicates whether the control is used for IME input.
        /// </summary>
        public bool IsImeControl
        {
            get { return mIsImeControl; }
            set { mIsImeControl = value; }
        }

        /// <summary>
        /// Returns whether the dropdown is shown or not. Useful for ::OnKeyDown() type situations, where you need to tell
        /// if the user is in the list or not
        /// </summary>
        public bool ShowingDropdown
        {
            get { return mShowingDropdown; }
        }

        /// <summary>
        /// Raised when an item is selected.
        /// </summary>
        public event EventHandler ItemSelected = delegate { };

        /// <summary>
        /// Raised when the dropdown panel is shown
        /// </summary>
        public event EventHandler DropDownShown = delegate { };

        /// <summary>
        /// Raised when the dropdown list is closed (hidden or collapsed)
        /// </summary>
        public event EventHandler DropDownHide = delegate { };
        #endregion // Public Properties

        #region Text
        /// <summary>
        /// Changed to NOT display a value when text is null or empty.
        /// </summary>
        public override string Text
        {
            get
            {
                return mButton.Text;
            }
            set
            {
                // The text is held only by the button.
                mButton.Text = value;
                Invalidate();
            }
        }
        #endregion

        #region Access to DropDownList internals

        public HPListItemCollection Items
        {
            get { return mListBox.Items; }
        }

        /// <summary>
        /// The data source lives in the list box.
        /// </summary>
        public BindingSource DataSource
        {
            get { return mListBox.DataSource; }
            set { mListBox.DataSource = value; }
        }

        public HPLabel TitleLabel
        {
            get { return mTitleLabel; }
        }

        public string TitleStringId
        {
            get { return mTitleStringId; }
            set { mTitleStringId = value; }
        }

        public bool ShowTitle
        {
            get { return mShowTitle; }
            set { mShowTitle = value; }
        }

        public int NumberToDisplay
        {
            get
            {
                return mNumberToDisplay;
            }
            set
            {
                mNumberToDisplay = value;

                // The count is kept here and also passed to the list box.
                mListBox.NumberToDisplay = value;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return mListBox.SelectedIndex;
            }
            set
            {
                // The events are raised only for an index other than -1 in a non-empty list,
                // SelectedItemChanged first and then ItemSelected. They are raised even when the
                // index did not change.
                mListBox.SelectedIndex = value;
                if (value != -1 && mListBox.Items.Count != 0)
                {
                    SelectedItemChanged(this, new EventArgs());
                    ItemSelected(this, new EventArgs());
                }
            }
        }

        public HPListItem SelectedItem
        {
            get
            {
                return mListBox.SelectedItem;
            }
            set
            {
                // Unlike SelectedIndex, setting SelectedItem raises no event here.
                mListBox.SelectedItem = value;

                // The check runs after the assignment, so an item outside Items has already
                // reached the list box when it fires; null passes it.
                Debug.Assert((value == null) || (mListBox.Items.Contains(value)), "SelectedItem will not work for HPListItems that are not in the collection");
            }
        }

        public bool DropDownVisible
        {
            get
            {
                return mShowingDropdown;
            }
            set
            {
                // Setting the current state again does nothing, so show and hide never run twice
                // in a row through this property.
                if (mShowingDropdown != value)
                {
                    if (value)
                        InternalShowDropDown();
                    else
                        InternalHideDropDown();
                }
            }
        }

        public Color ButtonColor
        {
            get
            {
                // Read-only; the color is the button's underline color.
                return mButton.UnderlineColor;
            }
        }

        /// <summary>
        /// Used for debug purposes only, this property is used to retrieve
        /// the HPListBox within the HPDropDownList;
        /// </summary>
        public HPListBox ListBox
        {
            get { return mListBox; }
        }
        #endregion // Access to DropDownList internals

        #region Events
        public event EventHandler SelectedItemChanged = delegate { };
        #endregion

        private delegate void ControlPanelKeyboardLayoutChanged(object sender, EventArgs e);

        #region ISupportInitialize Members

        /// <summary>
        /// Holds layout until EndInit.
        /// </summary>
        public void BeginInit()
        {
            // BeginInit and EndInit come in pairs; ResumeLayout(true) then lays out at once
            // whatever was held in between.
            SuspendLayout();
        }

        /// <summary>
        /// Ends initialization and lays the control out.
        /// </summary>
        public void EndInit()
        {
            ResumeLayout(true);
        }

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

        #region Drop down

        /// <summary>
        /// Shows the drop down panel over the control.
        /// </summary>
        private void InternalShowDropDown()
        {
            // The flag is set before the pane is checked, so it reads true even when there is no
            // pane.
            mShowingDropdown = true;
            if (mPane != null)
            {
                mPane.Visible = true;
                // BringToFront lifts the pane above its siblings so they cannot cover the list.
                mPane.BringToFront();
            }
        }

        /// <summary>
        /// Hides the drop down panel.
        /// </summary>
        private void InternalHideDropDown()
        {
            // The flag is cleared even when there is no pane.
            mShowingDropdown = false;
            if (mPane != null)
            {
                mPane.Visible = false;
            }
        }

        #endregion
    }
}
