using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A control to that displays a tree of menu items
    /// </summary>
    [ComVisible(false)]
    public partial class HPMenuTree : HPControl, IScrollableControl
    {
        #region Events
        /// <summary>
        /// Delegate for Selected Event
        /// </summary>
        public event EventHandler<HPMenuTreeEventArgs> NodeSelected;
        /// <summary>
        /// Selected in Permission Mode
        /// </summary>
        public event EventHandler<HPMenuTreeEventArgs> NodeSelectedPermission;
        #endregion

        #region Members
        private HPMenuTreeNode mRoot;
        protected HPMenuTreeNode mSelectedNode;
        protected HPScrollBarBase mScrollBar;
        int mTotalScrollBarWidth;
        protected ArrayList mBlanks;

        //This is the list of nodes that are visible
        protected List<HPMenuTreeNode> mCurrentMenu;

        private string mTitleString;

        protected int mNumberToDisplay;

        private int mNodeHeight;

        private char[] mSeparationCharacter;
        #endregion

        #region Properties
        /// <summary>
        /// The distance between rows
        /// </summary>
        public int NodeHeight
        {
            get
            {
                return mNodeHeight;
            }
            set
            {
                mNodeHeight = value;
                // Layout runs before Invalidate so the repaint uses the new bounds.
                LayoutControls();
                Invalidate();
            }
        }

        /// <summary>
        /// Character that is used to delimit a path
        /// </summary>
        [System.ComponentModel.DefaultValue('>')]
        public char[] SeparationCharacter
        {
            // DefaultValue('>') only guides the designer. The array starts null until it is
            // assigned.
            get { return mSeparationCharacter; }
            set { mSeparationCharacter = value; }
        }

        /// <summary>
        /// Title string for Root (origin)
        /// </summary>
        [System.ComponentModel.DefaultValue("root")]
        public string RootTitle
        {
            // DefaultValue("root") only guides the designer. The property starts null until it is
            // assigned.
            get;
            set;
        }

        /// <summary>
        /// Title string for Menu
        /// </summary>        
        public string MenuTitle
        {
            get { return mTitleString; }
            set { mTitleString = value; }
        }

        /// <summary>
        /// Property to show/hide title
        /// </summary>
        public bool ShowTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Get the height of the title
        /// </summary>
        private int TitleHeight//gets updated anytime the resources get changed (or look-and-feel gets changed)
        {
            get
            {
                // This is read from the application resources on each use, so it follows resource
                // and look-and-feel changes.
                return HPApplicationResources.HeadingBarHeight;
            }
        }

        /// <summary>
        /// Get the root node
        /// </summary>        
        public HPMenuTreeNode RootNode
        {
            get { return mRoot; }
        }

        /// <summary>
        /// Get or sets the selected node
        /// </summary>
        /// <value>Node</value>
        /// <returns>Node</returns>        
        public HPMenuTreeNode SelectedNode
        {
            get { return mSelectedNode; }
            set 
            { 
                // The value must not be null, and mRoot must be set. The menu is rebuilt from the
                // root's children. If the node has a parent, that parent is replaced by its
                // children placed first. For example, root children A, B, C and a node under B
                // with siblings x, y give x, y, A, C.
                mSelectedNode = value;

                // Reset the positions
                mCurrentMenu.Clear();
                mCurrentMenu.AddRange(mRoot.Children.ToArray(typeof(HPMenuTreeNode)) as HPMenuTreeNode[]);
                if (mSelectedNode.ParentNode != null)
                {
                    mCurrentMenu.Remove(mSelectedNode.ParentNode);
                    mCurrentMenu.InsertRange(0, mSelectedNode.ParentNode.Children.ToArray(typeof(HPMenuTreeNode)) as HPMenuTreeNode[]);
                }
            }
        }

        new public bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// The index of displayed item chosen to scroll to top
        /// </summary>
        public int TopDisplayedItemIndex
        {
            get;
            set;
        }
        #endregion

        #region Security related

        private bool mButtonModeReentrantFlag = false;
        protected HPMenuTreeNode mFocusedNode;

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

        /// <summary>
        /// Stacks the nodes of the current menu below the title, one node height each, left of the scroll bar.
        /// </summary>
        private void LayoutControls()
        {
            if (mCurrentMenu == null)
            {
                return;
            }
            for (int i = 0; i < mCurrentMenu.Count; i++)
            {
                // Node i sits at TitleHeight + i * mNodeHeight, with the scroll bar width left
                // free. For example, a title of 30 and a node height of 20 put the third node (i =
                // 2) at y = 70.
                mCurrentMenu[i].SetBounds(0, TitleHeight + i * mNodeHeight, ClientSize.Width - mTotalScrollBarWidth, mNodeHeight);
            }
        }
    }
}
