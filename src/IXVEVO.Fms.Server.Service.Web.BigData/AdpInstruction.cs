namespace IXVEVO.Fms.Server.Service.Web.BigData
{
    /// <summary>
    /// Instruction the ADP server hands out when asked for work.
    /// </summary>
    public class AdpInstruction
    {
        /// <summary>
        /// Kind of work asked for.
        /// </summary>
        public AdpInstructionType InstructionType { get; set; }
    }
}
