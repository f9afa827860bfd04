namespace OXPd.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using OXPd.Service.Accessories;

    /// <summary>
    /// A class that wraps the proxy classes for an accessory service
    /// </summary>
    public class AccessoriesMessenger : Messenger<IAccessoriesServiceChannel>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hostname">Hostname or a device's IP address.</param>
        public AccessoriesMessenger(string hostname)
            : this(hostname, true, null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hostname">Hostname or a device's IP address.</param>
        /// <param name="adminPassword">Password for Administrator web server.</param>
        public AccessoriesMessenger(string hostname, string adminPassword)
            : this(hostname, true, adminPassword)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hostname">Hostname or a device's IP address.</param>
        /// <param name="useHttps">Use HTTPS for secure communication.</param>
        public AccessoriesMessenger(string hostname, bool useHttps)
            : this(hostname, useHttps, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hostname">Hostname or a device's IP address.</param>
        /// <param name="useHttps">Use HTTPS for secure communication.</param>
        /// <param name="adminPassword">Password for Administrator web server.</param>
        public AccessoriesMessenger(string hostname, bool useHttps, string adminPassword)
            : base(hostname, useHttps, adminPassword)
        { }

        /// <summary>
        /// Get the path portion of the service URI.
        /// </summary>
        protected override string GetServiceName()
        {
            // The returned name forms the path portion of the service URI, so it must match the
            // service name the device exposes. A different string targets a different endpoint.
            return "AccessoriesService";
        }

        /// <summary>
        /// List all accessories currently available on the MFP.
        /// </summary>
        public Accessory[] EnumerateAccessories()
        {
            // This is a request/response wrapper. The call returns a response object whose
            // EnumerateAccessoriesResult holds the array, rather than returning the array
            // directly.
            var request = new EnumerateAccessoriesRequest();
            // This is the only call here that passes false. The record, registration and
            // unregistration calls pass true, and the context and HID calls use the parameterless
            // overload.
            var proxy = GetProxy(false);
            try
            {
                var response = proxy.EnumerateAccessories(request);
                // Close sits inside the try, so if the graceful close itself throws, the catch
                // still aborts the channel.
                proxy.Close();
                // A missing response yields null rather than an empty array, so callers must
                // handle both.
                if (response == null)
                {
                    // MFP didn't return a response to the request
                    return null;
                }
                else
                {
                    return response.EnumerateAccessoriesResult;
                }
            }
            catch (Exception)
            {
                // Closing a faulted channel can throw again, so the channel is aborted instead.
                // The bare "throw;" rethrows the original exception with its stack trace.
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Retrieve a list of exclusively owned accessories.
        /// </summary>
        public OwnedAccessoryRecord[] GetOwnedAccessoryRecords()
        {
            var request = new GetOwnedAccessoryRecordsRequest();
            // Owned and shared record queries use GetProxy(true), as do the registration and
            // unregistration calls below.
            var proxy = GetProxy(true);
            try
            {
                var response = proxy.GetOwnedAccessoryRecords(request);
                proxy.Close();
                // A null response yields null here, so a null return cannot be told apart from a
                // reply with no result.
                if (response == null)
                {
                    // MFP didn't return a response to the request
                    return null;
                }
                else
                {
                    return response.GetOwnedAccessoryRecordsResult;
                }
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Retrieve a list of shared accessories.
        /// </summary>
        public SharedAccessoryRecord[] GetSharedAccessoryRecords()
        {
            var request = new GetSharedAccessoryRecordsRequest();
            var proxy = GetProxy(true);

            try
            {
                var response = proxy.GetSharedAccessoryRecords(request);
                proxy.Close();
                if (response == null)
                {
                    // MFP didn't return a response to the request
                    return null;
                }
                else
                {
                    return response.GetSharedAccessoryRecordsResult;
                }
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Get all supported accessory classes.
        /// </summary>
        public AccessoryClass[] GetSupportedAccessoryClasses()
        {
            // Each method opens its own proxy and closes or aborts it before returning, so no
            // channel stays open between calls.
            var proxy = GetProxy();
            try
            {
                // This operation returns the array directly, with no request wrapper and no
                // null-response branch. A null result passes through unchanged.
                var result = proxy.GetSupportedAccessoryClasses();
                proxy.Close();
                return result;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Close a HID Device accessory context.
        /// </summary>
        /// <param name="accessoryContextId">The ID of a accessory context.</param>
        public void HidClose(string accessoryContextId)
        {
            var proxy = GetProxy();
            try
            {
                proxy.HidClose(accessoryContextId);
                proxy.Close();
                return;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Get the HID Device information for a accessory.
        /// </summary>
        /// <param name="accessoryContextId">The ID of a accessory context.</param>
        public HidInfo HidGetInfo(string accessoryContextId)
        {
            var proxy = GetProxy();
            try
            {
                var result = proxy.HidGetInfo(accessoryContextId);
                proxy.Close();
                return result;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Open a HID Device accessory.
        /// </summary>
        /// <param name="accessoryContextId">The ID of a accessory context.</param>
        public void HidOpen(string accessoryContextId)
        {
            var proxy = GetProxy();
            try
            {
                proxy.HidOpen(accessoryContextId);
                proxy.Close();
                return;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Read a HID Device report. 
        /// </summary>
        /// <param name="accessoryContextId">The ID of a accessory context.</param>
        /// <param name="reportType">The Input Report type to issue.</param>
        /// <returns>The HID report.</returns>
        public HidReport HidReadReport(string accessoryContextId, HidReportType reportType)
        {
            var proxy = GetProxy();
            try
            {
                HidReport result = proxy.HidReadReport(accessoryContextId, reportType);
                proxy.Close();
                return result;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Start reading Input Reports from a HID Device.
        /// </summary>
        /// <param name="accessoryContextId">The ID of a accessory context.</param>
        /// <param name="serverContextId">The IoT Server context ID associated with the callback.</param>
        /// <param name="callback">The EWS resource called when an Input Report is available.</param>
        public void HidStartReading(string accessoryContextId, string serverContextId, OXPd.Common.WebResourceWithTimeout callback)
        {
            var proxy = GetProxy();
            try
            {
                // The callback resource and serverContextId are passed through as given. Delivery
                // of Input Reports runs until HidStopReading is called with the same
                // accessoryContextId.
                proxy.HidStartReading(accessoryContextId, serverContextId, callback);
                proxy.Close();
                return;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Stop reading Input Reports from a HID Device.
        /// </summary>
        /// <param name="accessoryContextId">The ID of a accessory context.</param>
        public void HidStopReading(string accessoryContextId)
        {
            var proxy = GetProxy();
            try
            {
                proxy.HidStopReading(accessoryContextId);
                proxy.Close();
                return;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Write a Output REport to a HID Device.
        /// </summary>
        /// <param name="accessoryContextId">The ID of a accessory context.</param>
        /// <param name="hidReport">The Output Report data to issue.</param>
        public void HidWriteReport(string accessoryContextId, HidReport hidReport)
        {
            var proxy = GetProxy();
            try
            {
                // The report is sent as given. Nothing in this method checks its contents or size.
                proxy.HidWriteReport(accessoryContextId, hidReport);
                proxy.Close();
                return;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Register an exclusively owned accessory.
        /// </summary>
        public void RegisterOwnedAccessory(OwnedAccessoryRecord ownedAccessoryRecord)
        {
            var proxy = GetProxy(true);
            try
            {
                // Registration goes through GetProxy(true), like the record queries. Reserve,
                // release and the HID calls use the parameterless overload.
                proxy.RegisterOwnedAccessory(ownedAccessoryRecord);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Register a shared accessory.
        /// </summary>
        public void RegisterSharedAccessory(SharedAccessoryRecord sharedAccessoryRecord)
        {
            var proxy = GetProxy(true);
            try
            {
                proxy.RegisterSharedAccessory(sharedAccessoryRecord);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Release an IoT Server's reservation of a shared accessory. The IoT server client application 
        /// must call this method when it is terminated.
        /// </summary>
        public void ReleaseSharedAccessoryContext(string accessoryContextId)
        {
            var proxy = GetProxy();
            try
            {
                // Per the summary, this must be called when the client application terminates.
                // Nothing in this class releases the reservation any other way.
                proxy.ReleaseSharedAccessoryContext(accessoryContextId);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Generate an accessory event for the connect/disconnect state of an exclusively owned accessory.
        /// </summary>
        public void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber)
        {
            var proxy = GetProxy();
            try
            {
                // The accessory is identified by vendor ID, product ID and serial number together.
                // The ushort types limit each ID to 0 through 65535.
                proxy.ResendOwnedAccessoryEvent(vendorId, productId, serialNumber);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Reserve an IoT Server context for a shared accessoey.
        /// </summary>
        /// <param name="uiContextId">The UI Extension context using the accessory. Normally issued 
        /// by a remote UI server to a UI Extension via the OnNewContext Device method. 
        /// Use an empty string when no UI Extension is using the accessory.</param>
        public string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber)
        {
            var proxy = GetProxy();
            try
            {
                // Pass an empty string, not null, for uiContextId when no UI Extension is using
                // the accessory. The returned context ID is what ReleaseSharedAccessoryContext
                // later takes.
                string result = proxy.ReserveSharedAccessoryContext(uiContextId, vendorId, productId, serialNumber);
                proxy.Close();
                return result;
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }

        /// <summary>
        /// Unregister an accessory.
        /// </summary>
        public void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber)
        {
            var proxy = GetProxy(true);
            try
            {
                // The accessory is named by the same vendor, product and serial triple as
                // ResendOwnedAccessoryEvent and ReserveSharedAccessoryContext.
                proxy.UnregisterAccessory(vendorId, productId, serialNumber);
                proxy.Close();
            }
            catch (Exception)
            {
                proxy.Abort();
                throw;
            }
        }
    }
}
