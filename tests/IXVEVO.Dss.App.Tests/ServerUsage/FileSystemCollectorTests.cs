/*
 * Builds a temp install folder holding one email resource config and a crash log, and points the
 * registry value the collector reads at it. It then runs Initialize, CollectData and
 * FillDataMapper in that order. Writing the value needs rights to HKEY_LOCAL_MACHINE.
 */
using System;
using System.IO;
using System.Linq;
using IXVEVO.Dss.App.ServerUsage.Collectors;
using Microsoft.Win32;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ServerUsage
{
	/// <summary>
	/// The file-system usage collector reads, in the DSS install folder the registry names, each resource's
	/// maximum concurrent instances and the service crash log, and maps the values by property name.
	/// </summary>
	public class FileSystemCollectorTests
	{
		[Fact]
		public void ResourceLimitsAndCrashesComeFromTheInstallFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "dss-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "IXVEVO.Mfp.Pja.Resources.EmailDeviceFactory.Config.xml"),
				"<Config><Resource><MaxConcurrentInstances>6</MaxConcurrentInstances></Resource></Config>");
			// The blank line between entries must not become a crash, since exactly two
			// descriptions are expected.
			File.WriteAllText(Path.Combine(folder, "IXVEVO.Dss.App.Service.crash.txt"), "first crash\n\nsecond crash\n");
			RegistryKey key = Registry.LocalMachine.CreateSubKey(FileSystemCollector.dssServiceRegistrySubKey);
			key.SetValue(FileSystemCollector.dssServiceInstallDirRegistryKey, folder);
			try
			{
				FileSystemCollector collector = new FileSystemCollector();
				Assert.True(collector.Initialize());
				Assert.True(collector.CollectData());
				Assert.True(collector.FillDataMapper());

				Assert.Equal(6, collector.EmailResourceMaxConcurrentInstances);
				// No folder resource config is written, so that limit stays 0.
				Assert.Equal(0, collector.FolderResourceMaxConcurrentInstances);
				Assert.Equal(new[] { "first crash", "second crash" }, collector.CrashInfos.Select(c => c.description));
				Assert.Equal(6, collector.DataMapper.Single(p => p.Key == "EmailResourceMaxConcurrentInstances").Value);
			}
			finally
			{
				key.DeleteValue(FileSystemCollector.dssServiceInstallDirRegistryKey);
				// The subkey is deleted only when the value this fact added was all it held, so
				// values or subkeys that were there before survive.
				bool empty = key.ValueCount == 0 && key.SubKeyCount == 0;
				key.Close();
				if (empty)
					Registry.LocalMachine.DeleteSubKey(FileSystemCollector.dssServiceRegistrySubKey, false);
				Directory.Delete(folder, true);
			}
		}
	}
}
