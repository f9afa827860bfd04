/*
 * Graphic for one list item, holding a list box type and an HPLabel that carries the item's Text.
 * Its static radio, check, contention and done images are shared by all instances. Changing
 * ViewOffset slides the label sideways by the offset difference and, for long text, resizes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public class HPListItemGraphic160x64 : HPListItemGraphic
    {
        #region Resources

        static Image mRadioSelectImage;
        static Image mRadioSelectDisImage;
        static Image mRadioImage;
        static Image mRadioDisImage;

        static Image mCheckSelectImage;
        static Image mCheckSelectDisImage;
        static Image mCheckImage;
        static Image mCheckDisImage;

        static Image mContentionImage;
        static Image mDoneImage;
        #endregion

        #region Members

        HPListBoxType mType;
        HPLabel mLabel;

        #endregion

        #region Properties

        /// <summary>
        /// Specifies the type of list box is being used
        /// </summary>
        public HPListBoxType Type
        {
            get
            {
                return mType;
            }
            set
            {
                mType = value;
                // Repaints so the item is drawn for the new type.
                Invalidate();
            }
        }

        /// <summary>
        /// The text to display
        /// </summary>
        public override string Text
        {
            get
            {
                return mLabel.Text;
            }
            set
            {
                mLabel.Text = value;
            }
        }

        /// <summary>
        /// Scroll View Offset  
        /// </summary>
        public override int ViewOffset
        {
            get { return base.ViewOffset; }
            set
            {
                // Reads the old offset through ViewOffset before base.ViewOffset is updated below.
                // With XLocation 20, an old offset of 0 and a new value of 5, the label moves to
                // 25.
                mLabel.XLocation = mLabel.XLocation - ViewOffset + value; 
                if (mLabel.Text.Length > 12)
                {
                    // The width uses the new XLocation; continuing the example, 160 - 25 + 5 gives
                    // 140. Text of 12 characters or fewer keeps its width.
                    mLabel.Width = 160 - mLabel.XLocation + value;
                }
                base.ViewOffset = value;
            }
        }


        #endregion
    }
}
