namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Represents a Menu. 
    /// This is the top-level object that will get converted to the 5-step Device workflow UI.
    /// </summary>
    public partial class Menu : ParentNode
    {
        public int NumberOfPublicChildren { get; }
    }
}
