/*
 * Sealed holder for one shared instance, reached through a get-only static property, and for a
 * private string-to-string map of component event codes.
 */
namespace IXVEVO.Dss.App.Types
{
    using System.Collections.Generic;
    using IXVEVO.Common.System.Diagnostics;
    using IXVEVO.Mfp.App.Framework;

    public sealed class DssEventCodeProvider
    {
        #region Private Fields

        private Dictionary<string, string> mComponentEventCodes;

        #endregion

        #region Singleton
        public static DssEventCodeProvider Instance
        {
            get;
        }
        #endregion

    }
}
