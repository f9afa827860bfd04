/*
 * Input form contract that adds a read-only PasswordToken string.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	public interface IWebBrowserInputPrompt : IWebBrowserInputForm
	{
		#region Properties
		string PasswordToken
		{
			get;
		}
		#endregion Properties
	}
}
