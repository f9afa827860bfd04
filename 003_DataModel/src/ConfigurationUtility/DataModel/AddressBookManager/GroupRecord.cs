/*
 * Pairs a display name with the merged record and the plain email/fax record it stands for. All
 * three are exposed read-only, so a group member list can show them and act on them.
 */
using IXVEVO.Mfp.App.Services.AddressBook;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager
{
    public class GroupRecord
    {
        #region Fields
        private EmailFaxMergeRecord mMergeRecord;
        private EmailFaxRecord mRecord;
        private string mDisplayName;
        #endregion

        #region Properties
        public string DisplayName
        {
            get { return mDisplayName; }
        }

        public EmailFaxMergeRecord MergeRecord
        {
            get { return mMergeRecord; }
        }

        public EmailFaxRecord Record
        {
            get { return mRecord; }
        }
        #endregion
    }
}
