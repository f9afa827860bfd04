/*
 * Public COM-visible types that hold job retry limits and name the actions on a constraint engine
 * tree.
 */
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;









namespace IXVEVO.Dss.App.Web.Services.Utilities
{
    [ComVisible(true)]
    public class JobRetrySettings
    {
        public int MaxRetryAttempts;
        public int RetryInterval;
    }

    [ComVisible(true)]
    public enum ConstraintEngineTreeActionType
    {
        /// <summary>
        /// The explicit numbers keep each member's integer value fixed for COM callers.
        /// </summary>
        Disable = 0,
        Enable = 1,
        RemoveConstraints = 2,
        Validate = 3
    }        
}
