using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Services;
using IXVEVO.Mfp.App.Services.AddressBook;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.AddressBookManager
{
    /// <summary>
    /// Holds helper methods used by the address book manager.
    /// </summary>
    public partial class ABMDataModelHelper : IDisposable
    {
        /// <summary>
        /// The logger
        /// </summary>
        private HPTrace helperLogger;

        /// <summary>
        /// Lets go of the logger; the helper holds nothing else.
        /// </summary>
        public void Dispose()
        {
            // Only the reference is dropped; the logger itself is not disposed. Calling Dispose
            // again does no harm.
            helperLogger = null;
        }

    }
}
