/*
 * Reply to TestBiDirectionDeviceRequest, returning the tested device record as its one body
 * element.
 */
using System.ServiceModel;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// The wrapper TestBiDirectionDeviceResponse uses the same digitalsending namespace as the
    /// request, so both messages share one namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TestBiDirectionDeviceResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class TestBiDirectionDeviceResponse
    {

        /// <para xml:lang="en">
        /// Validated device
        /// </para>
        /// <para>
        /// Defined in the CON_Services.Device.BoundDevice.wsdl
        /// </para>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        public BoundDevice BoundDevice;
    }
}
