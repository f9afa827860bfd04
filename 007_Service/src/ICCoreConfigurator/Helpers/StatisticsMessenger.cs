/*
 * Sends statistics-service calls to a device through the shared Messenger base, for reading job
 * data and the job list and for managing agent registrations. Every method takes a new proxy from
 * GetProxy(true), makes one call, closes on success, and aborts and rethrows on failure.
 * GetJobDataWithTranslation adds a step after the channel is closed: it passes the raw XML
 * container to StatisticsTranslator to get a JobStatisticsData object. Calls returning arrays
 * unwrap them from response messages and treat a null response as an error.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using OXPd.Service.Statistics;
using OXPd.Common;
using OXPd.Domain.Statistics;

namespace OXPd.Helpers
{
    public class StatisticsMessenger : Messenger<IStatisticsService>
    {

        #region Constructors

        /// <summary>
        /// Defaults to HTTPS and a null admin password.
        /// </summary>
        public StatisticsMessenger(string hostname) :
            this(hostname, true, null)
        {
        }

        public StatisticsMessenger(string hostname, string adminPassword) :
            this(hostname, true, adminPassword)
        {
        }

        public StatisticsMessenger(string hostname, bool useHttps) :
            this (hostname, useHttps, null)
        {
        }

        public StatisticsMessenger(string hostname, bool useHttps, string adminPassword) : 
            base(hostname, useHttps, adminPassword)
        {
        }

        #endregion

        protected override string GetServiceName()
        {
            return "StatisticsService";
        }

        public XMLElementContainer GetJobData(uint ordinal)
        {
            IStatisticsService proxyConnection = GetProxy(true);

            try
            {
                // The container is returned untranslated; GetJobDataWithTranslation makes the same
                // call and then translates.
                XMLElementContainer result = proxyConnection.GetJobData(ordinal);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }

        public JobStatisticsData GetJobDataWithTranslation(uint ordinal)
        {
            IStatisticsService proxyConnection = GetProxy(true);
            // Declared outside the try so the value survives the channel handling and reaches the
            // translation step.
            XMLElementContainer rawResult;

            try
            {
                rawResult = proxyConnection.GetJobData(ordinal);
                ((IChannel)proxyConnection).Close();
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }

            // Translation runs after the channel is closed and outside the try, so a
            // StatisticsTranslatorException from the payload is not followed by an Abort. A null
            // container returns null instead of being translated.
            if (rawResult != null)
            {
                return StatisticsTranslator.GetJobStatisticsData(rawResult);
            }

            return null;
        }//End of GetJobDataWithTranslation

        public JobIdByOrdinal[] GetJobList()
        {
            IStatisticsService proxyConnection = GetProxy(true);

            try
            {
                // The request is built with no arguments.
                GetJobListRequest request = new GetJobListRequest();

                GetJobListResponse wrappedResponse = proxyConnection.GetJobList(request);
                ((IChannel)proxyConnection).Close();

                // A null response is thrown as an error inside the try, so Abort runs on the
                // already closed channel before the exception propagates.
                if (wrappedResponse == null)
                {
                    throw new Exception("response is null");
                }

                return wrappedResponse.GetJobListResult;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }

        }//End of GetJobList

        public StatisticsAgentRecord GetStatisticsAgentRecord(string agentId)
        {
            IStatisticsService proxyConnection = GetProxy(true);

            try
            {
                // Looks up a single record by agentId; the plural method below fetches records
                // through a wrapped request instead.
                StatisticsAgentRecord result = proxyConnection.GetStatisticsAgentRecord(agentId);
                ((IChannel)proxyConnection).Close();
                return result;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }//End of GetStatisticsAgentRecord

        public StatisticsAgentRecord[] GetStatisticsAgentRecords()
        {
            IStatisticsService proxyConnection = GetProxy(true);

            try
            {
                GetStatisticsAgentRecordsRequest request = new GetStatisticsAgentRecordsRequest();

                GetStatisticsAgentRecordsResponse wrappedResponse = proxyConnection.GetStatisticsAgentRecords(request);
                ((IChannel)proxyConnection).Close();

                if (wrappedResponse == null)
                {
                    throw new Exception("response is null");
                }

                return wrappedResponse.GetStatisticsAgentRecordsResult;
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }//End of GetStatisticsAgentRecords.

        /// <summary>
        /// Will throw an exception if the client is not allowed to register
        /// its services to critical device events.
        /// </summary>
        public void RegisterStatisticsAgent(StatisticsAgentRecord statsAgentRecord)
        {
            // A refusal from the service surfaces as the exception from this call, after the
            // channel is aborted.
            IStatisticsService proxyConnection = GetProxy(true);

            try
            {
                proxyConnection.RegisterStatisticsAgent(statsAgentRecord);
                ((IChannel)proxyConnection).Close();
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }//End of RegisterStatisticsAgent.

        public void UnregisterStatisticsAgent(string agentId)
        {
            IStatisticsService proxyConnection = GetProxy(true);

            try
            {
                // Removes one agent by id; UnregisterAllCriticalStatisticsAgents takes no id and
                // is a separate call.
                proxyConnection.UnregisterStatisticsAgent(agentId);
                ((IChannel)proxyConnection).Close();
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }
        }//End of UnregisterStatisticsAgent.

        public void UnregisterAllCriticalStatisticsAgents()
        {
            IStatisticsService proxyConnection = GetProxy(true);

            try
            {
                // No arguments are sent and nothing is returned; what gets removed is decided by
                // the service.
                proxyConnection.UnregisterAllCriticalStatisticsAgents();
                ((IChannel)proxyConnection).Close();
            }
            catch (Exception)
            {
                ((IChannel)proxyConnection).Abort();
                throw;
            }

        }//End of UnregisterAllCriticalStatisticsAgents.

    }

}
