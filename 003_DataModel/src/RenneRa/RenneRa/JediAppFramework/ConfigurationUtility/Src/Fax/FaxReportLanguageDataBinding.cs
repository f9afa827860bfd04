using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Diagnostics.CodeAnalysis;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using IXVEVO.Mfp.Pja.Types;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Dss.App.Helpers;
using IXVEVO.Common.System.Resources;
using IXVEVO.Mfp.PjaPipeline;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Data model for Jedi view
    /// </summary>
    public class FaxReportLanguageDataBinding : JediBindingBase
    {

        #region Public Members
        public ISendFaxSettings DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
            }
        }

        public bool IsComboBoxEnabled
        {
            get
            {
                return mIsLanguageComboBoxEnabled;
            }
            set
            {
                mIsLanguageComboBoxEnabled = value;
            }
        }

        public bool IsComboBoxVisible
        {
            get
            {
                return mIsLanguageComboBoxVisible;
            }
            set
            {
                mIsLanguageComboBoxVisible = value;
            }
        }

        public string SelectedLanguage
        {
            get
            {
                return _selectedLanguage;
            }
            set
            {
                _selectedLanguage = value;
            }
        }
        #endregion

        #region Private Members
        //Jedi Data object
        private ISendFaxSettings _dataSource;

        //Private variable
        private string _selectedLanguage;
        private string _loadedData;

        //Device
        BoundDevice mDevice;

        /// <summary>
        /// Flag to disable language dropdown
        /// </summary>
        bool mIsLanguageComboBoxEnabled;
        /// <summary>
        /// Flag to enable language dropdown
        /// </summary>
        bool mIsLanguageComboBoxVisible;
        #endregion
    }
}
