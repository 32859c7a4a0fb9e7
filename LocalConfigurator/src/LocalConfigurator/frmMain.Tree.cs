using System.Windows.Forms;
using IConfigurationGui;

namespace LocalConfigurator
{
	public partial class frmMain
	{
		/// <summary>
		/// A plug-in adds a node under parent, or removes it, in the tree. The change is made on
		/// the tree's thread and is done when this returns.
		/// </summary>
		private void OnTree(TreeNode parent, TreeNode node, object data, TreeAction action)
		{
			switch (action)
			{
				case TreeAction.Add:
					tvMain.Invoke(new AddToTreeView(parent.Nodes.Add), new object[] { node });
					break;
				case TreeAction.TreeAction_Delete:
					tvMain.Invoke(new RemoveFromTreeView(parent.Nodes.Remove), new object[] { node });
					break;
			}
		}
	}
}
