using System.Collections;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.DataModel.Dialects.Snmp;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;


namespace IXVEVO.Mfp.App.ControlPanel.Framework.Snmp
{
	/// <summary>
	/// This class provides access to the control panel and console information of display text and status.
	/// </summary>
	[UnmanagedComponent("ControlPanelSnmp", ComponentCreation.Auto, FailureAction.Abort)]
	[SnmpDialectBase("2.16.5")]
	public class ControlPanelSnmp : ISnmpObject
	{
		#region Enumerations
		/// <summary>
		/// Values are returned as raw integers over SNMP, so the numbering must stay as it is.
		/// </summary>
		private enum LEDColor
		{
			ePother = 1,
			ePunknown = 2,
			ePwhite = 3,
			ePred = 4,
			ePgreen = 5,
			ePblue = 6,
			ePcyan = 7,
			ePmagenta = 8,
			ePyellow = 9,
			ePorange = 10
		}
		private enum CultureOption
		{
			Language = 0,
			Country = 1
		}
		#endregion
		#region Member Variables
		private int subIndex = 1;
		internal static HPTrace TraceLog = new HPTrace("Console");
		#endregion
		#region Instance Property
		/// <summary>
		/// Gets the Instance of this Singleton object.
		/// </summary>
		public static ControlPanelSnmp Instance
		{
			get
			{
				// Resolved on every access, and null when no ControlPanelSnmp is registered.
				return UnmanagedComponentManager.Instance.Resolve(typeof(ControlPanelSnmp)) as ControlPanelSnmp;
			}
		}
		#endregion
		internal int SubIndex
		{
			get
			{
				return subIndex;
			}
			set
			{
				subIndex = value;
			}
		}
		#region 2.16.5 [Display Text] Pml Property

		/// <summary>
		/// Gets the display text of the control panel.
		/// </summary>
		[SnmpDialect("2.16.5.1.2.1.4", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.16.5.1.2.1.7", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.16.5.1.2.1.8", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.16.5.1.2.1.5", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.16.5.1.2.1.6", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.16.5.1.2.1.1", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.16.5.1.2.1.2", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.16.5.1.2.1.3", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		public ICollection ControlDisplayBufferText
		{
			get
			{
				// All eight OIDs read the same four-line buffer kept by ControlPanelMonitor.
				return ControlPanelMonitor.Instance.BufferText;
			}
		}

		#endregion
		#region 2.5.1 [Device Console Control Panel Object - ControlPanelIdentifier] Pml Properties
		/// <summary>
		/// Set or get the number of lines that can be displayed by a control panel
		/// </summary>
		[SnmpDialect("2.5.1.1.11.1", SnmpType.ASN_INTEGER, SnmpAccess.ReadOnly)]
		public int ConsoleNumberOfDisplayLines
		{
			get
			{
				// Four lines, matching the four-entry buffer in ControlPanelMonitor.
				return 4;
			}
		}
		#endregion
		#region 2.17.6 [OEMFunctions - MFP Ctrl Panel] Pml Properties

		/// <summary>
		/// Gets the current display LED text descriptions
		/// </summary>
		[SnmpDialect("2.17.6.1.5.1.6", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.5.1.4", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.5.1.1", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.5.1.5", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.5.1.2", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.5.1.3", SnmpType.ASN_OCTET_STRING, SnmpAccess.ReadOnly)]
		public ICollection ConsoleDescription
		{
			get
			{
				// Read once so the null check and the ID come from the same form while the stack
				// changes. The first entry is the top form's ID or empty, and the other three are
				// always empty.
				var topmostForm = FormsManager.Instance.TopmostForm;
				return new string[] { topmostForm != null ? topmostForm.ID.ToString() : "",
									  "",
									  "",
									  ""};
			}
		}
		#endregion
		#region 2.5.1 [Device Console Control Panel Object - Total Number of Display Characters] Pml Properties

		/// <summary>
		/// Get the number of characters that can be displayed by a control panel
		/// </summary>
		[SnmpDialect("2.5.1.1.12.1", SnmpType.ASN_INTEGER, SnmpAccess.ReadOnly)]
		public int ConsoleNumberOfDisplayChars
		{
			get
			{
				// Twenty characters, matching DisplayLineLength in ControlPanelMonitor, which cuts
				// each buffer line to this length.
				return 20;
			}
		}
		#endregion
		#region 2.17.6 [OEMFunctions - MFP Ctrl Panel] Pml Properties
		/// <summary>
		/// Gets the LED color associated with this control panel
		/// </summary> 
		[SnmpDialect("2.17.6.1.4.1.2", SnmpType.ASN_INTEGER, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.4.1.1", SnmpType.ASN_INTEGER, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.4.1.3", SnmpType.ASN_INTEGER, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.4.1.4", SnmpType.ASN_INTEGER, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.4.1.5", SnmpType.ASN_INTEGER, SnmpAccess.ReadOnly)]
		[SnmpDialect("2.17.6.1.4.1.6", SnmpType.ASN_INTEGER, SnmpAccess.ReadOnly)]
		public int ConsoleColor
		{
			get
			{
				// Orange reports orange (10), Alt1 reports blue (6), and every other scheme
				// reports green (5).
				switch (ColorSchemeState.Instance.CurrentColorScheme)
				{
					case HPColorScheme.Orange:
						return (int) LEDColor.ePorange;
					case HPColorScheme.Alt1:
						return (int) LEDColor.ePblue;
					default:
						return (int) LEDColor.ePgreen;
				}
			}
		}
		#endregion
		#region ISnmpObject Implementation
		/// <summary>
		/// The SNMP Exportable Object interface
		/// </summary>
		public virtual ISnmpDialect SnmpObject
		{
			get
			{
				// This object carries the SnmpDialect attributes, so it serves as its own dialect.
				return this;
			}
		}
		#endregion
	}
}
