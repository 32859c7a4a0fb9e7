using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace IConfigurationGui
{
	/// <summary>
	/// What a plug-in asks the host to do with a tree node.
	/// </summary>
	public enum TreeAction
	{
		Add,
		TreeAction_Delete
	}

	/// <summary>
	/// A plug-in asks the host to add (Add) or remove (TreeAction_Delete) node under parent.
	/// </summary>
	public delegate void TreeEvent(TreeNode parent, TreeNode node, object data, TreeAction action);

	/// <summary>
	/// A plug-in shows a message in the host's status bar.
	/// </summary>
	public delegate void NotifyEvent(string message);

	/// <summary>
	/// A plug-in hands the host a new tree node and the configuration it stands for.
	/// </summary>
	public delegate void AddConfigurationEvent(TreeNode node, XmlNode cfg);

	/// <summary>
	/// The configuration was changed.
	/// </summary>
	public delegate void CfgModifiedEvH();

	/// <summary>
	/// The members the host calls on a plug-in (by name) and on its pages.
	/// </summary>
	public interface IConfigurationGui
	{
		event CfgModifiedEvH EvCfgModified;
		Control GetView(TreeNode Tree, XmlNode Node, XmlNode CompareXml);
		TreeNode GetTree(TreeNode Tree, XmlNode Node);
		Image GetTreeImage(TreeNode Tree, XmlNode Node);
		ContextMenu GetContextMenu(TreeNode Tree, XmlNode Node);
		ToolBar GetToolBar(TreeNode Tree, XmlNode Node);
		void SetAddConfigurationEvent(AddConfigurationEvent e);
		void SetTreeEvent(TreeEvent e);
		void SetNotifyEvent(NotifyEvent e);
	}
}
