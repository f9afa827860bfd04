/*
 * Adds a read-only Node collection to the node contract. IFormTicket and IGroupTicket both inherit
 * it.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.ConstraintEngine;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Interface for parent node ticket defining WorkflowTree properties.
    /// </summary>
    [UsesConstraintsEngine(true)]
    public interface IParentNodeTicket : INodeTicket
    {
        #region General headers

        /// <summary>
        /// This collection has only a getter and is marked NonCloneable.
        /// </summary>
        [DataMember]
        [NonCloneable]
        ObservableCollection<Node> Children { get; }
        #endregion
    }
}
