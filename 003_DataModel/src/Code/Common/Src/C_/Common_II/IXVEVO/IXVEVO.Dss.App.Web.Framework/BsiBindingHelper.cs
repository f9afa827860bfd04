using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using BSIService = IXVEVO.Mfp.App.Web.Services.Framework;

namespace IXVEVO.Dss.App.Web.Framework
{
    /// <summary>
    /// Helper class containing DSS Address information
    /// </summary>
    public sealed class BsiBindingHelper
    {
        /// <summary>
        /// Private, because everything here is static and no instance is needed.
        /// </summary>
        private BsiBindingHelper()
        {
        }

        static System.Configuration.Configuration mConfig;
        /// <summary>
        /// 0 until assigned. There is no setter, so only code in this class can change it.
        /// </summary>
        static int mNumberOfSupportedPrinters;

        #region Property
        /// <summary>
        /// Fetch the Number Of Supported Printers
        /// </summary>
        public static int NumberOfSupportedPrinters
        {
            get { return (mNumberOfSupportedPrinters); }
        }

        /// <summary>
        /// BSI BasicHttp Binding Name
        /// </summary>
        public static string BsiServiceBindingName
        {
            // These getters return static fields that have no setters. Only code in this class
            // assigns them, and each is null until it does.
            get { return (_bsiServiceBindingName); }
        }
        /// <summary>
        /// BSI Workflow Binding Name
        /// </summary>
        public static string BsiServiceWorkflowBindingName
        {
            get { return (_bsiServiceWorkflowBindingName); }
        }
        /// <summary>
        /// BSI Callback Http Binding Name
        /// </summary>
        public static string BsiServiceCallbackBindingName
        {
            get { return (_bsiServiceCallbackBindingName); }
        }
        /// <summary>
        /// BSI Transport Type
        /// </summary>
        public static string BsiServiceEndpointTransport
        {
            get { return (_bsiServiceEndpointTransport); }
        }
        /// <summary>
        /// BSI Service Transport Port
        /// </summary>
        public static string BsiServiceEndpointPort
        {
            get { return (_bsiServiceEndpointPort); }
        }
        /// <summary>
        /// BSI Service EndPoint Format
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifier
        {
            // The general endpoint format. The specifiers below are one per service, most with a
            // matching Proxy specifier.
            get { return (_bsiServiceEndpointFormat); }
        }
        /// <summary>
        /// Service Format Specifier for Digital Sending Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierDigitalSending
        {
            get { return (_bsiServiceEndpointFormatSpecifierDigitalSending); }
        }
        /// <summary>
        /// Service Format Specifier for the Digital Sending Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierDigitalSendingProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierDigitalSendingProxy); }
        }
        /// <summary>
        /// Service Format Specifier for System Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierSystem
        {
            get { return (_bsiServiceEndpointFormatSpecifierSystem); }
        }
        /// <summary>
        /// Service Format Specifier for the System Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierSystemProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierSystemProxy); }
        }
        /// <summary>
        /// Service Format Specifier for Email Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierEmail
        {
            get { return (_bsiServiceEndpointFormatSpecifierEmail); }
        }
        /// <summary>
        /// Service Format Specifier for Configuration Operations
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierConfigOperations
        {
            get { return (_bsiServiceEndpointFormatSpecifierConfigOperations); }
        }

        /// <summary>
        /// Service Format Specifier for the Email Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierEmailProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierEmailProxy); }
        }
        /// <summary>
        /// Service Format Specifier for Fax Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierFax
        {
            get { return (_bsiServiceEndpointFormatSpecifierFax); }
        }
        /// <summary>
        /// Service Format Specifier for the Fax Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierFaxProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierFaxProxy); }
        }
        /// <summary>
        /// Service Format Specifier for Folder Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierFolder
        {
            get { return (_bsiServiceEndpointFormatSpecifierFolder); }
        }
        /// <summary>
        /// Service Format Specifier for the Folder Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierFolderProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierFolderProxy); }
        }
        /// <summary>
        /// Service Format Specifier for the SharePoint Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierSharePointProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierSharePointProxy); }
        }
        /// <summary>
        /// Service Format Specifier for SharePoint Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierSharePoint
        {
            get { return (_bsiServiceEndpointFormatSpecifierSharePoint); }
        }
        /// <summary>
        /// Service Format Specifier for Security Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierSecurity
        {
            get { return (_bsiServiceEndpointFormatSpecifierSecurity); }
        }
        /// <summary>
        /// Service Format Specifier for the Security Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierSecurityProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierSecurityProxy); }
        }
        /// <summary>
        /// Service Format Specifier for Role Policy Agent
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierRolePolicyAgent
        {
            get { return (_bsiServiceEndpointFormatSpecifierRolePolicyAgent); }
        }
        /// <summary>
        /// Service Format Specifier for the Role Policy Agent Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierRolePolicyAgentProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierRolePolicyAgentProxy); }
        }
        /// <summary>
        /// Service Format Specifier for Windows Auth Agent Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierWindowsAuthAgent
        {
            get { return (_bsiServiceEndpointFormatSpecifierWindowsAuthAgent); }
        }
        /// <summary>
        /// Service Format Specifier for the Windows Auth Agent Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierWindowsAuthAgentProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierWindowsAuthAgentProxy); }
        }
        /// <summary>
        /// Service Format Specifier for the Windows Auth Agent Proxy Callback
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierWindowsAuthAgentProxyCallback
        {
            get { return (_bsiServiceEndpointFormatSpecifierWindowsAuthAgentProxyCallback); }
        }
        /// <summary>
        /// Service Format Specifier for Ldap Auth Agent Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierLdapAuthAgent
        {
            get { return (_bsiServiceEndpointFormatSpecifierLdapAuthAgent); }
        }
        /// <summary>
        /// Service Format Specifier for the Ldap Auth Agent Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierLdapAuthAgentProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierLdapAuthAgentProxy); }
        }
        /// <summary>
        /// Service Format Specifier for the Ldap Auth Agent Proxy Callback.
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierLdapAuthAgentProxyCallback
        {
            get { return (_bsiServiceEndpointFormatSpecifierLdapAuthAgentProxyCallback); }
        }
        /// <summary>
        /// Service Format Specifier for the Novell Auth Agent Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierNovellAuthAgent
        {
            get { return (_bsiServiceEndpointFormatSpecifierNovellAuthAgent); }
        }
        /// <summary>
        /// Service Format Specifier for the Novell Auth Agent Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierNovellAuthAgentProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierNovellAuthAgentProxy); }
        }
        /// <summary>
        /// Service Format Specifier for the Address Book Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierAddressBook
        {
            get { return (_bsiServiceEndpointFormatSpecifierAddressBook); }
        }
        /// <summary>
        /// Service Format Specifier for the Address Book Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierAddressBookProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierAddressBookProxy); }
        }
        /// <summary>
        /// Service Format specifier for the Personal Address Book Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierPersonalAddressBook
        {
            get { return (_bsiServiceEndpointFormatSpecifierPersonalAddressBook); }
        }
        /// <summary>
        /// Service Format specifier for the Personal Address Book Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierPersonalAddressBookProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierPersonalAddressBookProxy); }
        }
        /// <summary>
        /// Service Format Specifier for the Ldap Addressing Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierLdapAddressing
        {
            get { return (_bsiServiceEndpointFormatSpecifierLdapAddressing); }
        }
        /// <summary>
        /// Service Format Specifier for the Ldap Addressing Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierLdapAddressingProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierLdapAddressingProxy); }
        }

        /// <summary>
        /// Service Format Specifier for the Workflow Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierWorkflow
        {
            get { return (_bsiServiceEndpointFormatSpecifierWorkflow); }
        }
        /// <summary>
        /// Service Format Specifier for the Workflow Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierWorkflowProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierWorkflowProxy); }
        }

        /// <summary>
        /// Service Format Specifier for the System Configuration Log Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierSystemConfigLog
        {
            get { return (_bsiServiceEndpointFormatSpecifierSystemConfigLog); }
        }
        
        /// <summary>
        /// Service Format Specifier for the DSS Device Log Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierDssDeviceLogProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierDssDeviceLogProxy); }
        }

        /// <summary>
        /// Service Format Specifier for the System Configuration Log Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierSystemConfigLogProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierSystemConfigLogProxy); }
        }

        /// <summary>
        /// Service Format Specifier for the Digital Sending Configuration Log Service
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierDigitalSendingConfigLog
        {
            get { return (_bsiServiceEndpointFormatSpecifierDigitalSendingConfigLog); }
        }

        /// <summary>
        /// Service Format Specifier for the Digital Sending Configuration Log Proxy
        /// </summary>
        public static string BsiServiceEndpointFormatSpecifierDigitalSendingConfigLogProxy
        {
            get { return (_bsiServiceEndpointFormatSpecifierDigitalSendingConfigLogProxy); }
        }

        /// <summary>
        /// Read-only like the Bsi specifiers, and null until assigned in this class.
        /// </summary>
        public static string OxpdServiceEndpointFormatSpecifierScan
        {
            get { return (_oxpdServiceEndpointFormatSpecifierScan); }
        }

        public static string OxpdServiceEndpointFormatSpecifierUiConfig
        {
            get { return (_oxpdServiceEndpointFormatSpecifierUiConfig); }
        }

        static string _bsiServiceBindingName;
        static string _bsiServiceWorkflowBindingName;
        static string _bsiServiceCallbackBindingName;
        static string _bsiServiceEndpointTransport;
        static string _bsiServiceEndpointPort;
        static string _bsiServiceEndpointFormat;
        static string _bsiServiceEndpointFormatSpecifierDigitalSending;
        static string _bsiServiceEndpointFormatSpecifierDigitalSendingProxy;
        static string _bsiServiceEndpointFormatSpecifierSystem;
        static string _bsiServiceEndpointFormatSpecifierSystemProxy;
        static string _bsiServiceEndpointFormatSpecifierEmail;
        static string _bsiServiceEndpointFormatSpecifierConfigOperations;
        static string _bsiServiceEndpointFormatSpecifierEmailProxy;
        static string _bsiServiceEndpointFormatSpecifierFax;
        static string _bsiServiceEndpointFormatSpecifierFaxProxy;
        static string _bsiServiceEndpointFormatSpecifierFolder;
        static string _bsiServiceEndpointFormatSpecifierFolderProxy;
        static string _bsiServiceEndpointFormatSpecifierSharePointProxy;
        static string _bsiServiceEndpointFormatSpecifierSharePoint;
        static string _bsiServiceEndpointFormatSpecifierSecurity;
        static string _bsiServiceEndpointFormatSpecifierSecurityProxy;
        static string _bsiServiceEndpointFormatSpecifierRolePolicyAgent;
        static string _bsiServiceEndpointFormatSpecifierRolePolicyAgentProxy;
        static string _bsiServiceEndpointFormatSpecifierWindowsAuthAgent;
        static string _bsiServiceEndpointFormatSpecifierWindowsAuthAgentProxy;
        static string _bsiServiceEndpointFormatSpecifierWindowsAuthAgentProxyCallback;
        static string _bsiServiceEndpointFormatSpecifierLdapAuthAgent;
        static string _bsiServiceEndpointFormatSpecifierLdapAuthAgentProxy;
        static string _bsiServiceEndpointFormatSpecifierLdapAuthAgentProxyCallback;
        static string _bsiServiceEndpointFormatSpecifierNovellAuthAgent;
        static string _bsiServiceEndpointFormatSpecifierNovellAuthAgentProxy;
        static string _bsiServiceEndpointFormatSpecifierAddressBook;
        static string _bsiServiceEndpointFormatSpecifierAddressBookProxy;
        static string _bsiServiceEndpointFormatSpecifierPersonalAddressBook;
        static string _bsiServiceEndpointFormatSpecifierPersonalAddressBookProxy;
        static string _bsiServiceEndpointFormatSpecifierLdapAddressing;
        static string _bsiServiceEndpointFormatSpecifierLdapAddressingProxy;
        static string _bsiServiceEndpointFormatSpecifierWorkflow;
        static string _bsiServiceEndpointFormatSpecifierWorkflowProxy;
        static string _bsiServiceEndpointFormatSpecifierSystemConfigLog;
        static string _bsiServiceEndpointFormatSpecifierDssDeviceLogProxy;
        static string _bsiServiceEndpointFormatSpecifierSystemConfigLogProxy;
        static string _bsiServiceEndpointFormatSpecifierDigitalSendingConfigLog;
        static string _bsiServiceEndpointFormatSpecifierDigitalSendingConfigLogProxy;
        static string _oxpdServiceEndpointFormatSpecifierScan;
        static string _oxpdServiceEndpointFormatSpecifierUiConfig;
        #endregion //Property
        
        #region DdmBindings
        /// <summary>
        /// Each holds only the most recent binding handed out. The properties below never return a
        /// stored one.
        /// </summary>
        static Binding wsHttpBinding;
        static Binding wsHttpsBinding;
        #endregion

        #region WSHttpBinding
        /// <summary>
        /// WSHttpBinding helper property        
        /// </summary>
        public static Binding WSHttpBinding
        {
            // A new binding on every read, so each caller gets its own and may change it freely.
            // It has no security, and the second argument turns reliable sessions off.
            get { return (wsHttpBinding = new WSHttpBinding(SecurityMode.None, false)); }
        }
        #endregion WSHttpBinding

        #region WsHttpsBinding
        /// <summary>
        /// Secure WSHttpBinding helper property        
        /// </summary>
        public static Binding WSHttpsBinding
        {
            // HTTPS transport with credentials carried in the message, and reliable sessions off.
            // A new instance is made on every read.
            get { return (wsHttpsBinding = new WSHttpBinding(SecurityMode.TransportWithMessageCredential, false)); }
        }
        #endregion WsHttpsBinding

        static bool mUseDefaultWebProxy = false;

        /// <summary>
        /// Helper property to get App config setting
        /// for using Default Web Proxy setting for this process
        /// </summary>
        public static bool UseDefaultWebProxy
        {
            // false unless changed inside this class; there is no setter.
            get { return (mUseDefaultWebProxy) ;}
        }

    }
}
