using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IXVEVO.Dss.App.StreamingHelper
{
    /// <summary>
    /// Bindings shared by the clients of the DSS streaming services.
    /// </summary>
    public static class ClientServiceCommon
    {
        /// <summary>
        /// Binding of the DSS remote workflow streaming service: the workflow tree and its files are streamed, not
        /// buffered, up to 2 GB a message.
        /// </summary>
        public static Binding GetWorkflowsServiceBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.TransferMode = TransferMode.Streamed;
            binding.MaxReceivedMessageSize = int.MaxValue;
            return binding;
        }
    }
}
