/*
 * Tests that the supported device models file is read per ProductProtocol. oxpd gives a product
 * family string id and a comma-separated list of models, webServicesStar gives its own list, and a
 * protocol with no entry gives null rather than an empty setting.
 */
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;
using IXVEVO.Dss.App.Types;
using Xunit;

namespace IXVEVO.Dss.App.Tests.ConfigurationUtility
{
    public class TemplateSupportedDeviceModelsConfigReaderTests
    {
        [Fact]
        public void SupportedDeviceModelsFileGivesTheModelsOfEachProtocol()
        {
            SupportedModelSettings oxpd = TemplateSupportedDeviceModelsConfigReader.GetSupportedModelSettings(ProductProtocol.oxpd);

            Assert.Equal("FutureSmart", oxpd.ProductFamilyStringId);
            Assert.Equal("M506, M527, E50045", oxpd.AllApplicableDeviceModels);
            Assert.Equal("M4555", TemplateSupportedDeviceModelsConfigReader.GetSupportedModelSettings(ProductProtocol.webServicesStar).AllApplicableDeviceModels);
            // A missing protocol returns null, so callers must check for null before using the
            // result.
            Assert.Null(TemplateSupportedDeviceModelsConfigReader.GetSupportedModelSettings(ProductProtocol.extensibleManagementProtocol));
        }
    }
}
