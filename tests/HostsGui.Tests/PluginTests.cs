using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using HostsGui;
using IConfigurationGui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HostsGui.Tests
{
	public class PluginTests : IDisposable
	{
		/// <summary>
		/// COUNT and DEVICE come before the HOST elements, so Hosts.ChildNodes[2] is Main and [3]
		/// is Backup. Each remap entry is "phys virt;physCaption virtCaption" followed by a blank
		/// line.
		/// </summary>
		const string Cfg =
			"<CONFIGURATION>" +
			"<NODE TYPE=\"NODE\" NAME=\"Scanner\" IMAGE=\"scanner\"><PARAM NAME=\"Beep\" VALUE=\"1\"/><PARAM TYPE=\"CONFIGURATION\" DeviceName=\"VIPER .NET\"/></NODE>" +
			"<HOSTS TYPE=\"COMPONENT\" NAME=\"Hosts\" CUSTOM=\"HostsGui\"><COUNT VALUE=\"2\"/><DEVICE TYPE=\"VIPER .NET\" KEYBOARD=\"0\"/>" +
			"<HOST IDX=\"0\" NAME=\"Main\" HostName=\"Main\" HostIp=\"10.0.0.1\" HostPort=\"23\" Emulation=\"0\" TermLoginTab=\"0\" EnableCustNegStr=\"0\" NegotiationStr=\"vt220\">" +
			"<KEYBOARD_REMAPPING><![CDATA[;map\n\n0070 <ESC>OP;F1 PF1\n\n]]></KEYBOARD_REMAPPING></HOST>" +
			"<HOST IDX=\"1\" NAME=\"Backup\" HostName=\"Backup\" HostIp=\"10.0.0.2\" HostPort=\"2323\" Emulation=\"2\" TermLoginTab=\"1\"/>" +
			"</HOSTS></CONFIGURATION>";

		XmlDocument Doc = new XmlDocument();
		XmlNode Hosts;
		TreeView Tree = new TreeView();
		TreeNode HostsNode = new TreeNode("Hosts");
		int Modified;
		List<string> TreeCalls = new List<string>();
		Form Window;

		public PluginTests()
		{
			Doc.LoadXml(Cfg);
			Hosts = Doc.SelectSingleNode("//HOSTS");
			Tree.ImageList = new ImageList();
			Tree.Nodes.Add(HostsNode);
			HostsNode.Tag = Hosts;
		}

		public void Dispose()
		{
			if (Window != null) Window.Close();
		}

		// what the host does: AddConfigurationEvent tags the new node, TreeEvent adds or removes it
		void OnAdd(TreeNode node, XmlNode cfg) { node.Tag = cfg; }
		/// <summary>
		/// Every add or remove is logged, so the tests can count tree changes separately from the
		/// nodes that end up under Hosts.
		/// </summary>
		void OnTree(TreeNode parent, TreeNode node, object data, TreeAction action)
		{
			TreeCalls.Add(action + ":" + node.Text);
			if (action == TreeAction.Add) parent.Nodes.Add(node); else parent.Nodes.Remove(node);
		}

		/// <summary>A new plug-in object per call, as LocalConfigurator makes one per build and selection.</summary>
		global::HostsGui.HostsGui Plugin()
		{
			var p = new global::HostsGui.HostsGui();
			// Modified counts EvCfgModified raises; several tests check the exact number.
			p.EvCfgModified += () => Modified++;
			p.SetAddConfigurationEvent(OnAdd);
			p.SetTreeEvent(OnTree);
			p.SetNotifyEvent(m => { });
			return p;
		}

		/// <summary>Shows the page beside the tree, as the host's window does.</summary>
		Form Show(Control view)
		{
			// Storing the form in Window lets Dispose close it even when an assertion fails.
			var f = Window = new Form();
			Tree.Dock = DockStyle.Left;
			view.Dock = DockStyle.Fill;
			// The view goes in before the tree so that the docking lays out the tree on the left
			// first and the view fills the rest.
			f.Controls.Add(view);
			f.Controls.Add(Tree);
			f.Show();
			// DoEvents lets the form create its handles and lay out, so the controls react to
			// clicks and selection as they would on screen.
			Application.DoEvents();
			return f;
		}

		static void Click(Control form, string text)
		{
			// Only direct children are searched, and a match that is not a Button throws on the
			// cast.
			foreach (Control b in form.Controls) if (b.Text == text) ((Button)b).PerformClick();
		}

		/// <summary>
		/// Searches all descendants; [0] throws when no control has that name.
		/// </summary>
		static T Find<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true)[0]; }

		/// <summary>Answers the key-mapper wizard once it is shown: fills its two pages and presses Finish.</summary>
		static void AnswerWizard(string phys, string physCaption, string virt, string virtCaption)
		{
			// Idle fires inside the wizard's own message loop, so the handler must be hooked
			// before the click that opens the wizard.
			EventHandler h = null;
			h = (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
				{
					var w = f as CpsKeyMapperWiz;
					if (w == null || !w.Visible) continue;
					// It unhooks itself before clicking, so the Idle events raised while Finish
					// runs cannot answer a second time.
					Application.Idle -= h;
					var pages = new List<CppKMSequenceKeeper>();
					foreach (Control c in w.Controls)
						foreach (Control p in c.Controls)
							if (p is CppKMSequenceKeeper) pages.Add((CppKMSequenceKeeper)p);
					// The first sequence page found is taken as the physical one and the second as
					// the virtual one.
					pages[0].SequenceKeyStroke = physCaption; pages[0].SequenceScanCode = phys;
					Click(w, "&Next >");
					pages[1].SequenceKeyStroke = virtCaption; pages[1].SequenceScanCode = virt;
					Click(w, "&Finish");
					return;
				}
			};
			Application.Idle += h;
		}

		[Fact]
		public void HostFindsEachPluginByName()
		{
			foreach (var t in new[] { typeof(global::HostsGui.HostsGui), typeof(global::StandardGui.StandardGui) })
			{
				// The type must resolve as "Name.Name", for example HostsGui.HostsGui.
				Type typ = t.Assembly.GetType(t.Name + "." + t.Name);
				object obj = Activator.CreateInstance(typ);
				foreach (string m in new[] { "GetView", "GetTree", "GetTreeImage", "SetAddConfigurationEvent", "GetContextMenu", "GetToolBar", "SetTreeEvent", "SetNotifyEvent" })
					Assert.NotNull(typ.GetMethod(m));
				// This throws unless the event's delegate type is CfgModifiedEvH.
				typ.GetEvent("EvCfgModified").AddEventHandler(obj, new CfgModifiedEvH(() => { }));
			}
		}

		[Fact]
		public void OrdinaryNodePageEditsItsParameters()
		{
			XmlNode node = Doc.SelectSingleNode("//NODE");
			var gui = new global::StandardGui.StandardGui();
			gui.EvCfgModified += () => Modified++;
			var view = gui.GetView(new TreeNode("Scanner"), node, null);
			var grid = Find<DataGrid>(view, "grdParams");
			DataTable t = ((DataView)grid.DataSource).Table;
			Assert.Equal(new object[] { "Beep", "1" }, t.Rows[0].ItemArray);
			// A PARAM without NAME is listed as PARAM.<attribute>.
			Assert.Equal(new object[] { "PARAM.DeviceName", "VIPER .NET" }, t.Rows[1].ItemArray);
			t.Rows[0]["Value"] = "0";
			Assert.Equal("0", node.SelectSingleNode("PARAM[@NAME='Beep']/@VALUE").Value);
			Assert.Equal(1, Modified);
		}

		[Fact]
		public void HostsTreeHasOneNodePerHostWithImages()
		{
			var p = Plugin();
			Assert.Same(HostsNode, p.GetTree(HostsNode, Hosts));
			Assert.Equal(new[] { "Main", "Backup" }, new[] { HostsNode.Nodes[0].Text, HostsNode.Nodes[1].Text });
			Assert.Same(Hosts.ChildNodes[2], HostsNode.Nodes[0].Tag);
			Assert.NotNull(p.GetTreeImage(HostsNode, Hosts));
			Assert.NotNull(p.GetTreeImage(HostsNode.Nodes[0], Hosts.ChildNodes[2]));
		}

		[Fact]
		public void HostsPageNewAddsUpToFiveHosts()
		{
			// The tree and the page come from different plug-in objects, so the page must work
			// from the XML and the tree alone.
			Plugin().GetTree(HostsNode, Hosts);
			var view = Plugin().GetView(HostsNode, Hosts, null);
			Assert.IsType<HostsView>(view);
			Show(view);
			var lv = Find<ListView>(view, "lvHosts");
			Assert.Equal(2, lv.Items.Count);
			// Four clicks add only three hosts, because the list stops at five (2 + 3). The fourth
			// click logs no tree call and raises no modification.
			for (int i = 0; i < 4; i++) Find<Button>(view, "btnNew").PerformClick();
			Assert.Equal("5", Hosts.SelectSingleNode("COUNT/@VALUE").Value);
			Assert.Equal(5, lv.Items.Count);
			Assert.Equal(5, HostsNode.Nodes.Count);
			Assert.Equal(3, TreeCalls.Count);
			XmlNode added = Hosts.SelectSingleNode("HOST[@IDX='4']");
			Assert.Equal("New Host", added.Attributes["HostName"].Value);
			Assert.Equal("23", added.Attributes["HostPort"].Value);
			Assert.Same(added, HostsNode.Nodes[4].Tag);
			Assert.Equal(3, Modified);
		}

		[Fact]
		public void HostsPageDeleteRenumbersAndEditSelects()
		{
			Plugin().GetTree(HostsNode, Hosts);
			var view = Plugin().GetView(HostsNode, Hosts, null);
			Show(view);
			var lv = Find<ListView>(view, "lvHosts");
			// Clearing item 0 first makes Backup the only selection, whatever the page selected on
			// its own.
			lv.Items[0].Selected = false;
			lv.Items[1].Selected = true;
			Find<Button>(view, "btnEdit").PerformClick();
			Assert.Same(HostsNode.Nodes[1], Tree.SelectedNode);

			lv.Items[0].Selected = true;
			Find<Button>(view, "btnDelete").PerformClick();
			// Deleting Main renumbers Backup to IDX 0. Edit raised no modification, so the count
			// is exactly 1.
			Assert.Equal("1", Hosts.SelectSingleNode("COUNT/@VALUE").Value);
			Assert.Equal("Backup", Hosts.SelectSingleNode("HOST[@IDX='0']/@HostName").Value);
			Assert.Single(HostsNode.Nodes);
			Assert.Equal("Backup", HostsNode.Nodes[0].Text);
			Assert.Equal(1, Modified);
		}

		[Fact]
		public void HostPageEditsItsFields()
		{
			Plugin().GetTree(HostsNode, Hosts);
			XmlNode host = Hosts.SelectSingleNode("HOST[@IDX='1']");
			var view = Plugin().GetView(HostsNode.Nodes[1], host, null);
			Assert.IsType<HostView>(view);
			Show(view);
			// Emulation "2" shows as "IBM 5250", and TermLoginTab "1" shows as "Tab".
			Assert.Equal("IBM 5250", Find<ComboBox>(view, "cmbEmulation").Text);
			Assert.Equal("Tab", Find<ComboBox>(view, "cmbTermKey").Text);
			Assert.Equal(65535m, Find<NumericUpDown>(view, "UDPort").Maximum);

			Find<TextBox>(view, "txtProfile").Text = "Stock";
			// Index 3 also writes NegotiationStr. TermKey index 0 writes TermLoginEnter="1".
			Find<ComboBox>(view, "cmbEmulation").SelectedIndex = 3;
			Find<ComboBox>(view, "cmbTermKey").SelectedIndex = 0;
			Assert.Equal("Stock", host.Attributes["NAME"].Value);
			Assert.Equal("Stock", HostsNode.Nodes[1].Text);
			Assert.Equal("3", host.Attributes["Emulation"].Value);
			Assert.Equal("IBM-3278-2-E", host.Attributes["NegotiationStr"].Value);
			Assert.Equal("1", host.Attributes["TermLoginEnter"].Value);
			Assert.True(Modified > 0);
		}

		[Fact]
		public void HostPageWithABadValueStillTakesEdits()
		{
			XmlNode host = Hosts.SelectSingleNode("HOST[@IDX='1']");
			// 70000 is above UDPort's maximum of 65535. Loading the page must not throw, and other
			// fields must still save without the page being shown.
			host.Attributes["HostPort"].Value = "70000";
			var view = Plugin().GetView(new TreeNode(), host, null);
			Find<TextBox>(view, "txtIp").Text = "10.9.9.9";
			Assert.Equal("10.9.9.9", host.Attributes["HostIp"].Value);
		}

		[Fact]
		public void HostPageRemapsKeysThroughTheWizard()
		{
			XmlNode host = Hosts.SelectSingleNode("HOST[@IDX='0']");
			var view = Plugin().GetView(new TreeNode(), host, null);
			Show(view);
			var lv = Find<ListView>(view, "listView1");
			// The list shows the first word after ';' in the entry, here F1.
			Assert.Equal("F1", lv.Items[0].Text);

			AnswerWizard("0071", "F2", "<ESC>OQ", "PF2");
			Find<Button>(view, "btnNew").PerformClick();
			Assert.Equal(";map\n\n0070 <ESC>OP;F1 PF1\n\n0071 <ESC>OQ;F2 PF2\n\n", host.SelectSingleNode("KEYBOARD_REMAPPING").InnerText);

			lv.Items[0].Selected = true;
			AnswerWizard("0272", "Ctrl+F3", "<ESC>OR", "PF3");
			// Edit replaces the selected F1 entry in place. Deleting item 1 then removes the F2
			// entry added above.
			Find<Button>(view, "btnEdit").PerformClick();
			lv.Items[1].Selected = true;
			Find<Button>(view, "btnDelete").PerformClick();
			Assert.Equal(";map\n\n0272 <ESC>OR;Ctrl+F3 PF3\n\n", host.SelectSingleNode("KEYBOARD_REMAPPING").InnerText);
		}

		[Fact]
		public void WizardRefusesAPhysicalSequenceAlreadyMapped()
		{
			var wiz = new CpsKeyMapperWiz();
			// "0070" is passed in as already mapped, so entering it on the physical page must be
			// refused.
			var phys = new CppKMSequenceKeeper("VIPER .NET#0", 0, KM_PageMode.Phisical, new[] { "0070" });
			var virt = new CppKMSequenceKeeper("VIPER .NET#0", 0, KM_PageMode.Virtual, null);
			wiz.AddPage(phys);
			wiz.AddPage(virt);
			phys.SequenceScanCode = "0070";
			virt.SequenceScanCode = "<ESC>OP";
			// the refusal shows a message box: close it as a user would
			EventHandler h = null;
			// Closes the first modal form, which is the refusal's message box.
			h = (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { Application.Idle -= h; f.Close(); return; } };
			Application.Idle += h;
			wiz.Show();
			Window = wiz;
			Click(wiz, "&Next >");
			// The refusal keeps the wizard on the physical page.
			Assert.True(phys.Visible);
			phys.SequenceScanCode = "0071";
			Click(wiz, "&Next >");
			Click(wiz, "&Finish");
			Assert.Equal(DialogResult.OK, wiz.DialogResult);
		}
	}
}
