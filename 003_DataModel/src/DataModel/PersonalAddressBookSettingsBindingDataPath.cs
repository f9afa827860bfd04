using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing
{
    /// <summary>
    /// This class provides a generic way of retrieving and storing the service specific values in UD (namely either Jedi or Lava shares).
    /// PersonalAddressBookSettingsBinding must always retrieve and store these values with this class for them to generalize to all supported services
    /// (This is necessary because the bindings for our Admin Host are in the main Admin Manifest and are only importable as a read-only .dll 
    /// distributed by dev.)
    /// 
    /// If the name of the fields stored in this class needs to be changed, it should also be updated in the pluginconfiguration md and all
    /// devices will need a new settings file.
    /// </summary>
    public partial class PersonalAddressBookSettingsBindingDataPath : ICloneable
    {
        private bool isEnablePersonalContactsChecked;

        /// <summary>
        /// UI only VOTE: Used to track whether the check box for Enable Personal Contacts is checked.
        /// </summary>
        public bool IsEnablePersonalContactsChecked
        {
            // False until set.
            get;
            set;
        }

        /// <summary>
        /// A copy of the personal address book settings (the loaded copy the binding compares against).
        /// </summary>
        public object Clone()
        {
            // A shallow copy is independent here, because the only value is a bool.
            return MemberwiseClone();
        }

    }
}
