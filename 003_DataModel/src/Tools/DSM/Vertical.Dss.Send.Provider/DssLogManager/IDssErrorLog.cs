/*
 * Describes one error log record as a data contract interface. Every property is a DataMember
 * serialized as an XML element in the same dictionary namespace. Through the inherited interfaces,
 * implementers also carry property change notification, persistence, transactions, checkpoints,
 * constraint checking and cloning.
 */
using System;
using System.Runtime.Serialization;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using IXVEVO.Common.System.DataModel.Dialects.Xml;
using IXVEVO.Dss.App.Web.Framework;

namespace IXVEVO.Dss.App.DssLogManager
{
    [DataOwnerAttribute(default(DataOwner))]
    public interface IDssErrorLog : IDataContract, global::System.ComponentModel.INotifyPropertyChanged, IDataModelPersistence, IDataModelTransaction, IDataModelCheckpoint, IConstrainedObject, ICloneable
    {
        [DataMember]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [DefaultValue(0)]
        int SequenceNumber { get; set; }

        [DataMember]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [DefaultValue(ErrorType.Info)]
        LogEntryTypes ErrorLevel { get; set; }

        /// <summary>
        /// TimeStamp and Description carry no DefaultValue, unlike the other properties.
        /// </summary>
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [DataMember]
        DateTime TimeStamp { get; set; }

        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [DataMember]
        string Description { get; set; }

        /// <summary>
        /// XmlErrorInfo, SubSystem and EventCode default to null; the order of the attributes on
        /// each property has no effect.
        /// </summary>
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [DataMember]
        [DefaultValue(null)]
        string XmlErrorInfo { get; set; }

        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [DataMember]
        [DefaultValue(null)]
        string SubSystem { get; set; }

        [DefaultValue(null)]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [DataMember]
        string EventCode { get; set; }
    }
}
