/*
 * Client wrapper for a device's certificate management service: import, remove and export
 * certificates. Each call gets a proxy from GetProxy(true) and wraps its arguments in the matching
 * request message. It closes the proxy on success; on any exception, including one raised after
 * the call, it aborts the proxy and rethrows.
 */
namespace OXPd.Helpers {
    using System;
    using System.ServiceModel;
    using OXPd.Service.CertificateManagement;
    
    public class CertificateManagementMessenger : Messenger<ICertificateManagementService> {
        
        /// <summary>
        /// With only a host name, it uses HTTPS and no admin password.
        /// </summary>
        public CertificateManagementMessenger(String hostname)
            : this(hostname, true, null) {
        }
        
        public CertificateManagementMessenger(String hostname, String adminPassword)
            : this(hostname, true, adminPassword) {
        }
        
        /// <summary>
        /// Lets the caller choose HTTP or HTTPS while leaving the admin password null.
        /// </summary>
        public CertificateManagementMessenger(String hostname, bool useHttps)
            : this(hostname, useHttps, null) {
        }
        
        public CertificateManagementMessenger(String hostname, bool useHttps, String adminPassword)
            : base(hostname, useHttps, adminPassword) {
        }
        
        protected override string GetServiceName() {
            return "CertificateManagementService";
        }
        
        public void ImportCertificate(byte[] certificate) {
            // The operation contract takes the request message class, not a bare byte array, so
            // the certificate is copied into its field first.
            ICertificateManagementService proxy = GetProxy(true);
            try {
                ImportCertificateRequest wrappedRequest = new ImportCertificateRequest();
                wrappedRequest.certificate = certificate;
                proxy.ImportCertificate(wrappedRequest);
                ((ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((ICommunicationObject)proxy).Abort();
                throw;
            }
        }
        
        /// <summary>
        /// Sends the certificate bytes inside a RemoveCertificateRequest.
        /// </summary>
        public void RemoveCertificate(byte[] certificate) {
            ICertificateManagementService proxy = GetProxy(true);
            try {
                RemoveCertificateRequest wrappedRequest = new RemoveCertificateRequest();
                wrappedRequest.certificate = certificate;
                proxy.RemoveCertificate(wrappedRequest);
                ((ICommunicationObject)proxy).Close();
            }
            catch (System.Exception) {
                ((ICommunicationObject)proxy).Abort();
                throw;
            }
        }
        
        public byte[][] ExportCertificates() {
            ICertificateManagementService proxy = GetProxy(true);
            try {
                ExportCertificatesRequest wrappedRequest = new ExportCertificatesRequest();
                // The request carries no data; the wrapper exists only because the contract
                // requires a message object.
                ExportCertificatesResponse retVal = proxy.ExportCertificates(wrappedRequest);
                ((ICommunicationObject)proxy).Close();
                // This check runs after Close but still inside the try, so a null response also
                // aborts the proxy before the exception leaves the method.
                if (retVal == null) {
                    throw new Exception("response is null");
                }
                // Returns one byte array per exported certificate. The outer array is returned as
                // received and may be null if the response held no list.
                return retVal.ExportCertificatesResult;
            }
            catch (System.Exception) {
                ((ICommunicationObject)proxy).Abort();
                throw;
            }
        }
    }
}
