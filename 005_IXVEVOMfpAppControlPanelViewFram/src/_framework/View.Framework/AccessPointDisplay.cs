/*
 * Event data that carries one home-screen access point; the setter is private, so handlers can
 * read it but not replace it.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    using IXVEVO.Mfp.App.ControlPanel.Framework;
    using IXVEVO.Mfp.App.Framework;
    #endregion Imports Directives

    /// <summary>
    /// A class that provides AccessPointEventArgs attributes.
    /// </summary>
    public class AccessPointEventArgs : EventArgs
    {
        private IHomeScreenAccessPoint mAccessPoint;

        public IHomeScreenAccessPoint AccessPoint
        {
            get { return this.mAccessPoint; }
            private set { this.mAccessPoint = value; }
        }
    }
}
