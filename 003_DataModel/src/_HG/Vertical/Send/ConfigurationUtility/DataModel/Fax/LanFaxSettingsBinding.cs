/*
 * Binds a device's LAN fax settings to the view. Setting DataSource keeps a clone as the loaded
 * copy, loads the binding under one key and traces the settings' XML; a refreshed source makes the
 * view reread DataSource. IsFaxVendorChanged looks at the vendor against the loaded copy and at
 * the UNC path text against the default path.
 */
using System.Windows.Controls;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class LanFaxSettingsBinding : JediBindingBase
    {
        private const string LANFAX_SETTINGS_KEY = "LanFaxSettings";

        #region Backing Fields

        private ILanFaxSettings _dataSource;
        private ILanFaxSettings _loadedDataSource;

        private TextBox _lanFaxUserNameTextBox;
        private TextBox _lanFaxUNCPathTextBox;
        private TextBox _lanFaxDomainNameTextBox;
        private TextBox _lanNdsTreeTextBox;

        #endregion

        #region Public Properties

        public ILanFaxSettings DataSource
        {
            get { return _dataSource; }
            set 
            {
                // A repeated assignment of the same instance changes nothing; null clears the
                // binding and the loaded copy.
                if (_dataSource != value)
                {
                    _dataSource = value;
                    _loadedDataSource = _dataSource != null ? (ILanFaxSettings)_dataSource.Clone() : null;

                    if (_dataSource != null)
                    {
                        this.LoadBinding(LANFAX_SETTINGS_KEY, _dataSource);
                        Tracer.TraceXmlData(_dataSource);
                    }
                    else
                    {
                        this.Clear();
                    }
                }
            }
        }

        public TextBox LanFaxUserNameTextBox
        {
            get { return _lanFaxUserNameTextBox; }
        }

        public TextBox LanFaxUNCPathTextBox
        {
            get { return _lanFaxUNCPathTextBox; }
        }

        public TextBox LanFaxDomainNameTextBox
        {
            get { return _lanFaxDomainNameTextBox; }
        }

        public TextBox LanNdsTreeTextBox
        {
            get { return _lanNdsTreeTextBox; }
        }

        public bool IsFaxVendorChanged
        {
            get 
            { 
                // True only when the vendor equals the loaded vendor and the UNC path text box
                // shows something other than LanFaxDataModel's default path. For example, the same
                // vendor with a custom path gives true, and any changed vendor gives false. Both
                // DataSource and the loaded copy are read, so both must be set.
                return _dataSource.LanFaxVendor.CurrentValue == _loadedDataSource.LanFaxVendor.CurrentValue && _lanFaxUNCPathTextBox.Text != LanFaxDataModel.LanFaxDefaultUNCPath ? true : false;
            }
        }
        #endregion

        /// <summary>
        /// The LAN fax settings shown changed: the view rereads the data source.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            OnPropertyChanged("DataSource");
        }
    }
}
