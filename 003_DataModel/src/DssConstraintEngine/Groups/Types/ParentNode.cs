using System.Collections.ObjectModel;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Abstract class representing a parent node in the Workflow Tree.
    /// Children contained by this node.
    /// Child can be a ParentType or a ChildType.
    /// </summary>
    public abstract class ParentNode : Node
    {
        /// <summary>
        /// Children nodes.
        /// Child Node can be a ParentNode or ChildNode.
        /// </summary>
        public Collection<Node> Children
        {
            // The internal setter lets Clone give a copy its own empty collection, so the copy
            // shares no children with the original.
            get;
            internal set;
        } = new Collection<Node>();

        /// <summary>
        /// Are the prompts alphabetically sorted by DisplayName? New Groups and Menus will sort the prompts first, then save the setting.
        /// Will be False when changed from another settings (object from Front Panel to Non-sorted Web), or True on a new Group and Menu, or once the prompts have been sorted in the client.
        /// The web will not try to sort the prompts on a save. Rather, the Web will throw an error when opening up the Group that is not sorted, and request the client to be upgraded.
        /// </summary>
        public bool IsAlphabeticallySorted { get; }

        /// <summary>
        /// Number of children in this node.
        /// </summary>
        public int NumberOfChildren { get { return Children.Count; } }
    }
}
