namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{    
    #region namespaces
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using System.ServiceModel;

    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Common.System.Net.Mail;
    using IXVEVO.Dss.App.ConfigurationUtility.DataModel.General;
    using IXVEVO.Dss.App.Web.Services;
    using IXVEVO.Dss.App.Web.Services.Data;

    using IXVEVO.Mfp.App.Web.Services.SystemConfiguration.Data;

    using IXVEVO.Mfp.App.Web.Services.Framework.Gen.Data;
    #endregion

    /// <summary>
    /// This is a placeholder class for two collections that hold the SmtpServerDataModel(s).
    /// One collection holds EmailSmtpServers and the other holds InternetFaxSmtpServers.
    /// The reason to do this is because of the way Lists and Collections are saved in
    /// a converted datamodel. The CollectionEditors only support UitTypeEditors for the top-level
    /// containers Lists and Collections. 
    /// <seealso cref="IXVEVO.Dss.App.ConfigurationUtility.DataModel.Device.EmailGatewayListDataModel"/>
    /// </summary>
    public class SmtpServerLists : IDisposable
    {
        private const String resourceUri = "urn:hp:imaging:con:service:systemconfiguration:SystemConfigurationService:SMTPServersWithSettings:SMTPServerSettings";

        /// <summary>
        /// A list of SmtpServer that have been aggregated from all logical functions.
        /// </summary>
        private Dictionary<String, SmtpServerDataModel> aggregatedSmtpServers;

        /// <summary>
        /// Whenever a collection is loaded, it is added here.  This is the list that is used
        /// to calculate the DataModels Dirty state.
        /// When saving the data, the collections are saved separately, so the aggregated collection is
        /// actually cleared before the save and all collections are added again.
        /// </summary>
        private Dictionary<String, ISmtpServer> loadedSmtpServers;

        /// <summary>
        /// A collection of SmtpServers that has been loaded from the device or service and 
        /// sorted based on their origin (logical function).
        /// <seealso cref="DataModel.SmtpServerUsageFromString"/>
        /// </summary>
        private ObservableCollection<SmtpServerDataModel> emailSmtpServerCollection;

        /// <summary>
        /// A collection of SmtpServers that has been loaded from the device or service and 
        /// sorted based on their origin (logical function).
        /// <seealso cref="DataModel.SmtpServerUsageFromString"/>
        /// </summary>
        private ObservableCollection<SmtpServerDataModel> internetFaxSmtpServerCollection;

        /// <summary>
        /// A collection of SmtpServers that has been loaded from the device or service and 
        /// sorted based on their origin (logical function).
        /// <seealso cref="DataModel.SmtpServerUsageFromString"/>
        /// </summary>
        private ObservableCollection<SmtpServerDataModel> analogFaxSmtpServerCollection;

        /// <summary>
        /// A collection of SmtpServers that have been added.
        /// This collection is cleared with a save
        /// </summary>
        private Dictionary<String, ISmtpServer> addedSmtpServers;

        /// <summary>
        /// A collection of SmtpServers that have been modified.
        /// This collection is cleared with a save
        /// </summary>
        private Dictionary<String, ISmtpServer> modifiedSmtpServers;

        /// <summary>
        /// A collection of SmtpServers that have been deleted.
        /// This collection is cleared with a save
        /// </summary>
        private Dictionary<String, ISmtpServer> removedSmtpServers;

        private Boolean thisInstanceIsService;

        private Boolean dirty;

        private WebServiceHelper webServiceHelper;

        private EndpointAddress endPointAddress;

        private HPTrace trace;

        /// <summary>
        /// Event used to indicate that the collection of SMTP servers has changed.
        /// </summary>
        public event EventHandler SmtpServerListChanged;

        /// <summary>
        /// The names of the SMTP servers found on the network, offered to the user to choose from.
        /// </summary>
        internal ObservableCollection<String> _findSmtpServersList;

        public ObservableCollection<SmtpServerDataModel> EmailSmtpServerCollection { get { return emailSmtpServerCollection; } }
        public ObservableCollection<SmtpServerDataModel> InternetFaxSmtpServerCollection { get { return internetFaxSmtpServerCollection; } }
        public ObservableCollection<SmtpServerDataModel> AnalogFaxSmtpServerCollection { get { return analogFaxSmtpServerCollection; } }

        /// <summary>
        /// Gets the collection of SmptServers that is the aggregation of
        /// the SmtpServers collection and the loaded function specific SmtpServers collections.
        /// </summary>
        public Dictionary<String, SmtpServerDataModel> AggregateSmtpServers { get { return aggregatedSmtpServers; } }

        public Boolean IsDeviceSmtpServerList { get; }
        /// <summary>
        /// The most recent gateway sent by Save().
        /// </summary>
        public String LastSetSmtpGateway { get; private set; }

        /// <summary>
        /// Creates empty SMTP server lists.
        /// </summary>
        public SmtpServerLists()
        {
            trace = new HPTrace(HPTrace.ConfigurationUtility, "SmtpServerLists");
            // Every collection starts empty and is never null after construction.
            aggregatedSmtpServers = new Dictionary<String, SmtpServerDataModel>();
            loadedSmtpServers = new Dictionary<String, ISmtpServer>();
            emailSmtpServerCollection = new ObservableCollection<SmtpServerDataModel>();
            internetFaxSmtpServerCollection = new ObservableCollection<SmtpServerDataModel>();
            analogFaxSmtpServerCollection = new ObservableCollection<SmtpServerDataModel>();
            addedSmtpServers = new Dictionary<String, ISmtpServer>();
            modifiedSmtpServers = new Dictionary<String, ISmtpServer>();
            removedSmtpServers = new Dictionary<String, ISmtpServer>();
            _findSmtpServersList = new ObservableCollection<String>();
            // The parameterless constructor gives the helper the signed-in user's credentials.
            webServiceHelper = new WebServiceHelper();
        }

        /// <summary>
        /// Closes the web-service channels and lets go of the servers.
        /// </summary>
        public void Dispose()
        {
            // The helper is null after the first Dispose, so a second call skips this block and
            // only clears dictionaries that are already empty.
            if (webServiceHelper != null)
            {
                // This releases only the helper's wait event. The channel factories are static and
                // stay open.
                webServiceHelper.Dispose();
                webServiceHelper = null;
            }
            // The three observable collections and the found-server list are not cleared, so bound
            // views keep their items.
            aggregatedSmtpServers.Clear();
            loadedSmtpServers.Clear();
            addedSmtpServers.Clear();
            modifiedSmtpServers.Clear();
            removedSmtpServers.Clear();
        }
    }
}
