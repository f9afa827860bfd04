using System;
using System.Runtime.Serialization;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Data contract of a workflow prompt: the kind of response it asks for and the response offered by default.
    /// </summary>
    [UsesConstraintsEngine(true)]
    public interface IPromptTicket : INodeTicket
    {
        [DefaultValue(ResponseType.Unknown)]
        [DataMember]
        ResponseType ResponseType { get; set; }

        [DefaultValue(null)]
        [DataMember]
        String DefaultResponse { get; set; }
    }
}
