using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Time;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.System.Resources;
using IXVEVO.Dss.App.ConfigurationUtility.LocalizedDisplayStrings;
using IXVEVO.Dss.App.ConfigurationUtility.Properties;
using HardwareServices = IXVEVO.Mfp.HardwareServices;
using IXVEVO.Common.System.Text;
using Microsoft.Win32;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Types;
using IXVEVO.Mfp.Pja;
using System.ServiceProcess;
using IXVEVO.Mfp.Pja.Jobs.SendFax;
using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Jedi.Device;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Data;
using System.Windows;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    public class LegacyFaxPrintScheduleDataModel : ReceiveFaxPrintingScheduleDataModel
    {
        #region Private Members
        IReceiveFaxJobServiceConfiguration mRecieveFaxJobServiceConfiguration;
        EventBasedSchedule mEventBasedSchedule;
        LegacyPrintSchedule mCurrentPrintSchedule, mLoadedPrintSchedule;
        WindowsFormsHost mStoreTimePickerHost;
        WindowsFormsHost mPrintTimePickerHost;
        System.Windows.Data.BindingExpression mSundayCheckBoxBindingEx, mStoreTimeBindingEx, mPrintTimeBindingEx;
        HPTrace _trace = new HPTrace(HPTrace.ConfigurationUtility);
        #endregion

        #region Public Members

        public LegacyPrintSchedule PrintSchedule { get { return mCurrentPrintSchedule; } }
        #endregion

    }
}
