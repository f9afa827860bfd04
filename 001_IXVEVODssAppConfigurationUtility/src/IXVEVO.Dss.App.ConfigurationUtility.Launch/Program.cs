/*
 * Starts the configuration utility's view executable as a separate process without a window, and
 * writes any start failure as an error to the Application event log.
 */
using System;
using System.Diagnostics;
using System.Timers;
namespace IXVEVO.Dss.App.ConfigurationUtility.Launch
{
	static class Program
	{
		public static int ProtectedMain(string ignored)
		{
			Main();
			// Returns 0 even when the start failed, because Main catches the exception and only
			// logs it.
			return 0;
		}

		[STAThread]
		public static void Main()
		{
			try
			{
				System.Diagnostics.Process p = new System.Diagnostics.Process();
				p.StartInfo.FileName = "IXVEVO.Dss.App.ConfigurationUtility.View.exe";
				p.StartInfo.CreateNoWindow = true;
				p.Start();
			}
			catch (Exception exc)
			{
				// Registers the event source before the first write.
				if (!EventLog.SourceExists("HPDSS"))
				{
					EventLog.CreateEventSource("HPDSS", "Application");
				}
				EventLog.WriteEntry("HPDSS", exc.Message, EventLogEntryType.Error);
			}
		}
	}
}
