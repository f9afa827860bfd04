using System.IO;
using System.Xml.Serialization;

namespace IXVEVO.Common.System.Diagnostics
{
	/// <summary>
	/// Traces data received from a service (e.g. the data contract a binding is loaded with) as XML.
	/// </summary>
	public static class Tracer
	{
		private static readonly HPTrace sTrace = new HPTrace("Tracer");

		/// <summary>
		/// Writes <paramref name="data"/> serialized to XML at the verbose level; data that cannot be serialized is
		/// traced by its type name and the reason.
		/// </summary>
		public static void TraceXmlData(object data)
		{
			if (data == null)
			{
				return;
			}
			try
			{
				using (StringWriter writer = new StringWriter())
				{
					new XmlSerializer(data.GetType()).Serialize(writer, data);
					sTrace.WriteTrace(TraceLevel.Verbose, writer.ToString());
				}
			}
			catch (global::System.InvalidOperationException ex)
			{
				sTrace.WriteTrace(TraceLevel.Verbose, data.GetType().FullName + " not traced as XML: " + ex.Message);
			}
		}
	}
}
