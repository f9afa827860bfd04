using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Jedi.Fax;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
using IXVEVO.Dss.App.Helpers;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.Support;
using IXVEVO.Mfp.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    [ValueConversion(typeof(MergedFaxSendMethod), typeof(Visibility))]
    public partial class DualMergedFaxSendMethodToVisibility : IValueConverter
    {
        #region Public Members

        public bool CollapsedOnFalse
        {
            get { return _collapsedOnFalse; }
            set { _collapsedOnFalse = value; }
        }

        #endregion

        #region Private Members

        private bool _collapsedOnFalse;
        private IXVEVO.Mfp.Pja.Jobs.SendFax.SendFaxJobServiceConfiguration _serviceFaxConfiguration;

        #endregion
    }
}
