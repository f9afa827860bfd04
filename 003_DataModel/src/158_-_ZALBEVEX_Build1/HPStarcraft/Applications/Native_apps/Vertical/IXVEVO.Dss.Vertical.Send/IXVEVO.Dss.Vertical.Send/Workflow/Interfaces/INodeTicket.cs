/*
 * Sets out the base contract every ticket in the tree shares: a validated name, a parent link and
 * numeric ids. It also brings in the change-notification, persistence, transaction, checkpoint,
 * constraint and cloning interfaces.
 */
using System;
using System.Runtime.Serialization;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Interface for node ticket defining WorkflowTree properties.
    /// </summary>
    [UsesConstraintsEngine(true)]
    public interface INodeTicket : IDataContract, System.ComponentModel.INotifyPropertyChanged, IDataModelPersistence, IDataModelTransaction, IDataModelCheckpoint, IConstrainedObject, ICloneable
    {
        #region General headers

        /// <summary>
        /// The first character cannot be a space, dot, ?, " or *, and later characters cannot be a
        /// dot, ?, " or *. "Scan Jobs" matches, while " Scan", "a.b" and the empty string fail.
        /// </summary>
        [RegularExpression(@"^[^ \.\?\""\*][^\.\?\""\*]*$", true)]
        [DefaultValue(null)]
        [DataMember]
        //Name            
        String Name { get; set; }

        //Used for callbacks at the handlers
        [DataMember]
        [DefaultValue(null)]
        [NonCloneable]
        [XmlIgnore]
        Node ParentWorkflowNode { get; set; }

        [DataMember]
        int NodeId { get; set; }

        /// <summary>
        /// ParentWorkflowNode is XmlIgnore, so under XmlSerializer this id is what records the
        /// parent.
        /// </summary>
        [DataMember]
        int ParentWorkflowNodeId { get; set; }
        #endregion        
    }
}
