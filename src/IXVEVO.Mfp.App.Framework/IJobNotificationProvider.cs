using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.Framework
{
	/// <summary>
	/// Provides the notification of a kind of job: the mode and how it is delivered.
	/// </summary>
	public interface IJobNotificationProvider
	{
		/// <summary>Notification mode of the job.</summary>
		NotificationMode NotificationMode { get; }

		/// <summary>How the notification is delivered.</summary>
		JobNotificationDeliveryType NotificationDeliveryType { get; }
	}
}
