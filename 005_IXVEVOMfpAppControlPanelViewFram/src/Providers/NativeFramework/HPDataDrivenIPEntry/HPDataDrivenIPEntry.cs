using System.Net;
using System.Drawing; //for Rectangle declaration and Image
using System.Drawing.Drawing2D;
using System.Security; //for SuppressUnmanagedCodeSecurityAttribute
using System.ComponentModel; //for EditorBrowsableState
using System.Windows.Forms; // for keyboard buttons enum
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.ControlPanel.View.Framework.Keyboard;


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Data Driven IP Entry control
    /// </summary>
    public class HPDataDrivenIPEntry : HPDataDrivenControl
    {
        #region Local Variables

        /// wrapped HPLabel (without shading) used to display text.
        private HPLabel mLabel;

        /// wrapped HPLabel within control to represent a dot.
        private HPLabel mDot1, mDot2, mDot3;

        /// wrapped HPNumericTextbox within control to hold first set of numbers
        private HPNumericTextBox mTextBox1;

        /// wrapped HPNumericTextbox within control to hold second set of numbers
        private HPNumericTextBox mTextBox2;

        /// wrapped HPNumericTextbox within control to hold third set of numbers
        private HPNumericTextBox mTextBox3;


        /// wrapped HPNumericTextbox within control to hold fourth set of numbers
        private HPNumericTextBox mTextBox4;
        #endregion

        #region Properties

        /// <summary>
        /// Allows the underlying data to be accessed as a string
        /// </summary>
        public string IPAddress
        {
            get
            {
                // Each part is its box's value in invariant form, so there is no padding and no
                // leading zero; a fractional value keeps its decimals in the result.
                return mTextBox1.Text + "." + mTextBox2.Text + "." + mTextBox3.Text + "." + mTextBox4.Text;
            }
        }
        #endregion
    }
}
