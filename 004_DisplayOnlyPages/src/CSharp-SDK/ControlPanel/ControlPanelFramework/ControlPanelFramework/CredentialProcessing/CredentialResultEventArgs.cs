using System;

using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Represents event arguments for an IAuthResult object.
	/// </summary>
	public class CredentialResultEventArgs
		: System.EventArgs
	{
        #region Public Properties

		/// <summary>
		/// The session ID associated with this result.
		/// </summary>
		public int SessionId
		{
			// Immutable: both values are fixed by the constructor. The result is not null-checked.
			get
			{
				return mSessionId;
			}
		}

        /// <summary>
		/// The credential result associated with this result.
		/// </summary>
		public IAuthResult Result
		{
			get
			{
				return mResult;
			}
		}
		#endregion
		
		/// <summary>
		/// Result of the authentication of a credential session
		/// </summary>
		public CredentialResultEventArgs(int sessionId, IAuthResult result)
		{
			mSessionId = sessionId;
			mResult = result;
		}

		#region Member Variables        
		private readonly int mSessionId = 0;
		private readonly IAuthResult mResult = null;
		#endregion
    }
}
