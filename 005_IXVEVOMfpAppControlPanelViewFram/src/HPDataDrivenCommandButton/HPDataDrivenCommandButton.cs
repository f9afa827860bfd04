using System;
using System.Drawing;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Generic data-driven command button that publishes an event when clicked
    /// </summary>
    public class HPDataDrivenCommandButton : HPDataDrivenControl
    {
        #region Private Variables

        private bool mCommandSuccess = true;
        /// <summary>
        /// This will close any dialog that this control is bound within.
        /// </summary>
        public event EventHandler CloseDialogRequest = delegate { };

        /// This is the wrapped HPButton
        private HPButton mButton;

        private ButtonType mButtonType = ButtonType.Default;

        /// <summary>
        /// This stays 0 until CustomButtonWidth is set, so choosing ButtonType.Custom first gives a
        /// zero width.
        /// </summary>
        private UInt16 mCustomButtonWidth = 0;

        #region Confirm Dialog related variables
        private string mConfirmationStringId;

        private string mProgressStringId;

        private string mSuccessStringId;

        private string mFailureStringId;
        #endregion
        #endregion

        #region Public Properties

       #region Image Support

        /// <summary>
        /// Type of button - determines background image
        /// </summary>
        /// <deprecated>This property will be required until apps are updated to use the new layout editor.</deprecated>
        public ButtonType ButtonType
        {
            get { return mButtonType; }
            set 
            { 
                mButtonType = value;

                // Custom applies the stored custom width to both the inner button and this
                // control, and leaves the inner button's ButtonType unchanged. Every other type is
                // passed to the inner button.
                switch (mButtonType)
                {
                    // setting the custom button width
                    case ButtonType.Custom:
                        mButton.CustomButtonWidth = mCustomButtonWidth;
                        Width = mCustomButtonWidth;
                        break;

                    default:
                        mButton.ButtonType = mButtonType;
                        break;
                }
            }
        }

        /// <summary>
        /// This setting can be used when we want the ButtonType of the concrete base to be set
        /// in the layout files(BammerManifest.xml). This is because the layout files do not have
        /// the ability to access enum values.
        /// </summary>
        public UInt16 CustomButtonWidth
        {
            get { return mCustomButtonWidth; }
            set
            {
                // Setting a width also switches this control and the inner button to Custom, and a
                // ButtonType set afterwards replaces that. Unlike the Custom case of ButtonType,
                // this control's own Width is not changed here.
                mCustomButtonWidth = value;

                mButtonType = ButtonType.Custom;
                mButton.ButtonType = ButtonType.Custom;

                // Set the width of the button to our newly determined width
                mButton.CustomButtonWidth = mCustomButtonWidth;
            }
        }

        /// <summary>
        /// Image for the Normal state of the HPDataDrivenImageButton
        /// </summary>
        public Image ImageNormal
        {
            // The three images live in the inner button; nothing is kept here.
            get { return mButton.ImageNormal; }
            set { mButton.ImageNormal = value; }
        }

        /// <summary>
        /// Image for the Disabled state of the HPDataDrivenImageButton
        /// </summary>
        public Image ImageDisabled
        {
            get { return mButton.ImageDisabled; }
            set { mButton.ImageDisabled = value; }
        }

        /// <summary>
        /// Image for the Pressed state of the HPDataDrivenImageButton
        /// </summary>
        public Image ImagePressed
        {
            get { return mButton.ImagePressed; }
            set { mButton.ImagePressed = value; }
        }

        #endregion

        #region Confirm Dialog Properties
        /// <summary>
        /// The confirmation id of the message box.
        /// </summary>
        public string ConfirmationStringId
        {
            // The four ids are only stored; no text is looked up when they are set.
            get { return mConfirmationStringId; }
            set
            {
                mConfirmationStringId = value;
            }
        }

        /// <summary>
        /// The progress id of the message box.
        /// </summary>
        public string ProgressStringId
        {
            get { return mProgressStringId; }
            set { mProgressStringId = value; }
        }

        /// <summary>
        /// The success id of the message box.
        /// </summary>
        public string SuccessStringId
        {
            get { return mSuccessStringId; }
            set { mSuccessStringId = value; }
        }

        /// <summary>
        /// The failure id of the message box.
        /// </summary>
        public string FailureStringId
        {
            get { return mFailureStringId; }
            set { mFailureStringId = value; }
        }
        #endregion
        #endregion

        /// <summary>
        /// Overrides the text to drive the internal button
        /// </summary>
        [DefaultValue("")]
        public override string Text
        {
            get
            {
                return mButton.Text;
            }
            set
            {
                // The text goes to the inner button as given, without BindingHandleText.
                mButton.Text = value;

                Invalidate();
            }
        }
    }
}
