namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region About

    // Overview: This control is the base control for all other controls. The purpose is to define standard
    // functionality for all of the controls in the app.

    // HPControl has the following capabilities:
    // - Provides a standardizing design for controls (based on the PDF specification)
    // - Provides a testable framework interface
    // - Provides standardized ability to derive from an app custom control instead of a C#/.NET base class
    //   each app custom control
    // - Provides a standardized pattern for private data member naming, public properties, and public methods
    // - Provides error detection and error handling for resource files

    #endregion About

    #region Design Decisions

    // Since we cannot provide a two level inheritance from C#/.NET controls and instead have to derive each
    // app custom control, trying to provide a complete list of nice-to-have member properties is outweighed by the
    // need to control code bloat.  Therefore, the HPControl will only carry the needed member properties used
    // across the app's custom controls.

    #endregion Design Decisions

    #region Imports directives
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Security;
    using System.Security.Permissions;
    using System.Collections;
    using System.Collections.Generic;
    using System.Resources;
    using IXVEVO.Mfp.App.Framework;

    #endregion Imports directives


    /// <summary>
    /// This control is the base control for all other IXVEVO Validation Controls, but it is not used directly.
    /// </summary>
    public partial class HPControl : System.Windows.Forms.UserControl, IContainControlHelper, IHPControlSecurity, IControlKeyAction
    {
        #region HPControl Members

        private HPDataBindings mHPDataBindings;
        private bool          mHpShouldBeVisibleFlag;
        private StringInfo    mStringInfo;
        private bool          mPriorityFocus;
        private IHPControlHelper mHelper;
        private bool          mUseFeatureColor;

        /// <summary>
        /// Contains the Text of the control
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Contains a boolean value determining whether the control is shown or hidden.
        /// </summary>
        public bool Visible
        {
            // Declared without override, so it hides Control.Visible. Both paths still end at
            // base.Visible, so reads and writes agree.
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        /// <summary>
        /// Contains the control's data binding.
        /// </summary>
        public HPDataBindings HPDataBindings
        {
            get
            {
                if( null == this.mHPDataBindings )
                {
                    // By default, data bindings cannot be added to a custom control instance.
                    // A neat trick (there are others) is to create a custom type descriptor 
                    // and use it to replace the PropertyDescriptorCollection that describes 
                    // the properties of a control. 
                    // HPDataBindings is a subclass of DataBindings that exposes its collection.
                    this.mHPDataBindings = new HPDataBindings( this );

                    // replace property descriptors in the standard databindings
                    this.mHPDataBindings.PropertyDescriptors = new HPPropertyDescriptorCollection( this.mHPDataBindings.PropertyDescriptors );
                }
                return this.mHPDataBindings;
            }
        }


        /// <summary>
        /// Only ThreadSafeText is stored. base.Text and the painted caption do not change.
        /// </summary>
        private void SetText( string text )
        {
            // Set the thread safe text in here
            ThreadSafeText = text;
        }

        /// <summary>
        /// Outside the assembly it can only be read.
        /// </summary>
        public string ThreadSafeText { get; internal set; }

        public bool AutoScroll
        {
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        public bool HpShouldBeVisibleFlag
        {
            get { return this.mHpShouldBeVisibleFlag; }
            private set { this.mHpShouldBeVisibleFlag = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        public virtual StringInfo StringInfo
        {
            get
            {
                return this.mStringInfo;
            }
            set
            {
                this.mStringInfo = value;
                // The stored StringInfo is set before its text is copied. A null value throws here
                // after mStringInfo has already been replaced.
                this.Text = value.Text;
            }
        }

        public bool PriorityFocus
        {
            get { return this.mPriorityFocus; }
            set { this.mPriorityFocus = value; }
        }

        public virtual IHPControlHelper ControlHelper
        {
            get { return this.mHelper; }
            set { this.mHelper = value; }
        }

        public bool UseFeatureColor
        {
            get { return this.mUseFeatureColor; }
            set { this.mUseFeatureColor = value; }
        }

        protected bool ControlIsSetup { get; set; }

        protected bool ControlCleanedUp { get; private set; }

        private IList<SolidFillRectangle> mBackgroundRectangles;    // The default background rectangles (typically)
                                                                    // considered to be not null and visible.

        protected IList<SolidFillRectangle> BackgroundRectangles
        {
            get { return this.mBackgroundRectangles; }
            set { this.mBackgroundRectangles = value; }
        }

        private String mFeatureColorName;

        public String FeatureColorName
        {
            get { return this.mFeatureColorName; }
            set { this.mFeatureColorName = value; }
        }

        /// <summary>
        /// The same value the getter falls back to.
        /// </summary>
        private Color mFeatureColor = Color.FromArgb( 255, 135, 206, 250 );

        public Color FeatureColor
        {
            get
            {
                // This property gets set at runtime; 
                // but if the global feature color is not set, then we need to hard code the color.  
                // Since it runs every time the app comes up if the value is not already set, 
                // it does not need to be stored in an xml file

                if( Color.Empty == this.mFeatureColor )
                {
                    this.mFeatureColor = Color.FromArgb( 255, 135, 206, 250 );
                }

                return this.mFeatureColor;
            }
            set
            {
                this.mFeatureColor = value;
            }
        }

        private Color mFontColor = Color.Black;

        protected Color FontColor
        {
            get { return  this.mFontColor; }
            set 
            {   
                // This prevents the font color from being changed when the object is disabled.           
                if ( DesignMode || ( true == this.Enabled ) )
                {
                    this.mFontColor = value;
                }
            }    
        }

        public bool HandlingClick { get; private set; }

        public string ContentionTitleId { get; set; }

        public string ContentionId { get; set; }

        public string ContentionText { get; set; }

        private Object mCommandValue;

        public virtual Object CommandValue 
        {
            get { return this.mCommandValue; }
            set { this.mCommandValue = value; }
        }

        private ICommand m_Command;

        public virtual ICommand Command 
        {
            get { return this.m_Command; }
            set 
            { 
                // The old command is cleared of all contention values before the swap, so it keeps
                // no link to this control's consumer.
                if( null != this.m_Command )
                {
                    // Cleanup the old command
                    this.m_Command.ContentionTitle       = null;
                    this.m_Command.ContentionTitleString = null;
                    this.m_Command.ContentionText        = null;
                    this.m_Command.ContentionTextString  = null;
                    this.m_Command.ContentionProvider    = null;
                    this.m_Command.ContentionConsumer    = null;
                }

                this.m_Command = value;
                
                // Pass the Contention related values to the command
                if( ( null != this.m_Command ) 
                    && ( null != this.ContentionConsumer ) )
                {
                    if( false == String.IsNullOrEmpty( this.ContentionTitleId ) )
                    {
                        // When no prompt is found under the id, the title string is left null.
                        StringMap stringMap = this.ContentionConsumer.PromptStrings.Find( this.ContentionTitleId );
                        if( null != stringMap )
                        {
                            StringInfo stringInfo = new StringInfo( stringMap.Text, StringMgr.DefaultLanguage, true );
                            this.m_Command.ContentionTitleString = stringInfo;
                        }
                    }
                    if( false == String.IsNullOrEmpty( this.ContentionId ) )
                    {
                        StringMap stringMap = this.ContentionConsumer.PromptStrings.Find( this.ContentionId );
                        if( null != stringMap )
                        {
                            StringInfo stringInfo = new StringInfo( stringMap.Text, StringMgr.DefaultLanguage, true );
                            this.m_Command.ContentionTextString = stringInfo;
                        }
                    }
                    // Runs after the ContentionId lookup, so a non-empty ContentionText replaces
                    // the text that lookup found.
                    if( false == String.IsNullOrEmpty( this.ContentionText ) )
                    {
                        StringInfo stringInfo = new StringInfo( this.ContentionText, StringMgr.DefaultLanguage, true );
                        this.m_Command.ContentionTextString = stringInfo;
                    }

                    // The provider is always cleared, and only the consumer is passed on.
                    this.m_Command.ContentionProvider = null;
                    this.m_Command.ContentionConsumer = this.ContentionConsumer;

                }

            }
        }

        private bool mInContention;

        public bool InContention
        {
            get { return this.mInContention; }
            set { this.mInContention = value; }
        }

        private CommandModeType m_CommandMode;

        public virtual CommandModeType CommandMode 
        {
            get { return this.m_CommandMode; }
            set { this.m_CommandMode = value; }
        }

        private bool mSecurityEnabled;

        public bool SecurityEnabled
        {
            get { return this.mSecurityEnabled; }
            set { this.mSecurityEnabled = value; }
        }

        private IList<IPermissionData> mPermissionData;

        public IList<IPermissionData> Permissions
        {
            get { return this.mPermissionData; }
            internal set { this.mPermissionData = value; }
        }

        private PermissionCheckMethod mPermissionChecker;

        public PermissionCheckMethod PermissionChecker
        {
            get { return this.mPermissionChecker; }
            set { this.mPermissionChecker = value; }
        }

        private PermissionVerificationMethod mPermissionVerifier;

        public PermissionVerificationMethod PermissionVerifier
        {
            get { return this.mPermissionVerifier; }
            set { this.mPermissionVerifier = value; }
        }

        /// <summary>
        /// Static, so it is shared by every HPControl.
        /// </summary>
        private static string sEllipsisString;

        private static Dictionary<string, Image> sEmbeddedImages;

        private static Dictionary<string, Image> EmbeddedImages
        {
            get { return sEmbeddedImages; }
        }

        private bool mEnterEnabled;

        public virtual bool EnterKey 
        {
            get { return this.mEnterEnabled; }
            set { this.mEnterEnabled = value; }
        }

        private bool mEscapeEnabled;

        public virtual bool EscapeKey 
        {
            get { return this.mEscapeEnabled; }
            set { this.mEscapeEnabled = value; }
        }
      
        #endregion HPControl Members

        #region Contention

        /// <summary>
        /// Component whose contention prompts the control's command shows.
        /// </summary>
        public IContentionConsumer ContentionConsumer { get; set; }

        #endregion Contention

        #region IHPControlSecurity Members

        private bool mPermissionVerified;

        /// <summary>
        /// Checks whether the user may use the control: always when security is off or the permission was verified,
        /// else as the permission checker says (a password is needed when there is none).
        /// </summary>
        public CheckPermissionResult CheckPermission()
        {
            // With security off, or once VerifyPermission has succeeded, the checker is not
            // consulted at all.
            if( ( false == this.SecurityEnabled ) || this.mPermissionVerified )
            {
                return CheckPermissionResult.Permitted;
            }
            // Without a checker, a password is always required.
            return ( null != this.PermissionChecker ) ? this.PermissionChecker() : CheckPermissionResult.PasswordRequired;
        }

        /// <summary>
        /// Verifies the permission through the permission verifier and keeps the answer until ResetPermission.
        /// </summary>
        public bool VerifyPermission()
        {
            // True when security is off. Without a verifier it is false. A true result stays until
            // ResetPermission is called.
            this.mPermissionVerified = ( false == this.SecurityEnabled )
                || ( ( null != this.PermissionVerifier ) && this.PermissionVerifier() );
            return this.mPermissionVerified;
        }

        /// <summary>
        /// Forgets a verified permission so the user is asked again.
        /// </summary>
        public void ResetPermission()
        {
            this.mPermissionVerified = false;
        }

        #endregion IHPControlSecurity Members



        /// <summary>
        /// Raised when the data shown by the control changes.
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// Makes this control the selected one of its container (a tab page, say): shown, in front and focused.
        /// </summary>
        public void HPSelect()
        {
            // Made visible first, because a hidden control cannot be selected. Bringing it to the
            // front before Select puts the focused control on top.
            Visible = true;
            BringToFront();
            Select();
        }

        /// <summary>
        /// Draws a text over the control in its font and font color, aligned and trimmed as given.
        /// </summary>
        protected void DrawText( Graphics graphics, string text, HPContentAlignment alignment, StringAlignment lineAlignment, StringTrimming trimming )
        {
            // Brush and format are disposed after each draw, so nothing is kept between paints.
            using( Brush brush = new SolidBrush( this.FontColor ) )
            using( StringFormat format = new StringFormat() )
            {
                // Left maps to Near and Right to Far. Every other alignment is drawn centered.
                format.Alignment = ( HPContentAlignment.Left == alignment ) ? StringAlignment.Near
                    : ( ( HPContentAlignment.Right == alignment ) ? StringAlignment.Far : StringAlignment.Center );
                format.LineAlignment = lineAlignment;
                format.Trimming = trimming;
                graphics.DrawString( text, this.Font, brush, this.ClientRectangle, format );
            }
        }

        /// <summary>
        /// Whether the control's name is given on to the graphics it draws (for automation to find them).
        /// </summary>
        [DefaultValue(false)]
        public bool PropagateNameToGraphic { get; set; }
    }
}
