/*
 * Binds a scan-settings contract to the scan and erase-edge UI and keeps loaded copies for dirty
 * checks. Taking a data source clones the scan settings and also snapshots the binding's own
 * erase-edge properties, which live on the binding and not in the contract, into an
 * EraseEdgeNonScanSettings copy. Both copies go into ComparisonInstanceDictionary under fixed
 * keys. The erase-edge controls and visibility flags are exposed for the view; the visibility
 * flags take no part in the snapshot.
 */
using System;
using System.Collections.ObjectModel;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Mfp.App.Framework;
using System.Windows.Controls;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model binding class to encapsulate UI Scan Settings
    /// </summary>
    public class ScanSettingsBinding : JediBindingBase
    {
        /// <summary>
        /// Key of the cloned scan settings in ComparisonInstanceDictionary; any lookup of loaded
        /// scan values must use this same text.
        /// </summary>
        const string SCAN_SETTINGS_KEY = "ScanSettings";
        /// <summary>
        /// Key of the erase-edge snapshot; it differs from the scan key so the two loaded copies
        /// sit side by side.
        /// </summary>
        const string EDGE_ERASE_SETTINGS_KEY = "EdgeEraseSettings";

        private IScanSettings _dataSource;
        public IScanSettings DataSource
        {
            get { return _dataSource; }
            set { DataSourceContract = value; }
        }
        /// <summary>
        /// Result of the source's Clone, taken when the source was set; null for a null or non-scan
        /// source.
        /// </summary>
        private IScanSettings _loadedDataSource;

        /// <summary>
        /// Copy of the erase-edge snapshot stored as the loaded values; it is a separate object
        /// made by MemberwiseClone, and its public values are bools and doubles copied by value, so
        /// later writes to the working snapshot never show in it.
        /// </summary>
        private EraseEdgeNonScanSettings _loadedEraseEdgeNonScanSettings;

        /// <summary>
        /// Snapshot of the binding's erase-edge properties, built afresh on each data-source
        /// change.
        /// </summary>
        private EraseEdgeNonScanSettings _eraseEdgeNonScanSettings;

        /// <summary>
        /// Shows the scan settings <paramref name="newSource"/> and keeps a copy of them, and of the erase-edge choices
        /// shown with them (kept by the binding, not in the scan settings), as the loaded values the dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // A source that is not an IScanSettings, or null, leaves _dataSource and the loaded
            // clone null; the erase-edge snapshot below is still built.
            _dataSource = newSource as IScanSettings;
            _loadedDataSource = _dataSource == null ? null : (IScanSettings)_dataSource.Clone();
            ComparisonInstanceDictionary[SCAN_SETTINGS_KEY] = _loadedDataSource;
            // A new object each time, so a snapshot made for an earlier source is neither reused
            // nor altered.
            _eraseEdgeNonScanSettings = new EraseEdgeNonScanSettings();
            // Reads the binding's current erase-edge properties: whatever they hold when the data
            // source is set becomes the loaded state, so set them first. Example: EraseEdges true
            // and FrontSideApplySameEdgeEraseWidth 0.5 here make a later EraseEdges of false
            // differ from the loaded copy.
            _eraseEdgeNonScanSettings.EraseEdges = EraseEdges;
            _eraseEdgeNonScanSettings.FrontSideDifferentWidthEdgesChecked = FrontSideDifferentWidthEdgesChecked;
            _eraseEdgeNonScanSettings.FrontSideApplySameWidthToAllEdgesChecked = FrontSideApplySameWidthToAllEdgesChecked;
            _eraseEdgeNonScanSettings.BackSideDifferentWidthEdgesChecked = BackSideDifferentWidthEdgesChecked;
            _eraseEdgeNonScanSettings.BackSideApplySameWidthToAllEdgesChecked = BackSideApplySameWidthToAllEdgesChecked;
            _eraseEdgeNonScanSettings.BackSideMirrorFrontSideChecked = BackSideMirrorFrontSideChecked;
            _eraseEdgeNonScanSettings.FrontSideApplySameEdgeEraseWidth = FrontSideApplySameEdgeEraseWidth;
            _eraseEdgeNonScanSettings.BackSideApplySameEraseEdgeWidth = BackSideApplySameEraseEdgeWidth;
            // The clone, not the working object, is stored, so the loaded values stay fixed even
            // if _eraseEdgeNonScanSettings is changed.
            _loadedEraseEdgeNonScanSettings = (EraseEdgeNonScanSettings)_eraseEdgeNonScanSettings.Clone();
            ComparisonInstanceDictionary[EDGE_ERASE_SETTINGS_KEY] = _loadedEraseEdgeNonScanSettings;
            // An empty name is the WPF signal that every property may have changed.
            OnPropertyChanged(String.Empty);
        }

        static string[] LockConstraintNames;
        static string[] ValidEntryConstraintNames;

        /// <summary>
        /// String list of sides for the ContentOrientation combobox
        /// </summary>
        private ObservableCollection<object> _contentOrientationList;
        /// <summary>
        /// Settable as a whole; nothing here raises a change notice when the collection is
        /// replaced.
        /// </summary>
        public ObservableCollection<object> ContentOrientationList
        {
            get { return _contentOrientationList; }
            set { _contentOrientationList = value; }
        }

        #region Erase Edge Specific

        /// <summary>
        /// The erase-edge controls have getters only, so callers can read a control but cannot
        /// replace it through this binding.
        /// </summary>
        private TextBox _frontTopEdgeTextBox;
        public TextBox FrontTopEdgeTextBox
        {
            get { return _frontTopEdgeTextBox; }
        }

        private TextBox _frontBottomEdgeTextBox;
        public TextBox FrontBottomEdgeTextBox
        {
            get { return _frontBottomEdgeTextBox; }
        }

        private TextBox _frontLeftEdgeTextBox;
        public TextBox FrontLeftEdgeTextBox
        {
            get { return _frontLeftEdgeTextBox; }
        }

        private TextBox _frontRightEdgeTextBox;
        public TextBox FrontRightEdgeTextBox
        {
            get { return _frontRightEdgeTextBox; }
        }

        private TextBox _frontAllFrontEdgesTextBox;
        public TextBox FrontAllFrontEdgesTextBox
        {
            get { return _frontAllFrontEdgesTextBox; }
        }

        private TextBox _backTopEdgeTextBox;
        public TextBox BackTopEdgeTextBox
        {
            get { return _backTopEdgeTextBox; }
        }

        private TextBox _backBottomEdgeTextBox;
        public TextBox BackBottomEdgeTextBox
        {
            get { return _backBottomEdgeTextBox; }
        }

        private TextBox _backLeftEdgeTextBox;
        public TextBox BackLeftEdgeTextBox
        {
            get { return _backLeftEdgeTextBox; }
        }

        private TextBox _backRightEdgeTextBox;
        public TextBox BackRightEdgeTextBox
        {
            get { return _backRightEdgeTextBox; }
        }

        private TextBox _backAllBackEdgesTextBox;
        public TextBox BackAllBackEdgesTextBox
        {
            get { return _backAllBackEdgesTextBox; }
        }

        private RadioButton _frontSideDifferentWidthEdgesRadioButton;
        public RadioButton FrontSideDifferentWidthEdgesRadioButton
        {
            get { return _frontSideDifferentWidthEdgesRadioButton; }
        }

        private RadioButton _frontSideAllSameEdgesRadioButton;
        public RadioButton FrontSideAllSameEdgesRadioButton
        {
            get { return _frontSideAllSameEdgesRadioButton; }
        }

        private RadioButton _backSideDifferentWidthEdgesRadioButton;
        public RadioButton BackSideDifferentWidthEdgesRadioButton
        {
            get { return _backSideDifferentWidthEdgesRadioButton; }
        }

        private RadioButton _backSideAllSameEdgesRadioButton;

        public RadioButton BackSideAllSameEdgesRadioButton
        {
            get { return _backSideAllSameEdgesRadioButton; }
        }

        private RadioButton _backSideMirrorFrontSideRadioButton;

        public RadioButton BackSideMirrorFrontSideRadioButton
        {
            get { return _backSideMirrorFrontSideRadioButton; }
        }

        private CheckBox _eraseEdgesCheckBox;

        public CheckBox EraseEdgesCheckBox
        {
            get { return _eraseEdgesCheckBox; }
        }

        /// <summary>
        /// FrontSideDifferentWidthEdgesVisible
        /// </summary>
        public bool FrontSideDifferentWidthEdgesVisible
        {
            // The Visible flags are not part of the erase-edge snapshot, so changing them never
            // makes the loaded copy differ.
            get;
            set;
        }
        /// <summary>
        /// FrontSideApplySameWidthToAllEdgesVisible
        /// </summary>
        public bool FrontSideApplySameWidthToAllEdgesVisible
        {
            get;
            set;
        }

        /// <summary>
        /// EraseEdges 
        /// </summary>
        public bool EraseEdges
        {
            // This and the Checked and width properties below feed the snapshot in
            // UpdateCurrentValues.
            get;
            set;
        }

        /// <summary>
        /// FrontSideDifferentWidthEdgesChecked
        /// </summary>
        public bool FrontSideDifferentWidthEdgesChecked
        {
            get;
            set;
        }

        /// <summary>
        /// FrontSideApplySameWidthToAllEdgesChecked
        /// </summary>
        public bool FrontSideApplySameWidthToAllEdgesChecked
        {
            get;
            set;
        }

        /// <summary>
        /// BackSideDifferentWidthEdgesChecked
        /// </summary>
        public bool BackSideDifferentWidthEdgesChecked
        {
            get;
            set;
        }

        /// <summary>
        /// BackSideApplySameWidthToAllEdgesChecked
        /// </summary>
        public bool BackSideApplySameWidthToAllEdgesChecked
        {
            get;
            set;
        }

        /// <summary>
        /// BackSideMirrorFrontSideChecked
        /// </summary>
        public bool BackSideMirrorFrontSideChecked
        {
            get;
            // Copied to the snapshot like the other back-side choices; the three back-side checks
            // are separate bools, and nothing here keeps only one of them true.
            set;
        }

        /// <summary>
        /// FrontSideApplySameEdgeEraseWidth
        /// </summary>
        public double FrontSideApplySameEdgeEraseWidth
        {
            get;
            set;
        }

        /// <summary>
        /// BackSideApplySameEraseEdgeWidth
        /// </summary>
        public double BackSideApplySameEraseEdgeWidth
        {
            get;
            set;
        }

        /// <summary>
        /// BackSideDifferentWidthEdgesVisible
        /// </summary>
        public bool BackSideDifferentWidthEdgesVisible
        {
            get;
            set;
        }

        /// <summary>
        /// BackSideApplySameWidthToAllEdgesVisible
        /// </summary>
        public bool BackSideApplySameWidthToAllEdgesVisible
        {
            get;
            set;
        }

        #endregion
    }
}
