using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms.Integration;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Jedi.Fax;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
using IXVEVO.Dss.App.ConfigurationUtility.Views.Fax;
using IXVEVO.Dss.App.Helpers;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.Pja.Types;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using IXVEVO.Dss.App.ConfigurationUtility.Views;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.Support;
using IXVEVO.Dss.App.Types.CustomizeDevice;
using IXVEVO.Dss.App.ConfigurationUtility.Shared.Customize;
using WorkflowPromptDesign;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow;
using IXVEVO.Mfp.Types;
using IXVEVO.Dss.App.ConfigurationUtility.Shared.Validation.Fax;
using System.Windows.Markup;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public partial class FaxQuickSetDataModel : QuickSetDataModel
    {
        #region Private Members
        private const string INTENT_ATTACHMENT_KEY = "AttachmentSettings";

        /// <summary>
        /// for trace use
        /// </summary>
        private HPTrace _trace = new HPTrace(typeof(FaxQuickSetDataModel).Name);

        //Fax Recipient List
        private ObservableCollection<FaxDestination> _currentSettings;
        private ObservableCollection<FaxDestination> _loadedSettings;

        //Fax Job Intent Data Source
        private ISendFaxJobIntent _faxJobIntent;

        private IXVEVO.Common.Types.DataDictionary.EnableDisable _blankPageSuppression;

        //Fax Number - entered into text box
        private string _faxNumber;

        //Selected list item
        private FaxDestination _selectedFaxNumber;

        //Settings that could be in conflict
        Expander _faxSettingsExpander;
        List<string> _faxSettingsControlsPossiblyInConflict = new List<string>();
        Dictionary<Expander, List<string>> _expanderConflicts = new Dictionary<Expander, List<string>>();

        //Listbox source
        BindingExpression _faxReciepentListItemSourceBindingEx;

        //Buttons
        Button _faxNumberAddButton;

        //Text Boxes
        TextBox _faxNumberTextBox;

        //Merge server specified print item - used to weird disabling situations - Release Mode Issues.
        MergedFaxSendMethod _mergedFaxMethod;

        BoundDevice _device;
        #endregion

        #region Public Members

        public ISendFaxJobIntent FaxJobIntent { get { return _faxJobIntent; } }


        public ObservableCollection<FaxDestination> FaxRecipientList
        {
            get { return _currentSettings; }
            set { _currentSettings = value; }
        }

        public string FaxNumber
        {
            get
            {
                return _faxNumber;
            }
            set
            {
                _faxNumber = value;
                OnPropertyChanged("FaxNumber");
            }
        }

        public FaxDestination SelectedFaxNumber
        {
            get
            {
                return _selectedFaxNumber;
            }
            set
            {
                _selectedFaxNumber = value;
                OnPropertyChanged("SelectedFaxNumber");
            }
        }
        #endregion

        /// <summary>
        /// Determines whether or not there are any
        /// errors that need to be resolved.
        /// </summary>
        public override bool HasErrorConflict
        {
            get
            {
                return (FaxSettings.AnyErrorsPresent || base.HasErrorConflict);
            }
        }

        /// <summary>
        /// Determines whether or not the DataModel is dirty
        /// If any of the contained framework pages are dirty
        /// then the DataModel is also dirty.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                return (FaxSettings.HasDirtyPages || base.Dirty);
            }
        }
    }
}
