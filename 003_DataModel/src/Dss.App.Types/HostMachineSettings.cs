/*
 * Holds client- and server-side enable flags for SSL 2.0, SSL 3.0 and TLS 1.0 to 1.2, plus a host
 * IP, a host name and a TLS 1.1 and 1.2 support flag, as a bindable model. Each property setter
 * stores the value and then raises PropertyChanged with the property's name, so bound views
 * refresh after every assignment. The setters raise the event even when the new value equals the
 * old one.
 */
namespace IXVEVO.Dss.App.Types
{
    using System.ComponentModel;

    public partial class HostMachineSettings : INotifyPropertyChanged
    {
        #region Member variables

        //TLS setting registry variables for client 
        private bool isSSL20ClientEnabled;
        private bool isSSL30ClientEnabled;
        private bool isTLS10ClientEnabled;
        /// <summary>
        /// These two fields are public, so code that writes them directly changes the value without
        /// raising PropertyChanged. Only the IsTLS11ClientEnabled and IsTLS12ClientEnabled setters
        /// raise it.
        /// </summary>
        public bool isTLS11ClientEnabled;
        public bool isTLS12ClientEnabled;

        //TLS setting registry variables for sever
        private bool isSSL20ServerEnabled;
        private bool isSSL30ServerEnabled;
        private bool isTLS10ServerEnabled;
        private bool isTLS11ServerEnabled;
        private bool isTLS12ServerEnabled;

        //Server IP and port number variables
        private string hostIP;
        private string hostName;

        /// <summary>
        /// Stored on its own: setting it changes none of the TLS 1.1 or 1.2 client or server flags,
        /// and setting those flags does not change it.
        /// </summary>
        private bool isTLS11AndTLS12Supported;

        #endregion

        #region properties
        public bool IsSSL20ClientEnabled
        {
            get
            {
                return isSSL20ClientEnabled;
            }
            set
            {
                isSSL20ClientEnabled = value;
                // The name passed to OnPropertyChanged is a string literal. Renaming a property
                // therefore needs the matching string changed too, or listeners will wait for a
                // name that is never sent.
                this.OnPropertyChanged("IsSSL20ClientEnabled");
            }
        }

        public bool IsSSL30ClientEnabled
        {
            get
            {
                return isSSL30ClientEnabled;
            }
            set
            {
                isSSL30ClientEnabled = value;
                this.OnPropertyChanged("IsSSL30ClientEnabled");
            }
        }

        public bool IsTLS10ClientEnabled
        {
            get
            {
                return isTLS10ClientEnabled;
            }
            set
            {
                isTLS10ClientEnabled = value;
                this.OnPropertyChanged("IsTLS10ClientEnabled");
            }
        }

        public bool IsTLS11ClientEnabled
        {
            get
            {
                return isTLS11ClientEnabled;
            }
            set
            {
                isTLS11ClientEnabled = value;
                this.OnPropertyChanged("IsTLS11ClientEnabled");
            }
        }

        public bool IsTLS12ClientEnabled
        {
            get
            {
                return isTLS12ClientEnabled;
            }
            set
            {
                isTLS12ClientEnabled = value;
                this.OnPropertyChanged("IsTLS12ClientEnabled");
            }
        }

        public bool IsSSL20ServerEnabled
        {
            get
            {
                return isSSL20ServerEnabled;
            }
            set
            {
                isSSL20ServerEnabled = value;
                this.OnPropertyChanged("IsSSL20ServerEnabled");
            }
        }

        public bool IsSSL30ServerEnabled
        {
            get
            {
                return isSSL30ServerEnabled;
            }
            set
            {
                isSSL30ServerEnabled = value;
                this.OnPropertyChanged("IsSSL30ServerEnabled");
            }
        }

        public bool IsTLS10ServerEnabled
        {
            get
            {
                return isTLS10ServerEnabled;
            }
            set
            {
                isTLS10ServerEnabled = value;
                this.OnPropertyChanged("IsTLS10ServerEnabled");
            }
        }

        public bool IsTLS11ServerEnabled
        {
            get
            {
                return isTLS11ServerEnabled;
            }
            set
            {
                isTLS11ServerEnabled = value;
                this.OnPropertyChanged("IsTLS11ServerEnabled");
            }
        }

        public bool IsTLS12ServerEnabled
        {
            get
            {
                return isTLS12ServerEnabled;
            }
            set
            {
                isTLS12ServerEnabled = value;
                this.OnPropertyChanged("IsTLS12ServerEnabled");
            }
        }

        public string HostIP
        {
            get
            {
                return hostIP;
            }
            set
            {
                // No format check is made, so any string, including an empty one or null, is
                // stored and announced.
                hostIP = value;
                this.OnPropertyChanged("HostIP");
            }
        }

        public string HostName
        {
            get
            {
                return hostName;
            }
            set
            {
                hostName = value;
                this.OnPropertyChanged("HostName");
            }
        }

        public bool IsTLS11AndTLS12Supported
        {
            get
            {
                return isTLS11AndTLS12Supported;
            }
            set
            {
                isTLS11AndTLS12Supported = value;
                this.OnPropertyChanged("IsTLS11AndTLS12Supported");
            }
        }

        #endregion
            
        #region public events
       
        /// <summary>
        /// Handlers run synchronously on the thread that calls a setter, before that setter
        /// returns.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call reads the delegate once. With no subscribers nothing
            // happens, and a handler removed during the call cannot cause a
            // NullReferenceException.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
