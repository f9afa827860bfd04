using IXVEVO.Mfp.App.ControlPanel.View.Framework;
using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Label that is an ALM menu, with the option to get submenus.  
    /// The expanded menu is displayed below the main one.
    /// </summary>
    public class NavigationLabel : HPLabel
    {
        private HPMenuTreeNode node;

        /// <summary>
        /// A node in the ALM menu tree to associate with this label.  
        /// To be unmodified by the application.
        /// </summary>
        public HPMenuTreeNode Node
        {
            // Stored only; the label's text is not changed when a node is set.
            get { return this.node; }
            set { this.node = value; }
        }
    }
}
