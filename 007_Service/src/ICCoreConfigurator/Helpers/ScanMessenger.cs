/*
 * Sends scan-service calls to a device through the shared Messenger base. The calls cover reading
 * scanner profiles, defaults and status, validating and starting a scan job, and polling or
 * cancelling it. Each public method takes a new proxy from GetProxy(false), makes one remote call,
 * closes the channel and returns the result, aborting the channel and rethrowing on any exception.
 * No channel is reused, so every query is its own round trip. The class keeps no job state, and
 * callers hold the job id themselves.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using OXPd.Service.Scan;

namespace OXPd.Helpers
{
    public class ScanMessenger : Messenger<IScanService>
    {

        #region Constructors

        /// <summary>
        /// Defaults to HTTPS and a null admin password.
        /// </summary>
        public ScanMessenger(string hostname) :
            this(hostname, true, null)
        {
        }

        public ScanMessenger(string hostname, string adminPassword) :
            this(hostname, true, adminPassword)
        {
        }

        public ScanMessenger(string hostname, bool useHttps) :
            this (hostname, useHttps, null)
        {
        }

        public ScanMessenger(string hostname, bool useHttps, string adminPassword) : 
            base(hostname, useHttps, adminPassword)
        {
        }

        #endregion

        protected override string GetServiceName()
        {
            return "ScanService";
        }

        public void CancelScanJob(string uiContextId, string scanJobId)
        {
            // Unlike the authorization and statistics messengers, every method here passes false
            // to GetProxy.
            IScanService proxyConnection = GetProxy(false);

            try
            {
                // Nothing is returned, so a completed cancel is known only by the absence of an
                // exception.
                proxyConnection.CancelScanJob(uiContextId, scanJobId);
                ((IChannel)proxyConnection).Close();
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public BasicOptionsProfile GetBasicOptionsProfile(TransmissionMode transmissionMode)
        {
            // The profile and the defaults for one transmission mode come from separate methods,
            // so fetching both opens two channels.
            IScanService proxyConnection = GetProxy(false);

            try
            {
                BasicOptionsProfile result = proxyConnection.GetBasicOptionsProfile(transmissionMode);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public BasicOptions GetDefaultBasicOptions(TransmissionMode transmissionMode)
        {
            IScanService proxyConnection = GetProxy(false);

            try
            {
                BasicOptions result = proxyConnection.GetDefaultBasicOptions(transmissionMode);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public FileOptions GetDefaultFileOptions(FileType fileType, ColorMode colorMode)
        {
            IScanService proxyConnection = GetProxy(false);

            try
            {
                // Both fileType and colorMode are forwarded unchanged, so asking about another
                // combination means another call.
                FileOptions result = proxyConnection.GetDefaultFileOptions(fileType, colorMode);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public FileOptionsProfile GetFileOptionsProfile(FileType fileType, ColorMode colorMode)
        {
            IScanService proxyConnection = GetProxy(false);

            try
            {
                FileOptionsProfile result = proxyConnection.GetFileOptionsProfile(fileType, colorMode);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public ScanJobStatus GetScanJobStatus(string scanJobId)
        {
            IScanService proxyConnection = GetProxy(false);

            try
            {
                // Polling a job means calling this repeatedly, each time over a fresh channel.
                ScanJobStatus result = proxyConnection.GetScanJobStatus(scanJobId);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public ScannerStatus GetScannerStatus()
        {
            IScanService proxyConnection = GetProxy(false);

            try
            {
                // Takes no arguments; the target comes from the constructor arguments handed to
                // the base.
                ScannerStatus result = proxyConnection.GetScannerStatus();
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public TransmissionModeProfile GetTransmissionModeProfile()
        {
            IScanService proxyConnection = GetProxy(false);

            try
            {
                TransmissionModeProfile result = proxyConnection.GetTransmissionModeProfile();
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public string StartScanJob(string uiContextId, string serverContextId, ScanTicket scanTicket)
        {
            IScanService proxyConnection = GetProxy(false);

            try
            {
                // The job id reaches the caller only if Close also succeeds; if Close throws, the
                // catch aborts and rethrows and the id is not returned.
                string scanJobId = proxyConnection.StartScanJob(uiContextId, serverContextId, scanTicket);
                ((IChannel)proxyConnection).Close();
                return scanJobId;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public ScanTicketValidation ValidateScanTicket(ScanTicket scanTicket)
        {
            IScanService proxyConnection = GetProxy(false);

            try
            {
                // The validation result is passed back as it is; a ticket the service rejects
                // causes no exception here unless the call itself fails.
                ScanTicketValidation result = proxyConnection.ValidateScanTicket(scanTicket);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }
    }

}
