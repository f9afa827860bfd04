using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using IXVEVO.Common.System.DataModel.Dialects.Xml;

using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Common.Types;
using IXVEVO.Dss.App.Types;
using IXVEVO.Mfp.Pja.Framework;

namespace IXVEVO.Dss.App.DssLogManager
{
    /// A class for Generated interface
    [DataOwner(DataOwner.Platform)]
    public interface IDssJobStatusLog : IDataContract
    {
        /// <summary>
        /// Every member is an element in the same dictionaries namespace. Defaults are declared for
        /// this member (0), JobSource (DssService), UserName (empty), CompletionState (Succeeded),
        /// and DeviceUniqueId, JobName, JobId and XmlJobInfo (null). ConnectionId,
        /// DeviceDescription, CompletionTime and JobType declare no default.
        /// </summary>
        [DataMember]
        [DefaultValue(0)]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        int SequenceNumber { get; set; }
        /// <summary>
        /// Indicates the source of the job
        /// </summary>
        [DataMember]
        [DefaultValue(JobSourceType.DssService)]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        JobSourceType JobSource { get; set; }

        /// <summary>
        /// Indicates the userName that is performing this job
        /// </summary>
        [DataMember]
        [DefaultValue("")]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        string UserName { get; set; }

        /// <summary>
        /// Indicates the DSS device id corresponding to the device that is associated with this job
        /// </summary>
        [DataMember]
        [DefaultValue(null)]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        string DeviceUniqueId { get; set; }

        /// <summary>
        /// Indicates the connection id associated with the the job if the print job used this service. 
        /// This can be used to co-relate a print job initiated by the printer driver and any logging that occurs
        ///for this print job.
        /// </summary>
        [DataMember]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        string ConnectionId { get; set; }

        /// <summary>
        /// Indicates the device description associated with this job
        /// </summary>
        [DataMember]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        string DeviceDescription { get; set; }

        /// <summary>
        /// Indicates the completion state of the job
        /// </summary>
        [DataMember]
        [DefaultValue(CompletionStateType.Succeeded)]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        CompletionStateType CompletionState { get; set; }

        /// <summary>
        /// Indicates the time the job completed
        /// </summary>
        [DataMember]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        DateTime CompletionTime { get; set; }

        /// <summary>
        /// Indicates the job type
        /// </summary>
        [DataMember]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        string JobType { get; set; }

        /// <summary>
        /// Indicates the name associated with the job.
        /// </summary>
        [DataMember]
        [DefaultValue(null)]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        string JobName { get; set; }

        /// <summary>
        /// Indicates the job's guid, this is not always filled.
        /// </summary>
        [DataMember]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        [DefaultValue(null)]
        string JobId { get; set; }

        /// <summary>
        /// Indicates Xml job message info from Mfp print driver
        /// </summary>
        [DataMember]
        [DefaultValue(null)]
        [XmlDialectElement(DefaultNamespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        string XmlJobInfo { get; set; }
    }
}
