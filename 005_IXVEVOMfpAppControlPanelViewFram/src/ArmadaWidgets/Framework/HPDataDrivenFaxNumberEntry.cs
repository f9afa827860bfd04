using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common = IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// A widget that displays and allows fax number entries.  Allows for binding to strings in the data layer.
    /// </summary>
    public class HPDataDrivenFaxNumberEntry : HPDataDrivenControl
    {
        HPLabel mLabel;
        HPFaxNumberTextBox mTextBox;

        /// <summary>
        /// This is computed once per instance, at construction, from the current face color. A
        /// later face color change does not update it.
        /// </summary>
        Color sShadedColor = Common::Colors.Brighter(HPApplication.Face, 10);

        int mShadeGrout;

        IXVEVO.Mfp.App.Framework.HPImeIconMode mHPImeIconMode;

        /// <summary>
        /// Represents current InputMethod set on Input Box.
        /// </summary>
        public IXVEVO.Mfp.App.Framework.HPImeIconMode ImeIconMode
        {
            // This is read-only from outside. It reports whatever mHPImeIconMode currently holds.
            get { return mHPImeIconMode; }
        }

        /// <summary>
        /// Event to listen (especially useful for IME keyboards)
        /// </summary>
        public event EventHandler TextBoxClicked;

        /// <summary>
        /// Text of entry.  Typically bound to data layer.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public override string Text
        {
            // Text goes straight to the inner text box, so bound data reads and writes that box's
            // value with no copy kept here.
            get
            {
                return mTextBox.Text;
            }
            set
            {
                mTextBox.Text = value;
            }
        }

        /// <summary>
        /// Label The label of the control.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string Label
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
        /// Max length of text (in characters) that can be entered.
        /// </summary>
        public int MaxLength
        {
            get
            {
                // MaxLength is held by the inner text box. It applies to typing there, not to a
                // separate copy in this control.
                return mTextBox.MaxLength;
            }
            set
            {
                mTextBox.MaxLength = value;
            }
        }
    }
}
