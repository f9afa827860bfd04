/*
 * Event data giving a device's simple authentication settings, exposed through a get-only
 * property.
 */
using System;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class DefaultDeviceCredentialsEventArgs : EventArgs
    {
        /// <summary>
        /// Private, so only code inside this class can set it.
        /// </summary>
        private SimpleAuthenticationSettings mSimpleAuthenticationSettings;

        public SimpleAuthenticationSettings SimpleAuthenticationSettings
        {
            get { return mSimpleAuthenticationSettings; }
        }
    }
}
