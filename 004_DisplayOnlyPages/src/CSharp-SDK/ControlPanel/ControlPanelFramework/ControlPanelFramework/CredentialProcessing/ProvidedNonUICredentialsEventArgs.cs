using System;

using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	public class ProvideNonUICredentialsEventArgs
		: EventArgs
	{
		private readonly CredentialForm mForm = null;
		private readonly bool mPressOkButton = true;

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
