using System;

using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// Immutable after construction. The constructor always overwrites the field defaults, and the
	/// form is not null-checked.
	/// </summary>
	public class ProvideNonUICredentialsEventArgs
		: EventArgs
	{
		private readonly CredentialForm mForm = null;
		private readonly bool mPressOkButton = true;

		/// <summary>
		/// Credentials provided without the credential screen; pressOkButton submits them at once
		/// </summary>
		public ProvideNonUICredentialsEventArgs(CredentialForm form, bool pressOkButton)
		{
			mForm = form;
			mPressOkButton = pressOkButton;
		}

		public CredentialForm NonUICredentialForm
		{
			get
			{
				return mForm;
			}
		}

		public bool PressOkButton
		{
			get
			{
				return mPressOkButton;
			}
		}
	}
}
