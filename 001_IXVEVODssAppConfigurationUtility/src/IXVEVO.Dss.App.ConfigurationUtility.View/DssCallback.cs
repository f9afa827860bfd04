using System.Collections.Generic;
using System.ServiceModel;
using IXVEVO.Dss.App.Web.Services;

namespace IXVEVO.Dss.App.ConfigurationUtility.View
{
	/// <summary>
	/// The Configuration Utility's one callback service (at the CallbackAddress setting): the DSS calls back the
	/// results of the operations the data models started (find/add devices, restore), and each call is handed to
	/// every model that receives DSS callbacks. The calls are not sent to the UI thread, where a restore waits for its
	/// callback.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
	public class DssCallback : IDigitalSendingServiceCallback
	{
		private readonly List<IDigitalSendingServiceCallback> _receivers;

		public DssCallback(params IDigitalSendingServiceCallback[] receivers)
		{
			_receivers = new List<IDigitalSendingServiceCallback>(receivers);
		}

		public void RestoreRequestAsyncComplete(RestoreRequestAsyncComplete request)
		{
			_receivers.ForEach(receiver => receiver.RestoreRequestAsyncComplete(request));
		}

		public void FindDeviceComplete(FindDeviceComplete request)
		{
			_receivers.ForEach(receiver => receiver.FindDeviceComplete(request));
		}

		public void BatchConfigureDeviceComplete(BatchConfigureDeviceComplete request)
		{
			_receivers.ForEach(receiver => receiver.BatchConfigureDeviceComplete(request));
		}

		public void AddDeviceComplete(AddDeviceComplete request)
		{
			_receivers.ForEach(receiver => receiver.AddDeviceComplete(request));
		}

		public void ServiceSettingsChangedEvent(ServiceSettingsChangedEvent request)
		{
			_receivers.ForEach(receiver => receiver.ServiceSettingsChangedEvent(request));
		}
	}
}
