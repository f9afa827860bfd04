using System;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Mfp.Framework;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public sealed partial class StoredJobController : IDisposable
    {
        private MenuContainer mStoredJobTree;
        private IStoreJobConfiguration mStoreJobConfiguration;

        private bool mInitializing = false;
        private bool mIncludeMultiSelects;
        private bool mSupportFaxFolder;

        // event to indicate a folder has been updated
        private ThreadSafeEventHelper<StoredJobEventArgs> mStoredJobFolderChangedHelper;

        internal IStoreJobConfiguration StoreJobConfiguration
        {
            get { return this.mStoreJobConfiguration; }
        }

        public event EventHandler<StoredJobEventArgs> StoredJobFolderChanged
        {
            add { this.mStoredJobFolderChangedHelper.EventHandler += value; }
            remove { this.mStoredJobFolderChangedHelper.EventHandler -= value; }
        }
    }
}
