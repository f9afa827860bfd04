/*
 * Owns a stored-job menu tree, the configuration it is built from and a folder-changed event
 * carrying StoredJobEventArgs. Dispose disposes the configuration only when it implements
 * IDisposable, then drops both references.
 */
using System;

using IXVEVO.Common.System;
using IXVEVO.Mfp.Pja.Framework;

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

        /// <summary>
        /// Releases the stored-job store configuration and the tree built from it.
        /// </summary>
        public void Dispose()
        {
            // The as cast skips Dispose for configurations that do not implement IDisposable
            // instead of throwing.
            IDisposable configuration = this.mStoreJobConfiguration as IDisposable;
            if (configuration != null)
            {
                configuration.Dispose();
            }
            // Clearing the field after disposal stops StoreJobConfiguration from returning a
            // disposed object, and a second Dispose call finds null and does nothing.
            this.mStoreJobConfiguration = null;
            this.mStoredJobTree = null;
        }
    }
}
