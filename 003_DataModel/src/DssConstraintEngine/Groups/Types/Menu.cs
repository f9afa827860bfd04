namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Represents a Menu. 
    /// This is the top-level object that will get converted to the 5-step Device workflow UI.
    /// </summary>
    public partial class Menu : ParentNode
    {
        public int NumberOfPublicChildren { get; }

        /// <summary>
        /// Generate the oxpd of this menu with its children.
        /// </summary>
        /// <returns>Oxpd string</returns>
        public override string GenerateOxp()
        {
            // Children nest inside the menu element in their Children order.
            return GenerateOxpElement("menu", Children);
        }
    }
}
