/*
 * Builds a small workflow tree by hand, linking each node to its parent both ways. The tests then
 * check dotted id paths, root lookup from a deep node, direct-child counts, the OXP text that a
 * group and a prompt produce, and that a cloned menu is detached from the tree.
 */
using System.Linq;
using System.Xml.Linq;
using IXVEVO.Dss.App.WorkflowTree;
using Xunit;

namespace IXVEVO.Dss.App.Tests.WorkflowTree
{
	/// <summary>
	/// The workflow tree (Group / Menu / FormNode / prompts): node paths, root lookup and OXP generation.
	/// </summary>
	public class WorkflowTreeTests
	{
		/// <summary>
		/// Sets all three links the tree code reads: the parent reference, the parent's id and the
		/// parent's child list. Returning the child lets BuildTree keep typed nodes.
		/// </summary>
		static T Add<T>(ParentNode parent, T child, int id) where T : Node
		{
			child.NodeId = id;
			child.Parent = parent;
			child.ParentNodeId = parent.NodeId;
			parent.Children.Add(child);
			return child;
		}

		// Workflow root 10 > group 1 > menu 4 > form 5, plus form 7 directly under group 1.
		static Group BuildTree(out Group group, out Menu menu, out FormNode form)
		{
			Group root = new Group { NodeId = 10 };
			group = Add(root, new Group(), 1);
			menu = Add(group, new Menu(), 4);
			form = Add(menu, new FormNode(), 5);
			Add(group, new FormNode(), 7);
			// Prompt 6 also goes under menu 4, beside form 5, giving the menu two children.
			Add(menu, new DatePrompt(), 6);
			return root;
		}

		[Fact]
		public void NodePathJoinsIdsFromTheWorkflowNodeAndRootIsFoundFromAnyNode()
		{
			Group root = BuildTree(out Group group, out Menu menu, out FormNode form);

			// The ids are joined with dots from the root down: 10, then group 1, menu 4 and form
			// 5.
			Assert.Equal("10.1.4.5", form.GetNodePath);
			Assert.Equal("10", root.GetNodePath);
			Assert.Same(root, form.GetRootGroupNode);
			// Only direct children count here: menu 4 and form 7, not the nodes under the menu.
			Assert.Equal(2, group.NumberOfChildren);
		}

		[Fact]
		public void GroupOxpHoldsTheWholeSubtreeAndTheMenusOnlyOxpLeavesOutForms()
		{
			BuildTree(out Group group, out Menu menu, out FormNode form);

			XElement oxp = XElement.Parse(group.GenerateOxp());
			XElement menusOnly = XElement.Parse(group.GroupWithOnlyMenusOxpdData);

			// Child elements follow insertion order, and menu 4 was added before form 7.
			Assert.Equal(new[] { "menu", "form" }, oxp.Elements().Select(e => e.Name.LocalName));
			Assert.Equal("10.1.4.5", oxp.Element("menu").Element("form").Attribute("path").Value);
			// Form 7 is dropped from the menus-only text.
			Assert.Equal(new[] { "menu" }, menusOnly.Elements().Select(e => e.Name.LocalName));
			Assert.Equal("10.1.4", menusOnly.Element("menu").Attribute("path").Value);
			// With formatting disabled, the form's own OXP matches its element inside the group's
			// OXP.
			Assert.Equal(form.FormOxpdData, oxp.Element("menu").Element("form").ToString(SaveOptions.DisableFormatting));
		}

		[Fact]
		public void CloneKeepsTheNodeButNotItsParentOrChildren()
		{
			BuildTree(out Group group, out Menu menu, out FormNode form);

			Menu copy = (Menu)menu.Clone();

			// The copy keeps id 4, while the original keeps its parent and both children.
			Assert.Equal(4, copy.NodeId);
			Assert.Null(copy.Parent);
			Assert.Empty(copy.Children);
			Assert.Equal(2, menu.NumberOfChildren);
			Assert.Same(group, menu.Parent);
		}

		[Fact]
		public void PromptOxpCarriesItsTypeAndTag()
		{
			BuildTree(out Group group, out Menu menu, out FormNode form);
			// OfType picks the prompt out of the menu's mixed children, and Single fails unless
			// there is exactly one.
			DatePrompt prompt = menu.Children.OfType<DatePrompt>().Single();

			XElement oxp = XElement.Parse(prompt.GenerateOxp());

			Assert.Equal("prompt", oxp.Name.LocalName);
			Assert.Equal("DatePrompt", oxp.Attribute("type").Value);
			Assert.Equal(prompt.Tag.ToString(), oxp.Attribute("tag").Value);
		}
	}
}
