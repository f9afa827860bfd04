using System;

namespace IXVEVO.Mfp.App.Framework
{
	/// <summary>
	/// Provides a printed notification: the details of the job and the page producer that prints them.
	/// </summary>
	public interface IPrintNotificationProvider
	{
		/// <summary>Details of the job the notification is printed for.</summary>
		IJobNotificationDetails PrintNotificationDetails { get; }

		/// <summary>Component id of the page producer that prints the notification.</summary>
		Guid NotificationPageProducerId { get; }
	}
}
