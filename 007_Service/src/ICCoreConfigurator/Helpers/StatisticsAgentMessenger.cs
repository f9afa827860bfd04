/*
 * Sends statistics notifications to an agent endpoint given by URI, through the AgentMessenger
 * base with an optional username and password. Each method takes a new proxy from GetProxy() and
 * forwards its arguments in one call. It closes the channel on success and aborts and rethrows on
 * failure.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using OXPd.Service.StatisticsAgent;
using OXPd.Common;

namespace OXPd.Helpers
{
    public class StatisticsAgentMessenger : AgentMessenger<IStatisticsAgentService>
    {

        #region Constructors

        /// <summary>
        /// Username and password both default to null.
        /// </summary>
        public StatisticsAgentMessenger(string uri) :
            this(uri, null, null)
        {
        }

        public StatisticsAgentMessenger(string uri, string username, string password) : 
            base(uri, username, password)
        {
        }

        #endregion

        protected override string GetServiceName()
        {
            return "StatisticsAgentService";
        }

        public Ack EndJobNotification(string deviceId, string jobId, uint ordinal, XMLElementContainer payload, string serverContextId)
        {
            IStatisticsAgentService proxyConnection = GetProxy();

            try
            {
                // This is the only notification here that returns a result; the Ack is handed back
                // once the channel has closed.
                Ack result = proxyConnection.EndJobNotification(deviceId, jobId, ordinal, payload, serverContextId);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }//End of EndJobNotification.

        public void PrintedSheetDeliveredNotification(string deviceId, string jobId, XMLElementContainer payload, string serverContextId)
        {
            IStatisticsAgentService proxyConnection = GetProxy();

            try
            {
                // The payload container is forwarded unchanged; nothing is returned, so delivery
                // is signalled only by the absence of an exception.
                proxyConnection.PrintedSheetDeliveredNotification(deviceId, jobId, payload, serverContextId);
                ((IChannel)proxyConnection).Close();
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }//End of PrintedSheetDeliveredNotification.

        public void ScannedSheetDeliveredNotification(string deviceId, string jobId, XMLElementContainer payload, string serverContextId)
        {
            IStatisticsAgentService proxyConnection = GetProxy();

            try
            {
                // Same call shape as the printed-sheet notification, sent to the scanned-sheet
                // operation instead.
                proxyConnection.ScannedSheetDeliveredNotification(deviceId, jobId, payload, serverContextId);
                ((IChannel)proxyConnection).Close();
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }//End of ScannedSheetDeliveredNotification
    }

}
