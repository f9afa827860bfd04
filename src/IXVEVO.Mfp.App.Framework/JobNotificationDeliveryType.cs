namespace IXVEVO.Mfp.App.Framework
{
	/// <summary>
	/// How a job notification is delivered.
	/// </summary>
	public enum JobNotificationDeliveryType
	{
		/// <summary>The standard delivery of the notification mode.</summary>
		Standard
	}
}
