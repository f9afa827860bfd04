/*
 * Wraps the device-info service in a messenger that makes one remote call per method. Each getter
 * takes a proxy from the base class, calls the operation, closes the channel and throws if the
 * reply is null. Any exception aborts the channel and is rethrown unchanged.
 */
using System;
using System.ServiceModel.Channels;
using OXPd.Service.DeviceInfo;

namespace OXPd.Helpers
{
    public class DeviceInfoMessenger : Messenger<IDeviceInfoService>
    {
        /// <summary>
        /// Each constructor chains to the four-argument one. Omitted arguments default to HTTPS on
        /// and a null admin password.
        /// </summary>
        public DeviceInfoMessenger(string hostname) : this(hostname, true, null) { }

        public DeviceInfoMessenger(string hostname, string adminPassword) : this(hostname, true, adminPassword) { }

        public DeviceInfoMessenger(string hostname, bool useHttps) : this(hostname, useHttps, null) { }

        public DeviceInfoMessenger(string hostname, bool useHttps, string adminPassword)
            : base(hostname, useHttps, adminPassword)
        { }

        protected override string GetServiceName()
        {
            return "DeviceInfoService";
        }

        public CustomerInfo GetCustomerInfo()
        {
            IDeviceInfoService proxy = GetProxy(false);
            try
            {
                var result = proxy.GetCustomerInfo();
                ((IChannel)proxy).Close();

                // The check runs after Close, so a null reply throws inside the try. The catch
                // then aborts the already-closed channel, and the exception reaches the caller.
                if (result == null)
                {
                    throw new Exception("response is null");
                }

                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxy).Abort();
                throw;
            }
        }

        public ManufacturerInfo GetManufacturerInfo()
        {
            IDeviceInfoService proxy = GetProxy(false);
            try
            {
                var result = proxy.GetManufacturerInfo();
                ((IChannel)proxy).Close();

                if (result == null)
                {
                    throw new Exception("response is null");
                }

                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxy).Abort();
                throw;
            }
        }
    }
}
