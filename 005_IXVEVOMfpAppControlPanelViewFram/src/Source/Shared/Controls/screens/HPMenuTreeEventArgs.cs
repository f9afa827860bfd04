using System;
using Collections = System.Collections.Generic;
using IXVEVO.Mfp.App.ControlPanel.View.Framework;
using IXVEVO.Mfp.App.Framework;
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// HPMenuTreeEventArgs is the event argument for HPMenuTree.
    /// </summary>
    public class HPMenuTreeEventArgs : EventArgs
    {
        #region Private members
        private Object mCommandValue;
        private HPMenuTreeNode mNode;
        /// <summary>
        /// Defaults to true, so a handler has to set Proceed to false to stop the move to the next
        /// node.
        /// </summary>
        private Boolean mProceed = true;
        #endregion
        #region Public members

        /// <summary>
        /// Always  CommandValue="HP_ALM" 
        /// </summary>
        public Object CommandValue
        {
            get { return mCommandValue; }
            set { mCommandValue = value; }
        }


        /// <summary>
        /// get the current HPMenuTreeNode.
        /// </summary>
        public HPMenuTreeNode Node
        {
            get { return mNode; }
            set { mNode = value; }
        }


        /// <summary>
        /// Proceed to next node if true.
        /// </summary>
        public bool Proceed
        {
            get { return mProceed; }
            set { mProceed = value; }
        }

        /// <summary>
        /// Null when there was no earlier selection; the private setter means only this class can
        /// assign it.
        /// </summary>
        private HPMenuTreeNode mPreviouslySelectedNode = null;

        /// <summary>
        /// The HPMenuTreeNode that the menu tree had selected before.
        /// Value is null if the current selected node is the first one.
        /// </summary>
        public HPMenuTreeNode PreviouslySelectedNode
        {
            get { return this.mPreviouslySelectedNode; }
            private set { this.mPreviouslySelectedNode = value; }
        }

        #endregion
    }
}
