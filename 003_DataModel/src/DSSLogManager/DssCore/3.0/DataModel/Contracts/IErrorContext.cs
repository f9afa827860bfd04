using System.Collections.Generic;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using IXVEVO.Common.System.State;

namespace IXVEVO.Dss.App.DssLogManager
{
    /// <summary>
    /// State context carrying the content of an error notification
    /// </summary>
    [DataOwner(DataOwner.Platform)]
    public interface IErrorContext : IStateContext
    {
        /// <summary>
        /// Subject line of the error notification email.
        /// </summary>
        string EmailSubjectLine { get; set; }

        string EmailBodyText { get; set; }

        string EmailSignature { get; set; }

        /// <summary>
        /// Extra name/value data carried with the notification.
        /// </summary>
        Dictionary<string, string> Payload { get; set; }
    }

    /// A class for Generated Factory
    [Factory("HP.Dss.App.DssLogManager.IErrorContext")]
    public class IErrorContextFactory
    {
        /// <summary>
        /// Creates the ErrorContext instances behind IErrorContext.
        /// </summary>
        private static FactoryHandler<ErrorContext> FactoryHandler;
    }

    /// A class for Generated Factory
    [Factory("HP.Dss.App.DssLogManager.IErrorNotifyStateProvider")]
    public class IErrorNotifyStateProviderFactory
    {
        /// <summary>
        /// Creates the ErrorNotifyStateProvider instances.
        /// </summary>
        private static FactoryHandler<ErrorNotifyStateProvider> FactoryHandler;
    }
}
