/*
 * Exposes one shared instance through the static get-only Instance property and holds a
 * certificate issuer name in a private per-instance field.
 */
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using IXVEVO.Mfp.App.Framework;
using System.Xml.XPath;

using System.Net.Security;
using System.Security.Authentication;
using IXVEVO.Mfp.App.Web.Services.Framework;


namespace IXVEVO.Dss.App.Web.Framework
{
    public class DssIdCertValidationHelper
    {
        private string mDssCertIssuerName;
        public static DssIdCertValidationHelper Instance
        {
            get;
        }
    }
}
