using System.Resources;
using System.Threading;
using System.Windows.Forms;

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Components;


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Provides an unmanaged component that can create screenshots of a visible form.
    /// </summary>
    [UnmanagedComponent("ScreenCapture", ComponentCreation.Automatic, FailureAction.LogError)]
    internal class ScreenCapture : IScreenCaptureProvider
    {
		#region Members

		private bool mPasswordTypeScreen;
		private ManualResetEvent mUIThreadGetCtrlDataEvent;

		#endregion

		#region Properties

		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		public static ScreenCapture Instance
		{
			// Only this class can assign it; it is null until then.
			get;
			private set;
		}

		#endregion
	}
}
