using System;
using System.Windows.Controls;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Jedi data model object for binding MimeType settings to UI elements
    /// </summary>
    public class AttachmentSettingsBinding : JediBindingBase
    {
        #region local members

        private const string FileNameExampleMiddle = "%ATTACHMENT_FILENAME%";
        private const string FileNameExampleFinalSuffix = "%ATTACHMENT_PREDEFINED_SETCOMBO1%%ATTACHMENT_EXTENSION%";
        const string ATTACHMENT_SETTINGS_KEY = "AttachmentSettings";

        /// <summary>
        /// _dataSource is what the controls edit. _loadedDataSource is a separate copy of it as
        /// loaded, so edits never reach the loaded values.
        /// </summary>
        private IAttachmentSettings _dataSource;
        private IAttachmentSettings _loadedDataSource;
        private DataModelConflictHelper _conflictHelper;

        private IConflictMonitor _attachmentsettingsConflictMonitor;
        public IConflictMonitor Attachmentsettingsconflictmonitor
        {
            get
            {
                return _attachmentsettingsConflictMonitor;
            }
        }

        #endregion local members

        #region Accessors

        public IAttachmentSettings DataSource
        {
            get { return _dataSource; }
            // The setter hands the value to DataSourceContract in the base. _dataSource itself is
            // only assigned in UpdateCurrentValues.
            set { DataSourceContract = value; }
        }

        private string _exampleFileNameFormatSpecifier;
        public string ExampleFileNameFormatSpecifier
        {
            get { return _exampleFileNameFormatSpecifier; }
            set { _exampleFileNameFormatSpecifier = value; }
        }

        /// <summary>
        /// Set from outside, like the combo boxes and check box below. Each stays null until it is
        /// assigned.
        /// </summary>
        private System.Windows.Data.BindingExpression _fileTypeBindingExpression;
        /// <summary>
        /// Accessor for the binding expression of the attachment settings' Type combo box (with the IGrouping<APC, FAC> collection) 
        /// </summary>
        public System.Windows.Data.BindingExpression FileTypeBindingExpression
        {
            get { return _fileTypeBindingExpression; }
            set { _fileTypeBindingExpression = value; }
        }

        private System.Windows.Data.BindingExpression _fileLanguageBindingExpression;
        /// <summary>
        /// Accessor for the binding expression of the attachment settings' file text language combo box
        /// </summary>
        public System.Windows.Data.BindingExpression FileLanguageBindingExpression
        {
            get { return _fileLanguageBindingExpression; }
            set { _fileLanguageBindingExpression = value; }
        }

        private ComboBox _fileTypeComboBox;
        /// <summary>
        /// Accessor for the combobox for the Type (with the IGrouping<APC,FAC> collection).  Used to update the UI when a type is changed.
        /// </summary>
        public System.Windows.Controls.ComboBox FileTypeComboBox
        {
            get { return _fileTypeComboBox; }
            set { _fileTypeComboBox = value; }
        }

        private ComboBox _fileTextLanguageComboBox;
        /// <summary>
        ///  Combobox for the file text language.  Used to update the UI when a file type is changed with respect to the OCR language.
        /// </summary>
        public System.Windows.Controls.ComboBox FileTextLanguageComboBox
        {
            get { return _fileTextLanguageComboBox; }
            set { _fileTextLanguageComboBox = value; }
        }
        private CheckBox _enableOCRCheckBox;
        public System.Windows.Controls.CheckBox EnableOCRCheckBox
        {
            get { return _enableOCRCheckBox; }
            set { _enableOCRCheckBox = value; }
        }

        #endregion

        /// <summary>
        /// Shows the attachment settings <paramref name="newSource"/> and keeps a copy of them as the loaded values
        /// the dirty checks compare against.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            _dataSource = newSource as IAttachmentSettings;
            // Cloned so that edits made through _dataSource leave the loaded values unchanged. A
            // source that isn't IAttachmentSettings, or null, gives null for both.
            _loadedDataSource = _dataSource == null ? null : (IAttachmentSettings)_dataSource.Clone();
            // Stored under ATTACHMENT_SETTINGS_KEY even when null, so the entry of a previous
            // source is overwritten rather than left behind.
            ComparisonInstanceDictionary[ATTACHMENT_SETTINGS_KEY] = _loadedDataSource;
            // An empty property name tells WPF bindings that every property of this object may
            // have changed.
            OnPropertyChanged(String.Empty);
        }
    }
}
