/*
 * Installs a service locator that answers only IResourceManager, with a manager that returns group
 * and name joined by a slash. The expected automatic-mode text of a new track bar therefore spells
 * out which group and name it asked for.
 */
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using IXVEVO.Mfp.App.ControlPanel.View.Framework;
using IXVEVO.Mfp.App.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ControlPanel
{
	/// <summary>
	/// HPTrackBar takes its automatic-mode text from the resource manager the service locator gives.
	/// </summary>
	public class TrackBarResourceTests
	{
		[Fact]
		public void AutoStringComesFromTheLocatedResourceManager()
		{
			// The locator provider is process-wide and stays installed after this test.
			ServiceLocator.SetLocatorProvider(() => new Locator());
			using (HPTrackBar trackBar = new HPTrackBar())
			{
				Assert.Equal("ALMText/Auto", trackBar.AutoString);
			}
		}

		private sealed class Strings : IResourceManager
		{
			public string GetString(string group, string name)
			{
				return group + "/" + name;
			}
		}

		private sealed class Locator : ServiceLocatorImplBase
		{
			protected override object DoGetInstance(Type serviceType, string key)
			{
				return serviceType == typeof(IResourceManager) ? new Strings() : null;
			}

			protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
			{
				yield return DoGetInstance(serviceType, null);
			}
		}
	}
}
