/*
 * XML shape of the fax default send and receive jobs, read and written by XmlSerializer under the
 * DefaultJobs root. Only the two public read-write properties become child elements. The private
 * fields, including the change flags and the interface-typed job fields, are not part of the XML.
 */
namespace IXVEVO.Dss.App.Types.Fax
{
    using System;
    using System.Xml.Serialization;
    using IXVEVO.Mfp.App.Web.Services.Fax;
    using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
    using IXVEVO.Mfp.Pja.Jobs.SendFax;

    [Serializable()]
    [XmlRoot("DefaultJobs", Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
    public class FaxDefaultJobs
    {

        #region Private

        DefaultSendJob defaultSendJobField;
        /// <summary>
        /// Starts false. The setters below store the new job only and leave this flag as it is.
        /// </summary>
        bool defaultSendJobFieldChanged = false;

        DefaultReceiveJob defaultReceiveJobField;
        bool defaultReceiveJobFieldChanged = false;

        ISendFaxJobTicket _defaultSendJob;
        IReceiveFaxJobIntent _defaultReceiveJob;
        #endregion

        #region public properties

        /// <remarks/>
        [XmlElement(Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
        public DefaultSendJob DefaultSendJob
        {
            get
            {
                return this.defaultSendJobField;
            }
            set
            {
                this.defaultSendJobField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
        public DefaultReceiveJob DefaultReceiveJob
        {
            get
            {
                return this.defaultReceiveJobField;
            }
            set
            {
                this.defaultReceiveJobField = value;
            }
        }
        #endregion
    }
}
