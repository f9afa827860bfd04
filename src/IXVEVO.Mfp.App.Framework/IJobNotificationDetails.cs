namespace IXVEVO.Mfp.App.Framework
{
	/// <summary>
	/// Details of the job a notification is requested for.
	/// </summary>
	public interface IJobNotificationDetails
	{
	}
}
