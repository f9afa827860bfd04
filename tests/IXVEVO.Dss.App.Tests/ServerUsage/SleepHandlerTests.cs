using System;
using System.Diagnostics;
using System.Threading.Tasks;
using IXVEVO.Dss.App.ServerUsage.ADPComponent;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ServerUsage
{
	/// <summary>
	/// The ADP thread sleeps between instructions; Set (through the sleep handler's Disable) ends the sleep early.
	/// </summary>
	public class SleepHandlerTests
	{
		[Fact]
		public void SleepRunsItsFullTimeUnlessSetReleasesIt()
		{
			SleepHandler handler = new SleepHandler();
			// With nothing set, the sleep runs out and returns true.
			Assert.True(handler.LightSleep(TimeSpan.FromMilliseconds(20)));

			Stopwatch watch = Stopwatch.StartNew();
			Task.Delay(50).ContinueWith(t => handler.Set());
			bool sleptFully = handler.LightSleep(TimeSpan.FromSeconds(20));

			Assert.False(sleptFully);
			// Set fires after 50 ms. The 10 s bound allows for slow machines while staying far
			// under the 20 s sleep.
			Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10));
		}
	}
}
