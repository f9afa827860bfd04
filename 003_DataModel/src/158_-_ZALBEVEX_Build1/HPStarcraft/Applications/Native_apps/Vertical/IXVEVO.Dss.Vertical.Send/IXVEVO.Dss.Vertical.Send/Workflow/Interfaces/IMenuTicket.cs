using IXVEVO.Common.System.DataModel;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Data contract of a workflow menu: a node whose children are the menus and forms under it.
    /// </summary>
    [UsesConstraintsEngine(true)]
    public interface IMenuTicket : IParentNodeTicket
    {
    }
}
