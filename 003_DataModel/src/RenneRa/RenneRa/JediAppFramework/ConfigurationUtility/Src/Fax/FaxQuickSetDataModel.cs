using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Common.System.Diagnostics;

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
        /// <summary>
        /// The copy of the recipients taken in the constructor, which RecipientsChanged compares
        /// against; nothing here reloads it.
        /// </summary>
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
            // Replacing the list leaves _loadedSettings as it is, so RecipientsChanged then
            // compares the new list with the one first loaded.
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

        /// <summary>
        /// The fax settings pages of the quick set (its recipients).
        /// </summary>
        public FaxSettings FaxSettings { get; private set; }

        /// <summary>
        /// True when the recipients differ from the loaded ones.
        /// </summary>
        internal bool RecipientsChanged
        {
            get
            {
                // Compares by number and by order; see FaxNumberRule.SameNumbers.
                return !FaxNumberRule.SameNumbers(_currentSettings, _loadedSettings);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Creates the fax quick set of <paramref name="device"/> from the predefined send-fax job
        /// <paramref name="jobTicket"/>: its name, description, job intent (shown by the common job settings) and
        /// recipients, of which a copy is kept as the loaded values.
        /// </summary>
        public FaxQuickSetDataModel(BoundDevice device, SendFaxJobTicket jobTicket)
        {
            _device = device;
            // Kept as the interface. ToJobTicket needs it to be a SendFaxJobIntent to put it in
            // the ticket.
            _faxJobIntent = jobTicket.JobIntent;
            Name = jobTicket.Name;
            Description = jobTicket.Description;
            // A missing intent or missing send settings gives an empty recipient list.
            List<FaxDestination> recipients = jobTicket.JobIntent == null || jobTicket.JobIntent.SendFaxSettings == null
                ? null : jobTicket.JobIntent.SendFaxSettings.FaxDestinations;
            _currentSettings = new ObservableCollection<FaxDestination>(recipients ?? new List<FaxDestination>());
            // The same FaxDestination objects in a separate collection, so adds and removes in the
            // view show up as changes.
            _loadedSettings = new ObservableCollection<FaxDestination>(_currentSettings);
            CommonJobSettings.DataSource = _faxJobIntent;
            FaxSettings = new FaxSettings(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the fax number entered to the recipients when it is a valid fax number (<see cref="FaxNumberRule"/>) not
        /// in the list yet; the entry is then cleared.
        /// </summary>
        public bool AddFaxNumber()
        {
            FaxDestination destination = FaxNumberRule.AddValidNumber(_currentSettings, _faxNumber);
            if (destination != null)
            {
                SelectedFaxNumber = destination;
                // The entry is cleared only when the number was added, so an invalid or repeated
                // number stays for correction.
                FaxNumber = string.Empty;
                _trace.WriteTrace(TraceLevel.Verbose, "Fax recipient added to quick set " + Name);
            }
            return destination != null;
        }

        /// <summary>
        /// Removes the selected recipient.
        /// </summary>
        public void RemoveSelectedFaxNumber()
        {
            if (_selectedFaxNumber != null)
            {
                _currentSettings.Remove(_selectedFaxNumber);
                SelectedFaxNumber = null;
            }
        }

        /// <summary>
        /// The predefined send-fax job of the quick set as edited (its name, description, job intent and recipients),
        /// to send to the device.
        /// </summary>
        public SendFaxJobTicket ToJobTicket()
        {
            SendFaxJobTicket jobTicket = new SendFaxJobTicket();
            jobTicket.Name = Name;
            jobTicket.Description = Description;
            // An intent of any other ISendFaxJobIntent type gives a ticket with no intent, and the
            // recipients are then not written.
            jobTicket.JobIntent = _faxJobIntent as SendFaxJobIntent;
            if (jobTicket.JobIntent != null && jobTicket.JobIntent.SendFaxSettings != null)
            {
                // The ticket's intent is the same object as _faxJobIntent, so this also changes
                // the recipients of the intent held here. The new list keeps later edits in the
                // view out of it.
                jobTicket.JobIntent.SendFaxSettings.FaxDestinations = new List<FaxDestination>(_currentSettings);
            }
            return jobTicket;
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
                // Errors on the fax settings pages and errors of the base model both count.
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
                // A dirty fax settings page or a dirty base model makes the quick set dirty.
                return (FaxSettings.HasDirtyPages || base.Dirty);
            }
        }
    }
}
