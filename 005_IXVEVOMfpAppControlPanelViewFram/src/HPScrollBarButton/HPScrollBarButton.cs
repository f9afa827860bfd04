using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;



namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Half-size button for use within tight spaces (such as a scrollbar with arrows)
    /// </summary>
    public class HPScrollBarButton : HPButton
    {
        #region MemberVariables

        /// <summary>
        /// property to determine what Image from the 'Arrows.png' set should be displayed
        /// </summary>
        private ArrowDirection mArrowDirection;

        /// <summary>
        /// property to under what circumstances the background should be painted with a gradient
        /// if at all. In mode UseGradientBackground, the OnPaintBackground will be deferred to
        /// the HPControl.OnPaintBackground method.
        /// </summary>
        private bool mPaintBackground;

        #endregion // MemberVariables

        #region Public Properties

        public ArrowDirection ArrowDirection
        {
            get
            {
                return mArrowDirection;
            }
            set
            {
                // Every assignment repaints, even one that keeps the direction.
                mArrowDirection = value;

                Invalidate();
            }
        }

        public bool PaintBackground
        {
            get
            {
                return mPaintBackground;
            }
            set
            {
                // Every assignment repaints here too, changed or not.
                mPaintBackground = value;
                Invalidate();
            }
        }
        #endregion // Public Properties
    }
}
