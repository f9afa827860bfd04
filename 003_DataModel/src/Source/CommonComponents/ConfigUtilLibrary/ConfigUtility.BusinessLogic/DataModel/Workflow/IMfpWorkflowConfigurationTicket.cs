using System.ComponentModel;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.ConstraintEngine;
using System;


namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Workflow

{
    /// <summary>
    /// This interface represents the Mfp ticket data model.
    /// </summary>
    public interface IMfpWorkflowConfigurationTicket : IDataContract, INotifyPropertyChanged, IDataModelPersistence, IDataModelTransaction, IDataModelCheckpoint, IConstrainedObject, ICloneable
    {

        #region State Data

        /// <summary>
        /// Determines whether this workflow is enabled or not.
        /// </summary>
        [DataMember]
        bool WorkflowEnabled { get; set; }

        /// <summary>
        /// Workflow group name that is used to deploy this device's workflows.
        /// </summary>
        [DataMember]
        [IXVEVO.Common.System.DataModel.DefaultValue("")]
        string WorkflowGroupName{ get; set; }


        #endregion
    }
}
