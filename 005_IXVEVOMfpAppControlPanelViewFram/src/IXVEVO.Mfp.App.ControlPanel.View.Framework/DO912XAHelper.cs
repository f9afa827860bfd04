using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Resources of the DO912 layout generator: layout values keyed "FormType.Name", loaded by the host.
    /// </summary>
    public static class DO912XAHelper
    {
        private static readonly Dictionary<string, object> sResources = new Dictionary<string, object>();

        /// <summary>
        /// The layout resources (empty until the host loads them).
        /// </summary>
        public static IDictionary<string, object> GetResourceDictionary()
        {
            return sResources;
        }
    }
}
