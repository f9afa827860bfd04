using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.Types
{
    /// <summary> SSL certfication validation factory.   </summary>
    [Factory("IXVEVO.Dss.App.Types.ISslCertficateValidation")]
    public class ISslCertficateValidationFactory
    {
        /// <summary>
        /// Static, so one lock object is shared by every use of this factory.
        /// </summary>
        private static object factoryLock;
    }
}
