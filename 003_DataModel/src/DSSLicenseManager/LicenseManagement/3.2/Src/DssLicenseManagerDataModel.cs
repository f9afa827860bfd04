#region Using Clauses

using System.Collections.Generic;
using System.Xml.Serialization;

using HP.Platform.Attributes;
using HP.Common.System.DataModel;
using HP.Common.System.DataModel.Classification;
using HP.Common.System.State;
using HP.Platform.Resource;
using IXVEVO.Dss.App.ResourceManager;
using HP.Common.Types;

using DataModel = IXVEVO.Dss.App.Types;
using HP.Common.System.Diagnostics;
using IXVEVO.Dss.App.Dsmp.LegacyHelper;
using HP.Common.System.Exceptions;
using DSSObject = IXVEVO.Dss.App.Types.DssObject;

using LM = IXVEVO.Dss.App.LicenseManagement;

using IXVEVO.Dss.App.DssLogManager;
using HP.Common.Services;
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

        Dictionary<string, string> Payload { get; set; }
    }

    /// A class for Generated Factory
    [Factory("HP.Dss.App.LicenseManagement.ILicenseContext")]
    public class ILicenseContextFactory
    {
        private static HP.Common.System.DataModel.FactoryHandler<LicenseContext> FactoryHandler;
    }

    /// A class for Generated Factory
    [Factory("HP.Dss.App.LicenseManagement.ILicenseNotifyStateProvider")]
    public class ILicenseNotifyStateProviderFactory 
    {        
        private static HP.Common.System.DataModel.FactoryHandler<LicenseNotifyStateProvider> FactoryHandler;
    }

}
