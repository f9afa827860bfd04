/*
 * Wraps the test operations of a device service behind plain method calls, building each call on a
 * typed proxy from the Messenger base. The constructors fold into the full one, so a caller that
 * gives only a hostname gets useHttps true and a null admin password. Each instance also raises
 * the received-message size and send timeout once the base is built. Every operation runs in the
 * same order: GetProxy, the service call, then Close on success, or Abort and rethrow on any
 * exception, so no proxy outlives the method. The operations differ only in the flag passed to
 * GetProxy and in whether arguments are wrapped in generated request and response types.
 */
using OXPd.Common;
using OXPd.Service.Test;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace OXPd.Helpers
{
    /// <summary>
    /// Declares no fields of its own; hostname, scheme choice and admin password are handed to the
    /// Messenger base by the full constructor.
    /// </summary>
    public class TestMessenger : Messenger<ITestService>
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="hostname">a valid hostname.</param>
        public TestMessenger(string hostname)
            : this(hostname, true)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="hostname">a valid hostname.</param>
        /// <param name="adminPassword">a valid admin password for the printer.</param>
        public TestMessenger(string hostname, string adminPassword)
            : this(hostname, true, adminPassword)
        {
        }

        /// <summary>
        /// Constructor that allows the binding choice to be over-ridden.
        /// </summary>
        /// <param name="hostname">a valid hostname.</param>
        /// <param name="useHttps">whether to use https or http.</param>
        public TestMessenger(string hostname, bool useHttps)
            : this(hostname, useHttps, null)
        {
        }

        /// <summary>
        /// Full constructor.
        /// </summary>
        /// <param name="hostname">a valid hostname.</param>
        /// <param name="useHttps">whether to use https or http.</param>
        /// <param name="adminPassword">a valid admin password for the printer.</param>
        public TestMessenger(string hostname, bool useHttps, string adminPassword) : 
            base(hostname, useHttps, adminPassword)
        {
            // Update the max message size to what a service can handle.
            MaxReceivedMessageSize = 655360;
            // C# runs this constructor body only after the base constructor has finished, so both
            // assignments replace any values the base set; the UI configuration messenger raises
            // only the message size and leaves the send timeout as the base has it.
            SendTimeoutInMinutes = 10;
        }

        /// <summary>
        /// GetServiceName
        /// </summary>
        /// <returns></returns>
        protected override string GetServiceName()
        {
            // Returning a constant keeps the service name the same for the whole life of the
            // object, whatever host or scheme it was built with.
            return "TestService";
        }

        #region TestService implementations

        /// <summary>
        /// SyncEchoString
        /// </summary>
        /// <param name="message"></param>
        /// <param name="millisecondsDelay"></param>
        /// <returns></returns>
        public string SyncEchoString(string message, uint millisecondsDelay)
        {
            // Passes false to GetProxy, as do AsyncEchoString, both binary echoes and
            // GetBrowserState; the remaining operations in this class pass true. The proxy is
            // local and is closed or aborted before the method returns.
            ITestService proxy = base.GetProxy(false);
            try
            {
                // message and millisecondsDelay go to the service as given; the uint type rules
                // out a negative delay.
                string retValue = proxy.SyncEchoString(message, millisecondsDelay);
                ((ICommunicationObject)(proxy)).Close();
                // The value is read before Close, but if Close throws, control moves to the catch
                // and the caller gets that exception instead of the value.
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                // Abort is used rather than Close because Close on a faulted WCF channel throws
                // again; the bare throw re-raises the original exception with its stack trace
                // intact.
                throw;
            }
        }

        /// <summary>
        /// AsyncEchoString
        /// </summary>
        /// <param name="message"></param>
        /// <param name="millisecondsDelay"></param>
        /// <param name="callback"></param>
        public void AsyncEchoString(
                        string message, 
                        uint millisecondsDelay, 
                        WebResourceWithTimeout callback)
        {
            ITestService proxy = base.GetProxy(false);
            try
            {
                // The WebResourceWithTimeout callback is handed to the service unchanged; this
                // method itself returns nothing once the call and Close complete.
                proxy.AsyncEchoString(
                    message, 
                    millisecondsDelay, 
                    callback);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// SyncEchoBinary
        /// </summary>
        /// <param name="data"></param>
        /// <param name="millisecondsDelay"></param>
        /// <returns></returns>
        public byte[] SyncEchoBinary(byte[] data, uint millisecondsDelay)
        {
            ITestService proxy = base.GetProxy(false);
            try
            {
                // The binary echo goes through generated request and response message types rather
                // than plain parameters, so data and delay are packed into the request in that
                // order.
                SyncEchoBinaryRequest request = new SyncEchoBinaryRequest(
                                                        data,
                                                        millisecondsDelay);
                SyncEchoBinaryResponse response = proxy.SyncEchoBinary(request);

                ((ICommunicationObject)(proxy)).Close();
                // Only the SyncEchoBinaryResult member of the response reaches the caller.
                return response.SyncEchoBinaryResult;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// AsyncEchoBinary
        /// </summary>
        /// <param name="data"></param>
        /// <param name="millisecondsDelay"></param>
        /// <param name="callback"></param>
        public void AsyncEchoBinary(
                        byte[] data,
                        uint millisecondsDelay,
                        WebResourceWithTimeout callback)
        {
            ITestService proxy = base.GetProxy(false);
            try
            {
                // Here the callback travels inside the request object along with data and delay,
                // whereas AsyncEchoString passes it as a separate argument.
                AsyncEchoBinaryRequest request = 
                        new AsyncEchoBinaryRequest(
                                data, 
                                millisecondsDelay, 
                                callback);
                proxy.AsyncEchoBinary(request);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// ExecuteJavaScript
        /// </summary>
        /// <param name="uiContextId"></param>
        /// <param name="script"></param>
        /// <returns></returns>
        public string ExecuteJavaScript(string uiContextId, string script)
        {
            // Passes true to GetProxy, as do GetScreenCapture, PressKey, PressScreen and SetCaret.
            ITestService proxy = base.GetProxy(true);
            try
            {
                string retValue = proxy.ExecuteJavaScript(uiContextId, script);
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// GetBrowserState
        /// </summary>
        /// <returns></returns>
        public BrowserState GetBrowserState()
        {
            ITestService proxy = base.GetProxy(false);
            try
            {
                BrowserState retValue = proxy.GetBrowserState();
                ((ICommunicationObject)(proxy)).Close();
                return retValue;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// GetScreenCapture
        /// </summary>
        /// <returns></returns>
        public byte[] GetScreenCapture()
        {
            ITestService proxy = base.GetProxy(true);
            try
            {
                // The request carries no fields; the captured bytes come back in
                // GetScreenCaptureResult.
                GetScreenCaptureRequest request = new GetScreenCaptureRequest();
                GetScreenCaptureResponse response = 
                                            proxy.GetScreenCapture(request);

                ((ICommunicationObject)(proxy)).Close();
                return response.GetScreenCaptureResult;
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// PressKey
        /// </summary>
        /// <param name="key"></param>
        /// <param name="isAltPressed"></param>
        /// <param name="isControlPressed"></param>
        /// <param name="isShiftPressed"></param>
        public void PressKey(KeyCode key, 
                                    bool isAltPressed, 
                                    bool isControlPressed, 
                                    bool isShiftPressed)
        {
            ITestService proxy = base.GetProxy(true);
            try
            {
                // The modifier flags travel with the key in one request, so Ctrl+Shift plus a key
                // is a single call with isControlPressed and isShiftPressed true and isAltPressed
                // false.
                proxy.PressKey(key, 
                                    isAltPressed, 
                                    isControlPressed, 
                                    isShiftPressed);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }

        }

        /// <summary>
        /// PressScreen
        /// </summary>
        /// <param name="xCoord"></param>
        /// <param name="yCoord"></param>
        public void PressScreen(ushort xCoord, ushort yCoord)
        {
            ITestService proxy = base.GetProxy(true);
            try
            {
                // Both coordinates are ushort, so each lies between 0 and 65535; no other range
                // check is made before they are sent.
                proxy.PressScreen(xCoord, yCoord);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }

        /// <summary>
        /// SetCaret
        /// </summary>
        /// <param name="visible"></param>
        public void SetCaret(bool visible)
        {
            ITestService proxy = base.GetProxy(true);
            try
            {
                // visible is forwarded as given; like the other void operations, success shows
                // only as the absence of an exception.
                proxy.SetCaret(visible);
                ((ICommunicationObject)(proxy)).Close();
            }
            catch (Exception)
            {
                ((IChannel)(proxy)).Abort();
                throw;
            }
        }


        #endregion
    }
}
