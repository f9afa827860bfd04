// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System.ServiceModel;
using OXPd.Faults;

namespace MfpDevice
{
    /// <summary>
    /// Builds the SOAP faults the device answers with: a Sender fault whose subcode is one
    /// of the OXPd fault subcodes, and a reason text.
    /// </summary>
    public static class DeviceFault
    {
        public const string FaultsNamespace = "http://www.hp.com/schemas/imaging/OXPd/faults/2010/04/14";

        public static FaultException Create(FaultSubCode subCode, string reason)
        {
            return new FaultException(new FaultReason(reason), FaultCode.CreateSenderFaultCode(subCode.ToString(), FaultsNamespace));
        }
    }
}
