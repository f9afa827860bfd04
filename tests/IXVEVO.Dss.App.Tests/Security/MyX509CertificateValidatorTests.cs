/*
 * Checks that the validator compares a certificate's issuer with the name it was given. A matching
 * issuer passes, a different name throws SecurityTokenValidationException, and a null certificate
 * throws ArgumentNullException.
 */
using System;
using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;
using IXVEVO.Dss.App.Web.Framework;
using Xunit;

namespace IXVEVO.Dss.App.Tests.Security
{
	/// <summary>
	/// MyX509CertificateValidator accepts only certificates of the allowed issuer.
	/// </summary>
	public class MyX509CertificateValidatorTests
	{
		// Self-made, self-signed certificate with subject and issuer "CN=Dss Test Issuer".
		const string SelfMadeCertificate = "MIIBijCCATGgAwIBAgIUYW488FZuxj7Gu8GRB448Oq6I5qQwCgYIKoZIzj0EAwIwGjEYMBYGA1UEAwwPRHNzIFRlc3QgSXNzdWVyMCAXDTI2MTIxMDE4MjMzNVoYDzIxMjYxMTE2MTgyMzM1WjAaMRgwFgYDVQQDDA9Ec3MgVGVzdCBJc3N1ZXIwWTATBgcqhkjOPQIBBggqhkjOPQMBBwNCAARWoW9RVbWt1l69rO0Rc9k8qZ5+tmDvzuSdd6C+nFdl11voM6ZAFlD3ebvsZhIgowbF2gq6WsYh7zPMcny3RIfRo1MwUTAdBgNVHQ4EFgQUfKfCOJgMP7ReKSDtX7mbOJmBDA4wHwYDVR0jBBgwFoAUfKfCOJgMP7ReKSDtX7mbOJmBDA4wDwYDVR0TAQH/BAUwAwEB/zAKBggqhkjOPQQDAgNHADBEAiAFv9i/CSoeMOq8T1+83ggEZKPpSq4+AhdHBDKvUTWQSwIgJzp+rj0vVUSMSgTpApo1OgZ7ljqjpjD293vBc4f24NY=";

		static X509Certificate2 Certificate()
		{
			// Builds a new X509Certificate2 from the same DER bytes on each call.
			return new X509Certificate2(Convert.FromBase64String(SelfMadeCertificate));
		}

		[Fact]
		public void CertificateOfTheAllowedIssuerPassesAndAnyOtherIssuerIsRefused()
		{
			// Validate returns nothing on success, so this passes simply by not throwing.
			new MyX509CertificateValidator("CN=Dss Test Issuer").Validate(Certificate());

			Assert.Throws<SecurityTokenValidationException>(
				() => new MyX509CertificateValidator("CN=Other Issuer").Validate(Certificate()));
			Assert.Throws<ArgumentNullException>(() => new MyX509CertificateValidator("CN=Dss Test Issuer").Validate(null));
		}
	}
}
