/*
 * Extends WebClient with what an ADP exchange needs: a JSON content type, a caller tag, the ADP
 * configuration, proxy settings and a compression flag.
 */
using IXVEVO.Dss.App.DssLogManager;
using IXVEVO.Dss.App.ServerSettings;
using IXVEVO.Dss.App.ServerUsage.AdpStructures;
using System;
using System.IO.Compression;
using System.Net;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    /// <summary>
    /// Adp web client to invoke web request and sending records.
    /// </summary>
    public class AdpWebClient : WebClient
    {
        private const String contentType = "application/json";
        private const String callerType = "AdpWebClient";

        private IAdpConfig config;
        private ProxyCollection proxyCollection;
        bool compress;


        /// <summary>
        /// Shape of a call that sends data of type T to a URL and returns a T.
        /// </summary>
        private delegate T CommunicationDelegate<T>(string url, T data);
    }
}
