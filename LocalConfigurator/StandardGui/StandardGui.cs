using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DLUtilityLibrary;

namespace StandardGui
{
	/// <summary>
	/// LocalConfigurator's plug-in for every ordinary configuration node, loaded by name and called
	/// by reflection: its page lists the node's parameters and edits them.
	/// </summary>
	public class StandardGui
	{
		public event IConfigurationGui.CfgModifiedEvH EvCfgModified;

		private IConfigurationGui.TreeEvent _TreeEvent;
		private IConfigurationGui.NotifyEvent _NotifyEvent;
		private IConfigurationGui.AddConfigurationEvent _AddConfigurationEvent;

		public StandardGui()
		{
		}

		/// <summary>
		/// The host builds an ordinary node's subtree itself.
		/// </summary>
		public TreeNode GetTree(TreeNode Tree, XmlNode Node)
		{
			return Tree;
		}

		/// <summary>
		/// The host takes an ordinary node's image from its IMAGE file.
		/// </summary>
		public Image GetTreeImage(TreeNode Tree, XmlNode Node)
		{
			return null;
		}

		public Control GetView(TreeNode Tree, XmlNode Node, XmlNode CompareXml)
		{
			StandardView view = new StandardView(Node);
			view.EvCfgModified += new IConfigurationGui.CfgModifiedEvH(View_EvCfgModified);
			return view;
		}

		public ContextMenu GetContextMenu(TreeNode Tree, XmlNode Node)
		{
			return null;
		}

		public ToolBar GetToolBar(TreeNode Tree, XmlNode Node)
		{
			return null;
		}

		public void SetAddConfigurationEvent(IConfigurationGui.AddConfigurationEvent e)
		{
			_AddConfigurationEvent = e;
		}

		public void SetTreeEvent(IConfigurationGui.TreeEvent e)
		{
			_TreeEvent = e;
		}

		public void SetNotifyEvent(IConfigurationGui.NotifyEvent e)
		{
			_NotifyEvent = e;
		}

		private void View_EvCfgModified()
		{
			if (EvCfgModified != null) EvCfgModified();
		}
	}

	/// <summary>
	/// The page of an ordinary node: one row for each attribute of each parameter (a child element
	/// that is not a NODE or COMPONENT), named by the parameter's NAME (its element name when it
	/// has none), its attribute shown after a dot unless it is VALUE. NAME and TYPE are not
	/// edited. An edited value is written to its attribute at once.
	/// </summary>
	public class StandardView : UserControl
	{
		public event IConfigurationGui.CfgModifiedEvH EvCfgModified;

		private DataGrid grdParams;
		private DataTable _Params = new DataTable("PARAMS");
		private Hashtable _Attrs = new Hashtable();

		public StandardView(XmlNode Node)
		{
			_Params.Columns.Add("Parameter", typeof(string)).ReadOnly = true;
			_Params.Columns.Add("Value", typeof(string));
			foreach (XmlNode child in Node.ChildNodes)
			{
				string typ = DLXML.GetNodeAttr(child, "TYPE", "");
				if (child.NodeType != XmlNodeType.Element || typ == "NODE" || typ == "COMPONENT") continue;
				string name = DLXML.GetNodeAttr(child, "NAME", child.Name);
				foreach (XmlAttribute a in child.Attributes)
				{
					if (a.Name == "NAME" || a.Name == "TYPE") continue;
					DataRow row = _Params.Rows.Add(new object[] { a.Name == "VALUE" ? name : name + "." + a.Name, a.Value });
					_Attrs[row] = a;
				}
			}
			_Params.AcceptChanges();
			_Params.ColumnChanged += new DataColumnChangeEventHandler(Params_ColumnChanged);

			DataView view = new DataView(_Params);
			view.AllowNew = false;
			view.AllowDelete = false;
			grdParams = new DataGrid();
			grdParams.Name = "grdParams";
			grdParams.Dock = DockStyle.Fill;
			grdParams.PreferredColumnWidth = 200;
			grdParams.CaptionText = DLXML.GetNodeAttr(Node, "NAME", Node.Name);
			grdParams.DataSource = view;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(grdParams);
		}

		private void Params_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			XmlAttribute a = (XmlAttribute)_Attrs[e.Row];
			if (a == null || e.Column.ColumnName != "Value") return;
			string value = e.ProposedValue as string;
			a.Value = value == null ? "" : value;
			if (EvCfgModified != null) EvCfgModified();
		}
	}
}
