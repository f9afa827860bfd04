using System.Drawing; //for Rectangle declaration and Image
using System.Drawing.Drawing2D;
using System.Security; //for SuppressUnmanagedCodeSecurityAttribute
using System.ComponentModel; //for EditorBrowsableState

using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Record generic check box selection.
    /// </summary>
    public class HPDataDrivenCheckBoxEntry : HPDataDrivenControl
    {
   #region Local Variables

       /// Shaded color
       private Color sShadeColor;
       //Shaded grout
       private int mShadeGrout;

       /// <summary>
       /// generic check box.
       /// </summary>
       private HPCheckBox mCheckBox;

       /// <summary>
       /// the height stored from the DD layout; needed for when an image is changed, since height must then be recalculated
       /// </summary>
       private int mInitialHeight;

        #endregion
        #region Properties

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // set the color in the local object
                base.BackColor = value;

                // The inner check box takes the color read back from base, so both hold the same
                // value.
                mCheckBox.BackColor = base.BackColor;

                //since some generic boxes have been already attached to a page, need to propagate this setting
                AttachedTo.DoatAttachedDescendents(
                    delegate(AttachPoint aAttachedControl)
                    {
                        // Only check boxes already attached below this control are recolored;
                        // other attached controls keep their color.
                        if (aAttachedControl is HPCheckBox)
                        {
                            ((HPCheckBox)aAttachedControl).BackColor = value;
                        }
                    });

                Invalidate();
            }
        }

        /// <summary>
        /// height of the checkbox with no image
        /// </summary>
        [DefaultValue("")]
        public int InitialHeight
        {
            get { return mInitialHeight; }
            set
            {
                // InitialHeight is the no-image height. With an image set, the control is that
                // plus the image height plus 11; for example, 40 and a 30 high image give 81.
                // Without an image the height is left as it is.
                mInitialHeight = value;

                if ( null != mCheckBox.Image )
                {
                    // since displaying an image, height needs to be calculated
                    Height = value + mCheckBox.Image.Size.Height + 11;
                    System.Diagnostics.Debug.Assert( Height > 0, "InitialHeight setter used with an image in hpdatadrivencheckboxentry" );
                }
            }
        }

        /// <summary>
        /// The image of the check box.
        /// </summary>
        [DefaultValue("")]
        public Image Image
        {
            get { return mCheckBox.Image; }
            set
            {
                mCheckBox.Image = value;

                // The height is always rebuilt from InitialHeight, never from the current height,
                // so repeated image changes do not add up.
                if (null != value)
                {
                    // A GIF gets this control as host, and the inner check box is resized to the
                    // GIF's size.
                    if ( value is GifImage )
                    {
                        GifImage gif = ((GifImage)value);
                        gif.Host = this;
                        mCheckBox.Size = gif.Size;
                    }

                    // new images need to adjust the height
                    Height = mInitialHeight + mCheckBox.Image.Size.Height + 11;
                }
                else
                {
                    Height = mInitialHeight;
                }

                Invalidate();
           }
        }

        /// <summary>
        /// The image of the check box to be drawn when control is disabled.
        /// </summary>
        [DefaultValue("")]
        public Image DisabledImage
        {
            get { return mCheckBox.DisabledImage; }
            set
            {
                mCheckBox.DisabledImage = value;

                // For sizing, the disabled image comes first. When it is cleared the height falls
                // back to Image, then to InitialHeight.
                if (null != value)
                {
                    if (value is GifImage)
                    {
                        GifImage gif = ((GifImage)value);
                        gif.Host = this;
                        mCheckBox.Size = gif.Size;
                    }

                    // new images need to adjust the height
                    Height = mInitialHeight + mCheckBox.DisabledImage.Size.Height + 11;
                }
                else if (null != mCheckBox.Image)
                {
                    Height = mInitialHeight + mCheckBox.Image.Size.Height + 11;
                }
                else
                {
                    Height = mInitialHeight;
                }

                Invalidate();
            }
        }

        [DefaultValue("")]
        public override string Text
        {
            get { return mCheckBox.Text; }
            set
            {
                // Assigned text goes through BindingHandleText, so reading Text returns the
                // resolved text, not what was assigned.
                mCheckBox.Text = BindingHandleText(value);
                Invalidate();
            }
        }

        #endregion
    }
}
