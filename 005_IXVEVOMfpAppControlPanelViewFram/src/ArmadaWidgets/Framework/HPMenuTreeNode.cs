using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public partial class HPMenuTreeNode : HPControl
    {
        #region Constant
        /// <summary>
        /// These are pixel sizes used in drawing the node. Changing them moves text and images for
        /// every node.
        /// </summary>
        private const int sHighlightBorderWidth = 4;
        private const int sShadowBorderWidth = 4;
        private const int sTextSpacingFromEdge = 27;
        private const int sBoxHeight = 15;
        private const int sBoxWidth = 15;
        private const int SymbolLineLength = 9;
        private const int sSymbolSpaceFromEdge = 3;        
        private const int mLeftImageWithChildrenCompensation = 10;
        private const int mLeftImageWithoutChildrenCompensation = 5;
        #endregion

        #region Members
        //We need to save the string height
        int mStringHeight;

        int sBottomLineWidth;
        int sDefaultItemHeight;
        int sSmallStringHeight;
        int sLargeStringHeight;
        internal int sSmallNodeHeight;
        internal int sLargeNodeHeight;

        private object mPayload;

        // for button mode
        bool mMouseDown = false;

        // Status Images
        protected static Image sContentionImage = global::IXVEVO.Mfp.App.ControlPanel.Framework.Resources.StatusContention;
        Image mStatusImage = null;
        StatusConfiguration mStatusConfig = StatusConfiguration.None;
        internal int OverrideTextXLoc = -1;
        internal int OverrideTextRectWidth = -1;
        internal int OverrideLeftImageXLoc = -1;

        private Image mLeftImage;
        private Image mRightImage;
        private HPMenuTreeNode mParent;
        /// <summary>
        /// ArrayList is untyped. HPMenuTree copies it with ToArray(typeof(HPMenuTreeNode)), so
        /// every element must be an HPMenuTreeNode or that copy throws InvalidCastException.
        /// </summary>
        private ArrayList mChildren = new ArrayList();
        private bool mSelected;
        private bool mRoot;
        private bool mHasChildren;
        private bool mSelectable;
        private bool mButtonMode;
        private int mStartingScrollPosition;
        private int mViewOffset;
        private bool mFocused;
        #endregion

        #region Properties

        /// <summary>
        /// Bool to check if there are children nodes or not
        /// </summary>
        public bool HasChildrenNodes
        {
            get { return mHasChildren; }
            set { mHasChildren = value; }
        }

        /// <summary>
        /// Get or sets the payload of the node
        /// </summary>
        public object Payload
        {
            get { return mPayload; }
            set { mPayload = value; }
        }


        /// <summary>
        /// returns an image (if exists) for the contention image based on the status configuration
        /// </summary>
        public Image ContentionImage
        {
            get
            {
                // StatusConfiguration is tested as flags. The contention image is returned
                // whenever the Contention bit is set, whatever the other bits are.
                if((StatusConfig & StatusConfiguration.Contention) > 0)
                {
                    return sContentionImage;
                }
                return null;
            }
        }


        /// <summary>
        /// returns an image (if exists) for the configuration image based on the status configuration
        /// </summary>
        public Image ConfigurationImage
        {
            get
            {
                // The Status bit only gates whether the image is exposed. mStatusImage itself
                // comes from LayoutNode, which picks it from the Contention and Security bits.
                if ((StatusConfig & StatusConfiguration.Status) > 0)
                {
                    return mStatusImage;
                }
                return null;
            }
        }

        /// <summary>
        /// specifies the configuration available for status image and in contention (both hash flags)
        /// </summary>
        public StatusConfiguration StatusConfig
        {
            get { return mStatusConfig; }
            set
            {
                // Assigning the current value does nothing, so there is no relayout or repaint. On
                // a change, the status image is recomputed before Invalidate so the repaint shows
                // it, and the parent is invalidated too.
                if(value != mStatusConfig)
                {
                    mStatusConfig = value;
                    LayoutNode();
                    this.Invalidate();
                    if (mParent != null)
                        mParent.Invalidate();
                }
            }
        }
            
        
        internal int LeftTextXLoc;
        internal int LeftImageXLoc;
        internal int RightImageXLoc;

        internal int TextRectWidth;

        /// <summary>
        /// Left image to display
        /// </summary>
        public virtual Image LeftImage
        {
            get { return mLeftImage; }
            set { mLeftImage = value; }
        }

        /// <summary>
        /// Right image to display
        /// </summary>
        public virtual Image RightImage
        {
            get { return mRightImage; }
            set { mRightImage = value; }
        }
        /// <summary>
        /// Get or sets the parent node
        /// </summary>
        public HPMenuTreeNode ParentNode
        {
            get { return mParent; }
            set { mParent = value; }
        }
        /// <summary>
        /// Get the list of children nodes
        /// </summary>
        public ArrayList Children
        {
            get { return mChildren; }
        }
        /// <summary>
        /// Get or sets boolean to indicate item is selected
        /// </summary>
        public bool Selected
        {
            get { return mSelected; }
            set
            {
                mSelected = value;
                // NodeSelected is raised every time true is assigned, even if the node was already
                // selected. Assigning false raises nothing.
                if (mSelected == true)
                {
                    if (NodeSelected != null)
                        NodeSelected(this, EventArgs.Empty);
                }
            }

        }

        public event EventHandler NodeSelected;


        /// <summary>
        /// Get or sets boolean to indicate item is root level item
        /// </summary>
        public bool Root
        {
            get { return mRoot; }
            set { mRoot = value; }
        }
        /// <summary>
        /// Used to indicate whether this node has children or not and whether it
        /// has check box or not
        /// </summary>
        public bool Selectable
        {
            get { return mSelectable; }
            set { mSelectable = value; }
        }

        /// <summary>
        /// Get or sets boolean to indicate item is being shown in button mode
        /// </summary>
        public bool ButtonMode
        {
            get { return mButtonMode; }
            set
            {
                mButtonMode = value;
                // Entering button mode resets the stored scroll position to 0. Leaving it keeps
                // whatever was stored.
                if (mButtonMode == true)
                {
                    mStartingScrollPosition = 0;
                }
            }

        }

        /// <summary>
        /// Get or sets the starting scroll position when showing the graphic box in button mode
        /// </summary>

        public int StartingScrollPosition
        {
            get {
                // When the parent is hidden, the stored value is ignored and the position is
                // derived from the child count. It is Count when the grandparent also exists and
                // is hidden, and twice Count otherwise. For example, 3 children give 3 or 6.
                if (mParent != null && !mParent.Visible)
                {
                    if (mParent.mParent != null && !mParent.mParent.Visible)
                    {
                        return mChildren.Count;
                    }
                    else
                    {
                        return mChildren.Count * 2;
                    }
                }
                else
                {
                    return mStartingScrollPosition;
                }
            }
            set
            {
                mStartingScrollPosition = value;
            }

        }

        /// <summary>
        /// Returns the Highlight Color depending on the look and feel setting
        /// </summary>
        private Color HighlightColor
        {
            get { return HPApplication.Highlight; }
        }

        /// <summary>
        /// Returns the Shadow Color depending on the look and feel setting
        /// </summary>
        private Color ShadowColor
        {
            get { return HPApplication.Shadow; }
        }

        private Color FillColor
        {
            get { return HPApplication.Face; }
        }

        private Color TextColor
        {
            get { return HPApplication.TextColor; }
        }

        /// <summary>
        /// Image View Offset
        /// </summary>
        public virtual int ViewOffset
        {
            get { return mViewOffset; }
            set { mViewOffset = value; }
        }
        #endregion

        public event EventHandler<HPMenuTreeEventArgs> TreeChanged;

        public event EventHandler FocusChanged;
        public bool HPFocused
        {
            get { return mFocused; }
            set { mFocused = value; }
        }
        public bool ParentFocused { 
            get 
            {
                // This walks up the ancestors and is true if any of them has Windows Forms focus
                // (Focused, not HPFocused). A node with no parent gives false.
                if (mParent == null)
                {
                    return false;
                }
                else if (mParent.Focused)
                {
                    return true;
                }
                else
                {
                    return mParent.ParentFocused;
                }
            } 
        }

        #region Security related

        static Image sSecurityImage = global::IXVEVO.Mfp.App.ControlPanel.Framework.Resources.SecurityIcon;

        /// <summary>
        /// The security image to use (locked or unlocked)
        /// </summary>
        public virtual Image SecurityImage
        {
            get
            {
                // The security icon is one static image shared by all nodes.
                if ((StatusConfig & StatusConfiguration.Security) > 0)
                {
                    return sSecurityImage;
                }
                else
                    return null;
            }
        }

        #endregion

        /// <summary>
        /// Picks the status image for the status configuration: contention first, then security.
        /// </summary>
        private void LayoutNode()
        {
            // When both bits are set, contention wins over security. A configuration with only the
            // Status bit leaves mStatusImage null.
            if ((mStatusConfig & StatusConfiguration.Contention) > 0)
            {
                mStatusImage = sContentionImage;
            }
            else if ((mStatusConfig & StatusConfiguration.Security) > 0)
            {
                mStatusImage = sSecurityImage;
            }
            else
            {
                mStatusImage = null;
            }
        }
    }
}
