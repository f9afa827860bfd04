namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Response of the RestoreRequestAsync operation; the result arrives through the
    /// RestoreRequestAsyncComplete callback.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreRequestAsyncResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RestoreRequestAsyncResponse
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
    }
}
