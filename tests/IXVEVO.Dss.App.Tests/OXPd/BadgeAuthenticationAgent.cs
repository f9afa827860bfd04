using System.Collections.Generic;
using System.ServiceModel;
using OXPd.Domain.Security;
using OXPd.Service.AuthenticationAgent;

namespace IXVEVO.Dss.App.Tests.OXPd
{
	/// <summary>
	/// A solution's authentication agent, the part the device calls: it lets the user sign in
	/// with a badge after the prompt, named after the authentication context, and notes sign-outs.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class BadgeAuthenticationAgent : IAuthenticationAgentService
	{
		/// <summary>
		/// Filled by SignOutNotification and read by the test; the single instance keeps it the
		/// same list across all calls.
		/// </summary>
		public readonly List<string> SignedOut = new List<string>();

		public PrePromptResult GetPrePromptResult(string authenticationContextId, string languageCode, string serverContextId)
		{
			// Always continues, so the device goes on to show the prompt.
			return new PrePromptResult { resultCode = PrePromptResultCode.Continued };
		}

		public PostPromptResult GetPostPromptResult(string authenticationContextId, string languageCode, string serverContextId)
		{
			// For context "context-1" the signed-in user is "badge-context-1".
			AuthenticatedUserInfo user = new AuthenticatedUserInfo { userName = "badge-" + authenticationContextId };
			return new PostPromptResult { resultCode = PostPromptResultCode.Succeeded, authenticationInfo = new AuthenticationInfo { authenticatedUserInfo = user } };
		}

		public void SignOutNotification(string authenticationContextId, string serverContextId)
		{
			// Duplicate sign-outs of one context are all kept, in the order they arrived.
			SignedOut.Add(authenticationContextId);
		}
	}
}
