/*
 * Exposes a COM-visible helper for WS-Eventing clients whose state is one static trace sink shared
 * by all callers.
 */
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.ServerSettings;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services.Utilities
{
    [ComVisible(true)]
    public class WsEventingClientHelper
    {
        private static HPTrace _trace;

        private static HPTrace Trace { get; }
    }
}
