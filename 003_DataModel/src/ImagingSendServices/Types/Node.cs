using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Abstract node representing a node in the Workflow Tree
    /// </summary>
    public abstract partial class Node : System.ICloneable
    {
        /// <summary>
        /// Indicates whether or not the constraint engine is enabled at runtime on the DSS.
        /// If disabled, prompts will not be restored default values if there is an error.
        /// Also, prompts will not be prepopulated with user values, default values, or modified based on request link targets' constraints (maximum length as an
        /// exmaple).
        /// </summary>
        public static bool ConstraintEngineEnabled; // false

        /// <summary>
        /// Node Path delimiter.
        /// </summary>
        protected const string NODE_PATH_DELIMITER = ".";

        #region Public Properties

        /// <summary>
        /// Parent group of this node.
        /// </summary>
        public Node Parent { get; set; }
        
        /// <summary>
        /// Unique Id of this node in the tree.
        /// </summary>
        public int NodeId { get; set; }

        /// <summary>
        /// Parent node id.
        /// Root node id is always 0.
        /// </summary>
        public int ParentNodeId { get; set; }

       /// <summary>
        /// Root group of this node.
        /// </summary>
        [XmlIgnore]
        public Group GetRootGroupNode
        {
            // Walks up until ParentNodeId is 0. A nonzero ParentNodeId with a null Parent throws
            // NullReferenceException, and a root that is not a Group gives null.
            get
            {
                Node currentNode = this;
                while (currentNode.ParentNodeId != 0)
                {
                    currentNode = currentNode.Parent as Node;
                }
                return currentNode as Group;
            }
        }

        /// <summary>
        /// Workflow Node Path string.
        /// ex. 10.1.4.5
        /// </summary>
        [XmlIgnore]
        public string GetNodePath
        {
            get
            {
                // A node without a parent starts the path.
                if (Parent == null)//Node is a workflow node
                    return NodeId.ToString(CultureInfo.InvariantCulture);

                // Recursive, one level per ancestor. Root 10, child 1, grandchild 4 gives
                // "10.1.4"; invariant culture keeps the digits plain.
                string nodePath = Parent.GetNodePath + NODE_PATH_DELIMITER + NodeId.ToString(CultureInfo.InvariantCulture);
                return nodePath;
            }
        }

        #endregion

        /// <summary>
        /// Generate an oxpd from this node.
        /// </summary>
        /// <returns>Oxpd string</returns>
        public abstract string GenerateOxp();

        /// <summary>
        /// Creates a copy of this node. The parent and the children are not cloned (NonCloneable in the node tickets):
        /// the copy stands alone until it is added to a tree.
        /// </summary>
        /// <returns>Copy of this node</returns>
        public object Clone()
        {
            // MemberwiseClone is shallow: reference fields other than those reset below are shared
            // with the original.
            Node copy = (Node)MemberwiseClone();
            copy.Parent = null;
            ParentNode parentCopy = copy as ParentNode;
            if (parentCopy != null)
            {
                // Without this line, the copy and the original would share one Children
                // collection.
                parentCopy.Children = new System.Collections.ObjectModel.Collection<Node>();
            }
            return copy;
        }

        /// <summary>
        /// Builds the oxpd element of this node, holding the oxpd of the given child nodes in order.
        /// </summary>
        /// <param name="elementName">Oxpd element name of this node type</param>
        /// <param name="children">Child nodes whose oxpd goes inside the element</param>
        /// <returns>Oxpd string</returns>
        protected string GenerateOxpElement(string elementName, IEnumerable<Node> children)
        {
            XElement element = new XElement(elementName,
                new XAttribute("id", NodeId.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("path", GetNodePath));
            foreach (Node child in children)
            {
                // Each child's GenerateOxp must return one well-formed element, or XElement.Parse
                // throws.
                element.Add(XElement.Parse(child.GenerateOxp()));
            }
            // Written without whitespace so a parent can parse and embed it unchanged.
            return element.ToString(SaveOptions.DisableFormatting);
        }
    }
}
