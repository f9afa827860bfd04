/*
 * Supplies a fixed failed-authentication result: each property only returns a field set by its
 * initializer and never changed, so every instance reports AuthenticationFailed, a null security
 * context and session id 0.
 */
using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Represents the result of an unsuccessful authentication operation.
	/// </summary>
	internal class NullResult
		: IAuthResult
	{
		#region Public  Properties

		public ISecurityContext SecurityContext
		{
			get
			{
				return mSecurityContext;
			}
		}
		public int SessionId
		{
			get
			{
				return mSessionId;
			}
		}

		public AuthStatus StatusCode
		{
			get
			{
				return mStatusCode;
			}
		}

		public string StatusMessage
		{
			get
			{
				return mStatusMessage;
			}
		}

		public string StatusMessageResourceId
		{
			get
			{
				return mStatusMessageResourceId;
			}
		}

		public string UserDisplayName
		{
			get
			{
				return mUserDisplayName;
			}
		}
		
		#endregion
		#region Member Variables

		private ISecurityContext mSecurityContext = null;
		private int mSessionId = 0;
		private AuthStatus mStatusCode = AuthStatus.AuthenticationFailed;
		private string mStatusMessage = "";
		/// <summary>
		/// This resource id is the only non-empty text the result carries, since StatusMessage and
		/// UserDisplayName stay empty.
		/// </summary>
		private string mStatusMessageResourceId = "Err.AuthenticationFailed";
		private string mUserDisplayName = "";
		#endregion
	}
}
