using System;
using System.ServiceModel;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Mfp.App.Web.Services.LdapAuthenticationAgent;
using IXVEVO.Mfp.App.Web.Services.NovellNdsAuthenticationAgent;
using IXVEVO.Mfp.App.Web.Services.PersonalAddressBook;
using IXVEVO.Mfp.App.Web.Services.SharePoint;
using IXVEVO.Mfp.App.Web.Services.WindowsAuthenticationAgent;
using System.Collections.Generic;

namespace IXVEVO.Dss.App.Web.Services.Proxies.WSStar
{
    /// <summary>
    /// Proxy for LdapAutentication Agent callback.
    /// </summary>
    /// <remarks>
    /// A proxy is required because the workflow engine discards the instance context for each workflow.
    /// </remarks>
    [UnmanagedComponent("IXVEVO.Dss.App.Web.Services.Proxies.WSStar.LdapAuthenticationAgentCallbackProxy", ComponentCreation.AlwaysNew)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class LdapAuthenticationAgentCallbackProxy : ILDAPAuthenticationAgentServiceCallback, IWebService
    {
        /// <summary>
        /// Static, so one URI serves every instance of this proxy; ComponentCreation.AlwaysNew
        /// builds a new object each time, but this value stays.
        /// </summary>
        private static string mUri;
        /// <summary>
        /// Static callback table shared by all instances of this proxy, so entries survive the
        /// per-workflow instance contexts described above.
        /// </summary>
        private static Dictionary<string, ILDAPAuthenticationAgentServiceCallback> mCallbacks;
    }

    /// <summary>
    /// Proxy for NovellNdsAuthenticationAgent callback.
    /// </summary>
    /// <remarks>
    /// A proxy is required because the workflow engine discards the instance context for each workflow.
    /// </remarks>
    [UnmanagedComponent("IXVEVO.Dss.App.Web.Services.Proxies.WSStar.NovellNdsAuthenticationAgentCallbackProxy", ComponentCreation.AlwaysNew)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class NovellNdsAuthenticationAgentCallbackProxy : INDSAuthenticationAgentServiceCallback, IWebService
    {
        /// <summary>
        /// Static fields belong to this class alone and are not shared with the other proxies in
        /// this file.
        /// </summary>
        private static string mUri;
        /// <summary>
        /// One table for every instance; adding or removing an entry affects all callers of this
        /// proxy.
        /// </summary>
        private static Dictionary<string, INDSAuthenticationAgentServiceCallback> mCallbacks;

    }

    /// <summary>
    /// Proxy for PersonalAddressBook callback.
    /// </summary>
    /// <remarks>
    /// A proxy is required because the workflow engine discards the instance context for each workflow.
    /// </remarks>
    [UnmanagedComponent("IXVEVO.Dss.App.Web.Services.Proxies.WSStar.PersonalAddressBookCallbackProxy", ComponentCreation.AlwaysNew)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PersonalAddressBookCallbackProxy : IPersonalAddressBookServiceCallback, IWebService
    {
        private static string mUri;
        private static Dictionary<string, IPersonalAddressBookServiceCallback> mCallbacks;

    }

    /// <summary>
    /// Proxy for SharePoint callback.
    /// </summary>
    /// <remarks>
    /// A proxy is required because the workflow engine discards the instance context for each workflow.
    /// </remarks>
    [UnmanagedComponent("IXVEVO.Dss.App.Web.Services.Proxies.WSStar.SharePointCallbackProxy", ComponentCreation.AlwaysNew)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class SharePointCallbackProxy : ISharePointServiceCallback, IWebService
    {
        /// <summary>
        /// Only this proxy holds a trace field; the other proxies in this file have none.
        /// </summary>
        private static string mUri;
        private static Dictionary<string, ISharePointServiceCallback> mCallbacks;
        private static IXVEVO.Common.System.Diagnostics.HPTrace mTrace;

    }

    /// <summary>
    /// Proxy for WindowsAuthentication Agent callback.
    /// </summary>
    /// <remarks>
    /// A proxy is required because the workflow engine discards the instance context for each workflow.
    /// </remarks>
    [UnmanagedComponent("IXVEVO.Dss.App.Web.Services.Proxies.WSStar.WindowsAuthenticationAgentCallbackProxy", ComponentCreation.AlwaysNew)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class WindowsAuthenticationAgentCallbackProxy : IWindowsAuthenticationAgentServiceCallback, IWebService
    {
        /// <summary>
        /// Shared across every instance this proxy type creates, as in the other proxies here.
        /// </summary>
        private static string mUri;
        private static Dictionary<string, IWindowsAuthenticationAgentServiceCallback> mCallbacks;

    }

}
