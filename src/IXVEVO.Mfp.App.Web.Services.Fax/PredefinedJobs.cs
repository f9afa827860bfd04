namespace IXVEVO.Mfp.App.Web.Services.Fax
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using IXVEVO.Mfp.Pja.Jobs.SendFax;

    /// <summary>
    /// The fax send jobs predefined on the device (fax quick sets; fax service web-service data).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
    public class PredefinedJobs
    {
        /// <summary>
        /// The predefined send-fax jobs, each a named job ticket.
        /// </summary>
        [XmlElement("PredefinedSendJob")]
        public List<SendFaxJobTicket> PredefinedSendJobs { get; set; }
    }
}
