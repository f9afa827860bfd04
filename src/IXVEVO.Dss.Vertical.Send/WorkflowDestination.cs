namespace IXVEVO.Dss.Vertical.Send
{
    /// <summary>
    /// Where a workflow form delivers its scan.
    /// </summary>
    public enum WorkflowDestination
    {
        Folder,
        SharePoint,
        Ftp,
        Printer
    }
}
