using System;
using System.Drawing;
using IXVEVO.Common.Types.DataDictionary;
using System.ComponentModel;
using System.Security;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Used to display a 3x3 button array.  It is possible to only display the edges, center, or 
    /// both the edges and center buttons in the radiobutton array.  This control has
    /// IBindableControl interface support removed to keep it from being used directly from
    /// [ControlPanelID]/Setting. (We don't want apps putting these in "misc" sections
    /// of the Setting object).
    /// </summary>
    public class HPRadioButtonGrid : HPControl
    {
        #region Local Variables

        /// Static accessed property that determines the border color of the graph
        static Color sBorderColor;

        /// Static accessed property that determines the inner border color of the graph
        static Color sInnerBorderColor;

        /// Static accessed property that determines which color is shown after the radio button
        /// array is drawn.
        static Color sEndGradientColor;

        private HPRadioButton mTopLeftButton;
        private HPRadioButton mTopCenterButton;
        private HPRadioButton mTopRightButton;
        private HPRadioButton mMiddleLeftButton;
        private HPRadioButton mMiddleCenterButton;
        private HPRadioButton mMiddleRightButton;
        private HPRadioButton mBottomLeftButton;
        private HPRadioButton mBottomCenterButton;
        private HPRadioButton mBottomRightButton;

        private HPRadioButton[] mRadioButtonList;

        private bool mInitialized;

        // the current image being displayed
        private Image mCurrentImage;

        private static volatile bool mTypeInitialized = false;
        private static object mLock = new object(); // needed because we need to lock on a static, vs. lock(this)

        /// <summary>
        /// Image Access property to show EdgeImage, CenterImage,
        /// TopMarginImage, BottomMarginImage, or custom given the parameters entered.
        /// </summary>
        private HPRadioButtonGridDisplayImage mDisplayImage;

        /// <summary>
        /// some places we need an empty position that is not related to power on
        /// </summary>
        private PagePosition mSelectedLocation;

        /// <summary>
        /// Decides how the grid manages its values.  If a copy is going to be used by the host
        /// to store its data then we map the values the grid knows with what it might know 
        /// based on the converter ("CenterEmbossing" vs. "AutoPlus")
        /// </summary>
        private TypeConverter mConverter = null;

        /// <summary>
        /// An image of an underline used to distinguish selection for the embossing 
        /// pop up box in the banner control.
        /// </summary>
        Bitmap mSquigglyLine = null;

        /// <summary>
        /// An image with inset border to fake that we have two borders.
        /// </summary>
        Bitmap mPageImage = null;

        ///<summary>
        /// drawing related variables
        /// </summary>
        private int mClickColumn = 0;
        private int mClickRow = 0;
        #endregion

        #region Public Properties

        /// <summary>
        /// Decides which image to display in the grid control (ex: CenterEmbossing, Typical image, etc.)
        /// </summary>
        public HPRadioButtonGridDisplayImage DisplayImage
        {
            get { return mDisplayImage; }
            // Setting the image does not repaint.
            set { mDisplayImage = value; }
        }

        /// <summary>
        /// a wrapper around underlying RadioButton Grid to 
        /// communicate the position on a page that should allow
        /// access points to be selected or NullPagePosition if
        /// no access points are to be selected from the underlying
        /// grid.
        /// </summary>
        public PagePosition SelectedLocation
        {
            get { return mSelectedLocation; }
            set
            {
                // The event is raised only when != reports a change, and after the field holds the
                // new value, so handlers read the new location.
                if (mSelectedLocation != value)
                {
                    mSelectedLocation = value;
                    SelectedLocationChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Raised when the embossing setting changes in the grid radio button control.
        /// </summary>
        public event EventHandler SelectedLocationChanged = delegate { };

        /// <summary>
        /// Will determine how selections are translated.
        /// </summary>
        public TypeConverter Converter
        {
            get { return mConverter; }
            // Stored only; changing it does not translate the current selection.
            set { mConverter = value; }
        }
        #endregion // Properties

        #region Non-public
        /// <summary>
        /// A small image to underline and help the user understand that they
        /// are for embossing.
        /// </summary>
        Image SquigglyLine
        {
            get
            {
                // Loaded on first use and kept for the life of the control. new Bitmap makes a
                // copy, so MakeTransparent turns pixels of (255, 0, 255) transparent in the copy
                // only. These are instance fields, so each grid holds its own bitmaps.
                if (mSquigglyLine == null)
                {
                    mSquigglyLine = new Bitmap(Properties.Resources.SquigglyLine);
                    mSquigglyLine.MakeTransparent(Color.FromArgb(255, 0, 255));
                }
                return mSquigglyLine;
            }
        }

        /// <summary>
        /// This image contains a black RadioButtonGrid border drawn over the image,
        /// to make it look appropriate.
        /// </summary>
        Image PageImage
        {
            get
            {
                // Same lazy load and transparency as SquigglyLine.
                if (mPageImage == null)
                {
                    mPageImage = new Bitmap(Properties.Resources.PageImage);
                    mPageImage.MakeTransparent(Color.FromArgb(255, 0, 255));
                }
                return mPageImage;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// The event that will be be raised when one of the access
        /// points is selected.
        /// </summary>
        public event EventHandler<HPEventArgs> LocationSelected = delegate { };
        #endregion

    }
}
