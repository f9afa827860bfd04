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
        /// A new SMTP server of <paramref name="parent"/> on the standard SMTP port, without an address yet.
        /// </summary>
        public static SmtpServerDataModel NewServer(ISmtpServerConfigurationDataModel parent)
        {
            SMTPServerSettings settings = new SMTPServerSettings();
            settings.Port = 25;
            settings.PortSpecified = true;
            return new SmtpServerDataModel(parent, settings);
        }

        /// <summary>
        /// Puts the "none" entry (a server of <paramref name="parent"/> without an address) at the head of
        /// <paramref name="servers"/> when it is not there.
        /// </summary>
        public static void EnsureNoneServer(ObservableCollection<SmtpServerDataModel> servers, ISmtpServerConfigurationDataModel parent)
        {
            if (servers.Count == 0 || !String.IsNullOrEmpty(servers[0].SmtpServerAddress))
            {
                servers.Insert(0, new SmtpServerDataModel(parent, new SMTPServerSettings()));
            }
        }

        /// <summary>
        /// After a change of the SMTP server list of <paramref name="parent"/>: keeps its "none" entry at the head and a
        /// selected server that is still in the list (else the first one is selected).
        /// </summary>
        public static void ServersChanged(ISmtpServerConfigurationDataModel parent)
        {
            EnsureNoneServer(parent.SmtpServerCollection, parent);
            if (parent.SelectedSmtpServer != null && !parent.SmtpServerCollection.Contains(parent.SelectedSmtpServer))
            {
                parent.SelectedSmtpServer = parent.SmtpServerCollection[0];
            }
        }

        /// <summary>
        /// Removes <paramref name="serversToRemove"/> from the SMTP server list of <paramref name="parent"/>.
        /// </summary>
        public static void RemoveServers(ISmtpServerConfigurationDataModel parent, IEnumerable<SmtpServerDataModel> serversToRemove)
        {
            foreach (SmtpServerDataModel server in serversToRemove)
            {
                parent.SmtpServerCollection.Remove(server);
            }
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
