/*
 * Delegate for callbacks that receive a ClosingReason argument.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	internal delegate void OnCloseDelegate(IXVEVO.Mfp.App.ControlPanel.Framework.ClosingReason reason);
}
