using System.Collections.Generic;
using System.Windows.Controls;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Watches the constraint conflicts of a data model for the controls bound to it.
    /// </summary>
    public interface IConflictMonitor
    {
        /// <summary>
        /// Adds the conflicts of the named control to the map of error messages and their validation errors.
        /// </summary>
        /// <param name="controlName">Name of the control.</param>
        /// <param name="errorConflictMap">Map of error message to validation error, added to.</param>
        void GetErrorState(string controlName, ref Dictionary<string, ValidationError> errorConflictMap);
    }
}
