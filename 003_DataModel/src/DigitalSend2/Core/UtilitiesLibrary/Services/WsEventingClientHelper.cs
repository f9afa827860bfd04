using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Text;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.DigitalSending.Utilities.Collections;
using IXVEVO.Dss.App.ServerSettings;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Framework.Proxy;
using IXVEVO.Mfp.App.Web.Services.Framework.Exceptions;
using IXVEVO.Mfp.App.Web.Services.Framework.ServiceModel;
using IXVEVO.Mfp.App.Web.Services.Framework.WsEvents;
using IXVEVO.Mfp.Vertical.Admin;

namespace IXVEVO.Dss.App.Web.Services.Utilities
{
    [ComVisible(true)]
    public class WsEventingClientHelper
    {
        private static HPTrace _trace;

        private static HPTrace Trace { get; }
    }
}
