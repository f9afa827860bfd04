using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Description;
using System.IdentityModel.Tokens;
using System.IdentityModel.Selectors;
using System.DirectoryServices;
using System.ServiceModel.Channels;
using IXVEVO.Dss.App.Web.Services;


namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary>
    /// Accepts or rejects a certificate only by comparing its issuer name with the one given at
    /// construction.
    /// </summary>
    public class MyX509CertificateValidator : X509CertificateValidator
    {
        /// <summary>
        /// Prefix for exception messages so the failure names this validator.
        /// </summary>
        private const string SIMPLE_TYPE = "MyX509CertificateValidator";

        private string allowedIssuerName;

        /// <summary>
        /// Creates a validator that accepts only certificates issued by the given issuer.
        /// </summary>
        /// <param name="allowedIssuerName">Distinguished name of the trusted issuer</param>
        public MyX509CertificateValidator(string allowedIssuerName)
        {
            // A null issuer is refused here, so Validate never compares against null.
            if (allowedIssuerName == null)
            {
                throw new ArgumentNullException("allowedIssuerName");
            }
            this.allowedIssuerName = allowedIssuerName;
        }

        /// <summary>
        /// Accepts the certificate only when it was issued by the allowed issuer.
        /// </summary>
        /// <param name="certificate">Certificate to validate</param>
        public override void Validate(X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }
            // Exact ordinal string match on the issuer distinguished name; any difference in
            // spacing, order or case counts as a mismatch.
            if (certificate.IssuerName.Name != allowedIssuerName)
            {
                // WCF reports this exception type as a token validation failure.
                throw new SecurityTokenValidationException(SIMPLE_TYPE + ": certificate was not issued by a trusted issuer");
            }
        }
    }
}
