using System;
using System.Runtime.Serialization;
using System.Diagnostics.Contracts;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Interface for Group ticket defining WorkflowTree properties.
    /// </summary>
    [UsesConstraintsEngine(true)]
    public interface IGroupTicket : IParentNodeTicket
    {
        #region Device header

        //Maps the Group element 'type' property to an MFP configType enum.
        [DefaultValue(configType.OTHER)]
        [DataMember]
        configType MfpType { get; set; }

        /// <summary>
        /// Unlike MfpType above, this carries no DefaultValue attribute, so callers assign it
        /// themselves.
        /// </summary>
        [DataMember]
        Guid UniqueId { get; set; }
        #endregion
    }
}
