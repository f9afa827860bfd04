using IXVEVO.Fms.Server.Service.Web.BigData;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    /// <summary>
    /// Gives the work handler for an ADP instruction type.
    /// </summary>
    public interface IWorkHandlerFactory
    {
        /// <summary>
        /// Dependency Inject Create Instance
        /// </summary>
        IWorkHandler Create(AdpInstructionType instructionType);
    }
}
