using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Breadcrumb trail is a style of navigation when menus are shown horizontally.  This control
    /// will take the tree setup in the MenuTree property and show the the path between the root node
    /// and the current node.
    /// </summary>
    /// <example>
    /// Using a tree with this breadcrumb trail:
    /// <![CDATA[
    /// - Network
    /// --- Ethernet
    /// ------ TCP/IP
    /// --------- IPV6
    /// ------------ Address Settings
    /// ------ SNMP
    /// -------- Version 3
    /// -------- SNMP Administrator
    /// ]]>
    /// will display:
    /// <![CDATA[
    /// Home > Network > Ethernet > TCP/IP > IPV6 > Address Settings
    /// ]]>
    /// when TCP/IP is the current node.  If SNMP is current, where will show:
    /// <![CDATA[
    /// Home > Network > Ethernet > SNMP
    /// ]]>
    /// The ">" would be the separation characters set in the SeparationCharaters property.
    /// </example>
    public partial class HPBreadcrumbTrail : HPControl
    {
        #region Private Variables
        private HPMenuTree mTree;
        private List<NavigationLabel> mNodes;

        private string mSeparationCharacters;
        private Font mDisabledLabelFont;
        private Font mLastLabelFont;
        
        private int mLabelOffset;
        private int mStartNode;
        private bool mHideLeafNodes;
        #endregion

        #region public properties

        /// <summary>
        /// Setting the tree rebuilds the labels before sizing and laying out, because
        /// PerformAutoSize places and measures the labels that SetMenus has just created.
        /// </summary>
        public HPMenuTree MenuTree
        {
            get { return mTree; }
            set
            {
                mTree = value;
                
                SetMenus();

                PerformAutoSize();
                PerformLayout();
                Invalidate();
            }
        }

        public string SeparationCharacters
        {
            get { return mSeparationCharacters; }
            set
            {
                mSeparationCharacters = value;

                PerformAutoSize();
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// The leaf filter is applied while the labels are built, so changing it has to rebuild
        /// them.
        /// </summary>
        public bool HideLeafNodes
        {
            get { return mHideLeafNodes; }
            set
            {
                mHideLeafNodes = value;

                SetMenus();

                PerformAutoSize();
                PerformLayout();
                Invalidate();
            }
        }

        #endregion

        #region Trail building

        /// <summary>
        /// One label per node on the path from the root of the menu tree to its selected node
        /// (leaf nodes left out when HideLeafNodes).
        /// </summary>
        private void SetMenus()
        {
            // Old labels are taken off the control and disposed before the list is replaced, so a
            // rebuild neither leaves stale labels on screen nor keeps their handles alive.
            if (mNodes != null)
            {
                foreach (NavigationLabel label in mNodes)
                {
                    Controls.Remove(label);
                    label.Dispose();
                }
            }
            // A null tree leaves an empty list, not null, so layout sees no labels.
            mNodes = new List<NavigationLabel>();
            if (mTree == null)
            {
                return;
            }
            // Walks upward from the selected node, or from the root when nothing is selected, and
            // stops after the root.
            for (HPMenuTreeNode node = mTree.SelectedNode ?? mTree.RootNode; node != null; node = node.ParentNode)
            {
                // A hidden leaf is skipped, but the walk still goes on to its parent.
                if (mHideLeafNodes && node.Children.Count == 0)
                {
                    continue;
                }
                // Inserting at index 0 turns the upward walk around, so the root ends up first and
                // the selected node last.
                mNodes.Insert(0, new NavigationLabel { Text = node.Text, Node = node, AutoSize = true });
            }
            foreach (NavigationLabel label in mNodes)
            {
                Controls.Add(label);
            }
        }

        /// <summary>
        /// Lays the labels out left to right, the separation characters' width apart, and sizes the trail to them.
        /// </summary>
        private void PerformAutoSize()
        {
            // A null separator is measured as an empty string, so the labels then sit side by side
            // with no gap.
            int separation = TextRenderer.MeasureText(mSeparationCharacters ?? string.Empty, Font).Width;
            int x = mLabelOffset;
            int height = 0;
            foreach (NavigationLabel label in mNodes ?? new List<NavigationLabel>())
            {
                label.Location = new Point(x, 0);
                x += label.Width + separation;
                height = Math.Max(height, label.Height);
            }
            // The loop adds one separation after the last label, and it is taken off again here.
            // Example: offset 0, labels 40 and 60 wide, separation 10: x ends at 120 and the width
            // is 110. The height is that of the tallest label, or 0 when there are none. Max keeps
            // the width from going negative.
            Size = new Size(Math.Max(x - separation, 0), height);
        }

        #endregion
    }
}
