using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Description;
using System.IdentityModel.Tokens;
using System.IdentityModel.Selectors;
using IXVEVO.Dss.Common.Types;
using System.DirectoryServices;
using System.ServiceModel.Channels;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.Security.Cryptography;
using IXVEVO.Mfp.Common.Framework;


namespace IXVEVO.Dss.App.Web.Framework
{
    public class MyX509CertificateValidator : X509CertificateValidator
    {
        private const string SIMPLE_TYPE = "MyX509CertificateValidator";

        private string allowedIssuerName;
    }
}
