namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    #region namespaces
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Xml.Serialization;

    using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
    #endregion

    /// <summary>
    /// The System Configuration service's SMTPServersWithSettings resource as the Configuration Utility shows it:
    /// one <see cref="SmtpServerDataModel"/> for each SMTP server with its settings.
    /// </summary>
    public class SmtpServersWithSettings
    {
        /// <summary>
        /// The resource URI of the SMTP servers with their settings.
        /// </summary>
        public const String ResourceUri = IXVEVO.Mfp.App.Web.Services.Framework.Resource.ResourceUriConstants.SystemConfigurationServiceSmtpServersWithSettings;

        private ObservableCollection<SmtpServerDataModel> smtpServerCollection;

        /// <summary>
        /// Creates the servers of <paramref name="resource"/> (none when it is null), each one belonging to
        /// <paramref name="parent"/>.
        /// </summary>
        public SmtpServersWithSettings(SMTPServersWithSettings resource, ISmtpServerConfigurationDataModel parent)
        {
            smtpServerCollection = new ObservableCollection<SmtpServerDataModel>();
            if (resource != null && resource.SMTPServerSettings != null)
            {
                foreach (SMTPServerSettings settings in resource.SMTPServerSettings)
                {
                    smtpServerCollection.Add(new SmtpServerDataModel(parent, settings));
                }
            }
        }

        /// <summary>
        /// The SMTP servers, in the order of the resource.
        /// </summary>
        public ObservableCollection<SmtpServerDataModel> SmtpServerCollection
        {
            get { return smtpServerCollection; }
        }

        /// <summary>
        /// The resource holding the settings of <paramref name="servers"/> (a server without an address, the "none"
        /// entry of the lists, is not sent).
        /// </summary>
        public static SMTPServersWithSettings ToResource(IEnumerable<SmtpServerDataModel> servers)
        {
            SMTPServersWithSettings resource = new SMTPServersWithSettings();
            resource.SMTPServerSettings = new List<SMTPServerSettings>();
            foreach (SmtpServerDataModel server in servers)
            {
                if (!String.IsNullOrEmpty(server.SmtpServerAddress))
                {
                    resource.SMTPServerSettings.Add(server.ServerSettings);
                }
            }
            return resource;
        }

        /// <summary>
        /// An independent copy of <paramref name="settings"/> (through their XML form).
        /// </summary>
        public static SMTPServerSettings CopySettings(SMTPServerSettings settings)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SMTPServerSettings));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, settings);
                using (StringReader reader = new StringReader(writer.ToString()))
                {
                    return (SMTPServerSettings)serializer.Deserialize(reader);
                }
            }
        }
    }
}
