/*
 * Holds one event detail as a key and a value, each kept in both a raw and a localized form. All
 * four strings start as string.Empty rather than null, so reading one that was never set gives an
 * empty string.
 */
namespace IXVEVO.Dss.App.Types
{
    public class EventDetailKeysAndValues
    {
        #region Private variables

        private string mKeyString = string.Empty;
        private string mLocalizedKeyString = string.Empty;
        private string mValueString = string.Empty;
        private string mLocalizedValueString = string.Empty;
        #endregion

        #region Public Properties

        /// <summary>
        /// The setters do no checks, so a caller can still store null, and later readers then get
        /// null back.
        /// </summary>
        public string KeyString
        {
            get
            {
                return mKeyString;
            }
            set
            {
                mKeyString = value;
            }
        }

        /// <summary>
        /// LocKeyString and LocValueString read and write the localized fields, while KeyString and
        /// ValueString keep the raw ones.
        /// </summary>
        public string LocKeyString
        {
            get
            {
                return mLocalizedKeyString;
            }
            set
            {
                mLocalizedKeyString = value;
            }
        }

        public string ValueString
        {
            get
            {
                return mValueString;
            }
            set
            {
                mValueString = value;
            }
        }

        public string LocValueString
        {
            get
            {
                return mLocalizedValueString;
            }
            set
            {
                mLocalizedValueString = value;
            }
        }

        #endregion
    }
}
