using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.ConstraintEngine.Constraints.Attributes;
using IXVEVO.Common.System.DataModel;
using DefaultValueAttribute = IXVEVO.Common.System.DataModel.DefaultValueAttribute;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager
{
    /// <summary>
    /// Interface for the Add Edit Group Data Contract
    /// </summary>
    [UsesConstraintsEngine(true)]
    public interface IAddEditGroupData : IDataContract, INotifyPropertyChanged, IDataModelPersistence, IDataModelTransaction, IDataModelCheckpoint, IConstrainedObject, ICloneable
    {
        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>
        /// The name of the group.
        /// </value>
        [DataMember, DefaultValue(null)]
        [RegularExpression("^.{1,80}$", true)]
        string GroupName
        {
            // The name must be 1 to 80 characters with no line break. The default is null until a
            // name is set.
            get;
            set;
        }
    }
}
