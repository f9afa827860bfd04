/*
 * Root XML shape of the fax service configuration, read and written by XmlSerializer as a
 * FaxService element. Its four public read-write properties nest the service defaults, default
 * jobs, predefined jobs and analog fax settings as child elements. Each of those properties is
 * backed by a field paired with a Changed flag. The remaining private fields hold interface-typed
 * configuration objects and lists, which XmlSerializer does not touch because they are not public.
 */
namespace IXVEVO.Dss.App.Types.Fax
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using IXVEVO.Common.System.Net.Mail;
    using IXVEVO.Mfp.App.Framework.JobTicketCatalog;
    using IXVEVO.Mfp.App.Web.Services.Fax;
    using IXVEVO.Mfp.App.Web.Services.Fax.Analog.Data;
    using IXVEVO.Mfp.HardwareServices.Fax;
    using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
    using IXVEVO.Mfp.Pja.Jobs.SendFax;

    [Serializable()]
    [XmlRoot("FaxService", Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
    [XmlType("FaxService", Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
    public class FaxServiceData
    {

        #region Private

        /// <summary>
        /// Each Changed flag starts false. The setters below assign only the data field and leave
        /// the paired flag as it is.
        /// </summary>
        FaxServiceDefaults serviceDefaultsField;
        bool serviceDefaultsFieldChanged = false;
        FaxDefaultJobs defaultJobsField;
        bool defaultJobsFieldChanged = false;
        PredefinedJobs predefinedJobsField;
        bool predefinedJobsFieldChanged = false;
        AnalogFaxSettings analogFaxSettingsField;
        bool analogFaxSettingsFieldChanged = false;
        bool serializePasswords = false;

        /// <summary>
        /// These interface-typed fields and lists are private, so they sit alongside the XML data
        /// but are never written to or read from it.
        /// </summary>
        ISendFaxJobServiceConfiguration serviceSendDefaults;
        IReceiveFaxJobServiceConfiguration serviceReceiveDefaults;
        ISendFaxJobTicket _defaultSendJob;
        IReceiveFaxJobIntent _defaultReceiveJob;
        private List<IScanProfileCatalogItem> predefinedSendJobs;
        private IAnalogFaxConfiguration analogFaxSettingsConfig;
        private List<ISmtpServer> internetFaxSmtpServers;
        #endregion

        #region public properties

        /// <remarks/>
        public FaxServiceDefaults ServiceDefaults
        {
            get
            {
                return this.serviceDefaultsField;
            }
            set
            {
                this.serviceDefaultsField = value;
            }
        }

        /// <remarks/>
        public FaxDefaultJobs DefaultJobs
        {
            get
            {
                return this.defaultJobsField;
            }
            set
            {
                this.defaultJobsField = value;
            }
        }

        /// <remarks/>
        public PredefinedJobs PredefinedJobs
        {
            get
            {
                return this.predefinedJobsField;
            }
            set
            {
                this.predefinedJobsField = value;
            }
        }

        /// <remarks/>
        public AnalogFaxSettings AnalogFaxSettings
        {
            get
            {
                return this.analogFaxSettingsField;
            }
            set
            {
                this.analogFaxSettingsField = value;
            }
        }
        #endregion
    }
}
