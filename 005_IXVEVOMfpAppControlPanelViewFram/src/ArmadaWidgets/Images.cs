/*
 * Static accessors over the framework's resource icons: lock, unlock, folder, document and
 * multi-select. Each getter reads the resource property again on every call instead of caching the
 * image here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Internal, so only this assembly reads these images.
    /// </summary>
    internal static class Images
    {
        internal static Image LockedImage
        {
            get
            {
                return global::IXVEVO.Mfp.App.ControlPanel.Framework.Resources.LockIcon;
            }
        }
        internal static Image UnlockedImage
        {
            get
            {
                return global::IXVEVO.Mfp.App.ControlPanel.Framework.Resources.UnlockIcon;
            }
        }
        internal static Image FolderImage
        {
            get
            {
                return global::IXVEVO.Mfp.App.ControlPanel.Framework.Resources.IconFolder;
            }
        }
        internal static Image StoredJobImage
        {
            get
            {
                return global::IXVEVO.Mfp.App.ControlPanel.Framework.Resources.IconDocument;
            }
        }
        internal static Image MulitSelectImage
        {
            get
            {
                return global::IXVEVO.Mfp.App.ControlPanel.Framework.Resources.MultiSelectIcon;
            }
        }
    }
}
