/*
 * Configures and starts one device host for all OXPd facts in the MfpDevice collection and
 * disposes it after them. The values set in the constructor are what the device-facing facts
 * assert on, so the two must change together.
 */
using System;
using MfpDevice;
using Xunit;

namespace IXVEVO.Dss.App.Tests.OXPd
{
	/// <summary>
	/// Starts the stand-in MFP device (stubs/MfpDevice) in-process on 127.0.0.1 at the port the
	/// OXPd messengers use over http (57627), once for all OXPd tests.
	/// </summary>
	public class MfpDeviceFixture : IDisposable
	{
		public const string Host = "127.0.0.1";
		public const string AdminPassword = "test-admin";

		/// <summary>A self-signed certificate (CN=oxpd-test, DER).</summary>
		public static readonly byte[] Certificate = Convert.FromBase64String("MIICBjCCAW+gAwIBAgIUMsbwgynvIuO1cI3qa3B9CihMJOowDQYJKoZIhvcNAQELBQAwFDESMBAGA1UEAwwJb3hwZC10ZXN0MCAXDTI2MTIxMDE4MjYyNFoYDzIxMjYxMTE2MTgyNjI0WjAUMRIwEAYDVQQDDAlveHBkLXRlc3QwgZ8wDQYJKoZIhvcNAQEBBQADgY0AMIGJAoGBANn8ekXLCv1z20nGnJNekNCmgDHwpr0Y5cOyi6wi899Wm0TqTCZuYfnEI8EITBSTrnkScJxVTe0PtUoN3pq6SPFnYGYsVe5yJ4zq1ziU8Qm/9lL3CH+iZW08FcynADosO9Qu70PmONdRT142mJZ8DY4zNyw0OM7Z6F4oBMD/ouglAgMBAAGjUzBRMB0GA1UdDgQWBBQr7qJmvxl/oE7A4uytrdtP8eSXDzAfBgNVHSMEGDAWgBQr7qJmvxl/oE7A4uytrdtP8eSXDzAPBgNVHRMBAf8EBTADAQH/MA0GCSqGSIb3DQEBCwUAA4GBAJDWD50tXldXoMvQOz+lewZJTJVgSk4ADNDm93v1+CnL6mklCoj+XjFwDOcl1Jq7yLYmkNKvY5en/I888W1sAzY9SKpxmPwa4EgiKFeJitop2NxaKejv0P2ZLYCG7PVYfmrgy/gTi8eBrDiXAXRneJ3sPg3HvEIXHhvII86kkSon");

		public readonly DeviceSettings Settings = new DeviceSettings();
		private readonly MfpDeviceHost device;

		public MfpDeviceFixture()
		{
			// Settings are filled in before the host is created and started, so the device starts
			// with them.
			Settings.AdminPassword = AdminPassword;
			Settings.ModelName = "Test MFP";
			Settings.SerialNumber = "TEST0001";
			Settings.CompanyName = "Test Company";
			// Two ADF pages at 200 ms per image make a scan last about 400 ms. The statistics fact
			// expects two sheets.
			Settings.PagesInAdf = 2;
			Settings.MillisecondsPerImage = 200;
			// One accessory parsed from a comma-separated description. The accessories fact
			// enumerates it and uses its vendor id, product id and serial number.
			Settings.Accessories = new[] { DeviceSettings.ParseAccessory("1008,4660,HID0001,Card reader,HP,Hid") };
			device = new MfpDeviceHost(Settings);
			device.Start();
		}

		/// <summary>Address of the device's WS-Transfer settings resources.</summary>
		public string ResourceAddress
		{
			get { return device.ResourceAddress; }
		}

		public void Dispose()
		{
			device.Dispose();
		}
	}
}
