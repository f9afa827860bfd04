namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System.Drawing;

    #endregion Imports Directives

    /// <summary>
    /// This custom control provides a local button.
    /// </summary>
    public class HPLocalButton : HPButton
    {
        #region Member Variables

        /// <summary>
        /// Kept apart from UpFillColor: setting one does not change the other. It is Color.Empty
        /// until assigned.
        /// </summary>
        private Color mFillColorBase;

        private Image mImeIcon;

        #endregion Member Variables

        #region Properties

        /// <summary>
        /// A quick work around a big set times while in the trial
        /// Introducing another property since it's straightforward
        /// and effectively changes the UpFillColor = DarkLavender
        /// as needed without changing out the other standardized buttons
        /// in the meantime
        /// </summary>
        public Color FillColorBase 
        {
            get { return this.mFillColorBase; }
            set { this.mFillColorBase = value; }
        }

        /// <summary>
        /// Only a reference to the image is kept. The caller keeps ownership of it.
        /// </summary>
        public Image ImeIconImage 
        {
            get { return this.mImeIcon; }
            set { this.mImeIcon = value; }
        }

        #endregion Properties

        /// <summary>
        /// Color of the line under the button text.
        /// </summary>
        public Color UnderlineColor { get; set; }
    }
}
