using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Input;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.ConfigurationUtility.ConstantsAndTypes;
using IXVEVO.Dss.Common;
using IXVEVO.Dss.DeviceAdapterCreator.ConstantsAndTypes;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    /// <summary>
    /// Imports devices from a CSV file on a background worker and exports the bound devices to one.
    /// </summary>
    public class ImportExportDevicesDataModel : Framework.DataModel
    {
        #region Constructors
        #endregion

        #region MEMBER VARIABLES
        private HPTrace _trace = new HPTrace();

        private ServiceMfpConfigurationDataModel mServiceMfpConfigurationDataModel;

        private bool mDoNotShowDuplicateDeviceIDWindowAgain = false;

        private bool mYesToALLPressedForDuplicateDeviceIDWindow = false;

        private string mCsvFile;

        private BackgroundWorker mImportDevicesBackgroundWorker;

        private DataTable mImportDevicesTable;

        private AddMfpDataModel mAddMfpDataModel;

        private bool mDoNotShowHijackWindowAgain = false;

        private List<string> mAddedDevices = new List<string>();

        private bool mDefaultHijackResponce = false;

        private List<DeviceImportResult> mDeviceImportResults;

        private RelayCommand mImportDevicesCommand;

        private RelayCommand mExportDevicesCommand;

        // Event set when Apply set completed
        private AutoResetEvent mSynchronizedApplySetCompleteEvent = null;

        public event OpenOpenFileDialogHandler OpenOpenFileDialog;

        public event OpenDeviceAdminCredentialsInvalidWindowHander OpenDeviceAdminCredentialsInvalidWindow;

        public event OpenDeviceHijackWindowHandler OpenDeviceHijackWindow;

        public event OpenDuplicateDeviceIDWindowHandler OpenDuplicateDeviceIDWindow;

        public event OpenSaveFileDialogHandler OpenSaveFileDialog;

        public event UpdatePleaseWaitWindowHandler UpdatePleaseWaitWindow;

        public event ClosePleaseWaitWindowHandler ClosePleaseWaitWindow;

        public event ImportDevicesCompleteHandler ImportDevicesComplete;

        public event OpenImportSummaryWindowHandler OpenImportSummaryWindow;

        private string mNetworkId;

        #endregion

        #region Properties
        /// <summary>
        /// This is the boolean land that we reference to see if a duplicate DeviceID has been encountered when importing devices.
        /// When set to true: The DuplicateDeviceID window will not open again during the import process.
        /// </summary>
        public bool YesToALLPressedForDuplicateDeviceIDWindow
        {
            get { return mYesToALLPressedForDuplicateDeviceIDWindow; }
            set { mYesToALLPressedForDuplicateDeviceIDWindow = value; }
        }

        /// <summary>
        /// This is the user's response whether or not to show the DuplicateDeviceID window again or not
        /// when a duplicate device is encountered when importing devices
        /// </summary>
        public bool DoNotShowDuplicateDeviceIDWindowAgain
        {
            get 
            {
                // 6/22/2011. TTP:227003. 
                // We must always show duplicate device window when importing.
                return false;
            }
            set //Set in the event handler for the checkbox in DuplicateDeviceIDWindow.xaml
            {
                mDoNotShowDuplicateDeviceIDWindowAgain = value;
            }
        }

        public string CsvFile
        {
            get { return mCsvFile; }
            set { mCsvFile = value; }
        }

        public AddMfpDataModel AddMfpDataModel
        {
            get { return mAddMfpDataModel; }
            set { mAddMfpDataModel = value; }
        }

        public BackgroundWorker ImportDevicesBackgroundWorker
        {
            get { return mImportDevicesBackgroundWorker; }
            set { mImportDevicesBackgroundWorker = value; }
        }

        /// <summary>
        /// This is the user's response whether or not to show the DeviceHijack window again or not
        /// when a hijacked device is encountered when importing devices
        /// </summary>
        public bool DoNotShowHijackWindowAgain
        {
            get { return mDoNotShowHijackWindowAgain; } //Set in the event handler for the checkbox in DeviceHijackedWindow.xaml
            set { mDoNotShowHijackWindowAgain = value; }
        }

        /// <summary>
        /// This is the user's default responce to the next DeviceHijack window that shows.
        /// Default set to FALSE.
        /// Set to the button that was most recently clicked, the default value is set to the next hijack window when it is shown.
        /// </summary>
        public bool DefaultHijackResponce
        {
            get { return mDefaultHijackResponce; } //Set in the ImportExportDevicesDataModel.cs OpenDeviceHijackWindow event
            set { mDefaultHijackResponce = value; }
        }

        public List<DeviceImportResult> DeviceImportResults
        {
            get
            {
                return mDeviceImportResults;
            }
            set
            {
                mDeviceImportResults = value;
            }
        }
        public List<string> AddedDevices { get { return mAddedDevices; } set { mAddedDevices = value; } }

        /// <summary>
        /// Of these error types, ImportDevices records only DuplicateDeviceID and
        /// UnableToCommunicate.
        /// </summary>
        public int DssNotAllowedCount => DeviceImportResults.FindAll(delegate (DeviceImportResult devImpRes) { return devImpRes.ErrorType == ImportErrorTypes.DssNotAllowed; }).Count;

        public int DuplicateDeviceCount => DeviceImportResults.FindAll(delegate (DeviceImportResult devImpRes) { return devImpRes.ErrorType == ImportErrorTypes.DuplicateDeviceID; }).Count;

        public int HijackedCount => DeviceImportResults.FindAll(delegate (DeviceImportResult devImpRes) { return devImpRes.ErrorType == ImportErrorTypes.Hijacked; }).Count;

        public int InvalidCredentialsCount => DeviceImportResults.FindAll(delegate (DeviceImportResult devImpRes) { return devImpRes.ErrorType == ImportErrorTypes.InvalidCredentials; }).Count;

        public int NotSupportedCount => DeviceImportResults.FindAll(delegate (DeviceImportResult devImpRes) { return devImpRes.ErrorType == ImportErrorTypes.NotSupported; }).Count;

        /// <summary>
        /// 6/*12/2011. TTP:224486 
        /// This happens when the microservice used to activate/deactivate crashes.
        /// </summary>
        public int UnableToCommunicateCount => DeviceImportResults.FindAll(delegate (DeviceImportResult devImpRes) { return devImpRes.ErrorType == ImportErrorTypes.UnableToCommunicate; }).Count;

        /// <summary>
        /// Number of devices that could not be imported because no licenses were left.
        /// </summary>
        public int OutOfLicensesCount => DeviceImportResults.FindAll(delegate (DeviceImportResult devImpRes) { return devImpRes.ErrorType == ImportErrorTypes.OutOfLicenses; }).Count;

        public ICommand ImportDevicesCommand => mImportDevicesCommand;

        public ICommand ExportDevicesCommand => mExportDevicesCommand;



        #endregion

        #region Public Methods


        #region Contstuctor

        /// <summary>
        /// Creates the import/export of the devices bound to the DSS of <paramref name="serviceMfpConfigurationDataModel"/>.
        /// </summary>
        public ImportExportDevicesDataModel(ServiceMfpConfigurationDataModel serviceMfpConfigurationDataModel)
        {
            mServiceMfpConfigurationDataModel = serviceMfpConfigurationDataModel;
            mNetworkId = serviceMfpConfigurationDataModel.DssNetworkId;
            mDeviceImportResults = new List<DeviceImportResult>();
            mSynchronizedApplySetCompleteEvent = new AutoResetEvent(false);
            // ImportDevices runs on the worker's thread. ProgressChanged and RunWorkerCompleted
            // are raised on the thread that started the worker when it has a synchronization
            // context, as the UI thread does.
            mImportDevicesBackgroundWorker = new BackgroundWorker();
            mImportDevicesBackgroundWorker.WorkerReportsProgress = true;
            mImportDevicesBackgroundWorker.DoWork += (sender, e) => ImportDevices();
            mImportDevicesBackgroundWorker.ProgressChanged += (sender, e) => UpdatePleaseWaitWindow?.Invoke(this, e);
            mImportDevicesBackgroundWorker.RunWorkerCompleted += (sender, e) =>
            {
                // The wait window closes and completion is reported even after a failure; the
                // summary opens only when the import ended without an exception.
                ClosePleaseWaitWindow?.Invoke(this, EventArgs.Empty);
                ImportDevicesComplete?.Invoke(this, EventArgs.Empty);
                if (e.Error != null)
                {
                    Logger.LogError("Import of devices failed: " + e.Error.Message, LogCategory.Trace);
                    return;
                }
                OpenImportSummaryWindow?.Invoke(this, EventArgs.Empty);
            };
            mImportDevicesCommand = new RelayCommand(parameter =>
            {
                // Cleared first: the dialog's handler runs synchronously and sets CsvFile. Leaving
                // it empty (dialog cancelled) imports nothing.
                mCsvFile = null;
                OpenOpenFileDialog?.Invoke(this, EventArgs.Empty);
                // A new import is not started while one is still running.
                if (!string.IsNullOrEmpty(mCsvFile) && !mImportDevicesBackgroundWorker.IsBusy)
                {
                    mImportDevicesBackgroundWorker.RunWorkerAsync();
                }
            });
            mExportDevicesCommand = new RelayCommand(parameter =>
            {
                mCsvFile = null;
                // Same pattern as import: the save dialog's handler sets CsvFile, and an empty
                // value exports nothing.
                OpenSaveFileDialog?.Invoke(this, EventArgs.Empty);
                if (!string.IsNullOrEmpty(mCsvFile))
                {
                    ExportDevices();
                }
            });
        }

        #endregion Contstuctor

        /// <summary>
        /// Writes the network ID and name of each bound device to the CSV file, one device a line.
        /// </summary>
        private void ExportDevices()
        {
            try
            {
                // Replaces an existing file.
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(mCsvFile))
                {
                    foreach (BoundDevice device in mServiceMfpConfigurationDataModel.BoundDevices)
                    {
                        // Import reads only the text before the first comma, the network ID.
                        writer.WriteLine(device.NetworkID + "," + device.DeviceName);
                    }
                }
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
            {
                Logger.LogError("Export of devices failed: " + ex.Message, LogCategory.Trace);
            }
        }

        /// <summary>
        /// Asks the DSS to add the device of each line of the CSV file (network ID first); each device the DSS refuses
        /// gets a DeviceImportResult.
        /// </summary>
        private void ImportDevices()
        {
            // Results and added devices cover only the latest import.
            mDeviceImportResults.Clear();
            mAddedDevices.Clear();
            string[] lines = System.IO.File.ReadAllLines(mCsvFile);
            IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
            for (int i = 0; i < lines.Length; i++)
            {
                string networkId = lines[i].Split(',')[0].Trim();
                if (networkId.Length == 0)
                {
                    continue;
                }
                GetDeviceAsyncRequest request = new GetDeviceAsyncRequest();
                request.NetworkID = networkId;
                request.AddDeviceRequest = true;
                DeviceImportResult result = new DeviceImportResult();
                result.NetworkID = networkId;
                try
                {
                    // The request has no Callback. A device counts as added as soon as the call
                    // returns without an exception.
                    WebServiceHelper.Invoke(() => client.GetDeviceAsync(request));
                    mAddedDevices.Add(networkId);
                    result = null;
                }
                catch (System.ServiceModel.FaultException<DeviceHasDuplicateIdFault> ex)
                {
                    result.ErrorType = ImportErrorTypes.DuplicateDeviceID;
                    result.Description = ex.Message;
                }
                catch (System.ServiceModel.CommunicationException ex)
                {
                    result.ErrorType = ImportErrorTypes.UnableToCommunicate;
                    result.Description = ex.Message;
                }
                catch (TimeoutException ex)
                {
                    result.ErrorType = ImportErrorTypes.UnableToCommunicate;
                    result.Description = ex.Message;
                }
                if (result != null)
                {
                    _trace.WriteTrace(TraceLevel.Warning, "Import of " + networkId + " failed: " + result.Description);
                    mDeviceImportResults.Add(result);
                }
                // Integer percent of lines handled, e.g. 4 lines give 25, 50, 75, 100. An empty
                // file never enters the loop, so there is no division by zero.
                mImportDevicesBackgroundWorker.ReportProgress((i + 1) * 100 / lines.Length);
            }
        }
        /// <summary>
        /// Fix for bug 7442.
        /// Gets the network ID for devices not yet added to list.
        /// Since they do not have a deviceId (they are not yet bound).
        /// </summary>
        /// <param name="mISubmissionData"></param>
        /// <returns></returns>
        private String GetNetworkId(EmImportExportElementData mISubmissionData)
        {
            // Checked in order ScanAndFax, Fax, Imaging; the first present one gives the ID, and
            // an empty string comes back when none is present.
            if (mISubmissionData.ImportConfigurationData.ScanAndFax != null)
            {
                return mISubmissionData.ImportConfigurationData.ScanAndFax.PhysicalAddress.NetworkId;
            }
            else if (mISubmissionData.ImportConfigurationData.Fax != null)
            {
                return mISubmissionData.ImportConfigurationData.Fax.PhysicalAddress.NetworkId;
            }
            else if (mISubmissionData.ImportConfigurationData.Imaging != null)
            {
                return mISubmissionData.ImportConfigurationData.Imaging.PhysicalAddress.NetworkId;
            }
            else
            {
                Logger.LogError("Network Id cannot be determined", LogCategory.Trace);
                return "";
            }
        }

        #endregion

        #region implements javascript like closures

        #region PlainDeviceImporter

        #endregion PlainDeviceImporter

        #endregion
        //6-22-2011. TTP: 227007
        /// <summary>
        ///  The service does not know the result.
        /// </summary>
        /// <param name="result">out device import result</param>
        /// <returns>for tracing</returns>
        private string CreateFailedHijackResultDescription(out ImportErrorTypes result)
        {
            result = ImportErrorTypes.Hijacked;
            return DeviceImportStrings.Hijacked;
        }

        #region Public Event definitions
        public delegate void OpenOpenFileDialogHandler(object sender, EventArgs e);
        public delegate void OpenDeviceAdminCredentialsInvalidWindowHander(object sender, DeviceAdminCredentialsInvalidEventArgs e);
        public delegate void OpenDeviceHijackWindowHandler(object sender, EventArgs e);
        public delegate void OpenDuplicateDeviceIDWindowHandler(object sender, DuplicateDeviceIDEventArgs e);
        public delegate void OpenSaveFileDialogHandler(object sender, EventArgs e);
        public delegate void UpdatePleaseWaitWindowHandler(object sender, ProgressChangedEventArgs e);
        public delegate void ClosePleaseWaitWindowHandler(object sender, EventArgs e);
        public delegate void ImportDevicesCompleteHandler(object sender, EventArgs e);
        public delegate void OpenImportSummaryWindowHandler(object sender, EventArgs e);
        #endregion Public Event definitions

        #region Command Implementations

        #endregion


        #region Related to Hijack


      #endregion
    }


}
