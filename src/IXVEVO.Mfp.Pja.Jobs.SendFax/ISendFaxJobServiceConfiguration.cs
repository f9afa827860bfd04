using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Jobs.SendFax
{
    /// <summary>
    /// The configuration of the send-fax job service.
    /// </summary>
    public interface ISendFaxJobServiceConfiguration : IDataContract
    {
    }
}
