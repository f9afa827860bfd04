using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;

namespace OXPd.Helpers
{
    /// <summary>
    /// This class encapsulates default usage patterns for the ChannelFactory class, which is
    /// used to manufacture client side proxies into HP OXPd SOAP messages.
    /// </summary>
    /// <typeparam name="T">The type of OXPd proxy that a deriving class's messenger uses.</typeparam>
    public abstract class Messenger<T> : IDisposable
    {
        /// <summary>
        /// Specifies the device's admin credentials; this is used when NEW ChannelFactories are
        /// being created.
        /// </summary>
        protected const bool AdminCredentials = true;
        /// <summary>
        /// Specifies the device's guest credentials; this is used when NEW ChannelFactories are
        /// being created.
        /// </summary>
        protected const bool GuestCredentials = false;

        private bool disposed = false;
        // A <T> factory class which constructs new client proxies
        private ChannelFactory<T> channelFactory;
        // WCF's default for max received message size is 65536 bytes (64 KB).  While that is great for
        // many messages, HP's OXPd protocol exchanges larger messages  (e.g. fetching job logs),
        // specify values greater than 64 KB.
        // MaxReceivedMessageSize is the amount of memory that WCF will allocate for each new
        // message received.  This is allocated with each message, so be careful specifying large
        // values.  If it is zero, WCF's default is used.
        protected long MaxReceivedMessageSize;

        // Send timeout in minutes.  If timeout is not
        // zero, it replaces WCF's default timeout setting of 1 minute.
        protected int SendTimeoutInMinutes = 0;
        private string hostname;
        private string adminPassword;
        private string serviceUri;

        /// <summary>
        /// Creating a Messenger without arguments is not supported.
        /// </summary>
        protected Messenger()
        {
            // This constructor always throws, so deriving classes must chain to one of the
            // hostname constructors.
            throw new Exception("Creating a Messenger with no arguments is not supported");
        }

        /// <summary>
        /// Constructor for the Messenger class using https and no admin password.
        /// </summary>
        /// <param name="hostname">Device hostname or IP address.</param>
        public Messenger(string hostname)
            : this(hostname, true, null)
        {
        }

        /// <summary>
        /// Constructor for the Messenger class using https.
        /// </summary>
        /// <param name="hostname">Device hostname or IP address.</param>
        /// <param name="adminPassword">Device admin password.</param>
        public Messenger(string hostname, string adminPassword)
            : this(hostname, true, adminPassword)
        {
        }

        /// <summary>
        /// Constructor for the Messenger class with no admin password.
        /// </summary>
        /// <param name="hostname">Device hostname or IP address.</param>
        /// <param name="useHttps">Whether https is used.</param>
        public Messenger(string hostname, bool useHttps)
            : this(hostname, useHttps, null)
        {
        }

        /// <summary>
        /// Constructor for the Messenger class.
        /// </summary>
        /// <param name="hostname">Device hostname or IP address.</param>
        /// <param name="useHttps">Whether https is used.</param>
        /// <param name="adminPassword">Device admin password.</param>
        public Messenger(string hostname, bool useHttps, string adminPassword)
        {
            this.hostname = hostname;
            this.useHttps = useHttps;
            // CreateUri calls the abstract GetServiceName while the base constructor is still
            // running, before any deriving constructor body, so GetServiceName must not depend on
            // state that a subclass constructor sets. useHttps must be assigned first because
            // CreateUri reads it for the scheme and port.
            serviceUri = CreateUri();
            this.adminPassword = adminPassword;
        }

        /// <summary>
        /// Abstract protected method defined in the Messenger class that must be implemented by the subclasses.
        /// </summary>
        /// <returns>The service name (Authentication or FileTransfer).</returns>
        protected abstract string GetServiceName();

        /// <summary>
        /// The constructor always overwrites this initial value.
        /// </summary>
        private bool useHttps = true;

        /// <summary>
        /// Tells whether the Messenger is using https.
        /// </summary>
        public bool UseHttps
        {
            get
            {
                return useHttps;
            }
        }

        /// <summary>
        /// Gets and sets the admin password for the Messenger.
        /// </summary>
        public string AdminPassword
        {
            get
            {
                return adminPassword;
            }
            set
            {
                adminPassword = value;
            }
        }

        /// <summary>
        /// Gets the hostname for the Messenger.
        /// </summary>
        public string Hostname
        {
            get
            {
                return hostname;
            }
        }

        /// <summary>
        /// Gets the service uri for the Messenger.
        /// </summary>
        public string ServiceUri
        {
            get
            {
                return serviceUri;
            }
        }

        private string CreateUri()
        {
            if (hostname == null)
            {
                throw new Exception("hostname cannot be null");
            }
            bool colonPresent = hostname.Contains(":");
            StringBuilder sb = new StringBuilder();
            if (useHttps)
            {
                sb.Append("https://");
            }
            else
            {
                sb.Append("http://");
            }
            if (colonPresent)
            {
                sb.Append("[");
            }
            sb.Append(hostname);
            if (colonPresent)
            {
                sb.Append("]");
            }
            sb.Append(":");
            // The port follows the scheme: 7627 for https and 57627 for http.
            if (useHttps)
            {
                sb.Append("7627");
            }
            else
            {
                sb.Append("57627");
            }
            sb.Append("/hp/device/webservices/OXPd/");
            sb.Append(GetServiceName());
            return sb.ToString();
        }

        /// <summary>
        /// This method fetches a proxy object for the specified type using admin or guest credentials.
        /// </summary>
        /// <returns>Proxy object.</returns>
        protected T GetProxy(bool useAdminCredentials = GuestCredentials)
        {
            // Once disposed, a Messenger cannot hand out proxies again.
            if (disposed)
            {
                throw new ObjectDisposedException("Messenger has been disposed; it cannot be " + "reused.");
            }
            // Determine username and password, to use in calls below to check state of factory
            string userName = GetDeviceUserName(useAdminCredentials);
            string password = GetDevicePassword(useAdminCredentials);
            // The endpoint is rebuilt from hostname and useHttps on every call rather than taken
            // from serviceUri.
            EndpointAddress endpoint = new EndpointAddress(CreateUri());
            // Reuse the channel factory if it already exists and isn't faulted... Note that we must
            // also check the channel factory's state before reusing it, as well -- we might have
            // a bad channel factory if there was a communication error sending or receiving.
            // Note too that if the username or password don't match, we create a new channel
            // factory with the "correct" credentials.
            if (channelFactory == null ||
                channelFactory.State == CommunicationState.Faulted ||
                channelFactory.Credentials.UserName.UserName != userName ||
                channelFactory.Credentials.UserName.Password != password)
            {
                // This means we need to create a new ChannelFactory
                if (channelFactory != null)
                {
                    // Close can throw, for example on a faulted factory. In that case Abort
                    // releases it without waiting.
                    try
                    {
                        // This was a known bad factory; try to close it down, but just abort
                        // if it is still trying to do something else.
                        // Note a specific scenario: if channelFactory was faulted and we
                        // had another call to it going on in a different thread, we
                        // don't want to wait for all of the available threads to end.
                        channelFactory.Close();
                    }
                    catch (Exception)
                    {
                        // If we couldn't close it gracefully, just kill it outright...
                        channelFactory.Abort();
                    }
                    // Let the garbage collector get rid of the old channel factory...
                    channelFactory = null;
                }
                // Creating a new binding each time will allow us to set MessageVersion and AuthenticationScheme
                TextMessageEncodingBindingElement textMessageEncoding = new TextMessageEncodingBindingElement();
                textMessageEncoding.MessageVersion = MessageVersion.Soap12WSAddressingAugust2004;
                HttpTransportBindingElement httpTransport;
                if (UseHttps)
                {
                    httpTransport = new HttpsTransportBindingElement();
                }
                else
                {
                    httpTransport = new HttpTransportBindingElement();
                }
                // Basic authentication is used when there is a user name, otherwise anonymous.
                // NTLM messages require direct communication between the LOB and device; NTLM
                // forces the send of messages without waiting for reply messages, and so
                // NTLM fails miserably.
                if (userName != null && userName != "")
                {
                    httpTransport.AuthenticationScheme = AuthenticationSchemes.Basic;
                }
                else
                {
                    httpTransport.AuthenticationScheme = AuthenticationSchemes.Anonymous;
                }
                // Set the MaxReceivedMessageSize, if requested
                if (MaxReceivedMessageSize != 0)
                {
                    httpTransport.MaxReceivedMessageSize = MaxReceivedMessageSize;
                }
                CustomBinding cb = new CustomBinding(textMessageEncoding, httpTransport);
                // Over-ride the default binding name with the service type of this service (e.g. InboxApplication)
                cb.Name = GetServiceName();
                if (SendTimeoutInMinutes != 0)
                {
                    // TimeSpan takes days, hours, minutes, seconds and milliseconds in that order.
                    // A value of 5 gives a five-minute send timeout.
                    cb.SendTimeout = new TimeSpan(0, 0, SendTimeoutInMinutes, 0, 0);
                }
                channelFactory = new ChannelFactory<T>(cb);
                // Apply admin or guest credentials.
                channelFactory.Credentials.UserName.UserName = userName;
                channelFactory.Credentials.UserName.Password = password;
                // This is called again each time a factory is rebuilt, and its behaviors are added
                // to that new factory's endpoint.
                IEndpointBehavior[] endpointBehaviors = GetCustomEndpointBehaviors();
                if (endpointBehaviors != null)
                {
                    foreach (IEndpointBehavior behavior in endpointBehaviors)
                    {
                        channelFactory.Endpoint.Behaviors.Add(behavior);
                    }
                }
            }
            // Create a proxy object based on the stock ChannelFactory functionality.
            T proxy = channelFactory.CreateChannel(endpoint);
            return proxy;
        }

        /// <summary>
        /// Allows subclasses to change the endpoint behaviors.
        /// </summary>
        /// <returns>An array of pertinent endpoint behaviors.</returns>
        protected virtual IEndpointBehavior[] GetCustomEndpointBehaviors()
        {
            return null;
        }

        /// <summary>
        /// Returns the current device username.
        /// </summary>
        protected virtual string GetDeviceUserName(bool useAdminCredentials)
        {
            if (useAdminCredentials)
            {
                return "admin";
            }
            else
            {
                return "guest";
            }
        }

        /// <summary>
        /// Returns the device password for the requested credentials.
        /// </summary>
        protected virtual string GetDevicePassword(bool useAdminCredentials)
        {
            if (useAdminCredentials)
            {
                // Admin credentials need a non-null password. A Messenger built without one throws
                // here until AdminPassword is set.
                if (adminPassword == null)
                {
                    throw new Exception("adminPassword cannot be null");
                }
                return adminPassword;
            }
            else
            {
                // Guest access always uses an empty password.
                return "";
            }
        }

        public override string ToString()
        {
            // The admin password is never written out. It shows as "****" when set and as nothing
            // when null.
            return "[" + GetServiceName() + " Messenger,hostname=" + hostname + ",uri=" + serviceUri + ",useHttps=" + useHttps + ",adminPassword=" + (adminPassword == null ? "" : "****") + "]";
        }

        /// <summary>
        /// Closes the Messenger.
        /// </summary>
        public void Close()
        {
            Dispose();
        }
        
        #region IDisposable Members

        /// <summary>
        /// Releases all resources used by this Messenger.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize keeps the finalizer from running for an object that has already
            // been cleaned up.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the resources that are used by the Messenger.
        /// </summary>
        /// <param name="disposing">Whether or not the disposal is being invoked by the user.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Clean up...
                    if (channelFactory != null)
                    {
                        try
                        {
                            // See note about reason to close in GetProxy()
                            channelFactory.Close();
                        }
                        catch (Exception)
                        {
                            channelFactory.Abort();
                        }
                        // The fields are cleared only when a factory existed, so a Messenger
                        // disposed before any proxy was requested keeps its hostname and password.
                        adminPassword = null;
                        hostname = null;
                        serviceUri = null;
                        channelFactory = null;
                    }
                    // The flag is set only on the disposing path, so Dispose(false) leaves the
                    // object usable.
                    this.disposed = true;
                }
            }
        }
        #endregion
    }
}
