using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Addressing;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Authentication;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.BackupAndRestore;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Email;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.General;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Log;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Preferences;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Security;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Templates;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Web.Services;
using FrameworkDataModel = IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework.DataModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.View
{
	/// <summary>
	/// The Configuration Utility (IXVEVO.Dss.App.ConfigurationUtility.View.exe, started by the launcher): signs the user
	/// in, creates the root data model holding the Configuration Utility's data models, hosts the DSS callback service
	/// and shows the main window; on exit it ends the session with the DSS.
	/// </summary>
	public class App : Application
	{
		private ServiceConfigurationDataModel _root;
		private ServiceHost _callbackHost;
		private AddMfpDataModel _addDevices;

		[STAThread]
		public static void Main()
		{
			App app = new App();
			// the sign-in dialog must not end the application: the main window does
			app.ShutdownMode = ShutdownMode.OnExplicitShutdown;
			app.Run();
		}

		/// <summary>
		/// Signs in (the password of CredentialsProvider's user), tells the DSS the Configuration Utility started,
		/// creates the data models and shows them in the main window.
		/// </summary>
		protected override void OnStartup(StartupEventArgs e)
		{
			base.OnStartup(e);
			// the Windows account (of its domain, or this computer) is checked before a DSS channel takes the password: a
			// channel keeps the first one it is given
			while (CredentialsProvider.Instance.Password == null)
			{
				SignInWindow signIn = new SignInWindow(CredentialsProvider.Instance.UserName, CredentialsProvider.Instance.DefaultPassword);
				if (signIn.ShowDialog() != true)
				{
					Shutdown();
					return;
				}
				if (DssAccountValidator.Instance.ValidateCredentials(Environment.UserDomainName + "\\" + CredentialsProvider.Instance.UserName, signIn.Password))
				{
					CredentialsProvider.Instance.Password = signIn.Password;
				}
				else
				{
					MessageBox.Show("The password was refused. " + DssAccountValidator.Instance.CustomError, signIn.Title, MessageBoxButton.OK, MessageBoxImage.Error);
				}
			}
			// the version a backup package is stamped with; a newer package is not restored
			Helper.CU_Version = typeof(App).Assembly.GetName().Version.ToString();

			ServiceConfigurationDataModel root = new ServiceConfigurationDataModel();
			IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
			try
			{
				root.WebServiceHelper.Invoke(() => { client.ConfigUtilityStarted(new ConfigUtilityStarted { InformationString = Environment.MachineName }); return true; });
			}
			catch (Exception ex)
			{
				MessageBox.Show("The DSS at " + root.DssServiceAddress + " could not be reached or refused the sign-in: " + ex.Message, "DSS Configuration Utility", MessageBoxButton.OK, MessageBoxImage.Error);
				root.Dispose();
				Shutdown();
				return;
			}
			_root = root;

			string dssNetworkId = new Uri(_root.DssServiceAddress).Host;
			ServiceMfpConfigurationDataModel devices = new ServiceMfpConfigurationDataModel(dssNetworkId);
			devices.TemplatesDataModel = new TemplateDataModel();
			_root.AddDataModel(devices);
			_root.AddDataModel(devices.TemplatesDataModel);
			_root.AddDataModel(new UserAccountAuthorizationSettingsDataModel { DssNetworkId = dssNetworkId });
			_root.AddDataModel(new ServiceSecurityDataModel(dssNetworkId));
			_root.AddDataModel(new ServiceGeneralConfigurationDataModel());
			_root.AddDataModel(new ServiceAddressingConfigurationDataModel());
			// the DSS's e-mail, fax, folder, workflow and authentication tabs; its services are at the DssServiceAddress setting
			_root.AddDataModel(new ServiceEmailConfigurationDataModel(_root.DssServiceAddress, _root.DssServiceAddress, _root.DssServiceAddress, null));
			_root.AddDataModel(new ServiceFaxConfigurationDataModel());
			_root.AddDataModel(new ServiceFolderConfigurationDataModel(_root.DssServiceAddress, null));
			_root.AddDataModel(new ServiceWorkflowConfigurationDataModel(dssNetworkId, new EndpointAddress(_root.DssServiceAddress)));
			_root.AddDataModel(new ServiceAuthenticationDataModel(dssNetworkId));
			BackupAndRestoreSettingsDataModel backup = new BackupAndRestoreSettingsDataModel(dssNetworkId);
			_root.AddDataModel(backup);

			// the Add Device window's model receives the DSS's find/add results, the backup model the restore's, at the CallbackAddress setting
			_addDevices = new AddMfpDataModel(devices);
			_callbackHost = new ServiceHost(new DssCallback(_addDevices, backup), new Uri(new DssCuAppSettingsReader().GetValue(DssCuAppSettingsConstData.DssCuAppSettingsCategory, "CallbackAddress")));
			_callbackHost.Open();
			devices.OpenAddDeviceWindow += (sender, args) =>
			{
				Window window = new DataModelWindow("Add Device", _addDevices, new FrameworkDataModel[0]) { Owner = MainWindow };
				AddMfpDataModel.CloseAddDevicesWindowHandler close = (model, closeArgs) => window.Close();
				_addDevices.CloseAddDevicesWindow += close;
				window.ShowDialog();
				_addDevices.CloseAddDevicesWindow -= close;
			};

			devices.OpenConfigureDeviceWindow += (boundDevice, args) =>
			{
				ConfigureMfpDataModel device = new ConfigureMfpDataModel((BoundDevice)boundDevice);
				DssDeviceLogDataModel jobLog = new DssDeviceLogDataModel(device.BoundDevice);
				List<FrameworkDataModel> deviceTabs = new List<FrameworkDataModel> { jobLog };
				// the device's web services are at its first endpoint reference; a DSMP device has none, only its job log
				if (device.BoundDevice.EndpointReferences != null && device.BoundDevice.EndpointReferences.Length > 0)
				{
					EndpointAddress deviceServices = new EndpointAddress(device.BoundDevice.EndpointReferences[0].Address.Value);
					deviceTabs.InsertRange(0, new FrameworkDataModel[]
					{
						new MfpPreferencesConfigurationDataModel(device.BoundDevice, deviceServices),
						new MfpGeneralConfigurationDataModel(device.BoundDevice, deviceServices),
						new MfpAddressingConfigurationDataModel(device.BoundDevice),
						new MfpWorkflowConfigurationDataModel(device.BoundDevice, deviceServices),
						new MfpFaxConfigurationDataModel(device.BoundDevice, deviceServices, deviceServices, null),
						new MfpAuthenticationDataModel(device.BoundDevice, dssNetworkId),
					});
				}
				deviceTabs.ForEach(device.AddDataModel);
				jobLog.GetLog();
				new DataModelWindow("Configure Device " + device.BoundDevice.DeviceName, device, deviceTabs) { Owner = MainWindow }.ShowDialog();
				deviceTabs.ForEach(tab => tab.Dispose());
				device.Dispose();
			};

			MainWindow = new DataModelWindow("DSS Configuration Utility", _root, _root.DataModels);
			ShutdownMode = ShutdownMode.OnMainWindowClose;
			MainWindow.Show();
		}

		/// <summary>
		/// Ends the session: tells the DSS the Configuration Utility stopped, closes the callback service and
		/// disposes the data models.
		/// </summary>
		protected override void OnExit(ExitEventArgs e)
		{
			if (_root != null)
			{
				IDigitalSendingService client = CachedChannelFactoriesHelper.Instance.GetDigitalSendingServiceClient(false);
				_root.WebServiceHelper.Invoke(() => { client.ConfigUtilityStopped(new ConfigUtilityStopped { InformationString = Environment.MachineName }); return true; });
				((ICommunicationObject)client).Close();
				_callbackHost.Close();
				_addDevices.Dispose();
				foreach (IDisposable dataModel in _root.DataModels)
				{
					dataModel.Dispose();
				}
				_root.Dispose();
			}
			base.OnExit(e);
		}
	}
}
