/*
 * Menu container for a stored-job folder, flagged as public or as a stored-fax folder. Its first
 * two children are read as the protected and non-protected job lists.
 */
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public class FolderMenuContainer : MenuContainer
    {
        private bool mIsPublicFolder = false;
        private bool mIsFaxFolder = false;

        private IList<StoredJobMenuLeaf> ProtectedJobs
        {
            // The as cast gives null instead of throwing when child 0's Children is not an IList
            // of StoredJobMenuLeaf.
            get { return this[0].Children as IList<StoredJobMenuLeaf>; }
        }

        private IList<StoredJobMenuLeaf> NonProtectedJobs
        {
            get { return this[1].Children as IList<StoredJobMenuLeaf>; }
        }

        /// <summary>
        /// DefaultValue only informs designers and serializers; the actual false start comes from
        /// the field initializer.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsPublicFolder
        {
            get { return this.mIsPublicFolder; }
            internal set { this.mIsPublicFolder = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsStoredFaxesFolder
        {
            get { return this.mIsFaxFolder; }
            internal set { this.mIsFaxFolder = value; }
        }
    }
}
