using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using System.Security;

namespace OXPd.Helpers {
    /// <summary>
    /// Base for SOAP 1.2 messengers of the service contract T. It keeps one ChannelFactory and
    /// reuses it across GetProxy calls.
    /// </summary>
    public abstract class AgentMessenger<T> : IDisposable {

        // Flag: Has Dispose already been called?
        bool disposed = false;

        private ChannelFactory<T> channelFactory = null;
        
        /// <summary>
        /// Gets and sets the MaxReceivedMessageSize for soap messages. This 
        /// value is only used on the first "send" of the messenger.
        /// </summary>
        protected long MaxReceivedMessageSize = 0L;

        /// <summary>
        /// Gets and sets the SendTimeoutInMinutes for soap messages. This 
        /// value is only used on the first "send" of the messenger.
        /// </summary>
        protected int SendTimeoutInMinutes = 0;

        private Uri uri;
        private string password;
        private string username;

        /// <summary>
        /// Gets the name of the service wsdl.
        /// </summary>
        /// <returns></returns>
        protected abstract string GetServiceName();
            
        /// <summary>
        /// This always throws, so subclasses must chain to a constructor that takes a URI.
        /// </summary>
        protected AgentMessenger() {
            throw new Exception("Creating an Agent Messenger with no arguments is not supported");
        }

        public AgentMessenger(string uri) {
            // This throws if the string is null or is not an absolute URI.
            this.uri = new Uri(uri);
        }

        public AgentMessenger(string uri, string username, string password) {
            this.uri = new Uri(uri);
            this.username = username;
            this.password = password;
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        public string Password {
            get {
                return password;
            }
            set {
                password = value;
            }
        }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>
        /// The username.
        /// </value>
        public string Username {
            get {
                return username;
            }
            set {
                username = value;
            }
        }

        /// <summary>
        /// Gets the URI.
        /// </summary>
        /// <value>
        /// The URI.
        /// </value>
        public string Uri {
            get {
                return uri.ToString();
            }
        }

        /// <summary>
        /// Gets the proxy.
        /// </summary>
        /// <returns></returns>
        protected T GetProxy() {
            if (disposed) {
                throw new ObjectDisposedException("AgentMessenger has been disposed; it cannot be reused.");
            } 

            EndpointAddress ea = new EndpointAddress(
                uri
                , new AddressHeader[0]
            );
            
            // The factory is rebuilt when there is none, when it has faulted, or when Username or
            // Password changed since it was built. MaxReceivedMessageSize and SendTimeoutInMinutes
            // are read only during a rebuild, so changing them later has no effect until one of
            // these conditions holds.
            if (channelFactory == null 
                || channelFactory.State == CommunicationState.Faulted
                || channelFactory.Credentials.UserName.UserName != username
                || channelFactory.Credentials.UserName.Password != password) {
                
                if (channelFactory != null) {
                    // Close can throw, for example on a faulted factory; Abort then tears it down
                    // without a graceful shutdown.
                    try {
                        channelFactory.Close();
                    } catch (Exception) {
                        channelFactory.Abort();
                    }
                    channelFactory = null;
                }
                
                TextMessageEncodingBindingElement textBinding = new TextMessageEncodingBindingElement();
                textBinding.MessageVersion = MessageVersion.Soap12WSAddressingAugust2004;
                
                HttpTransportBindingElement httpBinding;
                // Only the https scheme selects the HTTPS transport; any other scheme uses plain
                // HTTP.
                if (uri.Scheme == System.Uri.UriSchemeHttps) {
                    httpBinding = new HttpsTransportBindingElement();
                }else {
                    httpBinding = new HttpTransportBindingElement();
                }
                
                // Anonymous is used only when both are null. If only one is set, Basic is used and
                // the other is left unset on the credentials.
                if (username == null && password == null) {
                    httpBinding.AuthenticationScheme = AuthenticationSchemes.Anonymous;
                } else {
                    httpBinding.AuthenticationScheme = AuthenticationSchemes.Basic;
                }
                
                // Zero keeps the binding's default limit.
                if (MaxReceivedMessageSize != 0L) {
                    httpBinding.MaxReceivedMessageSize = MaxReceivedMessageSize;
                }

                CustomBinding customBinding = new CustomBinding(textBinding, httpBinding);
                customBinding.Name = GetServiceName();
                if (SendTimeoutInMinutes != 0) {
                    // The arguments are days, hours, minutes, seconds and milliseconds, so 5 gives
                    // 00:05:00.
                    customBinding.SendTimeout = new TimeSpan(0, 0, SendTimeoutInMinutes, 0, 0);
                }
                
                channelFactory = new ChannelFactory<T>(customBinding);
                if (username != null) {
                    channelFactory.Credentials.UserName.UserName = username; 
                } 
                if (password != null) {
                    channelFactory.Credentials.UserName.Password = password;  
                }
            }
            // Each call creates a new channel from the shared factory. The caller owns that
            // channel and its lifetime.
            T proxy = channelFactory.CreateChannel(ea);
            
            return proxy;
        }

        /// <summary>
        /// Gets the instance as a string.
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // The password is not included.
            return "[" + GetServiceName() + " Messenger" +
                ",uri=" + uri + 
                ",username=" + username + "]";
        }

        /// <summary>
        /// Releases all resources used by this instance
        /// </summary>
        public void Close() {
            // Close is Dispose, so GetProxy throws after Close.
            Dispose();
        }

        #region IDisposable Members

        /// <summary>
        /// Releases all resources used by this instance
        /// </summary>
        public void Dispose() {
            // Dispose of managed resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose this instance.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing) {
            // Check to see if Dispose has already been called.
            if(!disposed) {
                // If this is called by a user's code
                // Dispose managed resources.
                if(disposing) {
                    if (channelFactory != null) {
                        try {
                            channelFactory.Close();
                        } catch (Exception) {
                            channelFactory.Abort();
                        }
                        uri = null;
                        username = null;
                        password = null;
                        channelFactory = null;
                    }
                    
                    disposed = true;
                }
            }
        }



        #endregion IDisposable Members
    }
}
