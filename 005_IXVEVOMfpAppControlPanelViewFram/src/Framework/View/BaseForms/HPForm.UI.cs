#region Using Directives

using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Framework;

#endregion Using Directives

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public partial class HPForm : IContainControlHelper
    {
        #region Properties

        /// <summary>
        /// Start location for the form
        /// </summary>
        public Point StartLocation { get; set; }

        /// <summary>
        /// 'new' hides Form.Enabled. Through an HPForm reference this only stores a flag and does
        /// not enable or disable the window, while code holding a Form reference still reaches
        /// Form.Enabled.
        /// </summary>
        public new bool Enabled { get; set; }

        /// <summary>
        /// From <see cref="System.Windows.Forms.Design.FormDocumentDesigner"/>:
        /// The designer for the primary form document type.  This class provides
        /// a design-time user interface for the form document. This designer requires
        /// that the form remain at the same location on the screen at all times.  This
        /// ensures that it is always visible in the designer.
        /// </summary>
        public new FormBorderStyle FormBorderStyle { get; set; }
        /// <summary>
        /// These hide the Form members the same way. Through an HPForm reference they only store
        /// values and do not change the window.
        /// </summary>
        public new bool MinimizeBox { get; set; }
        public new bool MaximizeBox { get; set; }
        public new bool ControlBox { get; set; }
        #endregion
    }
}
