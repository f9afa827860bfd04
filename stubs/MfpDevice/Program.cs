// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Configuration;
using System.Threading;

namespace MfpDevice
{
    /// <summary>
    /// Starts the stand-in device: mono MfpDevice.exe [-port N] [-adminPassword X]; Ctrl+C stops it.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            DeviceSettings settings = DeviceSettings.Load(ConfigurationManager.AppSettings, args);
            using (MfpDeviceHost host = new MfpDeviceHost(settings))
            {
                host.Start();
                Console.WriteLine("Stand-in MFP device " + settings.ModelName + " serves OXPd at " + host.BaseAddress);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
                {
                    e.Cancel = true;
                    stop.Set();
                };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
