using System.Collections.Generic;

namespace IXVEVO.Common.System.Diagnostics
{
	/// <summary>
	/// Named trace channel of a component. Messages go to the .NET trace listeners
	/// (System.Diagnostics.Trace) prefixed by the component and type names.
	/// </summary>
	public class HPTrace
	{
		#region Constants
		/// <summary>Component name used by the Configuration Utility.</summary>
		public const string ConfigurationUtility = "ConfigurationUtility";
		/// <summary>Component name used by the Vertical Send application.</summary>
		public const string VerticalSend = "VerticalSend";
		#endregion

		#region Member Variables
		private static readonly Dictionary<string, HPTrace> sTraces = new Dictionary<string, HPTrace>();
		private readonly string mComponentName;
		private readonly string mTypeName;
		private readonly int mTraceId;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a trace channel without a component name.
		/// </summary>
		public HPTrace()
			: this(string.Empty)
		{
		}

		/// <summary>
		/// Creates a trace channel for a component.
		/// </summary>
		/// <param name="componentName">Name written in front of each message.</param>
		public HPTrace(string componentName)
			: this(componentName, string.Empty)
		{
		}

		/// <summary>
		/// Creates a trace channel for a component with a numeric trace id.
		/// </summary>
		public HPTrace(string componentName, int traceId)
			: this(componentName, string.Empty)
		{
			this.mTraceId = traceId;
		}

		/// <summary>
		/// Creates a trace channel for a type within a component.
		/// </summary>
		public HPTrace(string componentName, string typeName)
		{
			this.mComponentName = componentName ?? string.Empty;
			this.mTypeName = typeName ?? string.Empty;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns the shared trace channel of a component, creating it on first use.
		/// </summary>
		public static HPTrace GetTrace(string componentName)
		{
			lock (sTraces)
			{
				HPTrace trace;
				if (!sTraces.TryGetValue(componentName, out trace))
				{
					trace = new HPTrace(componentName);
					sTraces.Add(componentName, trace);
				}
				return trace;
			}
		}

		/// <summary>
		/// Writes a message at the given level.
		/// </summary>
		public void WriteTrace(TraceLevel level, string message)
		{
			if (level == TraceLevel.Off)
			{
				return;
			}
			string source = this.mTypeName.Length == 0 ? this.mComponentName : this.mComponentName + "." + this.mTypeName;
			if (this.mTraceId != 0)
			{
				source += "#" + this.mTraceId;
			}
			global::System.Diagnostics.Trace.WriteLine(source + ": " + message, level.ToString());
		}
		#endregion
	}
}
