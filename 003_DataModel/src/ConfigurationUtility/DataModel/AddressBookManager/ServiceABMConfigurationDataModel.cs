/*
 * Holds the address book manager page's state for data binding: the root address book group, the
 * group the user selected and the contacts currently listed. Dirty always reports false, so the
 * framework never treats this page as having unsaved changes.
 */
using System;
using System.Collections.ObjectModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.App.Services.AddressBook;
using System.Windows.Controls;
using IXVEVO.Common.Types.Internal;
using System.Windows.Threading;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager
{
    /// <summary>
    /// This class provides an interface for the UI to collect and set user configurable settings based
    /// on the configuration files residing inside the configuration package.
    /// </summary>
    /// 
    public partial class ServiceABMConfigurationDataModel : Framework.DataModel, IDisposable
    {

        #region Page, DataModel, and other Variables


        private HPTrace _trace = HPTrace.GetTrace("ABMConfiguration");
        private AddressBookGroup mABList = null;

        private string _dssNetworkId = null;
        /// <summary>
        /// This field is internal rather than private, so other types in the same assembly can read
        /// or update the count.
        /// </summary>
        internal int _ldapCount = 0;

        AddressBookGroup mSelectedAB = null;

        private ObservableCollection<EmailFaxMergeRecord> mCurrentContactList = null;

        private TreeView mABMTreeView = null;
        #endregion

        #region Public Properties (aka Bindings)

        public AddressBookGroup AddressBookList
        {
            get { return mABList; }
        }

        public AddressBookGroup SelectedAddressBook
        {
            get { return mSelectedAB; }
            // The setter raises no change notification, so a view bound to this property is not
            // told when it is set here.
            set { mSelectedAB = value; }
        }

        public ObservableCollection<EmailFaxMergeRecord> CurrentContactList
        {
            get
            {
                return mCurrentContactList;
            }
            set { mCurrentContactList = value; }
        }

        public override bool Dirty
        {
            get
            {
                // Always false, whatever the selected group or contact list holds.
                return false;
            }
        }

        #endregion
    }
}
