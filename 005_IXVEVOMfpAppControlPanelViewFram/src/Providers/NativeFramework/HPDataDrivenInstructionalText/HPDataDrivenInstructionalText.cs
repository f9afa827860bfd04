using System.Drawing;


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Data driven generic label.
    /// </summary>
    public class HPDataDrivenInstructionalText : HPDataDrivenControl
    {
        #region Local Variables

        /// wrapped label includes support for internationalization
        private HPLabel mLabel;

        /// Shaded color
        private Color sShadeColor;
        //Shaded grout
        private int mShadeGrout;

        /// the id for the text to display.
        private string mTextId;
        #endregion

        #region Properties
        /// <summary>
        /// The text to display.  The string will be mapped via the id defined in the xml
        /// for the resource file strings. This property is not valid and will not 
        /// cause a string to be displayed, shown when in design mode.  
        /// Text can also be read from as it's stored in code.
        /// </summary>
        public string TextId
        {
            get { return mTextId; }
            // Stored only; setting the id does not change the label.
            set { mTextId = value; }
        }

        public override string Text
        {
            get { return mLabel.Text; }
            set
            {
                // The text is resolved through BindingHandleText before it reaches the label.
                mLabel.Text = BindingHandleText(value);
                Invalidate();
            }
        }
        #endregion
    }
}
