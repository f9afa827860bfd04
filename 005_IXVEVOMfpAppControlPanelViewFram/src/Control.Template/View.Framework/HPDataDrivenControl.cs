/*
 * A control fed by a table of named data objects: BindingHandleText swaps a text for the bound
 * object stored under that name. The metadata, binding helper, trigger helper and help text are
 * held here for others to read and set, and Initialized and IsDataBound can only be read from
 * outside.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;

    using IXVEVO.Mfp.App.Framework;
    #endregion Imports Directives

    public class HPDataDrivenControl : HPControl, ILayoutItem, IBindableControl
    {
        #region Attributes

        /// <summary>
        /// Keys are the names that BindingHandleText looks up; values may be any object or null.
        /// </summary>
        private Hashtable mDataObjects;

        private IViewMetadataBase mMetadata;

        private IBindingHelper mBindingHelper;

        private TriggerHelper mTriggerHelper;

        private string mHelpText;

        #endregion Attributes

        #region Properties
        public Hashtable DataObjects 
        {
            get { return this.mDataObjects; }
            set { this.mDataObjects = value; }
        }

        public IViewMetadataBase Metadata
        {
            get { return this.mMetadata; }
            set { this.mMetadata = value; }
        }

        public IBindingHelper BindingHelper
        {
            get { return this.mBindingHelper; }
            set { this.mBindingHelper = value; }
        }

        public TriggerHelper TriggerHelper
        {
            get { return this.mTriggerHelper; }
            set { this.mTriggerHelper = value; }
        }

        public string HelpText
        {
            get { return this.mHelpText; }
            set { this.mHelpText = value; }
        }

        private bool mInitialized;

        public bool Initialized 
        { 
            get { return this.mInitialized; }
        }

        private bool mIsDataBound;

        public bool IsDataBound 
        {
            get { return this.mIsDataBound; }
        }
        #endregion Properties

        #region Binding text

        /// <summary>
        /// Text to show for a bound text: the data object bound under that name when there is one, else the text itself.
        /// </summary>
        public string BindingHandleText(string text)
        {
            // The text is checked for null first because a Hashtable lookup does not accept a null
            // key; a null text or a missing table falls through and returns the text unchanged.
            if ((text != null) && (this.mDataObjects != null) && this.mDataObjects.ContainsKey(text))
            {
                object data = this.mDataObjects[text];
                // For example, with DataObjects holding "Copies" → 3, the text "Copies" gives "3";
                // a key stored with a null value gives an empty string, and a name that is not in
                // the table comes back as is.
                return (data == null) ? string.Empty : data.ToString();
            }
            return text;
        }

        #endregion
    }
}
