using System.Drawing;
using Application = IXVEVO.Mfp.App.Framework.Application;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Images of the control panel framework, read from the application's image folder
    /// (the compiled image resources are not in the tree).
    /// </summary>
    public static class Resources
    {
        /// <summary>Contention status.</summary>
        public static Image StatusContention { get { return Application.GetImage("StatusContention.png"); } }

        /// <summary>Security (locked) status.</summary>
        public static Image SecurityIcon { get { return Application.GetImage("SecurityIcon.png"); } }

        /// <summary>Lock.</summary>
        public static Image LockIcon { get { return Application.GetImage("LockIcon.png"); } }

        /// <summary>Unlock.</summary>
        public static Image UnlockIcon { get { return Application.GetImage("UnlockIcon.png"); } }

        /// <summary>Folder.</summary>
        public static Image IconFolder { get { return Application.GetImage("IconFolder.png"); } }

        /// <summary>Document.</summary>
        public static Image IconDocument { get { return Application.GetImage("IconDocument.png"); } }

        /// <summary>Multiple selection.</summary>
        public static Image MultiSelectIcon { get { return Application.GetImage("MultiSelectIcon.png"); } }
    }
}
