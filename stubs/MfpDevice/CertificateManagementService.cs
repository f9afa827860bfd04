// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using OXPd.Faults;
using OXPd.Service.CertificateManagement;

namespace MfpDevice
{
    /// <summary>
    /// The device's store of trusted certificates: import adds one (DER or PEM bytes),
    /// remove takes it out again, export lists what the store holds (DER).
    /// </summary>
    public class CertificateManagementService : ICertificateManagementService
    {
        private readonly List<X509Certificate2> certificates = new List<X509Certificate2>();

        public ImportCertificateResponse ImportCertificate(ImportCertificateRequest request)
        {
            DeviceCaller.RequireAdmin();
            X509Certificate2 certificate = Read(request.certificate);
            if (IndexOf(certificate) < 0)
            {
                certificates.Add(certificate);
            }
            return new ImportCertificateResponse();
        }

        public RemoveCertificateResponse RemoveCertificate(RemoveCertificateRequest request)
        {
            DeviceCaller.RequireAdmin();
            int index = IndexOf(Read(request.certificate));
            if (index < 0)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "The device holds no such certificate.");
            }
            certificates.RemoveAt(index);
            return new RemoveCertificateResponse();
        }

        public ExportCertificatesResponse ExportCertificates(ExportCertificatesRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new ExportCertificatesResponse(certificates.ConvertAll(certificate => certificate.RawData).ToArray());
        }

        private int IndexOf(X509Certificate2 certificate)
        {
            return certificates.FindIndex(held => held.Thumbprint == certificate.Thumbprint);
        }

        private static X509Certificate2 Read(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "The certificate is required.");
            }
            try
            {
                return new X509Certificate2(data);
            }
            catch (CryptographicException e)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "Not a certificate: " + e.Message);
            }
        }
    }
}
