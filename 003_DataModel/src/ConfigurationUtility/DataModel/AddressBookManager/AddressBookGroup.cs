/*
 * Represents one address book node in a tree: a name shown after an optional prefix, the personal
 * address books nested under it, and the merged contacts it lists. Disposing a node walks down the
 * nested books and disposes each one before emptying its own collections. One Dispose on the root
 * therefore clears the whole tree.
 */
using System;
using System.DirectoryServices;
using System.Collections.ObjectModel;
using IXVEVO.Mfp.App.Services.AddressBook;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager
{
    /// <summary>
    /// A class to represent an Address Book Group item
    /// </summary>
    public partial class AddressBookGroup : IDisposable
    {
        private string mAddressBook = string.Empty;
        private string mAddAddressBook = string.Empty;
        private string mName = string.Empty;
        /// <summary>
        /// This field has no initializer, so it starts as null. DisplayName then yields just the
        /// name, because concatenating null with a string gives the string.
        /// </summary>
        private string mDisplayPrefix;

        private ObservableCollection<AddressBookGroup> mPersonalAddressBooks = null;
        private ObservableCollection<EmailFaxMergeRecord> mContactList = null;

        public string AddressBook
        {
            get { return mAddressBook; }
        }

        public string AddAddressBook
        {
            get { return mAddAddressBook; }
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string DisplayPrefix
        {
            get { return mDisplayPrefix; }
        }

        public string DisplayName
        {
            // For example, the prefix "> " and the name "Sales" give "> Sales".
            get { return DisplayPrefix + Name; }
        }

        public ObservableCollection<AddressBookGroup> PersonalAddressBooks
        {
            get { return mPersonalAddressBooks; }
        }

        public ObservableCollection<EmailFaxMergeRecord> ContactList
        {
            get { return mContactList; }
            set { mContactList = value; }
        }

        /// <summary>
        /// Disposes the personal address books under this group and lets go of the contact list.
        /// </summary>
        public void Dispose()
        {
            if (mPersonalAddressBooks != null)
            {
                foreach (AddressBookGroup personalAddressBook in mPersonalAddressBooks)
                {
                    personalAddressBook.Dispose();
                }
                // The list is cleared only after every child has been disposed, because the loop
                // still needs the items. Clearing inside the foreach would throw for modifying the
                // collection.
                mPersonalAddressBooks.Clear();
            }
            if (mContactList != null)
            {
                // Contacts are only removed from the list; they are not disposed.
                mContactList.Clear();
            }
        }

    }
}
