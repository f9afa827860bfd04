/*
 * Declares only an empty internal class inside the statistics namespace.
 */
namespace OXPd.Service.Statistics
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using OXPd.Common;

		class NamespaceDoc {
    }
  }
