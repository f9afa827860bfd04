using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Services.AddressBook;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager
{
    /// <summary>
    /// Binding for the add/edit-contact dialog. Its only bound state is the contact data source,
    /// which UpdateCurrentValues replaces as a whole.
    /// </summary>
    public class ABMAddEditContactDataModel : JediBindingBase
    {
        private ServiceABMConfigurationDataModel _parentDataModel = null;

        private IAddEditContactData mDataSource = null;

        //we also need to keep track of the record before we save it, so we
        //know  who to send the email to
        private EmailFaxRecord mOldRecord = null;

        //constraints
        private const string RegexPatternFax = @"^((\+(?=.*\d)([0-9#*,\-\[\]\(\)\sPX]{1,49}))|((?=.*\d)[0-9#*,\-\[\]\(\)\sPX]{1,50}))$";

        private ulong faxConstraintId = 0;
        private ulong emailConstraintId = 0;

        /// <summary>
        /// Used to retrieve and store values with UD.
        /// Cannot make values of this class the source of the databinding, because this is generically 
        /// defined as IXVEVO.Dss.Admin.Host so that it an be used by any binding.  The fields we care about
        /// may change depending on what target service and device the binding is being called for.
        /// </summary>
        public IAddEditContactData DataSource
        {
            get { return mDataSource; }
        }

        /// <summary>
        /// Takes the contact the dialog edits as the new data source.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // The as-cast means a source of any other type leaves DataSource null instead of
            // throwing, so views bound to it must cope with null.
            mDataSource = newSource as IAddEditContactData;
            // Raised after the field is set, so listeners that re-read DataSource get the new
            // source.
            OnPropertyChanged("DataSource");
        }
    }
}
