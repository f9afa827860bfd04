// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.ServiceModel;
using System.Threading;
using OXPd.Common;
using OXPd.Faults;
using OXPd.Helpers;

namespace MfpDevice
{
    /// <summary>
    /// Calls a web resource a solution handed to the device (an echo or accessory callback),
    /// through the OXPd library's AgentMessenger, on a pool thread so the device's answer
    /// to the solution is not held up.  A failed callback is written to the console.
    /// </summary>
    public class CallbackMessenger<T> : AgentMessenger<T>
    {
        private readonly string serviceName;

        private CallbackMessenger(WebResourceWithTimeout callback, string serviceName)
            : base(callback.uri,
                   callback.networkCredentials == null ? null : callback.networkCredentials.userName,
                   callback.networkCredentials == null ? null : callback.networkCredentials.password)
        {
            this.serviceName = serviceName;
        }

        protected override string GetServiceName()
        {
            return serviceName;
        }

        /// <summary>
        /// Sends one call to the callback after the given delay.
        /// </summary>
        public static void Send(WebResourceWithTimeout callback, string serviceName, int millisecondsDelay, Action<T> call)
        {
            if (callback == null || string.IsNullOrEmpty(callback.uri))
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "The callback web resource and its uri are required.");
            }
            CallbackMessenger<T> messenger = new CallbackMessenger<T>(callback, serviceName);
            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(millisecondsDelay);
                using (messenger)
                {
                    T proxy = messenger.GetProxy();
                    try
                    {
                        call(proxy);
                        ((IClientChannel)proxy).Close();
                    }
                    catch (Exception e)
                    {
                        ((IClientChannel)proxy).Abort();
                        Console.Error.WriteLine("Callback to " + callback.uri + " failed: " + e.Message);
                    }
                }
            });
        }
    }
}
