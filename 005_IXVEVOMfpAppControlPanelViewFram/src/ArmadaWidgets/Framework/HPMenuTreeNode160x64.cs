/*
 * Menu tree node variant that keeps its text in an HPLabel and adds a check-box flag. Text reads
 * and writes the label directly, DisplayCheckBox repaints on every set, and SecurityImage hides
 * the security icon for selectable nodes.
 */
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public class HPMenuTreeNode160x64 : HPMenuTreeNode
    {
        #region Members

        /// <summary>
        /// Static, so one value is shared by every node of this type.
        /// </summary>
        static int sMaxLines = 2;

        // Mono Images for colorization
        static Image mLockImage;
        static Image mLockDisImage;
        static Image mPlusImage;
        static Image mPlusDisImage;

        HPLabel mLabel;
        bool mDisplayCheckBox = false;


        #endregion

        #region Properties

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
        /// The new Label
        /// </summary>
        public virtual HPLabel Label
        {
            get
            {
                return mLabel;
            }
        }

        public bool DisplayCheckBox
        {
            get
            {
                return mDisplayCheckBox;
            }
            set
            {
                mDisplayCheckBox = value;
                // Repaints even when the value is unchanged, because the setter does not compare.
                Invalidate();
            }
        }

        /// <summary>
        /// The security image to use (locked or unlocked)
        /// </summary>
        public override Image SecurityImage
        {
            get
            {
                // Selectable nodes never show the security icon. Other nodes get the base result,
                // which is the icon only when StatusConfig has the Security flag.
                if (Selectable == true)
                    return null;
                else
                    return base.SecurityImage;
            }
        }
        #endregion
    }
}
