using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Data driven Radio Button Grid
    /// </summary>
    public class HPDataDrivenRadioButtonGrid : HPDataDrivenControl
    {

   #region Local Variables

        /// the id to a LabelID either in the local application or in the framework
        private string mLabelId;

        /// the click event raised when a user clicks a location on the radio button grid
        public event EventHandler<HPEventArgs> LocationSelected = delegate { };

        /// wrapped label includes support for internationalization
        private HPLabel mLabel;

        /// an HPRadioButton Grid whose property will determine what Image is displayed
        /// in the RadiobuttonGrid.
        private HPRadioButtonGrid mRadioButtonGrid;

        private HPControl mInnerPanel;
        #endregion

        #region Properties
        /// <summary>
        /// The label id of the text to display alongside the RadioButtonGrid.
        /// Mutually exclusive with Label, and will produce an invalid
        /// layout exception if both LabelID and Label are set.
        /// </summary>
        public string Label
        {
            // Label sets the label text directly, while LabelId resolves an id through the
            // bindings; whichever is set last decides what the label shows.
            get { return mLabel.Text; }
            set { mLabel.Text = value; }
        }

        /// <summary>
        /// The label id of the text to display alongside the RadioButtonGrid.
        /// Mutually exclusive with LabelText, and will produce an invalid
        /// layout exception if both LabelID and LabelText are set.
        /// </summary>
        public string LabelId
        {
            get { return mLabelId; }
            set {
                // The id is kept alongside the resolved text, so LabelId reads back the id and
                // Label reads back the resolved text.
                mLabelId = value;
                mLabel.SetBindingLabelID( this, value );
            }
        }

        /// <summary>
        /// a wrapper around underlying RadioButton Grid to 
        /// communicate the position on a page that should allow
        /// access points to be selected.
        /// </summary>
        public  HPRadioButtonGridDisplayImage DisplayImage
        {
            // Both properties pass straight to the inner grid, so SelectedLocation keeps that
            // grid's rule of raising SelectedLocationChanged only on a change.
            get
            {
                return mRadioButtonGrid.DisplayImage;
            }
            set
            {
                mRadioButtonGrid.DisplayImage = value;
            }
        }

        /// <summary>
        /// a wrapper around underlying RadioButton Grid to 
        /// communicate the position on a page that should allow
        /// access points to be selected.
        /// </summary>
        public IXVEVO.Common.Types.DataDictionary.PagePosition SelectedLocation
        {
            get
            {
                return mRadioButtonGrid.SelectedLocation;
            }

            set
            {
                mRadioButtonGrid.SelectedLocation = value;
            }
        }
        #endregion
    }
}
