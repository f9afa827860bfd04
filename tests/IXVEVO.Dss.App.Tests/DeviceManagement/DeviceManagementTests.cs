/*
 * Tests DeviceBindCommander with recording commands that write each bind and unbind into a shared
 * list, adding the original bind status on unbinds. Also tests the DeviceManager singleton, whose
 * device lists outlive each test.
 */
using System;
using System.Collections.Generic;
using IXVEVO.Dss.App.DeviceManagement;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.DigitalSendServiceData.Gen.Data;
using Xunit;

namespace IXVEVO.Dss.App.Tests.DeviceManagement
{
	/// <summary>
	/// Binding devices: DeviceManager (seat licence, templates) and DeviceBindCommander (commands in order, undo on failure).
	/// </summary>
	public class DeviceManagementTests
	{
		class RecordingCommand : BaseDeviceBindCommand
		{
			readonly string name;
			readonly List<string> calls;
			readonly bool fails;

			public RecordingCommand(string name, List<string> calls, bool fails = false)
			{
				this.name = name;
				this.calls = calls;
				this.fails = fails;
			}

			public override string DebugCommandName { get { return name; } }

			public override void Bind(BoundDevice device)
			{
				calls.Add("bind " + name);
				if (fails)
					throw new InvalidOperationException(name + " failed");
			}

			public override void Unbind(BoundDevice device, BindStatus originalBindStatus)
			{
				calls.Add("unbind " + name + " " + originalBindStatus);
			}
		}

		[Fact]
		public void Commander_Bind_UndoesTheCommandsDoneWhenOneFails()
		{
			var calls = new List<string>();
			var failing = new RecordingCommand("fax", calls, fails: true);
			// The third command throws, so the commander binds cert, oxp and fax and never reaches
			// the fourth. It then unbinds only the two that had succeeded, last first, each with
			// the device's status from before the bind. The exception leaves Bind and is also kept
			// on the failing command.
			var commander = new DeviceBindCommander(new IDeviceBindCommand[] { new RecordingCommand("cert", calls), new RecordingCommand("oxp", calls), failing, new RecordingCommand("never", calls) });

			var e = Assert.Throws<InvalidOperationException>(() => commander.Bind(new BoundDevice { BindStatus = BindStatus.waiting }));

			Assert.Equal(new[] { "bind cert", "bind oxp", "bind fax", "unbind oxp waiting", "unbind cert waiting" }, calls);
			Assert.Same(e, failing.Exception);
		}

		[Fact]
		public void AddBoundDevice_WithoutAFreeSeatLicence_IsRefused()
		{
			// A non-template device with no free seat licence: AddBoundDevice throws and leaves
			// the device neither listed nor findable by its id.
			var device = new BoundDevice { NetworkID = "mfp-no-seat.example", UUID = Guid.NewGuid(), FactoryType = ProxyFactoryFilter.Jedi };

			Assert.Throws<InvalidOperationException>(() => DeviceManager.Instance.AddBoundDevice(device));

			Assert.DoesNotContain(device, DeviceManager.Instance.BoundDevices);
			Assert.Null(DeviceManager.Instance.GetBoundDeviceByDeviceId(device.UUID));
		}

		[Fact]
		public void Templates_TakeNoSeat_AndAreFoundAndRemovedById()
		{
			// Templates need no seat, so this add succeeds; a fresh name and id keep it apart from
			// anything else the singleton holds.
			var template = new BoundDevice { NetworkID = "Template " + Guid.NewGuid(), UUID = Guid.NewGuid(), FactoryType = ProxyFactoryFilter.Template };

			DeviceManager.Instance.AddBoundDevice(template);
			Assert.Contains(template, DeviceManager.Instance.DeviceTemplates);
			Assert.Same(template, DeviceManager.Instance.GetBoundDeviceByDeviceId(template.UUID));

			DeviceManager.Instance.RemoveBoundDevice(template.UUID);
			Assert.DoesNotContain(template, DeviceManager.Instance.DeviceTemplates);
		}
	}
}
