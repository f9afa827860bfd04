using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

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
