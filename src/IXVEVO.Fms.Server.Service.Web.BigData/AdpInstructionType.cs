namespace IXVEVO.Fms.Server.Service.Web.BigData
{
    /// <summary>
    /// Kind of work an ADP instruction asks for; each has its work handler.
    /// </summary>
    public enum AdpInstructionType
    {
        /// <summary>Wait before asking for work again.</summary>
        Sleep,
        /// <summary>Report the ADP information.</summary>
        GetAdpInfo,
        /// <summary>Collect and send the usage data.</summary>
        GetUsageData
    }
}
