/*
 * Client wrapper for a quota-agent service reached by URI. It covers the agent's calls for
 * post-authentication credits text, start-job and limit-reached prompts, and final reconciliation.
 * Each method takes a proxy from the base class, forwards its arguments unchanged and closes the
 * channel once the reply arrives. A failure at any step aborts that channel and rethrows the
 * original exception, so callers see the service's own error.
 */
using System.ServiceModel.Channels;
using OXPd.Common;
using OXPd.Domain.Job;
using OXPd.Domain.Security;
using OXPd.Service.QuotaAgent;

namespace OXPd.Helpers
{
    public class QuotaAgentMessenger : AgentMessenger<IQuotaAgentService>
    {
        /// <summary>
        /// With only a URI, both the username and the password are passed to the base as null.
        /// </summary>
        public QuotaAgentMessenger(string uri) : this(uri, null, null) { }

        public QuotaAgentMessenger(string uri, string username, string password)
            : base(uri, username, password)
        { }

        protected override string GetServiceName()
        {
            return "QuotaAgentService";
        }

        /// <summary>
        /// Returns only the credits text from the reply. A null reply yields null rather than an
        /// error, unlike the device-info messenger.
        /// </summary>
        public string GetPostAuthCreditsString(AuthenticatedUserInfo authenticatedUserInfo, string languageCode, string serverContextId)
        {
            IQuotaAgentService proxy = GetProxy();
            try
            {
                GetPostAuthCreditsStringResult result =
                    proxy.GetPostAuthCreditsString(authenticatedUserInfo, languageCode, serverContextId);

                ((IChannel)proxy).Close();

                // Close has already run, so returning here still leaves the channel closed.
                if (result == null)
                {
                    return null;
                }
                
                return result.creditsString;
            }
            catch (System.Exception)
            {
                ((IChannel)proxy).Abort();
                throw;
            }
        }

        /// <summary>
        /// Hands back the service's result object as it is. No null check is made, so a null reply
        /// reaches the caller.
        /// </summary>
        public LimitReachedPostPromptResult GetLimitReachedPostPromptResult(string quotaContextId, string languageCode, string serverContextId)
        {
            IQuotaAgentService proxy = GetProxy();
            try
            {
                var result = proxy.GetLimitReachedPostPromptResult(quotaContextId, languageCode, serverContextId);

                ((IChannel)proxy).Close();

                return result;
            }
            catch (System.Exception)
            {
                ((IChannel)proxy).Abort();
                throw;
            }
        }

        /// <summary>
        /// Same close-then-return pattern as the limit-reached call. jobData is the quota-agent
        /// service's JobData type, named in full.
        /// </summary>
        public StartJobPostPromptResult GetStartJobPostPromptResult(string quotaContextId, OXPd.Service.QuotaAgent.JobData jobData, string languageCode, string serverContextId)
        {
            IQuotaAgentService proxy = GetProxy();
            try
            {
                var result = proxy.GetStartJobPostPromptResult(quotaContextId, jobData, languageCode, serverContextId);

                ((IChannel)proxy).Close();

                return result;
            }
            catch (System.Exception)
            {
                ((IChannel)proxy).Abort();
                throw;
            }
        }

        /// <summary>
        /// Counterpart of the post-prompt call. It takes the same arguments and passes the reply
        /// through with the same lack of a null check.
        /// </summary>
        public StartJobPrePromptResult GetStartJobPrePromptResult(string quotaContextId, OXPd.Service.QuotaAgent.JobData jobData, string languageCode, string serverContextId)
        {
            IQuotaAgentService proxy = GetProxy();
            try
            {
                var result = proxy.GetStartJobPrePromptResult(quotaContextId, jobData, languageCode, serverContextId);

                ((IChannel)proxy).Close();

                return result;
            }
            catch (System.Exception)
            {
                ((IChannel)proxy).Abort();
                throw;
            }
        }

        /// <summary>
        /// Sends the job's final costs and outcome in one call, with all nine arguments forwarded
        /// in order. The three costs are longs, and the reply is reduced to its credits text.
        /// </summary>
        public string Reconcile(string quotaContextId,
                                long totalJobCost,
                                long totalMonoImpressionCost,
                                long totalColorImpressionCost,
                                OXPd.Service.QuotaAgent.QuotaResult quotaResult,
                                JobDoneStatus jobDoneStatus,
                                string jobDoneStatusReason,
                                string languageCode,
                                string serverContextId)
        {
            IQuotaAgentService proxy = GetProxy();
            try
            {
                var result = proxy.Reconcile(quotaContextId,
                                             totalJobCost,
                                             totalMonoImpressionCost,
                                             totalColorImpressionCost,
                                             quotaResult,
                                             jobDoneStatus,
                                             jobDoneStatusReason,
                                             languageCode,
                                             serverContextId);

                ((IChannel)proxy).Close();

                // A null reply gives null, as in GetPostAuthCreditsString.
                if (result == null)
                {
                    return null;
                }
                
                return result.creditsString;
            }
            catch (System.Exception)
            {
                ((IChannel)proxy).Abort();
                throw;
            }
        }
    }
}
