namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Represents a prompt holding a string value.
    /// </summary>
    public class StringPrompt : Prompt
    {
    }
}
