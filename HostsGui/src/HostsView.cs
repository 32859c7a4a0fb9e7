/*
 * Edits a list of host profiles stored as HOST elements under one XML configuration node. It keeps
 * three views of them lined up by position: the IDX attributes in the XML, the children of a
 * navigator tree node, and the rows of a list view. A COUNT sub-element holds how many hosts
 * exist, and loading, adding and removing read or rewrite it together with the IDX values so that
 * IDX runs from 0 to COUNT-1. The navigator hands in its delegates through the Set...Event methods
 * and calls GetTree, GetView and GetTreeImage, and adding a host needs both the add-configuration
 * and tree delegates to be set first. Every change is reported through EvCfgModified.
 */
namespace HostsGui {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using System.Resources;
    using System.ComponentModel.Design;

    public class HostsView : System.Windows.Forms.UserControl, IConfigurationGui.IConfigurationGui {

        /// <summary>
        /// Set by SetTreeEvent. AddNewHost invokes it without a null check to attach the new host's
        /// tree node.
        /// </summary>
        private IConfigurationGui.TreeEvent _TreeEvent;
        private IConfigurationGui.NotifyEvent _NotifyEvent;
        /// <summary>
        /// Set by SetAddConfigurationEvent and called for every tree node built in GetTree and
        /// AddNewHost, again without a null check, so it must be supplied before either runs.
        /// </summary>
        private IConfigurationGui.AddConfigurationEvent _AddConfigurationEvent;

        /// <summary>
        /// Navigator tree node whose children mirror the HOST entries. Edit and Delete index into
        /// its Nodes using the list view position.
        /// </summary>
        private TreeNode _ActualNode;
        /// <summary>
        /// XML element holding the COUNT sub-element and the HOST children. The navigator methods
        /// replace it whenever they receive a non-null node.
        /// </summary>
        private XmlNode _ActualXmlNode;

        /// <summary>
        /// Resource set that GetTreeImage reads the tree image from.
        /// </summary>
        System.Resources.ResourceManager _RmI;
        
        #region windows controls start
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ColumnHeader HostProfile;
        private System.Windows.Forms.ColumnHeader HostIpName;
        private System.Windows.Forms.ColumnHeader EmulationType;
        private System.Windows.Forms.ListView lvHosts;
        #endregion 

        public event IConfigurationGui.CfgModifiedEvH EvCfgModified;
        private void FireCfgModified()
        {
            // With no subscriber attached nothing happens, so callers can fire unconditionally.
            if (EvCfgModified != null) EvCfgModified();
        }
        
        private System.ComponentModel.Container components = null;

        public HostsView(TreeNode Tree, XmlNode Node)
        {
            // The list view must exist before SetupGui fills it, so the designer code runs first.
            InitializeComponent();
            _RmI = new ResourceManager("HostsGui.HostsGui", GetType().Assembly);

            _ActualXmlNode = Node;
            _ActualNode = Tree;
            SetupGui();
        }

        /// <summary>
        /// This method builds the Listview with the list of configured Host Profiles
        /// </summary>
        private void SetupGui() {
            
            XmlNode node;

            // Rows are added in IDX order, not document order: for each position i from 0 to
            // COUNT-1, every child is scanned for a HOST whose IDX equals i. With COUNT 2 and
            // HOSTs stored as IDX 1 then IDX 0, the IDX 0 host becomes the first row. A HOST
            // without IDX gets -1 and is never shown, and a non-numeric COUNT or IDX makes
            // int.Parse throw.
            if (_ActualXmlNode != null) {
                node = _ActualXmlNode;
                if (node != null) {
                    int max_host = int.Parse(DLUtilityLibrary.DLXML.GetSubNodeAttr(node, "COUNT", "VALUE", "0"));
                    int i, idx;

                    for (i = 0; i < max_host; i++) {
                        foreach (XmlNode child in node.ChildNodes) {
                            if (child.Name == "HOST") {
                                idx = int.Parse(DLUtilityLibrary.DLXML.GetNodeAttr(child, "IDX", "-1"));
                                if (i == idx) {
                                    ListViewItem lvi = BuildNewLvItem(max_host,
                                                                      DLUtilityLibrary.DLXML.GetNodeAttr(child, "HostName", ""),
                                                                      DLUtilityLibrary.DLXML.GetNodeAttr(child, "HostIp", ""),
                                                                      DLUtilityLibrary.DLXML.GetNodeAttr(child, "Emulation", "")
                                                                      );
                                    lvHosts.Items.Add(lvi);
                                    lvi.Selected = true;
                                }
                            }
                        }
                    }
                }
            } 
        }

        /// <summary>
        /// Helper function to build a list view item (LVI) containing all relevant information about a HOST entry
        /// </summary>
        private ListViewItem BuildNewLvItem(int idx, 
                                            string HostProfile,
                                            string HostIpName,
                                            string HostEmulation
                                            ) {
            string Emulation;
            // Columns are filled left to right: the profile name as item text, then the host IP or
            // name, then the emulation label. The tag receives whatever idx the caller passes.
            ListViewItem lvi = new ListViewItem();
            lvi.Tag = idx;
            lvi.Text = HostProfile;
            lvi.SubItems.Add(HostIpName);
            // The stored emulation code is a digit string. "0" to "3" map to their labels, and
            // anything else, including an empty attribute, shows as VT220; for example "2" gives
            // "5250" and "" gives "VT220".
            switch(HostEmulation) {
                case "0":
                    Emulation = "VT100";
                    break;
                case "1":
                    Emulation = "VT220";
                    break;
                case "2":
                    Emulation = "5250";
                    break;
                case "3":
                    Emulation = "3270";
                    break;
                default:
                    Emulation = "VT220";
                    break;
            }
            lvi.SubItems.Add(Emulation);
            return lvi;
        }

        protected override void Dispose( bool disposing )
        {
            // Managed child components are released only on explicit disposal, not during
            // finalization.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvHosts = new System.Windows.Forms.ListView();
            this.HostProfile = new System.Windows.Forms.ColumnHeader();
            this.HostIpName = new System.Windows.Forms.ColumnHeader();
            this.EmulationType = new System.Windows.Forms.ColumnHeader();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.lvHosts);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnNew);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(446, 310);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Host Profiles List";
            // 
            // lvHosts
            // 
            this.lvHosts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvHosts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvHosts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                    this.HostProfile,
                                                                    this.HostIpName,
                                                                    this.EmulationType});
            this.lvHosts.FullRowSelect = true;
            this.lvHosts.GridLines = true;
            this.lvHosts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvHosts.HideSelection = false;
            this.lvHosts.Location = new System.Drawing.Point(16, 48);
            this.lvHosts.MultiSelect = false;
            this.lvHosts.Name = "lvHosts";
            this.lvHosts.Size = new System.Drawing.Size(318, 248);
            this.lvHosts.TabIndex = 0;
            this.lvHosts.View = System.Windows.Forms.View.Details;
            this.lvHosts.DoubleClick += new System.EventHandler(this.lvHosts_DoubleClick);
            // 
            // HostProfile
            // 
            this.HostProfile.Text = "Host Profile";
            this.HostProfile.Width = 100;
            // 
            // HostIpName
            // 
            this.HostIpName.Text = "Host IP / Name";
            this.HostIpName.Width = 100;
            // 
            // EmulationType
            // 
            this.EmulationType.Text = "Emulation Type";
            this.EmulationType.Width = 100;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEdit.Location = new System.Drawing.Point(358, 80);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(358, 112);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "D&elete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNew.Location = new System.Drawing.Point(358, 48);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "&New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // HostsView
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBox1);
            this.Name = "HostsView";
            this.Size = new System.Drawing.Size(520, 368);
            this.Load += new System.EventHandler(this.HostsView_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        

        #region IConfigurationGUI Members
        /// <summary>
        /// Required Tree Navigator method used to activate this user control
        /// </summary>
        public Control GetView (System.Windows.Forms.TreeNode Tree, System.Xml.XmlNode Node, System.Xml.XmlNode CompareXml) {
            // Null arguments keep the previously stored nodes, so the navigator can pass only what
            // changed.
            if (Tree != null) _ActualNode = Tree;
            if (Node != null) _ActualXmlNode = Node;
            return this;
        } // GetView


        public void SetAddConfigurationEvent (IConfigurationGui.AddConfigurationEvent e) {
            _AddConfigurationEvent = e;
        } // SetAddConfigurationEvent


        public void SetTreeEvent (IConfigurationGui.TreeEvent e) {
            _TreeEvent = e;
        } // SetTreeEvent
                        

        /// <summary>
        /// Required Tree Navigator method to enable use of this user control's toolbar
        /// </summary>
        public ToolBar GetToolBar (System.Windows.Forms.TreeNode Tree, System.Xml.XmlNode Node) {
            return null;
        } // GetToolBar


        /// <summary>
        /// Required Tree Navigator method to populate the tree navigator with data
        /// </summary>
        public TreeNode GetTree (System.Windows.Forms.TreeNode Tree, System.Xml.XmlNode Node) {
            // Same null-keeping rule as GetView. The loop below needs either a supplied or an
            // already stored XML node.
            if (Tree != null) _ActualNode = Tree;
            if (Node != null) _ActualXmlNode = Node;
            XmlNode node = _ActualXmlNode;
            // Every HOST child gets a tree node (COUNT and DEVICE none). Edit and Delete find tree
            // nodes by list position, so they only line up while tree order matches IDX order.
            for (int i = 0; i < node.ChildNodes.Count; i++) {
                XmlNode child = node.ChildNodes[i];
                if (child.Name != "HOST") continue;
                // Each tree node shows the HostName attribute and uses image index 1 for both
                // normal and selected state.
                TreeNode new_child = new TreeNode(DLUtilityLibrary.DLXML.GetNodeAttr(child, "HostName", ""), 1, 1);
                // notify main window to trigger the AddConfigurationEvent handler for each child node
                _AddConfigurationEvent (new_child, child);
                _ActualNode.Nodes.Add(new_child);
            }
            // The new children hang under the stored node, and the caller gets back the Tree
            // argument as passed.
            return Tree;
        } // GetTree


        /// <summary>
        /// Required Tree Navigator method to enable right click popup menus for this user control
        /// </summary>
        public ContextMenu GetContextMenu (System.Windows.Forms.TreeNode Tree, System.Xml.XmlNode Node) {
            if (Tree != null) _ActualNode = Tree;
            if (Node != null) _ActualXmlNode = Node;
            return null;
        } // GetContextMenu


        /// <summary>
        /// Required Tree Navigator method to return image to be used to display in the TreeView
        /// </summary>
        public Image GetTreeImage (System.Windows.Forms.TreeNode Tree, System.Xml.XmlNode Node) {
            if (Tree != null) _ActualNode = Tree;
            if (Node != null) _ActualXmlNode = Node;
            // The image is the "Hosts" entry of this assembly's HostsGui.HostsGui resources.
            return (Image)_RmI.GetObject ("Hosts");
        } // GetTreeImage


        public void SetNotifyEvent (IConfigurationGui.NotifyEvent e) {
            _NotifyEvent = e;
        } // SetNotifyEvent
        #endregion 


        #region Host Configuration Manage Helper Functions
        /// <summary>
        /// Helper function to delete a HOST entry from the actual configuration
        /// </summary>
        private void RemoveHost() {
            XmlNode root_node = _ActualXmlNode;
            // The selected row's position serves both as the IDX to delete and as the index into
            // the tree node's children, so all three orders must agree. With nothing selected the
            // method does nothing.
            if (lvHosts.SelectedItems.Count > 0) {
                int idx = lvHosts.SelectedItems[0].Index;
                // 
                // remove selected HOST entry from configuration
                // 
                uint pos;
                int node_idx;
                XmlNode selected_child = null;
                // First get the node to be removed
                foreach (XmlNode child in root_node.ChildNodes) {
                    if (child.Name == "HOST") {
                        node_idx = int.Parse(DLUtilityLibrary.DLXML.GetNodeAttr(child, "IDX", "-1"));
                        if (node_idx == idx) {
                            selected_child = child;
                        }
                    }
                }
                // Next remove it and re-arrange the remaining nodes
                if (selected_child != null) {
                    // remove found node from configuration and rearrange remaining configuration IDX
                    int child_count = int.Parse(DLUtilityLibrary.DLXML.GetSubNodeAttr(root_node, "COUNT", "VALUE", "1"));
                    child_count--;
                    DLUtilityLibrary.DLXML.SetSubNodeAttr(root_node, "COUNT", "VALUE", child_count.ToString());
                    // Hosts after the removed one shift down by one to close the gap: with IDX 0,
                    // 1, 2 and 1 removed, COUNT becomes 2 and the former IDX 2 becomes 1. The
                    // removed element has IDX equal to idx, not greater, so it stays untouched
                    // here until RemoveChild drops it.
                    foreach (XmlNode child in root_node.ChildNodes) {
                        if (child.Name == "HOST") {
                            node_idx = int.Parse(DLUtilityLibrary.DLXML.GetNodeAttr(child, "IDX", "-1"));
                            if (node_idx > idx) {
                                pos = (uint)(node_idx - 1);
                                DLUtilityLibrary.DLXML.SetNodeAttr(child, "IDX", pos.ToString());
                            }
                        }
                    }
                    root_node.RemoveChild(selected_child);
                    // 
                    // remove selected HOST entry from Navigator tree
                    // 
                    _ActualNode.Nodes.RemoveAt(idx);
                    // 
                    // remove selected HOST entry from gui configuration manager
                    // 
                    lvHosts.Items.RemoveAt(idx);
                    // select proper entry in list view
                    if (lvHosts.Items.Count > 0) {
                        if (idx < lvHosts.Items.Count) {
                            lvHosts.Items[idx].Selected = true;
                        } else {
                            lvHosts.Items[lvHosts.Items.Count-1].Selected = true;
                        }
                    }
                    // notify changes
                    FireCfgModified();
                }
            }
        }        
        
        /// <summary>
        /// Helper function to add a new HOST entry to the actual configuration
        /// </summary>
        private void AddNewHost() {
            // The default display name for a new host is read from the HostsGui.CommonRES
            // resources.
            ResourceManager rmCommon = new ResourceManager("HostsGui.CommonRES", typeof(CppKMSequenceKeeper).Assembly);

            XmlNode child_node;
            XmlNode root_node = _ActualXmlNode;
            int idx;

            idx = int.Parse(DLUtilityLibrary.DLXML.GetSubNodeAttr(root_node, "COUNT", "VALUE", "0"));
            // At most five hosts are allowed. At that limit the request is ignored without any
            // message.
            if (idx >= 5) {
                return;
            }
            
            string node_name = "HOST";
            string node_value = rmCommon.GetString("NewHost");
            // The element is created by the configuration's own document and appended after the
            // existing children.
            child_node = root_node.OwnerDocument.CreateNode(XmlNodeType.Element, node_name, "");
            root_node.AppendChild(child_node);
            
            // default values
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "IDX", idx.ToString());
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "NAME", node_value);
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "HostName", node_value);
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "HostIp", "127.0.0.1");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "HostPort", "23");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "Emulation", "0");	// 0==VT100, 1==VT220, 2==5250, 3==3270
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "LoginPrompt", "");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "LoginAnswer", "");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "PasswordPrompt", "");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "PasswordAnswer", "");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "TermLoginEnter", "1");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "TermLoginTab", "0");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "EnableCustNegStr", "0");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "NegotiationStr", "vt220");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "CommandPrompt", "");
            DLUtilityLibrary.DLXML.SetNodeAttr(child_node, "CommandAnswer", "");
            
            DLUtilityLibrary.DLXML.SetNodeCData (ref child_node, "KEYBOARD_REMAPPING", ";map\n\n");

            idx++;
            DLUtilityLibrary.DLXML.SetSubNodeAttr(root_node, "COUNT", "VALUE", idx.ToString());
            // The row shows the values just written, read back from the new element.
            ListViewItem lvi = BuildNewLvItem(idx,
                                              DLUtilityLibrary.DLXML.GetNodeAttr(child_node, "HostName", ""),
                                              DLUtilityLibrary.DLXML.GetNodeAttr(child_node, "HostIp", ""),
                                              DLUtilityLibrary.DLXML.GetNodeAttr(child_node, "Emulation", "")
                                              );
            lvHosts.Items.Add(lvi);
            lvi.Selected = true;

            TreeNode tn = new TreeNode(node_value, 1, 1);
            // The navigator receives the new tree node and its XML element before the node is
            // attached to the tree.
            _AddConfigurationEvent (tn, child_node);
            // 
            // add new HOST entry to tree navigator
            // 
            _TreeEvent.Invoke(_ActualNode, tn, null, IConfigurationGui.TreeAction.Add);
            int tv_count;
            // The new image is appended, so its index equals the image count before adding: with 7
            // images it lands at index 7, and both image indexes are set to 7.
            tv_count = tn.TreeView.ImageList.Images.Count;
            // A HostView is built for the new element to obtain its tree image and to forward its
            // change event to this control's subscribers.
            HostView dummy = new HostView(tn, child_node);
            tn.TreeView.ImageList.Images.Add (dummy.GetTreeImage (null, null));
            tn.ImageIndex = tv_count;
            tn.SelectedImageIndex = tv_count;
            
            dummy.EvCfgModified += new IConfigurationGui.CfgModifiedEvH(Hosts_EvCfgModified);
            //
            // notify changes
            // 
            FireCfgModified();
        }
        #endregion


        #region Generic Support Functions
        /// <summary>
        /// Relays change notifications from a HostView to this control's EvCfgModified subscribers.
        /// </summary>
        private void Hosts_EvCfgModified() {
            FireCfgModified();
        }
        #endregion


        #region Event Handlers
        private void tbFloat_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
            // The clicked button's position in the toolbar picks the action. Only position 0 does
            // anything, and it adds a host.
            int tag = ((System.Windows.Forms.ToolBar)sender).Buttons.IndexOf (e.Button);
            switch (tag) {
            case 0: // Add
                AddNewHost();
                break;
            case 1: // Delete
            default:
                break;
            }
            return;
        }
        #endregion

        #region Helper Functions
        private void AddAttribute(XmlNode Node, XmlNode elem, string Name, string Value) {
            // Node's document creates the attribute, so elem is expected to belong to that same
            // document.
            XmlAttribute attr = Node.OwnerDocument.CreateAttribute(Name);
            attr.Value = Value;
            elem.Attributes.Append(attr);
        }
        #endregion

        #region Event Handlers
        private void HostsView_Load(object sender, System.EventArgs e) {
        }

        private void btnNew_Click(object sender, System.EventArgs e) {
            AddNewHost();
        }

        private void btnDelete_Click(object sender, System.EventArgs e) {
            RemoveHost();
        }

        private void btnEdit_Click(object sender, System.EventArgs e) {
            if (lvHosts.SelectedItems.Count > 0) {
                // The row position picks the tree child at the same position, which is then
                // expanded, scrolled into view and made the tree's selected node.
                int idx = lvHosts.SelectedItems[0].Index;
                _ActualNode.Nodes[idx].Expand();
                _ActualNode.Nodes[idx].EnsureVisible();
                _ActualNode.TreeView.SelectedNode = _ActualNode.Nodes[idx];
            }
        }

        private void lvHosts_DoubleClick(object sender, System.EventArgs e) {
            // Double-clicking a row edits it, and double-clicking with nothing selected adds a new
            // host. Both handlers ignore sender and args, so null is passed.
            if(lvHosts.SelectedIndices.Count > 0) {
                btnEdit_Click (null, null);
            } else {
                btnNew_Click (null, null);
            }

        }
        #endregion


    }
}
