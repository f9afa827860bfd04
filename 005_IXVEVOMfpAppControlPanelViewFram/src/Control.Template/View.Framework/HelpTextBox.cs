namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives

    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Diagnostics.CodeAnalysis;

    using IXVEVO.Mfp.App.ControlPanel.Framework;

    #endregion Imports Directives

    /// <summary>
    /// This custom control provides an accessory help text control to a display's graphical or text scroll bar.
    /// </summary>
    public class HelpTextBox : HPControl
    {
        #region Constants

        /// <summary>
        /// Provides the pixel width of the scroll bar/separator infrastructure.  
        /// Environment is portrait, standard is 160 pixel wide.  
        /// A 26 pixel scroll bar + 10 pixel scroll bar buffer + 1 pixel spacer line are included.
        /// </summary>
        private const int sScrollBarVert = 1;

        /// <summary>
        /// Provides the pixel width of the scroll bar/separator infrastructure. 
        ///  Environment is landscape, standard is 400 pixel wide.  
        /// A 26 pixel scroll bar + 10 + 10 pixel scroll bar buffer + 1 pixel spacer line are included.
        /// </summary>
        private const int sInitialWidth = 160;

        #endregion Constants

        #region Members

        /// <summary>
        /// Font, BackColor, ForeColor and NumberOfLines all go through this box, so it must exist
        /// before any of them is used.
        /// </summary>
        private TextBox mInnerTextBox;

        /// <summary>
        /// Provides a property member the font, forecolor, and backcolor should be set to in the caller for default or
        /// non-standard look and feel.  Read-only.   
        /// </summary>
        public override string Text 
        {
            get
            {
                // Always empty. The setter drops the value, and its Debug.Assert only fires in
                // debug builds, so release builds ignore writes silently.
                return "";
            }
            set
            {
                Debug.Assert( false, "HelpTextBox Text property set is a READ ONLY property." );
            }
        }

        /// <summary>
        /// Provides a property member the font, forecolor, and backcolor should be set to in the caller for default or
        /// non-standard look and feel.  
        /// </summary>
        public override Font Font 
        {
            get
            {
                return this.mInnerTextBox.Font;
            }
            set
            {
                this.mInnerTextBox.Font = value;
            }
        }

        /// <summary>
        /// Provides a property member the font, forecolor, and backcolor should be 
        /// set to in the caller for default or non-standard look and feel.  
        /// </summary>
        public override Color BackColor 
        {
            get
            {
                return this.mInnerTextBox.BackColor;
            }
            set 
            {
                // Both the outer control and the inner box take the color, so no edge of a
                // different color shows around the box. The getter reads the inner box.
                base.BackColor = value;
                this.mInnerTextBox.BackColor = value;
            }
        }

        /// <summary>
        /// Provides a property member the font, forecolor, and backcolor should be set to in the caller for default or
        /// non-standard look and feel.  
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                // Copies the inner box's color onto the base before returning, so the base stays
                // in step even when the box's color was changed directly.
                base.ForeColor = this.mInnerTextBox.ForeColor;

                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                this.mInnerTextBox.ForeColor = value;
            }
        }

        /// <summary>
        /// Provides the number of lines the help text box will display.  Read only.
        /// </summary>
        public int NumberOfLines
        {
            get
            {
                Debug.Assert( false, "NumberOfLines property only valid for HPTextBoxScrolling controls." );
                return this.mInnerTextBox.GetLineFromCharIndex( this.mInnerTextBox.Text.Length - 1 ) + 1;
            }
        }

        public int ScrollPosition 
        { 
            get
            {
                // Always 0.
                return 0;
            }
        }
        #endregion Members
    }
}
