using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using IXVEVO.Mfp.Pja.Jobs.Folder;

namespace IXVEVO.Mfp.App.Web.Services.Folder
{
    /// <summary>
    /// The settings of the send-to-folder service as its web service resource holds them (the data of the folder tab of
    /// the Configuration Utility): the job service configuration and the predefined jobs (the folder quick sets).
    /// </summary>
    [Serializable]
    public class FolderServiceData
    {
        /// <summary>
        /// The configuration of the send-to-folder job service.
        /// </summary>
        public FolderJobServiceConfiguration ServiceDefaults { get; set; }

        /// <summary>
        /// The send-to-folder jobs predefined on the service, each a folder quick set.
        /// </summary>
        [XmlArrayItem("PredefinedJob")]
        public List<FolderJobTicket> PredefinedJobs { get; set; }
    }
}
