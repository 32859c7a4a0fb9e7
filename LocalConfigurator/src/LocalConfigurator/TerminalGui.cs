/*
 * Defines the configurator's tree node types and pluggable GUI interfaces, plus the GUI used for
 * terminal nodes. Each node is a TreeNode subclass that carries its IService and a TreeType tag.
 * An IService hands out the IGui for a node, and an IGui supplies the view, context menu, toolbar
 * and tree pieces for it. TerminalGui builds only a view, showing device information once a
 * terminal's DeviceInfo is loaded, and returns null from its other getters.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using System.Resources;

namespace LocalConfigurator
{
	/// <summary>
	/// Numbered 0 to 3 in the same order as the members of TreeType.
	/// </summary>
	public enum TreeImage
	{
		Root = 0,
		Terminal = 1,
		OnLineActiv = 2,
		ConfigurationNode = 3,
	}
	public enum TreeType
	{
		Root,Terminal,OnLineActiv,ConfigurationNode
	}
	/// <summary>
	/// Base tree node; each subclass sets Type in its constructor, and a TreeObj built directly
	/// keeps the default Type, Root.
	/// </summary>
	public class TreeObj : TreeNode
	{
		public 		IService		Service;
		public		TreeType		Type;

		public TreeObj(IService Service):base()
		{
			this.Service = Service;
		}
	}
	public class RootObj : TreeObj
	{
		public RootObj(IService Service):base(Service)
		{
			Type = TreeType.Root;
		}
	}
	public class TerminalObj : TreeObj
	{
		public 	DeviceInfo		_DInfo;
		public TerminalObj(IService Service):base(Service)
		{
			Type = TreeType.Terminal;
		}
	}
	public class ConfigurationNodeObj : TreeObj
	{
		public string GuiClassName;
		public XmlNode Node;	
		public string Id;
		public XmlNode CompareNode;

      public ConfigurationNodeObj(IService Service, XmlNode XNode):base(Service)
      {
         Type = TreeType.ConfigurationNode;
         Node = XNode;

         // The XML node's NAME attribute becomes the tree label, with an empty string passed as
         // the fallback.
         String szText = DLUtilityLibrary.DLXML.GetNodeAttr(XNode, "NAME", "");
         this.Text = szText;
      }
	}

	 public delegate void SimpleEventDelegate();

	public delegate void CfgModifiedEvH ();

	public interface IService
	{
		IGui GetGui(TreeObj Node);
		IEngine GetEngine();
	}
	public interface IEngine
	{
		IGui GetGui();
		void SetGui(IGui Gui);
	}

	//Plugable Gui Elements
	public interface IGui
	{
		event		CfgModifiedEvH EvCfgModified;
		TreeNode					GetTree(TreeNode Node);
		Image						GetTreeImage(TreeNode Node);
		Control						GetView(TreeNode Tree);
		ContextMenu					GetContextMenu(TreeNode Tree);
		ToolBar						GetToolBar(TreeNode Tree);
		void						SetTreeEvent(IConfigurationGui.TreeEvent e);
		void						SetNotifyEvent(IConfigurationGui.NotifyEvent e);
	}
	public interface IGuiEdit
	{
		void						Rename(TreeNode Tree, string Text);
	}

	public class TerminalGui : IGui
	{
		private		Configurator								_ConfiguratorService;
		private		IConfigurationGui.TreeEvent				_TreeEvent;
		private		IConfigurationGui.NotifyEvent			_NotifyEvent;
		private      ResourceManager							_Rm;
		
		public		event CfgModifiedEvH EvCfgModified;

		

		public TerminalGui(Configurator Service)
		{
			// Strings are looked up under the LocalConfigurator.LocalConfigurator base name in
			// this class's own assembly.
			_Rm = new ResourceManager("LocalConfigurator.LocalConfigurator", this.GetType().Assembly);
			_ConfiguratorService = Service;
		}
		public TreeNode GetTree(TreeNode Node)
		{
			return null;
		}

		public Image GetTreeImage(TreeNode Tree)
		{
			return null;
		}

		private  TreeNode _ActualNode;

		/// <summary>
		/// Expects Node.Tag to hold a TerminalObj. A null Tag, a tag of another type, a null _DInfo
		/// or a failing DLDeviceInfoUC constructor all throw inside the try and yield an empty
		/// UserControl, as does a device whose info is not loaded.
		/// </summary>
		public Control GetView(TreeNode Node)
		{
			// Records the last node asked for, even when the view falls back to an empty control.
			_ActualNode = Node;

			try
			{
				if (((TerminalObj)Node.Tag)._DInfo.Loaded == false)
				{
					return new UserControl();
				}
				else 
				{ 
					return new DLDeviceInfoUC(((TerminalObj)Node.Tag)._DInfo); 
				}
			}
			catch
			{
				return new UserControl();
			}

		}

		public ContextMenu GetContextMenu(TreeNode Node)
		{
			return null;
		}

		public ToolBar GetToolBar(TreeNode Node)
		{
			return null;
		}

		public void SetTreeEvent(IConfigurationGui.TreeEvent e)
		{
			_TreeEvent = e;
		}

		public void SetNotifyEvent(IConfigurationGui.NotifyEvent e)
		{
			_NotifyEvent = e;
		}
	}
}
