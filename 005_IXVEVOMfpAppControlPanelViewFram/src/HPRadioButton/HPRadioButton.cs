using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A radiobutton.  The radiobutton consists of a circle and text connected to it.
    /// </summary>
    /// <internal_spec>
    /// Radiobuttons are single-use components and do not share circle cache-ed images
    /// across different instances.
    /// </internal_spec>
    public class HPRadioButton : HPControl
    {
        #region Local Variables

        private const int sButtonSize = 25;
        private const int sObjectSpacing = 6;

        private const int sButtonBorderWidth = 1;

       private int mRadioBorderOffset;

        /// <summary>
        /// Indicates whether the user is currently depressing the button.
        /// </summary>
        private bool mButtonDown;

        private Color m_ButtonBackgroundColor;
        /// <summary>
        /// Has to equal the DefaultValue on ButtonGradientSize. If the two differ, the designer
        /// misjudges whether the value was changed when it serializes.
        /// </summary>
        private float m_ButtonGradientSize = 4.375f;
        private Color m_StartButtonGradientColor = Color.Empty;
        private Color m_ButtonDownStartGradientColor;
        private Color m_ButtonDownEndGradientColor;

        /// <summary>
        /// Color used on the end of the button gradient.
        /// </summary>
        private Color m_EndButtonGradientColor;

        /// <summary>
        /// Tracks the selected state of the control.
        /// </summary>
        private bool m_Selected;
        #endregion
        #region Events
        /// <summary>
        /// Cancellable event indicating that the radiobutton was selected.
        /// </summary>
        public event EventHandler ItemSelected = delegate { };
        #endregion

        #region Properties
        /// <summary>
        /// Colors the background of the selector inside the radio button to the given color.
        /// This will make it look better when dropped into the middle of the NumericCombobox
        /// [illusion that the radio button drawn in the dropdown doesn't have its own backcolor]
        /// The APPS team should not see this, as the HPNumericCombobox handles the dressing.
        /// </summary>
        public Color ButtonBackgroundColor
        {
            get { return m_ButtonBackgroundColor; }
            set 
            { 
                m_ButtonBackgroundColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Allows for an adjustable size (by percentage) of the radio button gradient.  The whole button would represent 100%.
        /// The gradient expands starting with the foreground gradient color starting in the center of the button and going 
        /// to the end color at the edge and eventually encompassing the entire radio button.
        /// </summary>
        [DefaultValue(4.375f)]
        public float ButtonGradientSize
        {
            get
            {
                return m_ButtonGradientSize;
            }
            set
            {
                // Not range-checked; any value is stored and repainted.
                m_ButtonGradientSize = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The start gradient color for the button.  Fully opaque for the bottom of the button and
        /// fully transparent until the middle.
        /// </summary>
        public Color ButtonGradientStartColor
        {
            get { return m_StartButtonGradientColor; }
            set
            {
                m_StartButtonGradientColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The end gradient color for the button.  Fully transparent at the top of the button, fully
        /// opaque starting in the middle of the button.
        /// </summary>
        public Color ButtonGradientEndColor
        {
            get { return m_EndButtonGradientColor; }
            set
            {
                m_EndButtonGradientColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Set to true if the radio button will be checked by default.  Radiobuttons maintain state
        /// on their own, eliminating the need for any logic to be placed in the calling code.
        /// </summary>
        [DefaultValue(false)]
        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value;

                // ItemSelected is raised on every assignment, true or false, changed or not, after
                // the repaint is queued.
                Invalidate();
                ItemSelected(this, new EventArgs());
            }
        }
        #endregion
    }
}
