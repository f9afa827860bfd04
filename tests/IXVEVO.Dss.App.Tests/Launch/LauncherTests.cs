/*
 * Runs the launcher's Main by reflection with a fresh temporary folder as the current directory,
 * and checks both outcomes. With a View executable in that folder, it gets started; without one,
 * an Error entry reaches the Application event log. The class is in the CurrentDirectory
 * collection because it changes the process-wide current directory, and Dispose deletes the folder
 * its test made.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Launch
{
	/// <summary>
	/// The launcher starts IXVEVO.Dss.App.ConfigurationUtility.View.exe from the current folder,
	/// and on failure writes an Error entry under the event-log source HPDSS.
	/// </summary>
	[Collection("CurrentDirectory")]
	public class LauncherTests : IDisposable
	{
		const string ViewExeName = "IXVEVO.Dss.App.ConfigurationUtility.View.exe";
		string _folder;

		public void Dispose()
		{
			if (_folder != null) Directory.Delete(_folder, true);
		}

		static void RunLauncherIn(string folder)
		{
			MethodInfo main = Assembly.Load("IXVEVO.Dss.App.ConfigurationUtility.Launch")
				.GetType("IXVEVO.Dss.App.ConfigurationUtility.Launch.Program")
				.GetMethod("Main", BindingFlags.Public | BindingFlags.Static);
			string before = Environment.CurrentDirectory;
			Environment.CurrentDirectory = folder;
			// The previous directory is restored in finally, even when Main throws.
			try { main.Invoke(null, null); }
			finally { Environment.CurrentDirectory = before; }
		}

		string NewFolder()
		{
			_folder = Path.Combine(Path.GetTempPath(), "dss-launch-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(_folder);
			return _folder;
		}

		[Fact]
		public void Main_StartsTheViewExeOfTheCurrentFolder()
		{
			string folder = NewFolder();
			// a stand-in View that proves it ran by writing a file into its working folder
			var parameters = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(folder, ViewExeName) };
			CompilerResults results = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(parameters,
				"class P { static void Main() { System.IO.File.WriteAllText(\"view-ran.txt\", \"ran\"); } }");
			Assert.False(results.Errors.HasErrors);

			RunLauncherIn(folder);

			string marker = Path.Combine(folder, "view-ran.txt");
			// Polls up to 200 times with 100 ms sleeps, about 20 seconds, before failing.
			for (int i = 0; i < 200 && !File.Exists(marker); i++) Thread.Sleep(100);
			Assert.True(File.Exists(marker));
		}

		[Fact]
		public void Main_WithoutTheViewExe_WritesAnErrorEntryUnderHPDSS()
		{
			string folder = NewFolder();
			string logFolder = Path.Combine(folder, "eventlog");
			// On Mono this variable routes event log writes to a store inside the new folder, so
			// the log starts empty and Single finds just this run's entry.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + logFolder);

			RunLauncherIn(folder);

			Assert.True(EventLog.SourceExists("HPDSS"));
			EventLogEntry entry = new EventLog("Application").Entries.Cast<EventLogEntry>().Single(e => e.Source == "HPDSS");
			Assert.Equal(EventLogEntryType.Error, entry.EntryType);
			Assert.False(string.IsNullOrEmpty(entry.Message));
		}
	}
}
