namespace IXVEVO.Common.System.Windows
{
	/// <summary>
	/// The system keyboard layout (input locale) the control panel's keyboards enter text with.
	/// </summary>
	public class KeyboardLayout
	{
	}
}
