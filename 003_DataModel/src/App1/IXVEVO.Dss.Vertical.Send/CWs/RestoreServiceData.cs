using System.ServiceModel;
using System.Xml.Serialization;
using IXVEVO.DSS.Proxy.CustomTransaction;
using IXVEVO.DSS.Proxy.DSSDataProvider;
using IXVEVO.DSS.Proxy.DSSFacade;
using IXVEVO.DSS.Proxy.Exceptions;
using IXVEVO.DSS.Proxy.SDSService;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Device;
using IXVEVO.Mfp.Types;

namespace IXVEVO.Dss.App.Web.Services
{
    internal class RestoreServiceData : BackupRestoreBase
    {
        internal static char[] InvalidCharsCommon = { '<', '>', '^', '|' };
        internal static char[] InvalidCharsUncPath = { '?', '<', '>', ':', '^', '*', '|', '"' };
        internal static char[] InvalidCharsDomain = { '!', '?', '<', '>', ':', '\\', '@', '^', '&', '|', '$', '=', '+', ';' };
        internal static char[] InvalidCharsLdapFilter = { '?', '<', '>', '^', '&', '|' };
    }
}
