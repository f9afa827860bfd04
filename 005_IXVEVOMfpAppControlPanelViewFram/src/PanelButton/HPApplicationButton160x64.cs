#region Using Directives

using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Components;
#endregion Using Directives


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// This is a port of WebPanlButton160x64
    /// This designer is not accesible to the user
    /// </summary>
    public class HPApplicationButton160x64 : HPApplicationButton
    {
        /// <summary>
        /// Label returns this instance itself. It stays null until assigned.
        /// </summary>
        private HPLabel mLabel;
        /// <summary>
        /// This property can be used to retrieve the text label
        /// and modify some of its properties. Note: For the sake
        /// of IXVEVO standard look and feel, it is recommended to only
        /// modify the Text property.
        /// </summary>
        public virtual HPLabel Label
        {
            // Returns the live label, not a copy, so changes made through it apply directly to the
            // shown control.
            get { return mLabel; }
        }

    }
}
