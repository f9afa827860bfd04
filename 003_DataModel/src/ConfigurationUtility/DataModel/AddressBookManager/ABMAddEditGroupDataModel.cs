using System.Collections.Generic;
using System.Collections.ObjectModel;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Services.AddressBook;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager
{
    /// <summary>
    /// Binding for the add/edit-group dialog. UpdateCurrentValues replaces the data source and
    /// records the group name as loaded.
    /// </summary>
    public class ABMAddEditGroupDataModel : JediBindingBase
    {
        #region Member Variables

        private EmailFaxAddressBook mEmailFaxAddressBook = null;

        private AddressBookGroup mABList = null;

        AddressBookGroup mSelectedAB = null;

        private ServiceABMConfigurationDataModel _parentDataModel = null;

        private IAddEditGroupData mDataSource = null;

        /// <summary>
        /// Starts as "" rather than null. After each load it holds the group name the dialog began
        /// with.
        /// </summary>
        private string mOriginalName = "";

        private string mAddMemberAddress = "";

        private string mSearchString = "";

        ObservableCollection<GroupRecord> mContactList = null;

        private EmailFaxDistributionListRecord mEmailFaxDistributionListRecord = null;

        ObservableCollection<GroupRecord> mSearchList = null;

        /// <summary>
        /// Starts as an empty list, never null, so it can be added to without a check.
        /// </summary>
        private List<EmailFaxRecord> mRemoveList = new List<EmailFaxRecord>();
        #endregion

        #region Public Properties(aka bindings)
        /// <summary>
        /// Used to retrieve and store values with UD.
        /// Cannot make values of this class the source of the databinding, because this is generically 
        /// defined as IXVEVO.Dss.Admin.Host so that it an be used by any binding.  The fields we care about
        /// may change depending on what target service and device the binding is being called for.
        /// </summary>
        /// 
        public AddressBookGroup AddressBookList
        {
            get { return mABList; }
        }

        public AddressBookGroup SelectedAddressBook
        {
            get
            {
                return mSelectedAB;
            }
            set
            {
                // The setter raises no property-changed notification, so a view only sees the new
                // selection when it re-reads the property.
                if (mSelectedAB == value)
                    return;

                mSelectedAB = value;
            }
        }

        public IAddEditGroupData DataSource
        {
            get { return mDataSource; }
        }

        public string AddMemberAddress
        {
            get { return mAddMemberAddress; }
            set
            {
                // Returns early on an equal string. Like the other setters here, it raises no
                // notification.
                if (mAddMemberAddress == value)
                    return;

                mAddMemberAddress = value;
            }
        }

        public string SearchString
        {
            get { return mSearchString; }
            set
            {
                if (mSearchString == value)
                    return;

                mSearchString = value;
            }
        }

        public ObservableCollection<GroupRecord> ContactList
        {
            get { return mContactList; }
            // Replaces the collection without notification; a view bound to the old collection
            // keeps showing it.
            set { mContactList = value; }
        }

        public ObservableCollection<GroupRecord> SearchList
        {
            get { return mSearchList; }
            set
            {
                // Returns early when the same collection is set again.
                if (mSearchList == value) return;

                mSearchList = value;
            }
        }

        #endregion Public Properties(bindings)

        /// <summary>
        /// Takes the group the dialog edits as the new data source; its name is kept as the original name.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            mDataSource = newSource as IAddEditGroupData;
            // The name is taken once, when the source is set, so later edits to GroupName through
            // DataSource leave it unchanged. A null source gives "" rather than null.
            mOriginalName = (mDataSource == null) ? "" : mDataSource.GroupName;
            // Raised only after both fields are set, so a listener sees the new source and its
            // original name together.
            OnPropertyChanged("DataSource");
        }
    }
}
