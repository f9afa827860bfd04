using System;

using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
	/// <summary>
	/// This class is responsible for monitoring the control panel
	/// </summary>
	public class ControlPanelMonitor : IDisposable
	{
		#region Hidden Constructors
		private ControlPanelMonitor()
		{
			mLocalization = LocalizationProvider.Instance;

			mStatusTextProvider = new PmlStatusTextProvider();
			mStatusTextProvider.ControlHelper = this as IHPControlHelper;
			mStatusTextProvider.ShowPopupsOnly = false;
			// The buffer is refreshed only when the provider raises TopMessageChanged.
			mStatusTextProvider.TopMessageChanged += OnTopMessageChanged;
			// Four lines, matching ConsoleNumberOfDisplayLines in ControlPanelSnmp.
			BufferMessage = new string[4];
			for (int i = 0; i < BufferText.Length; i++)
			{
				// Lines start as empty strings, not null, so SNMP reads before the first message
				// get "".
				BufferText[i] = "";
			}
		}
		#endregion

		#region Monitor Implementation
		/// <summary>
		/// Gets the Instance of this Singleton object.
		/// </summary>
		public static ControlPanelMonitor Instance
		{
			get
			{
				return StaticInstance.singleton;
			}
		}

		/// <summary>
		/// Gets the control panel buffer text lines
		/// </summary>
		public string[] BufferText
		{
			get
			{
				return BufferMessage;
			}
		}

		/// <summary>
		/// Gets the status text provider whose top message the buffer shows
		/// </summary>
		public PmlStatusTextProvider StatusTextProvider
		{
			get
			{
				return mStatusTextProvider;
			}
		}

		/// <summary>
		/// Copies the lines of the top status message into the buffer, each cut to the
		/// panel's line length; lines the message does not fill are empty
		/// </summary>
		private void OnTopMessageChanged(object sender, EventArgs e)
		{
			MessageStateMapping top = mStatusTextProvider.CurrentTopStatusMessage;
			// Lines are written in place into the array BufferText returns, so holders of that
			// array see the updates. No lock is taken.
			for (int i = 0; i < BufferText.Length; i++)
			{
				// A missing top message, a shorter message, or a null line all leave the line
				// empty.
				string line = (top != null && i < top.Messages.Count) ? top.Messages[i] ?? "" : "";
				// For example, a 25-character line keeps its first 20 characters, and a
				// 12-character line is kept whole.
				BufferText[i] = line.Length > DisplayLineLength ? line.Substring(0, DisplayLineLength) : line;
			}
		}

		#endregion

		#region Member Variables
		/// <summary>
		/// Number of characters of a display line.
		/// </summary>
		private const int DisplayLineLength = 20;
		/// <summary>
		/// Provides the LocalizationMappings for Messages.
		/// </summary>
		private ILocalizationProvider mLocalization;
		private PmlStatusTextProvider mStatusTextProvider;
		private string[] BufferMessage = new string[4];
		#endregion

		#region StaticInstance
		private class StaticInstance
		{
			/// <summary>
			/// Static constructor that constructs all static readonly fields.
			/// This constructor is also responsible for constructing the "singleton".
			/// </summary>
			static StaticInstance()
			{
				// Runs on the first access to Instance. The runtime runs a static constructor
				// once, even when threads race.
				singleton = new ControlPanelMonitor();
			}

			public static readonly ControlPanelMonitor singleton = null;
		}
		#endregion

		#region Implementation of IDisposable
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
	}
}
