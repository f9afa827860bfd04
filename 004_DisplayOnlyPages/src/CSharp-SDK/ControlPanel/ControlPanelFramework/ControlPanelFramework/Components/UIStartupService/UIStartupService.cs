using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;

using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.Framework.Activity;


namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// This class is responsible for starting the UI Presentation component
	/// </summary>
	[ManagedComponent("UIStartupService", ComponentCreation.Auto, FailureAction.Abort, (ComponentThreading.SingleThread | ComponentThreading.MultiThreaded))]
	public sealed class UIStartupService : IManageableComponent, IDisposable
	{
		#region Member Fields
		/// <summary>
		/// The trace category "UIStartupService" is also the name given to the UI thread.
		/// </summary>
		private HPTrace m_Trace = new HPTrace("UIStartupService");
		private IForm mInitialForm = null;
		private ComponentState mComponentState = ComponentState.Unknown;
		private bool mUIThreadRunning = false;
		private Thread mUIThread = null;
		/// <summary>
		/// This points to a collection of ComponentNames that have to be initialized before
		/// Application's BackgroundWorker can be started. Key is the ComponentName as it appears
		/// in component page and value is either null or absolute fqn of IAppBackgroundWorkerIntialized
		/// delegate that should be used to verify whether the Component has finished initialiszed or not
		/// </summary>
		private Hashtable mAppBackgroundWorkerInitializedHash = new Hashtable();
		private InactivityTimerHelper mInactivityTimerHelper = null;
		/// <summary>
		/// Guards mUIThreadRunning and mUIInvoker, which are handed between the UI thread and the
		/// Start and Stop callers.
		/// </summary>
		private object mSynchObject = new object();
		private HomeScreenService mHomeScreenService = null;
	
		private static IFormsManager mFormsManager;

		
		/// <summary>
		/// 3 * 1024 * 1024 = 3,145,728 bytes of stack for the UI thread.
		/// </summary>
		private static readonly int sThreadSizeInBytes = 3 * 1024 * 1024;
		private Control mUIInvoker = null;
		#endregion

		/// <summary>
		/// Gets the UI Presentation
		/// </summary>
		public Presentation UIPresentation { get; private set; }

		/// <summary>
		/// Gets the thread on which the UI runs.
		/// </summary>
		public Thread UIThread
		{
			get
			{
				return mUIThread;
			}
		}


        private static IFormsManager FormsManager
        {
            get
            {
				// Resolved lazily on first use without a lock.
				if (UIStartupService.mFormsManager == null)
				{
					UIStartupService.mFormsManager = (IFormsManager)IXVEVO.Mfp.App.ControlPanel.Framework.FormsManager.Instance;
				}
                return UIStartupService.mFormsManager;
            }
        }


		#region IManageableComponent
		/// <summary>
		/// Gets the run state of the UI
		/// </summary>
		public ComponentState ComponentState
		{
			get
			{
				return mComponentState;
			}
		}

		/// <summary>
		/// Starts the UI: the UI thread (single-threaded apartment, 3 MB stack) creates the UI Presentation
		/// and runs the forms' message loop. Returns once the UI thread runs.
		/// </summary>
		public void Start()
		{
			lock (mSynchObject)
			{
				mUIThread = new Thread(this.RunUI, sThreadSizeInBytes);
				mUIThread.Name = "UIStartupService";
				// The apartment must be set before Start. Windows Forms controls and the message
				// loop need a single-threaded apartment.
				mUIThread.SetApartmentState(ApartmentState.STA);
				mUIThread.Start();
				// Monitor.Wait releases the lock so RunUI can enter and set the flag. The loop
				// re-checks the flag after every wake-up.
				while (!mUIThreadRunning)
				{
					Monitor.Wait(mSynchObject);
				}
				// Started is set only after the UI thread has created its invoker control and the
				// Presentation.
				mComponentState = ComponentState.Started;
			}
			m_Trace.WriteTrace(TraceLevel.Info, "UI thread started");
		}

		/// <summary>
		/// Stops the UI: ends the message loop of the UI thread and waits for the thread to end.
		/// </summary>
		public void Stop()
		{
			Thread uiThread;
			lock (mSynchObject)
			{
				// The thread is copied under the lock, but Join happens outside it. RunUI takes
				// mSynchObject again after Application.Run returns, so joining while holding the
				// lock would deadlock.
				uiThread = mUIThread;
				if (mUIThreadRunning)
				{
					// Application.ExitThread ends the message loop of the thread that calls it, so
					// it is posted to the UI thread. BeginInvoke does not block while the lock is
					// held.
					mUIInvoker.BeginInvoke(new MethodInvoker(Application.ExitThread));
				}
			}
			if (uiThread != null)
			{
				uiThread.Join();
			}
			// Stopped is set even when the UI thread was never started.
			mComponentState = ComponentState.Stopped;
			m_Trace.WriteTrace(TraceLevel.Info, "UI thread stopped");
		}

		/// <summary>
		/// Stops the UI.
		/// </summary>
		public void Dispose()
		{
			this.Stop();
		}

		private void RunUI()
		{
			Control uiInvoker = new Control();
			// Creating the handle on this thread ties the control to it, so BeginInvoke from other
			// threads marshals onto the UI thread.
			uiInvoker.CreateControl();
			// The Presentation is built on the UI thread before Start is released.
			this.UIPresentation = new Presentation();
			lock (mSynchObject)
			{
				mUIInvoker = uiInvoker;
				mUIThreadRunning = true;
				Monitor.PulseAll(mSynchObject);
			}
			// Runs with no main form until ExitThread is posted from Stop.
			Application.Run();
			lock (mSynchObject)
			{
				// Cleared before disposal so a later Stop does not post to the disposed invoker.
				mUIThreadRunning = false;
			}
			uiInvoker.Dispose();
		}
		#endregion

		#region Pinvoked code to launch WeKit window
		/// <summary>
		/// P/Invoke the native implementation of Web Launch.
		/// </summary>
		/// <param name="height">Height of the Webpage window</param>
		/// <param name="width">Width of the Webpage window</param>
		/// <param name="url">URL of the page</param>
		/// <param name="path">Path of the extension dll</param>
		/// <returns>returns the error code</returns>
		[DllImport("WebKit.dll")]
		public static extern int WebLaunch(int height,
										   int width,
										   [MarshalAs(UnmanagedType.BStr)]
										   String url,
										   [MarshalAs(UnmanagedType.BStr)]
										   String path);
		#endregion
	}
}
