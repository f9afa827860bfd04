/*
 * One combo box entry: a setting value paired with the text shown for it.
 */
using System.ComponentModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class ComboBoxData<T> : INotifyPropertyChanged
    {
        private bool _localizeDescription;

        protected T mSetting;
        protected string mDescription;
        
        #region Public Properties
        public T Setting
        {
            get
            {
                return mSetting;
            }
            // Setting and Description store the value without raising PropertyChanged, so a bound
            // view does not update when they are set later.
            set
            {
                mSetting = value;
            }
        }

        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                mDescription = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Properties

    }
}
