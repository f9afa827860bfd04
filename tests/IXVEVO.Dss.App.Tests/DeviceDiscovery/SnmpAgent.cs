using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace IXVEVO.Dss.App.Tests.DeviceDiscovery
{
	/// <summary>
	/// A real SNMP agent for the tests: Debian's snmpd on 127.0.0.1 at a free UDP port, with a
	/// configuration written here (community "public" read-only, "private" read-write). Stopped on Dispose.
	/// </summary>
	public sealed class SnmpAgent : IDisposable
	{
		public const string SysDescr = "HP Color LaserJet MFP test agent";
		public const string SysName = "dss-test-mfp";

		readonly Process process;
		readonly string folder;

		public int Port { get; private set; }

		public SnmpAgent()
		{
			// A new folder per agent, so no two fixtures share configuration, log or saved state.
			folder = Path.Combine(Path.GetTempPath(), "dss-snmpd-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			Port = FreeUdpPort();
			string conf = Path.Combine(folder, "snmpd.conf");
			// Both communities answer only from 127.0.0.1.
			File.WriteAllText(conf, "rocommunity public 127.0.0.1\nrwcommunity private 127.0.0.1\n"
				+ "sysDescr " + SysDescr + "\nsysName " + SysName + "\n");
			string log = Path.Combine(folder, "snmpd.log");
			// Debian installs snmpd in /usr/sbin, which is not on the PATH of ordinary users
			string snmpd = File.Exists("/usr/sbin/snmpd") ? "/usr/sbin/snmpd" : "snmpd";
			// -f keeps snmpd in the foreground so this Process can kill it; -C skips the default
			// configuration files so only the -c file is read; -Lf logs to the file polled below.
			var start = new ProcessStartInfo(snmpd, string.Format("-f -Lf \"{0}\" -C -c \"{1}\" udp:127.0.0.1:{2}", log, conf, Port))
			{
				UseShellExecute = false,
			};
			// Keeps snmpd's saved state, including values written by SET tests, inside the
			// temporary folder.
			start.EnvironmentVariables["SNMP_PERSISTENT_DIR"] = folder;
			start.EnvironmentVariables["MIBS"] = "";
			process = Process.Start(start);
			// Waits up to 100 × 100 ms = 10 s for the startup line in the log; if it never shows,
			// the constructor returns anyway and the requests fail.
			for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains("NET-SNMP version")); i++)
			{
				Thread.Sleep(100);
			}
		}

		/// <summary>A UDP port of 127.0.0.1 that nobody listens on right now.</summary>
		public static int FreeUdpPort()
		{
			using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
			{
				// Binding to port 0 makes the system choose a free port.
				socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
				return ((IPEndPoint)socket.LocalEndPoint).Port;
			}
		}

		public void Dispose()
		{
			// Waits up to 5 s after the kill so that the folder can be deleted.
			if (!process.HasExited)
			{
				process.Kill();
				process.WaitForExit(5000);
			}
			Directory.Delete(folder, true);
		}
	}
}
