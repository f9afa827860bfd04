using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;


namespace IXVEVO.Dss.App.Jobs
{
	/// <summary>
	/// Represents a job that goes across the catalog
	/// </summary>
	public class DssFaxJob : DssJob
	{
		/// <summary>
		/// Static, so one SNMP object is shared by every fax job.
		/// </summary>
		internal static ISnmp m_SnmpObj;

		/// <summary>
		/// Stores the faxresolution of the job
		/// </summary>
		private FaxResolution mFaxResolution;

		#region Public Properties
		/// <summary>
		/// TestHook and JobTestHook are separate flags backed by separate fields; setting one
		/// leaves the other unchanged.
		/// </summary>
		bool _testHook;


		/// <summary>
		/// Checks whether the job needs to be executed in test hook mode(during submit) or is it is a regular job.
		/// </summary>
		/// <value>The job test hook.</value>
		public bool JobTestHook
		{
			get
			{
				return mJobTestHook;
				
			}

			set { mJobTestHook = value; }
		}

		private bool mJobTestHook;


		/// <summary>
		/// Gets the Faxresolution of the job
		/// </summary>
		public FaxResolution FaxResolution
		{
			get { return mFaxResolution; }
			set { mFaxResolution = value; }
		}

		public bool TestHook
		{
			get { return _testHook; }
			set { _testHook = value; }
		}
		#endregion Public Properties

		internal const string CFGLIB_DEVICE_HOST_NAME_MIB_A =
					   ".1.3.6.1.2.1.1.5.0";

		internal const string CFGLIB_DEVICE_MODEL_NUMBER_MIB_A =
			   ".1.3.6.1.4.1.11.2.3.9.4.2.1.1.3.1.0";
		internal const string CFGLIB_DEVICE_SERIAL_NUMBER_MIB_A =
			   ".1.3.6.1.4.1.11.2.3.9.4.2.1.1.3.3.0";

		/// <summary>
		/// The fax report language is kept per job, not shared like the SNMP object.
		/// </summary>
		private string mFaxReportLanguage;


	}
}
