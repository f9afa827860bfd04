/*
 * XML shape of the fax service send and receive defaults, named ServiceDefaults as both root and
 * type. XmlSerializer writes and reads only the two public properties, each as an element in the
 * given namespace. The Changed flags, the password flag, the interface-typed configurations and
 * the server list are private and stay out of the XML.
 */
namespace IXVEVO.Dss.App.Types.Fax
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using IXVEVO.Mfp.App.Web.Services.Fax;
    using IXVEVO.Mfp.Pja.Jobs.ReceiveFax;
    using IXVEVO.Mfp.Pja.Jobs.SendFax;
    using IXVEVO.Common.System.Net.Mail;

    [Serializable()]
    [XmlRoot("ServiceDefaults", Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
    [XmlType("ServiceDefaults", Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
    public class FaxServiceDefaults
    {
        #region Private

        ServiceSendDefaults serviceSendDefaultsField;
        /// <summary>
        /// Both Changed flags start false, and the setters below never change them, so setting a
        /// part does not mark it as changed.
        /// </summary>
        bool serviceSendDefaultsFieldChanged = false;
        ServiceReceiveDefaults serviceReceiveDefaultsField;
        bool serviceReceiveDefaultsFieldChanged = false;
        bool serializePasswords = false;
        ISendFaxJobServiceConfiguration serviceSendDefaults;
        IReceiveFaxJobServiceConfiguration serviceReceiveDefaults;
        private List<ISmtpServer> internetFaxServers;
        #endregion

        #region public properties

        /// <remarks/>
        [XmlElement(Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
        public ServiceSendDefaults ServiceSendDefaults
        {
            get
            {
                return this.serviceSendDefaultsField;
            }
            set
            {
                this.serviceSendDefaultsField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Namespace = "http://www.printer.example/schemas/imaging/con/service/fax/2009/02/11")]
        public ServiceReceiveDefaults ServiceReceiveDefaults
        {
            get
            {
                return this.serviceReceiveDefaultsField;
            }
            set
            {
                this.serviceReceiveDefaultsField = value;
            }
        }

        #endregion

    }
}
