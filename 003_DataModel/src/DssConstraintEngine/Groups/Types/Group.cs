using System;
using System.Linq;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Represents a user's Group.
    /// </summary>
    public partial class Group : ParentNode
    {

        #region Public Members

        /// <summary>
        /// Constant Guid for the Workflow node. 
        /// All configuration files must have this workflow tree base node.
        /// </summary>
        public readonly static Guid WorkflowGuid = Guid.Parse("52F03DEE-4009-4ABE-8B87-83FCA7A9E764");

        /// <summary>
        /// Represents a Group with only Menu child nodes in this structure.
        /// Only Menus, no Groups or Forms.
        /// </summary>
        public string GroupWithOnlyMenusOxpdData{ get; private set; }

        #endregion

        /// <summary>
        /// Generate the oxpd of this group with all of its children,
        /// and the oxpd of this group with only its Menu children.
        /// </summary>
        /// <returns>Oxpd string</returns>
        public override string GenerateOxp()
        {
            // Set as a side effect, so it is null until GenerateOxp runs. Each Menu child's oxpd
            // is built twice, once per element.
            GroupWithOnlyMenusOxpdData = GenerateOxpElement("group", Children.OfType<Menu>());
            return GenerateOxpElement("group", Children);
        }
    }
}
