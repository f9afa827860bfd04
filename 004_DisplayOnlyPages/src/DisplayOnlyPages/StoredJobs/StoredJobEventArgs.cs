using System;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    //This class is used to tell subscribers which folder has been updated in the store job list and where that folder resides in the tree
    //Updating a folder updates the tree so a re-build of the tree isn't necessary
    public class StoredJobEventArgs : EventArgs
    {
        private FolderMenuContainer mFolderToUpdate;
        private FolderEvent mFolderEvent;
        /// <summary>
        /// Position of the updated folder in the tree, letting subscribers refresh that one folder
        /// in place.
        /// </summary>
        private int mFolderIndex;

        /// <summary>
        /// This is the folder that was updated and should be re-displayed
        /// </summary>
        public FolderMenuContainer FolderToUpdate
        {
            get { return this.mFolderToUpdate; }
            // All three values are settable only inside this class; subscribers only read them.
            private set { this.mFolderToUpdate = value; }
        }

        /// <summary>
        /// This is the enum describing what happened to this folder
        /// </summary>
        public FolderEvent FolderEvent
        {
            get { return this.mFolderEvent; }
            private set { this.mFolderEvent = value; }
        }

        /// <summary>
        /// This is the folder location in the MenuContainer tree
        /// </summary>
        public int FolderIndex
        {
            get { return this.mFolderIndex; }
            private set { this.mFolderIndex = value; }
        }
    }
}
