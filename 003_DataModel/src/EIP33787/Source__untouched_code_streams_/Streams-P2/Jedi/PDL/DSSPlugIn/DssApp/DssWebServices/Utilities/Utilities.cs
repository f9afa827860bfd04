using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;

using IXVEVO.Platform.Framework.Resources;
using IXVEVO.Platform.Framework.Services.Directory;

using IXVEVO.Dss.Admin.Svcs.Api;

using IXVEVO.Dss.Vertical.Send.Svcs.EmailService;

using IXVEVO.Mfp.App.Web.Services.IP;
using IXVEVO.Mfp.App.Web.Services.Vertical;
using IXVEVO.Mfp.App.Web.Services.Authentication;

using IXVEVO.Dss.Common;

using IXVEVO.Dss.Device;

using IXVEVO.Dss.Svcs.DataCapture;
using IXVEVO.Dss.App.Svcs;

using IXVEVO.Dss.Device.UI;
using IXVEVO.Dss.Dci.Interfaces;
using DigitalSendingAppSchema = IXVEVO.Dss.Vertical.Send.Svcs.DigitalSendingAppSchema;

namespace IXVEVO.Dss.App.Web.Services.Utilities
{
    [ComVisible(true)]
    public class JobRetrySettings
    {
        public int MaxRetryAttempts;
        public int RetryInterval;
    }

    [ComVisible(true)]
    public enum ConstraintEngineTreeActionType
    {
        Disable = 0,
        Enable = 1,
        RemoveConstraints = 2,
        Validate = 3
    }        
}
