using System.Drawing;

using IXVEVO.Mfp.App.ControlPanel.View.Framework.Keyboard;

using System.Diagnostics;
using System.Security;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// This ListItemGraphic wraps an HPRadioButton to allow it to be shown
    /// in an HPListBox
    /// </summary>
    public class HPRadioButtonListItemGraphic : HPListItemGraphic
    {
        #region Member Variables
        /// <summary>
        /// The color is read once when the item is created; later changes in the color manager do
        /// not reach it.
        /// </summary>
        private Color TextFontColor = HPColorManager.Instance.LabelTextColor;
        
        /// <summary>
        /// The radio button that this ListItemGraphic wraps
        /// </summary>
        private HPRadioButton m_RadioButton;

        /// <summary>
        /// Due to our workarounds in the TouchBegin/End component, we need to make sure
        /// we don't handle < WinCE 5.x mouse-up events twice in succession   
        /// </summary>
        /// <remarks>hack!</remarks>
        private bool mHandledClick = false;
        #endregion

        #region Properties

        public override bool AllowDeselect
        {
            get
            {
                // Allow deselect temporariliy disallowed by this.Selected == false
                if (this.Selected == false)
                {
                    // An unselected item reports false, whatever the context allows.
                    return false;
                }

                return
                    // Proper state of allowdeselect according to Context
                    (Context.AllowDeselect);
            }
            set
            {
                // Change context in response to property change
                base.AllowDeselect = value;

                // Push change on to radio button
                if (m_RadioButton != null)
                {
                    // In case of attempt to disallow deselect
                    if ((value == false)
                        // And this button is currently selected
                        && this.Selected)
                    {
                        // Button must disallow selection in response
                        m_RadioButton.Selected = true;
                    }
                }
            }
        }
        #endregion

        #region TouchEventListener support
        /// <summary>
        /// DebuggerStepThrough keeps the debugger from stepping into this method; null means no
        /// touch method is returned for this graphic.
        /// </summary>
        [DebuggerStepThrough()]
        public override TouchEventMethod GetMethodReference(TouchEventOwner aOwner)
        {
            //We need to support click events in our child control..
            return null;
        }
        #endregion
    }
}
