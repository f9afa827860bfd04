/*
 * Drives each OXPd messenger against the in-process device that MfpDeviceFixture starts, one fact
 * per service. The collection attribute gives all facts one shared fixture and runs them one after
 * another. Several facts register buttons, certificates, accessories or agents on that same device
 * and remove them again, so the order and the cleanup steps matter. Each messenger is opened in a
 * using block, which closes it even when an assertion fails. Messengers for admin-only services
 * get AdminPassword; the others get only the host.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using OXPd.Common;
using OXPd.Domain.Job;
using OXPd.Domain.Statistics;
using OXPd.Helpers;
using OXPd.Service.Accessories;
using OXPd.Service.Authentication;
using OXPd.Service.Scan;
using OXPd.Service.Statistics;
using OXPd.Service.Test;
using OXPd.Service.UIConfiguration;
using Xunit;
using AuthorizationConfiguration = OXPd.Service.Authorization.ProxyConfiguration;
using QuotaConfiguration = OXPd.Service.Quota.ProxyConfiguration;

namespace IXVEVO.Dss.App.Tests.OXPd
{
	/// <summary>
	/// Each device messenger's job against the stand-in MFP device.
	/// </summary>
	[Collection("MfpDevice")]
	public class DeviceMessengerTests
	{
		/// <summary>
		/// Both constants come from the fixture, so the messengers reach the host and use the admin
		/// password the device was started with.
		/// </summary>
		const string Host = MfpDeviceFixture.Host;
		const string AdminPassword = MfpDeviceFixture.AdminPassword;

		/// <summary>
		/// Builds a job-mode ticket from the device's own defaults. The file options are requested
		/// with the file type and color mode of the default basic options, so the two parts of the
		/// ticket agree. Only the destination is set by hand.
		/// </summary>
		static ScanTicket NewTicket(ScanMessenger scan)
		{
			ScanTicket ticket = new ScanTicket();
			ticket.transmissionMode = TransmissionMode.Job;
			ticket.basicOptions = scan.GetDefaultBasicOptions(TransmissionMode.Job);
			ticket.fileOptions = scan.GetDefaultFileOptions(ticket.basicOptions.fileType, ticket.basicOptions.colorMode);
			ticket.destination = new WebResourceWithTimeoutAndRetry { uri = "http://127.0.0.1:1/scans" };
			return ticket;
		}

		[Fact]
		public void DeviceInfo_ReadsTheIdentityOfTheDevice()
		{
			using (DeviceInfoMessenger deviceInfo = new DeviceInfoMessenger(Host, false))
			{
				// The expected serial number and company name are the values MfpDeviceFixture
				// writes into the device settings, so the two places must change together.
				Assert.Equal("TEST0001", deviceInfo.GetManufacturerInfo().deviceSerialNumber);
				Assert.Equal("Test Company", deviceInfo.GetCustomerInfo().companyName);
			}
		}

		[Fact]
		public void Quota_ConfigurationSetIsReadBack()
		{
			QuotaConfiguration configuration = new QuotaConfiguration { id = "quota-1", quotaAgent = new WebResourceWithTimeout { uri = "http://127.0.0.1:1/quota" }, reconcileMaxRetries = 3 };
			using (QuotaMessenger quota = new QuotaMessenger(Host, false, AdminPassword))
			{
				// The values read back are the only proof the device stored the configuration, so
				// SetConfiguration has to come first.
				quota.SetConfiguration(configuration);
				QuotaConfiguration read = quota.GetConfiguration();
				Assert.Equal("http://127.0.0.1:1/quota", read.quotaAgent.uri);
				Assert.Equal(3, read.reconcileMaxRetries);
			}
		}

		[Fact]
		public void Authorization_ConfigurationOfTheDevicesPermissionsIsReadBack()
		{
			using (AuthorizationMessenger authorization = new AuthorizationMessenger(Host, false, AdminPassword))
			{
				// The permission and the sign-in method are taken from the device's own lists, so
				// the configuration names only ids the device reports. Index 0 needs each list to
				// have at least one entry.
				string permission = authorization.GetPermissions("en")[0].id;
				string signInMethod = authorization.GetSignInMethods("en")[0].id;
				authorization.SetConfiguration(new AuthorizationConfiguration
				{
					id = "authorization-1",
					authorizationAgent = new WebResourceWithTimeout { uri = "http://127.0.0.1:1/authorization" },
					guestPermissionSet = new[] { permission },
					defaultSignInMethod = signInMethod,
				});
				AuthorizationConfiguration read = authorization.GetConfiguration();
				// Single fails if the device added or dropped guest permissions, so this also
				// checks the set is kept exactly as sent.
				Assert.Equal(permission, read.guestPermissionSet.Single());
				Assert.Equal(signInMethod, read.defaultSignInMethod);
			}
		}

		[Fact]
		public void Scan_ValidatedTicketStartsAJobThatIsCancelled()
		{
			using (ScanMessenger scan = new ScanMessenger(Host, false))
			{
				ScanTicket ticket = NewTicket(scan);
				// Checks that the default resolution is one the job-mode profile offers, so a
				// disagreement between defaults and profile fails here and not inside validation.
				Assert.Contains(ticket.basicOptions.resolution, scan.GetBasicOptionsProfile(TransmissionMode.Job).resolutions);
				Assert.True(scan.ValidateScanTicket(ticket).isScanTicketValid);
				string jobId = scan.StartScanJob("", "server-1", ticket);
				// The job is still Pending right after the start because the fixture makes each
				// image take 200 ms. That leaves time to cancel it.
				Assert.Equal(ResultCode.Pending, scan.GetScanJobStatus(jobId).resultCode);
				scan.CancelScanJob("", jobId);
				ScanJobStatus status = scan.GetScanJobStatus(jobId);
				Assert.Equal(ResultCode.Canceled, status.resultCode);
				// After the cancel the job is final: Canceled, and no longer cancelable.
				Assert.False(status.isCancelable);
			}
		}

		[Fact]
		public void Statistics_JobDataOfAFinishedScanIsTranslated()
		{
			string jobId;
			using (ScanMessenger scan = new ScanMessenger(Host, false))
			{
				jobId = scan.StartScanJob("", "server-1", NewTicket(scan));
				// Polls at most 100 times, 100 ms apart, about 10 s in all. Two ADF pages at 200
				// ms each normally finish in about 400 ms. A job still Pending when the loop ends
				// makes the assertions below fail.
				for (int i = 0; i < 100 && scan.GetScanJobStatus(jobId).resultCode == ResultCode.Pending; i++)
				{
					Thread.Sleep(100);
				}
			}
			using (StatisticsMessenger statistics = new StatisticsMessenger(Host, false, AdminPassword))
			{
				// Job data is fetched by ordinal, so the scan's job id is first matched in the job
				// list. Single fails if the job is missing or listed twice.
				JobIdByOrdinal job = statistics.GetJobList().Single(entry => entry.jobId == jobId);
				JobStatisticsData data = statistics.GetJobDataWithTranslation(job.ordinal);
				Assert.Equal(JobDoneStatus.Succeeded, data.jobInfo.jobDoneStatus);
				Assert.Equal(JobDataSource.Scanner, data.jobInfo.jobDataSource);
				// Two sheets because the fixture sets PagesInAdf to 2. printInfo stays null for a
				// job that only scanned.
				Assert.Equal(2, data.scanInfo.totalSheets);
				Assert.Null(data.printInfo);
			}
		}

		[Fact]
		public void CertificateManagement_ImportedCertificateIsExportedUntilRemoved()
		{
			byte[] certificate = MfpDeviceFixture.Certificate;
			using (CertificateManagementMessenger certificates = new CertificateManagementMessenger(Host, false, AdminPassword))
			{
				certificates.ImportCertificate(certificate);
				// Certificates are compared with SequenceEqual because array equality in C#
				// compares references, not contents.
				Assert.Contains(certificates.ExportCertificates(), exported => exported.SequenceEqual(certificate));
				certificates.RemoveCertificate(certificate);
				// Once the certificate is removed, the export may return null, so null is replaced
				// by an empty array before checking.
				Assert.DoesNotContain(certificates.ExportCertificates() ?? new byte[0][], exported => exported.SequenceEqual(certificate));
			}
		}

		[Fact]
		public void UIConfiguration_RegisteredButtonIsAnAccessPointAndAUIContextShowsAPage()
		{
			TopLevelButtonRecord button = new TopLevelButtonRecord
			{
				id = "button-1",
				title = new[] { new LocalizedString { code = "en", value = "Scan to Cloud" } },
				browserTarget = new BrowserTarget { webApplication = new WebResource { uri = "http://127.0.0.1:1/app" } },
			};
			using (UIConfigurationMessenger ui = new UIConfigurationMessenger(Host, false, AdminPassword))
			using (TestMessenger test = new TestMessenger(Host, false))
			{
				ui.RegisterTopLevelButton(button);
				// The registered button appears among the application access points, named by its
				// English title.
				Assert.Equal("Scan to Cloud", ui.GetApplicationAccessPoints("en").Single(point => point.id == "button-1").name);
				string uiContextId = ui.ReserveUIContext("http://127.0.0.1:1/app");
				// Reserving a UI context leaves the browser Idle, and ending the user session
				// makes it Inactive. The test service reports this state.
				Assert.Equal(BrowserState.Idle, test.GetBrowserState());
				ui.EndUserSession(uiContextId);
				Assert.Equal(BrowserState.Inactive, test.GetBrowserState());
				ui.UnregisterTopLevelButton("button-1");
				// As with certificates, the record list may come back null when nothing is
				// registered.
				Assert.DoesNotContain(ui.GetTopLevelButtonRecords() ?? new TopLevelButtonRecord[0], record => record.id == "button-1");
			}
		}

		[Fact]
		public void Test_EchoesStringsAndBytes()
		{
			using (TestMessenger test = new TestMessenger(Host, false))
			{
				Assert.Equal("hello", test.SyncEchoString("hello", 10));
				// Assert.Equal compares byte arrays element by element, so the echo must return
				// the same bytes.
				Assert.Equal(new byte[] { 1, 2, 3 }, test.SyncEchoBinary(new byte[] { 1, 2, 3 }, 0));
			}
		}

		[Fact]
		public void Accessories_SharedHidAccessoryReadsBackWhatWasWritten()
		{
			using (AccessoriesMessenger accessories = new AccessoriesMessenger(Host, false, AdminPassword))
			{
				// Single needs exactly one accessory: the card reader the fixture configures.
				Accessory reader = accessories.EnumerateAccessories().Single();
				accessories.RegisterSharedAccessory(new SharedAccessoryRecord { vendorId = reader.vendorId, productId = reader.productId, serialNumber = reader.serialNumber });
				// Register, reserve a context, open, write, read, then close, release and
				// unregister in reverse order. Every HID call takes the reserved context id.
				string context = accessories.ReserveSharedAccessoryContext("", reader.vendorId, reader.productId, reader.serialNumber);
				accessories.HidOpen(context);
				accessories.HidWriteReport(context, new HidReport { reportType = HidReportType.Output, data = new byte[] { 7, 8 } });
				// The fact expects the output report just written to come back as the input
				// report.
				Assert.Equal(new byte[] { 7, 8 }, accessories.HidReadReport(context, HidReportType.Input).data);
				accessories.HidClose(context);
				accessories.ReleaseSharedAccessoryContext(context);
				accessories.UnregisterAccessory(reader.vendorId, reader.productId, reader.serialNumber);
			}
		}

		[Fact]
		public void Authentication_RegisteredAgentIsASignInMethodAndGivesContexts()
		{
			AuthenticationAgentRecord record = new AuthenticationAgentRecord { id = "agent-1", name = "Badge", authenticationAgent = new WebResourceWithTimeout { uri = "http://127.0.0.1:1/agent" } };
			using (AuthenticationMessenger authentication = new AuthenticationMessenger(Host, false, AdminPassword))
			using (AuthorizationMessenger authorization = new AuthorizationMessenger(Host, false, AdminPassword))
			{
				authentication.RegisterAuthenticationAgent(record);
				Assert.Equal("Badge", authentication.GetAuthenticationAgentRecord("agent-1").name);
				// A registered authentication agent also shows up among the authorization
				// service's sign-in methods, which is why a second messenger is opened.
				Assert.Contains(authorization.GetSignInMethods("en"), method => method.id == "agent-1");
				authentication.ReleaseAuthenticationContext(authentication.ReserveAuthenticationContext("agent-1"));
				authentication.UnregisterAuthenticationAgent("agent-1");
				// Needs no other agent to be left on the shared device. A null list counts as
				// empty.
				Assert.Empty(authentication.GetAuthenticationAgentRecords() ?? new AuthenticationAgentRecord[0]);
			}
		}

		[Fact]
		public void FaultHelpers_DescribesADeviceFaultInsideAnotherException()
		{
			using (UIConfigurationMessenger ui = new UIConfigurationMessenger(Host, false, AdminPassword))
			{
				// ThrowsAny also accepts subclasses of FaultException, so a typed fault from the
				// device passes too.
				FaultException fault = Assert.ThrowsAny<FaultException>(() => ui.UnregisterTopLevelButton("no-such-button"));
				// The device fault is wrapped as the inner exception of a plain Exception. The
				// helper's text starts with the outer message and then describes the inner fault's
				// subcode and reason.
				string details = global::OXPd.Faults.Helpers.GetSoapExceptionDetails(new Exception("unregistering failed", fault));
				Assert.StartsWith("unregistering failed", details);
				Assert.Contains("--InnerException:", details);
				Assert.Contains("Fault SubCode: InvalidParameter", details);
				Assert.Contains("Fault Reason: No top-level button no-such-button is registered.", details);
			}
		}
	}
}
