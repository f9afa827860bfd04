using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public interface ISmtpServerConfigurationDataModel : IDataModel
    {
        /// <summary>
        /// Unlike the quick set collection, this one can be replaced whole. Handlers hooked to the
        /// old collection then stop seeing its changes.
        /// </summary>
        ObservableCollection<SmtpServerDataModel> SmtpServerCollection { get; set; }
        SmtpServerDataModel SelectedSmtpServer { get; set; }

        /// <summary>
        /// Handles the SMTP server collection changes and make sure the default "none" item is always in the collection.
        /// </summary>
        void SmtpServerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e);

        /// <summary>
        /// Removes the SMTP servers.
        /// </summary>
        /// <param name="serversToRemove">The servers to remove.</param>
        void RemoveSmtpServers(List<SmtpServerDataModel> serversToRemove);
		
        /// <summary>
        /// Creates an instance of a <see cref="SmtpServerDataModel"/> with default settings
        /// </summary>
        SmtpServerDataModel CreateNewServer();

        /// <summary>
        /// Copies the server.
        /// </summary>
        /// <param name="serverToCopy">The server to copy.</param>
        SmtpServerDataModel CopyServer(SmtpServerDataModel serverToCopy);

        /// <summary>
        /// Creates the email service client.
        /// </summary>
        /// <returns></returns>
        Mfp.App.Web.Services.Email.IEmailService CreateEmailServiceClient();
    }
}
