using System.Xml;

namespace IXVEVO.Dss.App.DeviceManagement
{
    /// <summary>
    /// Provides the server certificates.
    /// </summary>
    public interface IDssCertificateProvider
    {
        XmlElement GetDssCaCert();

        XmlElement GetDssIdCert();
    }
}
