/*
 * Declares the state context that carries a license notification, made of email subject, body,
 * signature and a payload, and two factory classes, each holding one static factory handler: one
 * typed to the license context, the other to the license notify state provider.
 */
#region Using Clauses

using System.Collections.Generic;
using System.Xml.Serialization;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using IXVEVO.Common.System.State;
using IXVEVO.Common.Types;

using DataModel = IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;

using LM = IXVEVO.Dss.App.LicenseManagement;

using IXVEVO.Dss.App.DssLogManager;
using IXVEVO.Dss.App.ServerSettings;

#endregion

namespace IXVEVO.Dss.App.LicenseManagement
{
    /// <summary>
    /// State context carrying the content of a license notification
    /// </summary>
    [DataOwner(DataOwner.Platform)]
    public interface ILicenseContext : IStateContext
    {
        string EmailSubjectLine { get; set; }

        string EmailBodyText { get; set; }

        string EmailSignature { get; set; }

        /// <summary>
        /// Extra name and value pairs of the notification, keyed by string.
        /// </summary>
        Dictionary<string, string> Payload { get; set; }
    }

    /// A class for Generated Factory
    [Factory("HP.Dss.App.LicenseManagement.ILicenseContext")]
    public class ILicenseContextFactory
    {
        /// <summary>
        /// Static, so one handler is shared by every use of this factory class.
        /// </summary>
        private static IXVEVO.Common.System.DataModel.FactoryHandler<LicenseContext> FactoryHandler;
    }

    /// A class for Generated Factory
    [Factory("HP.Dss.App.LicenseManagement.ILicenseNotifyStateProvider")]
    public class ILicenseNotifyStateProviderFactory 
    {        
        /// <summary>
        /// Static handler typed to LicenseNotifyStateProvider, shared across the class.
        /// </summary>
        private static IXVEVO.Common.System.DataModel.FactoryHandler<LicenseNotifyStateProvider> FactoryHandler;
    }

}
