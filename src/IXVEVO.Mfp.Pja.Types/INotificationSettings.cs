using System;

using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Mfp.Pja.Types
{
    /// <summary>
    /// Job notification settings of a job service (when and how the user is told about the job); the notification
    /// binding keeps a copy as the loaded values.
    /// </summary>
    public interface INotificationSettings : IDataContract, ICloneable
    {
        /// <summary>
        /// The e-mail address the notification is sent to, with the constraint engine that validates it.
        /// </summary>
        ConstrainedValue<string> EmailAddress { get; }
    }
}
